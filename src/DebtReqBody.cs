/*
 * Debt request carrying an integer Balance as info type 16; the string constructor sets no info
 * type and leaves the header to MESSAGE.
 */
namespace Messages
{
    public class DebtReqBody
    {
		private int tBalance;
		public int Balance
		{
        	get { return tBalance; }
        	set { tBalance = value; }
		}
    }
    public class DebtReq : MESSAGE
    {
        public DebtReq()
            : base(typeof(DebtReqBody)) 
        {
            Header.nInfoType = 16;
        }

        public DebtReq(string message)
            : base(message) 
        {
        }
    }
}
