/*
 * Reply for NonProbedReq, tagged info type 1012, which is the request's 12 plus 1000.
 */
namespace Messages
{
    public class NonProbedRpy : MESSAGE
    {
        public NonProbedRpy()
            : base(typeof(NonProbedRpyBody))
        {
            Header.nInfoType = 1012;
        }
        public NonProbedRpy(string message)
            : base(message)
        {
        }
    }
}
