/*
 * Converts video start and stop messages and their results to and from a text frame: a four-digit
 * type code, a '|', then an XML document whose root element is named root. Each of the four
 * payload classes pairs its properties with a static Set and a static Get. Set serializes the
 * object with empty namespaces and prepends its own videoMsgType code. Get drops everything up to
 * the first '|' and deserializes the rest. Channel and repair describe the list items those
 * payloads carry.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using Messages.VideoServer;

namespace Messages.VideoServer
{
    /// <summary>
    /// Request codes 23 and 24 follow the last MessageType value (ClientChangeState, 22). Each
    /// result code is 1000 plus its request code, as the MESSAGE replies do.
    /// </summary>
    public enum videoMsgType
    {
        videostart = 23,
        videostop = 24,
        videostart_result = 1023,
        videostop_result = 1024,
    }

    #region 数据结构（Inspection Station）
    /// <summary>
    /// Carries an address, port, user name and password plus channel and repair lists. Serialized,
    /// a channel item looks like &lt;Channel cid="1"&gt;true&lt;/Channel&gt; inside
    /// &lt;channel_list&gt;, and a repair item like &lt;repair rid="A"&gt;text&lt;/repair&gt;
    /// inside &lt;repair_list&gt;.
    /// </summary>
    [XmlRoot("root")]
    public class videostart
    {
        private string _video_ip;
        public string video_ip
        {
            get { return _video_ip; }
            set { _video_ip = value; }
        }

        private int _video_port;
        public int video_port
        {
            get { return _video_port; }
            set { _video_port = value; }
        }

        private string _video_username;
        public string video_username
        {
            get { return _video_username; }
            set { _video_username = value; }
        }
        private string _video_password;
        public string video_password
        {
            get { return _video_password; }
            set { _video_password = value; }
        }

        /// <summary>
        /// XmlSerializer writes an array as one element with a child per item, named after the item
        /// type; a null array writes no element.
        /// </summary>
        private Channel[] _channel_list;
        public Channel[] channel_list
        {
            set { _channel_list = value; }
            get { return _channel_list; }
        }

        private repair[] _repair_list;
        public repair[] repair_list
        {
            set { _repair_list = value; }
            get { return _repair_list; }
        }
       
        /// <summary>
        /// Inverse of Set: for "0023|&lt;root&gt;...&lt;/root&gt;" the split keeps only the XML
        /// after the first '|'. The code itself is neither parsed nor checked, so a frame of any
        /// type is read as videostart.
        /// </summary>
        public static videostart Get(string xml)
        {
            // If there is no '|', this throws IndexOutOfRangeException before the try block, so
            // the message below is not used.
            xml = xml.Split(new char[] { '|' }, 2)[1];
         
            // Any failure in here (malformed XML, a root not named root, or text that doesn't fit
            // a property type) is rethrown as a plain Exception without the original as its inner
            // exception.
            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(videostart));
                StringReader strReader = new StringReader(xml);
                return (videostart)xmlSerializer.Deserialize(strReader);
            }
            catch
            {
                throw new Exception("Xml deserialization failed!");
            }
        }

        /// <summary>
        /// For a videostart, (int)videostart is 23 and ToString("0000") pads it to "0023", so the
        /// frame is "0023|" followed by the XML text.
        /// </summary>
        public static string Set(videostart video_start)
        {
            if (video_start == null)
                throw new Exception("Parameter videostart is null!");

            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(videostart));
                // Mapping the empty prefix to the empty namespace stops the serializer from adding
                // its default xmlns:xsi and xmlns:xsd declarations to the root element.
                XmlSerializerNamespaces _xmlnsEmpty = new XmlSerializerNamespaces();
                _xmlnsEmpty.Add(String.Empty, String.Empty);

                StringBuilder builder = new StringBuilder();
                StringWriter writer = new StringWriter(builder);
                xmlSerializer.Serialize(writer, video_start, _xmlnsEmpty);
                // The XML is already in the StringBuilder, which stays readable after the writer
                // is disposed.
                writer.Dispose();

                return ((int)videoMsgType.videostart).ToString("0000") + "|" + builder.ToString();

            }
            catch
            {
                throw new Exception("Xml serialization failed!");
            }
        }
    }

    
    /// <summary>
    /// One channel entry. cid is written as an attribute and the bool as the element text, "true"
    /// or "false". When reading, text that isn't a valid XML boolean makes Get fail.
    /// </summary>
    public class Channel
    {
        private string _cid;
        private bool _value;

        [XmlAttribute(AttributeName = "cid")]
        public string cid
        {
            set { _cid = value; }
            get { return _cid; }
        }

        [XmlText]
        public bool value
        {
            set { _value = value; }
            get { return _value; }
        }
    }

    /// <summary>
    /// One repair entry, with rid as an attribute and a free string as the element text.
    /// </summary>
    public class repair
    {
        private string _rid;
        private string _value;

        [XmlAttribute(AttributeName = "rid")]
        public string rid
        {

            get
            {
                return _rid;
            }
            set
            {
                _rid = value;
            }
        }

        [XmlText]
        public string value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }
    }

    /// <summary>
    /// Stop payload that carries only a channel list, in the same Channel form as videostart.
    /// </summary>
    [XmlRoot("root")]
    public class videostop
    {
        private Channel[] _channel_list;

        public Channel[] channel_list
        {
            set { _channel_list = value; }
            get { return _channel_list; }
        }

        public static videostop Get(string xml)
        {
            // The count of 2 splits only at the first '|', so a '|' inside the XML stays in the
            // document. A frame without '|' throws IndexOutOfRangeException here, outside the try.
            xml = xml.Split(new char[] { '|' }, 2)[1];
            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(videostop));
                StringReader strReader = new StringReader(xml);
                return (videostop)xmlSerializer.Deserialize(strReader);
            }
            catch
            {
                throw new Exception("Xml deserialization failed!");
            }
        }
        /// <summary>
        /// Same framing as videostart.Set, but with code 24, so the frame starts "0024|".
        /// </summary>
        public static string Set(videostop video_stop)
        {
            if (video_stop == null)
                throw new Exception("Parameter videostart is null!");

            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(videostop));

                StringBuilder builder = new StringBuilder();
                StringWriter writer = new StringWriter(builder);
                XmlSerializerNamespaces _xmlnsEmpty = new XmlSerializerNamespaces();
                _xmlnsEmpty.Add(String.Empty, String.Empty);
                xmlSerializer.Serialize(writer, video_stop, _xmlnsEmpty);

                return ((int)videoMsgType.videostop).ToString("0000") + "|" + builder.ToString();
            }
            catch
            {
                throw new Exception("Xml serialization failed!");
            }
        }
    }
    #endregion

    #region 数据结构（Video Server）
    /// <summary>
    /// Result payload made of a terminal_id Guid plus a channel list. The Guid is written in its
    /// standard hyphenated text form, and text that isn't a valid Guid makes Get fail.
    /// </summary>
    [XmlRoot("root")]
    public class videostart_result
    {
        private Guid _terminal_id;
        public Guid terminal_id
        {
            get { return _terminal_id; }
            set { _terminal_id = value; }
        }

        private Channel[] _channel_list;
        public Channel[] channel_list
        {
            set { _channel_list = value; }
            get { return _channel_list; }
        }

        public static videostart_result Get(string xml)
        {
            xml = xml.Split(new char[] { '|' }, 2)[1];
            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(videostart_result));
                StringReader strReader = new StringReader(xml);
                return (videostart_result)xmlSerializer.Deserialize(strReader);
            }
            catch
            {
                throw new Exception("Xml deserialization failed!");
            }
        }
        /// <summary>
        /// Frames with code 1023; like the other three codes it already has four digits, so the
        /// prefix before the XML is five characters including the '|'.
        /// </summary>
        public static string Set(videostart_result video_start_result)
        {
            if (video_start_result == null)
                throw new Exception("Parameter videostart is null!");

            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(videostart_result));

                StringBuilder builder = new StringBuilder();
                StringWriter writer = new StringWriter(builder);
                XmlSerializerNamespaces _xmlnsEmpty = new XmlSerializerNamespaces();
                _xmlnsEmpty.Add(String.Empty, String.Empty);
                xmlSerializer.Serialize(writer, video_start_result, _xmlnsEmpty);

                return ((int)videoMsgType.videostart_result).ToString("0000") + "|" + builder.ToString();
            }
            catch
            {
                throw new Exception("Xml serialization failed!");
            }
        }
    }

    /// <summary>
    /// Same shape as videostart_result, framed with 1024 instead of 1023. Since Get discards the
    /// code, either Get can read the other's frame.
    /// </summary>
    [XmlRoot("root")]
    public class videostop_result
    {
        private Guid _terminal_id;
        public Guid terminal_id
        {
            get { return _terminal_id; }
            set { _terminal_id = value; }
        }

        
        private Channel[] _channel_list;
        public Channel[] channel_list
        {
            set { _channel_list = value; }
            get { return _channel_list; }
        }

        public static videostop_result Get(string xml)
        {
            xml = xml.Split(new char[] { '|' }, 2)[1];
            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(videostop_result));
                StringReader strReader = new StringReader(xml);
                return (videostop_result)xmlSerializer.Deserialize(strReader);
            }
            catch
            {
                throw new Exception("Xml deserialization failed!");
            }
        }
        public static string Set(videostop_result video_stop_result)
        {
            if (video_stop_result == null)
                throw new Exception("Parameter videostart is null!");

            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(videostop_result));

                StringBuilder builder = new StringBuilder();
                StringWriter writer = new StringWriter(builder);
                XmlSerializerNamespaces _xmlnsEmpty = new XmlSerializerNamespaces();
                _xmlnsEmpty.Add(String.Empty, String.Empty);
                xmlSerializer.Serialize(writer, video_stop_result, _xmlnsEmpty);

                return ((int)videoMsgType.videostop_result).ToString("0000") + "|" + builder.ToString();
            }
            catch
            {
                throw new Exception("Xml serialization failed!");
            }
        }
    }
    #endregion

}
