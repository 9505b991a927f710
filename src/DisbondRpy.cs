/*
 * Reply for DisbondReq; info type 1006 is request code 6 plus 1000.
 */
namespace Messages
{
    public class DisbondRpy : MESSAGE
    {
        public DisbondRpy()
            : base(typeof(DisbondRpyBody))
        {
            Header.nInfoType = 1006;
        }
        public DisbondRpy(string message)
            : base(message)
        {
        }
    }
}
