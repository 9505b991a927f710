/*
 * Defines the payload classes for message bodies: each class is a set of public read-write
 * properties over private backing fields, with no constructors, validation or other behaviour.
 * Every reply body carries an int Result, and many add a LedString, a WorklineNo or both; others
 * add connection details, tag and vehicle data, or timing state. Since nothing sets fields on
 * construction, any property never assigned keeps its default: 0 for int, null for string and
 * Guid.Empty for Guid. Whatever builds or reads these objects must fill and interpret each field
 * itself.
 */
namespace Messages
{
	/// <summary>
	/// Reply holding only a Result code and an LED text string; the setters store whatever they are
	/// given, null included.
	/// </summary>
	public class DisbondRpyBody
	{
		private int result;
        private string ledString;

		public int Result
		{ 
			get { return result; } 
			set { result = value; }
		}

        public string LedString
		{ 
			get { return ledString; } 
			set { ledString = value; }
		}
	}
	/// <summary>
	/// Besides Result and LedString this reply holds Status, LastTime, MinDuration and WorklineNo,
	/// all int, so each reads 0 until assigned; the code gives the two time fields no unit or
	/// range.
	/// </summary>
	public class EnterRpyBody
	{
        private int result;
        private string ledString;
        private int status;
        private int lastTime;
        private int minDuration;
        private int worklineNo;

		public int Result
		{ 
			get { return result; } 
			set { result = value; }
		}
        public string LedString
		{ 
			get { return ledString; } 
			set { ledString = value; }
		}
        public int Status
		{ 
			get { return status; } 
			set { status = value; }
		}
        public int LastTime
		{ 
			get { return lastTime; } 
			set { lastTime = value; }
		}
        public int MinDuration
		{ 
			get { return minDuration; } 
			set { minDuration = value; }
		}
        public int WorklineNo
		{ 
			get { return worklineNo; } 
			set { worklineNo = value; }
		}
	}
	public class LeaveRpyBody
	{
        private int result;
        private string ledString;
        private int worklineNo;
        /// <summary>
        /// TagID is a Guid, a value type, so it can never be null; an unassigned tag reads as
        /// Guid.Empty rather than as absent.
        /// </summary>
        private System.Guid tagID;

		public int Result
		{ 
			get { return result; } 
			set { result = value; }
		}
        public string LedString
		{ 
			get { return ledString; } 
			set { ledString = value; }
		}
        public int WorklineNo
		{ 
			get { return worklineNo; } 
			set { worklineNo = value; }
		}
		public System.Guid TagID
		{ 
			get { return tagID; } 
			set { tagID = value; }
		}
	}
	/// <summary>
	/// Has the same three fields as ProbedRpyBody, but the two are distinct types, so an instance
	/// of one cannot be used where the other is expected.
	/// </summary>
	public class RMDRpyBody
	{
        private int result;
        private string ledString;
        private int worklineNo;

		public int Result
		{ 
			get { return result; } 
			set { result = value; }
		}
        public string LedString
		{ 
			get { return ledString; } 
			set { ledString = value; }
		}
        public int WorklineNo
		{ 
			get { return worklineNo; } 
			set { worklineNo = value; }
		}
	}
	public class ProbedRpyBody
	{
        private int result;
        private string ledString;
        private int worklineNo;

		public int Result
		{ 
			get { return result; } 
			set { result = value; }
		}
        public string LedString
		{ 
			get { return ledString; } 
			set { ledString = value; }
		}
        public int WorklineNo
		{ 
			get { return worklineNo; } 
			set { worklineNo = value; }
		}
	}
	/// <summary>
	/// Unlike the other replies this one carries connection settings: an address string, a TCP
	/// port, a user name, a password and a channel number. TcpPort is a plain int with no range
	/// check, so a value outside 0 to 65535 is stored as given.
	/// </summary>
	public class NonProbedRpyBody
	{
        private int result;
        private string ledString;
        private string wanIp;
        private int tcpPort;
        private string userName;
        private string passWord;
        private int channelNo;

		public int Result
		{ 
			get { return result; } 
			set { result = value; }
		}
        public string LedString
		{ 
			get { return ledString; } 
			set { ledString = value; }
		}
        public string WanIp
		{ 
			get { return wanIp; } 
			set { wanIp = value; }
		}
        public int TcpPort
		{ 
			get { return tcpPort; } 
			set { tcpPort = value; }
		}
        public string UserName
		{ 
			get { return userName; } 
			set { userName = value; }
		}
        public string PassWord
		{ 
			get { return passWord; } 
			set { passWord = value; }
		}
        public int ChannelNo
		{ 
			get { return channelNo; } 
			set { channelNo = value; }
		}
	}
	public class WriteRpyBody
	{
        private int result;
        private string ledString;
        /// <summary>
        /// TerminalID is a string here, whereas StateReqBody declares TerminalID as a Guid; code
        /// copying between the two bodies has to convert the value.
        /// </summary>
        private string terminalID;
        private System.Guid tagID;
        private string plateNumber;
        private string plateType;
        private string vehicleClass;

		public int Result
		{ 
			get { return result; } 
			set { result = value; }
		}
        public string LedString
		{ 
			get { return ledString; } 
			set { ledString = value; }
		}
        public string TerminalID
		{ 
			get { return terminalID; } 
			set { terminalID = value; }
		}
		public System.Guid TagID
		{ 
			get { return tagID; } 
			set { tagID = value; }
		}
        public string PlateNumber
		{ 
			get { return plateNumber; } 
			set { plateNumber = value; }
		}
        public string PlateType
		{ 
			get { return plateType; } 
			set { plateType = value; }
		}
        public string VehicleClass
		{ 
			get { return vehicleClass; } 
			set { vehicleClass = value; }
		}
	}
	public class ActivateRpyBody
	{
        private int result;
        private string ledString;

		public int Result
		{ 
			get { return result; } 
			set { result = value; }
		}
        public string LedString
		{ 
			get { return ledString; } 
			set { ledString = value; }
		}
	}
	/// <summary>
	/// This and the reply bodies down to PunishedRpyBody, along with IMRpyBody and StateRpyBody,
	/// hold nothing but the int Result.
	/// </summary>
	public class EnableRpyBody
	{
        private int result;

		public int Result
		{ 
			get { return result; } 
			set { result = value; }
		}
	}
	public class DebtRpyBody
	{
        private int result;

		public int Result
		{ 
			get { return result; } 
			set { result = value; }
		}
	}
	public class DebtedRpyBody
	{
        private int result;

		public int Result
		{ 
			get { return result; } 
			set { result = value; }
		}
	}
	public class PunishedRpyBody
	{
        private int result;

		public int Result
		{ 
			get { return result; } 
			set { result = value; }
		}
	}
	/// <summary>
	/// Request body with one free-text Content string, which stays null until set.
	/// </summary>
	public class IMReqBody
	{
        private string content;

		public string Content
		{ 
			get { return content; } 
			set { content = value; }
		}
	}
	public class IMRpyBody
	{
        private int result;

		public int Result
		{ 
			get { return result; } 
			set { result = value; }
		}
	}
	/// <summary>
	/// Request body that, unlike IMReqBody, also carries a Result along with line, LED, tag, timing
	/// and terminal state.
	/// </summary>
	public class StateReqBody
	{
        private int result;
        private int worklineNo;
        private string ledString;
        /// <summary>
        /// IsBinded and IsTiming are int rather than bool, so any integer can be stored; nothing
        /// here limits them to 0 or 1.
        /// </summary>
        private int isBinded;
        private System.Guid tagID;
        private int isTiming;
        private int lastTime;
        private System.Guid terminalID;

		public int Result
		{ 
			get { return result; } 
			set { result = value; }
		}
        public int WorklineNo
		{ 
			get { return worklineNo; } 
			set { worklineNo = value; }
		}
        public string LedString
		{ 
			get { return ledString; } 
			set { ledString = value; }
		}
        public int IsBinded
		{ 
			get { return isBinded; } 
			set { isBinded = value; }
		}
		public System.Guid TagID
		{ 
			get { return tagID; } 
			set { tagID = value; }
		}
        public int IsTiming
		{ 
			get { return isTiming; } 
			set { isTiming = value; }
		}
        public int LastTime
		{ 
			get { return lastTime; } 
			set { lastTime = value; }
		}
		public System.Guid TerminalID
		{ 
			get { return terminalID; } 
			set { terminalID = value; }
		}
	}
	public class StateRpyBody
	{
        private int result;

		public int Result
		{ 
			get { return result; } 
			set { result = value; }
		}
	}
}
