/*
 * Defines plain data holders for messages: SipMsg carries a header and a body as two strings, and
 * each reply body class carries a Result code plus the fields of one kind of reply. Every member
 * is a property over a private field with no checks or conversion, except
 * LoginRpyBody.Worklinestates, which is a public field. Nothing in these classes fills or reads
 * them, so a new instance holds 0, false or null in each member until a caller sets it.
 */
using System;
using XMLConfig;

namespace Messages
{
    /// <summary>
    /// Header and Body are independent strings; the class neither joins nor parses them, so any
    /// framing between the two is left to whoever builds or reads the message.
    /// </summary>
    public class SipMsg
    {
        private String _Header;

        public String Header
        {
            get { return _Header; }
            set { _Header = value; }
        }
        private String _Body;

        public String Body
        {
            get { return _Body; }
            set { _Body = value; }
        }
    }

    /// <summary>
    /// Three flags and a workline state array travel with the login result; the flags default to
    /// false, so a reply built without setting them reads as all flags off.
    /// </summary>
    public class LoginRpyBody
    {
        private int _Result;

        /// <summary>
        /// Reads and writes the field _Result. Every reply class below pairs Result with a field
        /// of that name in the same way.
        /// </summary>
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        private bool _Configflag;

        public bool ConfigFlag
        {
            get { return _Configflag; }
            set { _Configflag = value; }
        }

        private bool _Clientflag;

        public bool ClientFlag
        {
            get { return _Clientflag; }
            set { _Clientflag = value; }
        }

        private bool _HasLostMessage;

        public bool HasLostMessage
        {
            get { return _HasLostMessage; }
            set { _HasLostMessage = value; }
        }

        /// <summary>
        /// Unlike the other members this is a public field, so callers can replace the array or
        /// change its elements directly; it stays null until assigned, and indexing it before then
        /// throws a NullReferenceException.
        /// </summary>
        public WorklineState[] Worklinestates;
    }

    /// <summary>
    /// KeyVersion and Key are stored separately, and nothing here ties a key string to its version
    /// number or checks either value.
    /// </summary>
    public class KeyRpyBody
    {
        private int _Result;

        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        private int _KeyVersion;

        public int KeyVersion
        {
            get { return _KeyVersion; }
            set { _KeyVersion = value; }
        }

        private String _Key;

        public String Key
        {
            get { return _Key; }
            set { _Key = value; }
        }

    }

    /// <summary>
    /// Groups what a configuration reply returns: the worklines array, the drv object, ten integer
    /// values and three strings. isActived is an int rather than a bool, so it accepts any integer.
    /// </summary>
    public class ConfigRpyBody
    {
        private int _Result;

        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        private int _ConfigVersion;

        public int ConfigVersion
        {
            get { return _ConfigVersion; }
            set { _ConfigVersion = value; }
        }

        private workline[] _worklines;

        /// <summary>
        /// The getter returns the same array reference held in _worklines, so a change to an
        /// element is seen by every holder of this reply.
        /// </summary>
        public workline[] worklines
        {
            get { return _worklines; }
            set { _worklines = value; }
        }

        /// <summary>
        /// Stays null until drv is set.
        /// </summary>
        private DVR _drv;

        public DVR drv
        {
            get { return _drv; }
            set { _drv = value; }
        }

        private int _isActived;

        public int isActived
        {
            get { return _isActived; }
            set { _isActived = value; }
        }

        private int _eRetrytime;

        public int eRetrytime
        {
            get { return _eRetrytime; }
            set { _eRetrytime = value; }
        }

        private int _uRetrytime;

        public int uRetrytime
        {
            get { return _uRetrytime; }
            set { _uRetrytime = value; }
        }

        private int _FRQ;

        public int FRQ
        {
            get { return _FRQ; }
            set { _FRQ = value; }
        }

        private int _Timeout;

        public int Timeout
        {
            get { return _Timeout; }
            set { _Timeout = value; }
        }

        private int _Threhole;

        public int Threhole
        {
            get { return _Threhole; }
            set { _Threhole = value; }
        }

        private int _TimerFrq;

        public int TimerFrq
        {
            get { return _TimerFrq; }
            set { _TimerFrq = value; }
        }

        private int _ComPort;

        public int ComPort
        {
            get { return _ComPort; }
            set { _ComPort = value; }
        }

        /// <summary>
        /// MainControl, IdleString and CompanyName default to null, not to empty strings.
        /// </summary>
        private String _MainControl;

        public String MainControl
        {
            get { return _MainControl; }
            set { _MainControl = value; }
        }

        private String _IdleString;

        public String IdleString
        {
            get { return _IdleString; }
            set { _IdleString = value; }
        }

        private String _CompanyName;

        public String CompanyName
        {
            get { return _CompanyName; }
            set { _CompanyName = value; }
        }

        private int _MainFRQ;

        public int MainFRQ
        {
            get { return _MainFRQ; }
            set { _MainFRQ = value; }
        }
    }

    /// <summary>
    /// ClientVersion and UpdatePackAddress are stored as given, with no format check on the address
    /// string.
    /// </summary>
    public class UpdateRpyBody
    {
        private int _Result;

        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        private int _ClientVersion;

        public int ClientVersion
        {
            get { return _ClientVersion; }
            set { _ClientVersion = value; }
        }

        private String _UpdatePackAddress;

        public String UpdatePackAddress
        {
            get { return _UpdatePackAddress; }
            set { _UpdatePackAddress = value; }
        }
    }

    /// <summary>
    /// Carries only the Result code, with no payload.
    /// </summary>
    public class LocRecRpyBody
    {
        private int _Result;

        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
    }

    /// <summary>
    /// Besides Result, stores LedString and five integers. Status, TagValid, LastTime, MinDuration
    /// and WorklineNo are plain int with no range limits, so any value, negative ones included, is
    /// accepted.
    /// </summary>
    public class BindRpyBody
    {
        private int _Result;

        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        private String _LedString;

        public String LedString
        {
            get { return _LedString; }
            set { _LedString = value; }
        }

        private int _Status;

        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        private int _TagValid;

        public int TagValid
        {
            get { return _TagValid; }
            set { _TagValid = value; }
        }

        private int _LastTime;

        public int LastTime
        {
            get { return _LastTime; }
            set { _LastTime = value; }
        }

        private int _MinDuration;

        public int MinDuration
        {
            get { return _MinDuration; }
            set { _MinDuration = value; }
        }

        private int _WorklineNo;

        public int WorklineNo
        {
            get { return _WorklineNo; }
            set { _WorklineNo = value; }
        }
    }
}
