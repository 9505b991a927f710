/*
 * Leave request body with a terminal Guid, a workline number, a tag Guid and an integer LastTime,
 * carried by LeaveReq as info type 8. It is EnterReqBody plus LastTime, and it has the same four
 * fields as RMDReqBody, so in this code the two requests differ only by info type, 8 versus 9.
 */
using System;
using System.Runtime.InteropServices;

namespace Messages
{
    public class LeaveReqBody
    {
        private Guid tTerminalID;
        public Guid TerminalID
        {
            get { return tTerminalID; }
            set { tTerminalID = value; }
        }

        private int tWorklineNo;
        public int WorklineNo
        {
          get { return tWorklineNo; }
          set { tWorklineNo = value; }
        }

        private Guid tTagID;
        public Guid TagID
        {
            get { return tTagID; }
            set { tTagID = value; }
        }

        private int tLastTime;
        public int LastTime
        {
          get { return tLastTime; }
          set { tLastTime = value; }
        }
    }
    public class LeaveReq : MESSAGE
    {
        public LeaveReq()
            : base(typeof(LeaveReqBody))
        {
          Header.nInfoType = 8;
        }

        public LeaveReq(string message)
            : base(message)
        {
        }
    }
}
