/*
 * Defines WorklineState, which records one workline's number, LED text, integer bind flag, tag
 * Guid and plate number. It also defines two state messages that share StateReqBody: StateReq uses
 * info type 22 and WebStateReq uses 30, so only the header code separates them.
 */
using System;
using System.Runtime.InteropServices;

namespace Messages
{
	public class WorklineState
	{
		private int tWorklineNo;
		public int WorklineNo
		{
		  get { return tWorklineNo;}
		  set { tWorklineNo = value;}
		}

		private string tLedString;
		public string LedString
		{
		  get { return tLedString;}
		  set { tLedString = value;}
		}

		/// <summary>
		/// IsBinded is an int rather than a bool, so any integer value is accepted.
		/// </summary>
		private int tIsBinded;
		public int IsBinded
		{
		  get { return tIsBinded; }
		  set { tIsBinded = value; }
		}

		private Guid tTagID;
		public Guid TagID
		{
		  get { return tTagID; }
		  set { tTagID = value; }
		}

		private string tPlateNumber;
		public string PlateNumber
		{
		  get { return tPlateNumber; }
		  set { tPlateNumber = value; }
		}
	}
    public class StateReq : MESSAGE
    {
        public StateReq()
            : base(typeof(StateReqBody))
        {
            Header.nInfoType = 22;
        }

        public StateReq(string message)
            : base(message)
        {
        }
    }
    /// <summary>
    /// Uses the same body type as StateReq; choosing this class only changes the stamped info type
    /// from 22 to 30.
    /// </summary>
    public class WebStateReq : MESSAGE
    {
        public WebStateReq()
            : base(typeof(StateReqBody))
        {
            Header.nInfoType = 30;
        }

        public WebStateReq(string message)
            : base(message)
        {
        }
    }
}
