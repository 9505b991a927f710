/*
 * Reply for ProbedReq; info type 1010 is request code 10 plus 1000.
 */
namespace Messages
{
    public class ProbedRpy : MESSAGE
    {
        public ProbedRpy()
            : base(typeof(ProbedRpyBody))
        {
            Header.nInfoType = 1010;
        }
        public ProbedRpy(string message)
            : base(message)
        {
        }
    }
}
