/*
 * Declares the start-record request: a body with port, login, repair, video type, tag, start time
 * and file fields plus a DVR address and channel, and a MESSAGE subclass built empty with that
 * body type or from received message text.
 */
using System;
using System.Xml.Serialization;

namespace Messages
{
    public class StartRecReqBody
    {
        public int tcpport;
        public string username;
        public string password;
        public string RepairNo;
        public string[] RepairNoes;
        public int VideoType;
        public Guid TagID;
        public DateTime StartTime;
        public string TempFilePath;

        private string dvrIP;
        private int channel;

        public string DvrIP
        {
            set { dvrIP = value; }
            get { return dvrIP; }
        }
        public int Channel
        {
            set { channel = value; }
            get { return channel; }
        }


    }
    public class StartRecReq : MESSAGE
    {
        public StartRecReq()
            : base(typeof(StartRecReqBody))
        {
            // StartRecord is 20 in MessageType; the matching reply, StartRecRpy, uses 1020.
            Header.nInfoType = (int)MessageType.StartRecord;
          

        }
        public StartRecReq(String message)
            : base(message)
        { }
    }  
}
