/*
 * Reply for WriteReq; info type 1013 is request code 13 plus 1000.
 */
namespace Messages
{
    public class WriteRpy : MESSAGE
    {
        public WriteRpy()
            : base(typeof(WriteRpyBody))
        {
            Header.nInfoType = 1013;
        }
        public WriteRpy(string message)
            : base(message)
        {
        }
    }
}
