/*
 * Request message built on IMReqBody and stamped with info type 19.
 */
namespace Messages
{
	public class IMReq : MESSAGE
	{
        public IMReq()
            : base(typeof(IMReqBody))
        {
            Header.nInfoType = 19;
        }

        public IMReq(string message)
            : base(message)
        {
        }
	}
}
