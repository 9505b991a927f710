/*
 * RMD request body with a terminal Guid, a workline number, a tag Guid and an integer LastTime,
 * carried by RMDReq as info type 9. Its fields match LeaveReqBody's exactly, so in this code the
 * two requests differ only in info type, 9 versus 8.
 */
using System;

namespace Messages
{
    public class RMDReqBody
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
    public class RMDReq : MESSAGE
    {
        public RMDReq()
            : base(typeof(RMDReqBody))
        {
            Header.nInfoType = 9;
        }
        public RMDReq(string message)
            : base(message)
        {
        }
    }

}
