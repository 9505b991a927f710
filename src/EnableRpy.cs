/*
 * Reply for EnableReq, tagged 1015, which is the request's 15 plus the 1000 reply offset.
 */
namespace Messages
{
    public class EnableRpy : MESSAGE
    {
        public EnableRpy()
            : base(typeof(EnableRpyBody))
        {
            Header.nInfoType = 1015;
        }
        public EnableRpy(string message)
            : base(message)
        {
        }
    }
}
