/*
 * Declares the stop-record request, whose body holds only a DVR address and channel, and its
 * MESSAGE subclass built empty or from message text.
 */
using System;
using System.Xml.Serialization;

namespace Messages
{
  
    public class StopRecReqBody
    {
      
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
    public class StopRecReq : MESSAGE
    {
        public StopRecReq()
            : base(typeof(StopRecReqBody))
        {
            // StopRecord is 21, so its reply StopRecRpy is typed 1021.
            Header.nInfoType =  (int)MessageType.StopRecord;

        }
        public StopRecReq(String message)
            : base(message)
        { }
    } 
}
