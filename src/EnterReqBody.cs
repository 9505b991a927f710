/*
 * Enter request body giving a terminal Guid, a workline number and a tag Guid, carried by EnterReq
 * as info type 7. Unlike LeaveReqBody it has no LastTime field.
 */
using System;
using System.Runtime.InteropServices;

namespace Messages
{
	public class EnterReqBody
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
	}
	public class EnterReq : MESSAGE
	{
        public EnterReq()
            : base(typeof(EnterReqBody))
        {
            Header.nInfoType = 7;
        }

        public EnterReq(string message)
            : base(message)
        {
        }
	}
}
