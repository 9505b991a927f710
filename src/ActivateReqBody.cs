/*
 * Defines the activation request body, holding a text terminal identifier and a tag Guid, and the
 * ActivateReq message that carries it under info type 14.
 */
using System;

namespace Messages
{
	public class ActivateReqBody
	{
		private string tTerminalID;
		public string TerminalID
		{
			get { return tTerminalID; }
			set { tTerminalID = value; }
		}
		private Guid tTagID;
		public Guid TagID
		{
		  get { return tTagID; }
		  set { tTagID = value; }
		}
	}
	public class ActivateReq : MESSAGE
	{
        public ActivateReq()
            : base(typeof(ActivateReqBody))
        {
            Header.nInfoType = 14;
        }

        public ActivateReq(string message)
            : base(message)
        {
        }
	}
}
