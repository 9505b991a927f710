/*
 * Converts objects to and from XML strings with XmlSerializer; MESSAGE uses it for the header, the
 * body and the SipMsg wrapper.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using System.IO;

namespace Messages
{
    public static class XmlHelper
    {
        public static string GetXml(Type type, object input) 
        {  
            XmlSerializer ser = new XmlSerializer( type);  
            Stream stream = new MemoryStream ();  
            System.Xml.XmlTextWriter writer = new System.Xml.XmlTextWriter(stream, Encoding.UTF8);   
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();  
            // Mapping the empty prefix to the empty namespace keeps the serializer from adding xsi
            // and xsd declarations to the root element.
            ns.Add(string.Empty, string.Empty);  
            ser.Serialize (writer, input,ns );  
            // Flush before seeking, or bytes still buffered in the writer would not reach the
            // stream before it is read back.
            writer.Flush ();  
            stream.Seek(0, System.IO.SeekOrigin.Begin);  
            StreamReader sr = new StreamReader(stream, Encoding.UTF8);  
            string xml = sr.ReadToEnd();
            return xml;  
        }

        public static object FromXml(string xml, Type type)
        {
            XmlSerializer ser = new XmlSerializer(type);  
            StringReader stream = new StringReader(xml);  
            object o = ser.Deserialize(stream);  
            return o;
        }
    }
}
