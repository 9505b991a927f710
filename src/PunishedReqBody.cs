/*
 * Punished request whose body carries only free-text PunishContent, sent as info type 18; the
 * string constructor leaves the info type to MESSAGE.
 */
namespace Messages
{
    public class PunishedReqBody
    {
        private string tPunishContent;
        public string PunishContent
        {
            get { return tPunishContent; }
            set { tPunishContent = value; }
        }
    }
    public class PunishedReq : MESSAGE
    {
        public PunishedReq()
            : base(typeof(PunishedReqBody))
        {
            Header.nInfoType = 18;
        }
        public PunishedReq(string message)
            : base(message)
        {
        }
    }
}
