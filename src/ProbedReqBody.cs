/*
 * Probed request body pairing one terminal Guid and workline number with a list of tag strings,
 * sent by ProbedReq as info type 10.
 */
using System;
using System.Runtime.InteropServices;

namespace Messages
{
    public class ProbedReqBody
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
          get { return tWorklineNo;}
          set { tWorklineNo = value;}
        }

        /// <summary>
        /// The array field defaults to null, so TagList reads null until assigned; tags here are
        /// strings, not the Guid TagID used by the other bodies.
        /// </summary>
        private string[] tTagList;
        public string[] TagList
        {
            get { return tTagList; }
            set { tTagList = value; }
        }
    }
    public class ProbedReq : MESSAGE
    {
        public ProbedReq()
            : base(typeof(ProbedReqBody))
        {
            Header.nInfoType = 10;
        }

        public ProbedReq(string message)
            : base(message)
        {
        }
    }
}
