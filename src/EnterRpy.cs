/*
 * Reply for EnterReq; info type 1007 equals request code 7 plus 1000.
 */
namespace Messages
{
    public class EnterRpy : MESSAGE
    {
        public EnterRpy()
            : base(typeof(EnterRpyBody))
        {
            Header.nInfoType = 1007;
        }
        public EnterRpy(string message)
            : base(message)
        {
        }
    }
}
