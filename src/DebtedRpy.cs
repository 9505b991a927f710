/*
 * Reply for DebtedReq; 1017 follows the pattern of request code 17 plus 1000.
 */
namespace Messages
{
    public class DebtedRpy : MESSAGE
    {
        public DebtedRpy()
            : base(typeof(DebtedRpyBody))
        {
            Header.nInfoType = 1017;
        }
        public DebtedRpy(string message)
            : base(message)
        {
        }
    }
}
