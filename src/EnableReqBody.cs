/*
 * Enable request whose body holds only a free-text EnableReason, sent under info type 15; nothing
 * here limits the reason's content or length.
 */
namespace Messages
{
    public class EnableReqBody
    {
        private string tEnableReason;
        public string EnableReason
        {
            get { return tEnableReason; }
            set { tEnableReason = value; }
        }
    }
    public class EnableReq : MESSAGE
    {
        public EnableReq()
            : base(typeof(EnableReqBody))
        {
            Header.nInfoType = 15;
        }

        public EnableReq(string message)
            : base(message)
        {
        }
    }
}
