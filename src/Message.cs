/*
 * Defines a message envelope made of a header holding a numeric type code and a body object whose
 * class is chosen by that code. Sending goes through ToMessage or CoToMessage, which serialize the
 * header and body to XML, encrypt only the body text, and wrap both strings in a SipMsg that is
 * itself serialized to XML. Receiving reverses this: the SipMsg and the header are parsed first,
 * GetBodyType turns the header code into a body class, and the decrypted body XML is deserialized
 * as that class. Each subclass pairs one code with one body class for building new messages.
 */
using System;

namespace Messages
{
    /// <summary>
    /// Its one field drives all type lookups; the header travels as a separate XML string inside
    /// the wrapper and is never encrypted.
    /// </summary>
    public class MessageHeader
    {
        public int nInfoType { get; set; }
    }

    /// <summary>
    /// Base of every concrete message; Body is typed object, so callers cast it to the class that
    /// GetBodyType reports for the current code.
    /// </summary>
    public class MESSAGE
    {
        public MessageHeader Header { get; set; }
        public object Body { get; set; }

        /// <summary>
        /// Builds an outgoing message. The header code starts at 0, which matches no case in
        /// GetMessageType or GetBodyType, so subclasses set the code right after this constructor
        /// runs.
        /// </summary>
        public MESSAGE(Type bodytype)
        {
            Header = new MessageHeader();        
            // Needs a public parameterless constructor on bodytype; without one, GetConstructor
            // returns null and the Invoke call throws a NullReferenceException.
            Body = bodytype.GetConstructor(new Type[] { }).Invoke(new object[] { });            
        }

        /// <summary>
        /// Parses a full incoming message. The body class comes only from the header code, not from
        /// the calling subclass, so LoginReq(string) given text whose code is 1002 ends up with a
        /// KeyRpyBody in Body.
        /// </summary>
        public MESSAGE(string sipmessage)
        {
            SipMsg Sip = (SipMsg)XmlHelper.FromXml(sipmessage, typeof(SipMsg));
            Header = (MessageHeader)XmlHelper.FromXml(Sip.Header, typeof(MessageHeader));
            // An unlisted code yields null here, and the body deserialization below then throws,
            // so only codes listed in GetBodyType can be read.
            Type type = this.GetBodyType();
            // Always decrypts with EncryptHelper, even for text produced by CoToMessage.
            Body = XmlHelper.FromXml(EncryptHelper.Decrypt(Sip.Body), type);
        }

        /// <summary>
        /// Reads only the wrapper and the header, leaving Body null, so a caller can check the code
        /// before a full parse; onlyheader is never read, so either value behaves the same.
        /// </summary>
        public MESSAGE(string sipmessage, bool onlyheader)
        {
            SipMsg Sip = (SipMsg)XmlHelper.FromXml(sipmessage, typeof(SipMsg));
            Header = (MessageHeader)XmlHelper.FromXml(Sip.Header, typeof(MessageHeader));
        }

        /// <summary>
        /// Performs the same parse as the string constructor, but into an existing instance,
        /// replacing both Header and Body; if the body step throws, Header has already been
        /// replaced while Body keeps its old value.
        /// </summary>
        public void FromMessage(string message)
        {
            SipMsg Sip = (SipMsg)XmlHelper.FromXml(message, typeof(SipMsg));
            Header = (MessageHeader)XmlHelper.FromXml(Sip.Header, typeof(MessageHeader));
            Type type = this.GetBodyType();
            Body = XmlHelper.FromXml(EncryptHelper.Decrypt(Sip.Body), type);
        }

        /// <summary>
        /// bodytype must describe the runtime type of Body, since XmlSerializer rejects an object
        /// of an unrelated type; GetBodyType gives the right class for the current code.
        /// </summary>
        public string ToMessage(Type bodytype)
        {
            SipMsg Sip = new SipMsg();
            Sip.Header = XmlHelper.GetXml(typeof(MessageHeader), Header);
            // Only the body is encrypted. Its Base64 text nests in the wrapper XML as plain
            // element text, while the header's XML string is escaped as element text.
            Sip.Body = EncryptHelper.Encrypt(XmlHelper.GetXml(bodytype, Body));
            return XmlHelper.GetXml(typeof(SipMsg), Sip);

        }

        /// <summary>
        /// Works like ToMessage except that the body is encrypted with CoEncryptHelper's key; the
        /// receiving constructors decrypt with EncryptHelper, so this output parses back only while
        /// both AesKey fields hold the same string.
        /// </summary>
        public string CoToMessage(Type bodytype)
        {
            SipMsg Sip = new SipMsg();
            Sip.Header = XmlHelper.GetXml(typeof(MessageHeader), Header);
            Sip.Body = CoEncryptHelper.Encrypt(XmlHelper.GetXml(bodytype, Body));
            return XmlHelper.GetXml(typeof(SipMsg), Sip);

        }

        /// <summary>
        /// Maps the header code to the message subclass. Request codes are small numbers and each
        /// reply code is its request code plus 1000; for example, 11 gives LocRecReq and 1011 gives
        /// LocRecRpy. Any other code gives null. Keep this switch and GetBodyType in step when
        /// adding a code.
        /// </summary>
        public Type GetMessageType()
        {
            switch (Header.nInfoType)
            {
                case 1:
                    return typeof(LoginReq);
                case 1001:
                    return typeof(LoginRpy);
                case 2:
                    return typeof(KeyReq);
                case 1002:
                    return typeof(KeyRpy);
                case 3:
                    return typeof(ConfigReq);
                case 1003:
                    return typeof(ConfigRpy);
                case 4:
                    return typeof(UpdateReq);
                case 1004:
                    return typeof(UpdateRpy);
                case 11:
                    return typeof(LocRecReq);
                case 1011:
                    return typeof(LocRecRpy);
                case 5:
                    return typeof(BindReq);
                case 1005:
                    return typeof(BindRpy);
                case 6:
                    return typeof(DisbondReq);
                case 1006:
                    return typeof(DisbondRpy);
                case 7:
                    return typeof(EnterReq);
                case 1007:
                    return typeof(EnterRpy);
                case 8:
                    return typeof(LeaveReq);
                case 1008:
                    return typeof(LeaveRpy);
                case 9:
                    return typeof(RMDReq);
                case 1009:
                    return typeof(RMDRpy);
                case 10:
                    return typeof(ProbedReq);
                case 1010:
                    return typeof(ProbedRpy);
                case 12:
                    return typeof(NonProbedReq);
                case 1012:
                    return typeof(NonProbedRpy);
                case 13:
                    return typeof(WriteReq);
                case 1013:
                    return typeof(WriteRpy);
                case 14:
                    return typeof(ActivateReq);
                case 1014:
                    return typeof(ActivateRpy);
                case 15:
                    return typeof(EnableReq);
                case 1015:
                    return typeof(EnableRpy);
                case 16:
                    return typeof(DebtReq);
                case 1016:
                    return typeof(DebtRpy);
                case 17:
                    return typeof(DebtedReq);
                case 1017:
                    return typeof(DebtedRpy);
                case 18:
                    return typeof(PunishedReq);
                case 1018:
                    return typeof(PunishedRpy);
                case 19:
                    return typeof(IMReq);
                case 1019:
                    return typeof(IMRpy);
                case 22:
                    return typeof(StateReq);
                case 1022:
                    return typeof(StateRpy);
                // Code 30 has a request class but no reply case, and GetBodyType gives it the same
                // body class as code 22.
                case 30:
                    return typeof(WebStateReq);
                case 20:
                    return typeof(StartRecReq);
                case 1020:
                    return typeof(StartRecRpy);
                case 21:
                    return typeof(StopRecReq);
                case 1021:
                    return typeof(StopRecRpy);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Maps the header code to the body class that the parsing constructors and FromMessage
        /// deserialize into; it is the only lookup those paths use, and an unlisted code returns
        /// null.
        /// </summary>
        public Type GetBodyType()
        { 
            switch(Header.nInfoType)
            {
                case 1:
                     return typeof(LoginReqBody);
                case 1001:
                     return typeof(LoginRpyBody);
                case 2:
                     return typeof(KeyReqBody);
                case 1002:
                     return typeof(KeyRpyBody);
                case 3:
                     return typeof(ConfigReqBody);
                case 1003:
                     return typeof(ConfigRpyBody);
                case 4:
                    return typeof(UpdateReqBody);
                case 1004:
                     return typeof(UpdateRpyBody);
                case 11:
                     return typeof(LocRecReqBody);
                case 1011:
                     return typeof(LocRecRpyBody);
                case 5:
                    return typeof(BindReqBody);
                case 1005:
                    return typeof(BindRpyBody);
                case 6:
                    return typeof(DisbondReqBody);
                case 1006:
                    return typeof(DisbondRpyBody);
                case 7:
                    return typeof(EnterReqBody);
                case 1007:
                    return typeof(EnterRpyBody);
                case 8:
                    return typeof(LeaveReqBody);
                case 1008:
                    return typeof(LeaveRpyBody);
                case 9:
                    return typeof(RMDReqBody);
                case 1009:
                    return typeof(RMDRpyBody);
                case 10:
                    return typeof(ProbedReqBody);
                case 1010:
                    return typeof(ProbedRpyBody);
                case 12:
                    return typeof(NonProbedReqBody);
                case 1012:
                    return typeof(NonProbedRpyBody);
                case 13:
                    return typeof(WriteReqBody);
                case 1013:
                    return typeof(WriteRpyBody);
                case 14:
                    return typeof(ActivateReqBody);
                case 1014:
                    return typeof(ActivateRpyBody);
                case 15:
                    return typeof(EnableReqBody);
                case 1015:
                    return typeof(EnableRpyBody);
                case 16:
                    return typeof(DebtReqBody);
                case 1016:
                    return typeof(DebtRpyBody);
                case 17:
                    return typeof(DebtedReqBody);
                case 1017:
                    return typeof(DebtedRpyBody);
                case 18:
                    return typeof(PunishedReqBody);
                case 1018:
                    return typeof(PunishedRpyBody);
                case 19:
                    return typeof(IMReqBody);
                case 1019:
                    return typeof(IMRpyBody);
                case 22:
                    return typeof(StateReqBody);
                case 1022:
                    return typeof(StateRpyBody);
                // Shares StateReqBody with code 22, so codes 22 and 30 carry the same body shape
                // and differ only by their header code.
                case 30:
                    return typeof(StateReqBody);
                case 20:
                    return typeof(StartRecReqBody);
                case 1020:
                    return typeof(StartRecRpyBody);
                case 21:
                    return typeof(StopRecReqBody);
                case 1021:
                    return typeof(StopRecRpyBody);
                default:
                    return null;
            }
        }
    }
    
    /// <summary>
    /// Body for code 1; XmlSerializer writes each property as a child element inside the encrypted
    /// body text.
    /// </summary>
    public class LoginReqBody
    {
        public Guid TerminalID { get; set; }
        public Int32 ConfigVersion { get; set; }
        public Int32 ClientVersion { get; set; }
    }

    /// <summary>
    /// Every subclass below follows the same pattern: the parameterless constructor builds an empty
    /// body and stamps its code, and the string constructor parses received text.
    /// </summary>
    public class LoginReq : MESSAGE
    {
        public LoginReq()
            : base(typeof(LoginReqBody))
        {
            // Set after the base constructor, because Header exists only once that constructor has
            // run; this value decides which body class a receiver picks.
            Header.nInfoType = 1;
        }
        /// <summary>
        /// Leaves the header code as parsed; it is not checked against 1, so the resulting object
        /// can hold any listed message type.
        /// </summary>
        public LoginReq(string message)
            : base(message)
        {
            
        }
    }

    public class LoginRpy : MESSAGE
    {
        public LoginRpy()
            : base(typeof(LoginRpyBody))
        {
            // The reply code is the request code 1 plus 1000.
            Header.nInfoType = 1001;
        }
        public LoginRpy(string message)
            : base(message)
        {

        }
    }

    public class KeyReqBody
    {
        public Guid CompanyID { get; set; }
        public DateTime CurrentTime { get; set; }
    }

    public class KeyReq : MESSAGE
    {
        public KeyReq()
            : base(typeof(KeyReqBody))
        {
            Header.nInfoType = 2;
        }
        public KeyReq(string message)
            : base(message)
        {

        }
    }

    public class KeyRpy : MESSAGE
    {
        public KeyRpy()
            : base(typeof(KeyRpyBody))
        {
            Header.nInfoType = 1002;
        }
        public KeyRpy(string message)
            : base(message)
        {

        }
    }

    public class ConfigReqBody
    {
        public Guid Terminalid { get; set; }
    }

    public class ConfigReq : MESSAGE
    {
        public ConfigReq()
            : base(typeof(ConfigReqBody))
        {
            Header.nInfoType = 3;
        }
        public ConfigReq(string message)
            : base(message)
        {

        }
    }

    public class ConfigRpy : MESSAGE
    {
        public ConfigRpy()
            : base(typeof(ConfigRpyBody))
        {
            Header.nInfoType = 1003;
        }
        public ConfigRpy(string message)
            : base(message)
        {

        }
    }

    public class UpdateReqBody
    {
        public Guid TerminalID { get; set; }       
    }

    public class UpdateReq : MESSAGE
    {
        public UpdateReq()
            : base(typeof(UpdateReqBody))
        {
            Header.nInfoType = 4;
        }
        public UpdateReq(string message)
            : base(message)
        {

        }
    }

    public class UpdateRpy : MESSAGE
    {
        public UpdateRpy()
            : base(typeof(UpdateRpyBody))
        {
            Header.nInfoType = 1004;
        }
        public UpdateRpy(string message)
            : base(message)
        {

        }
    }

    public class LocRecReqBody
    {
        public Guid CompanyID { get; set; }
        public int WorklineNo { get; set; }
        public string TagList { get; set; }
        public string VideoID { get; set; }
    }

    public class LocRecReq : MESSAGE
    {
        public LocRecReq()
            : base(typeof(LocRecReqBody))
        {
            Header.nInfoType = 11;
        }
        public LocRecReq(string message)
            : base(message)
        {

        }
    }

    public class LocRecRpy : MESSAGE
    {
        public LocRecRpy()
            : base(typeof(LocRecRpyBody))
        {
            Header.nInfoType = 1011;
        }
        public LocRecRpy(string message)
            : base(message)
        {

        }
    }

    public class BindReqBody
    {
        public Guid CompanyID { get; set; }
        public int WorklineNo { get; set; }
        public Guid TagID { get; set; }
    }

    /// <summary>
    /// As with every subclass, the string constructor below trusts the parsed header code rather
    /// than checking it for 5.
    /// </summary>
    public class BindReq : MESSAGE
    {
        public BindReq()
            : base(typeof(BindReqBody))
        {
            Header.nInfoType = 5;
        }
        public BindReq(string message)
            : base(message)
        {

        }
    }

    public class BindRpy : MESSAGE
    {
        public BindRpy()
            : base(typeof(BindRpyBody))
        {
            // Reply to BindReq: its code is 5 plus 1000.
            Header.nInfoType = 1005;
        }
        public BindRpy(string message)
            : base(message)
        {

        }
    }
}
