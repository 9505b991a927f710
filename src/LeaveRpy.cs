/*
 * Reply for LeaveReq; 1008 is its request code 8 plus 1000.
 */
namespace Messages
{
    public class LeaveRpy : MESSAGE
    {
        public LeaveRpy()
            : base(typeof(LeaveRpyBody))
        {
            Header.nInfoType = 1008;
        }
        public LeaveRpy(string message)
            : base(message)
        {
        }
    }
}
