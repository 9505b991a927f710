/*
 * Carries an integer Balance under info type 17, one above DebtReq's 16, using a separate body
 * class of the same shape.
 */
namespace Messages
{
    public class DebtedReqBody
    {
		private int tBalance;
		public int Balance
		{
			get { return tBalance; }
			set { tBalance = value; }
		}
    }
    public class DebtedReq : MESSAGE
    {
        public DebtedReq()
			: base(typeof(DebtedReqBody))
        {
            Header.nInfoType = 17;
        }
        public DebtedReq(string message)
				: base(message)
        {
        }
    }
}
