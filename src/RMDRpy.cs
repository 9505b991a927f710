/*
 * Reply for RMDReq; 1009 is request code 9 plus 1000.
 */
namespace Messages
{
    public class RMDRpy : MESSAGE
    {
        public RMDRpy()
            : base(typeof(RMDRpyBody))
        {
            Header.nInfoType = 1009;
        }
        public RMDRpy(string message)
            : base(message)
        {
        }
    }
}
