/*
 * Reply paired with IMReq; 1019 is 19 plus the 1000 offset.
 */
namespace Messages
{
    public class IMRpy : MESSAGE
    {
        public IMRpy()
            : base(typeof(IMRpyBody))
        {
            Header.nInfoType = 1019;
        }
        public IMRpy(string message)
            : base(message)
        {
        }
    }
}
