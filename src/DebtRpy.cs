/*
 * Reply paired with DebtReq; info type 1016 is the request's 16 plus 1000.
 */
namespace Messages
{
    public class DebtRpy : MESSAGE
    {
        public DebtRpy()
            : base(typeof(DebtRpyBody))
        {
            Header.nInfoType = 1016;
        }
        public DebtRpy(string message)
            : base(message)
        {
        }
    }
}
