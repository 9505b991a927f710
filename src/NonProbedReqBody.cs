/*
 * NonProbed request body that identifies a workline by company Guid, name and number, sent as info
 * type 12. WorklineNo is a string here, while ProbedReqBody and the other bodies hold it as an
 * int, so values must be converted when moving between them.
 */
using System;
using System.Runtime.InteropServices;

namespace Messages
{
    public class NonProbedReqBody
    {
        private Guid tCompanyID;
        public Guid CompanyID
        {
            get { return tCompanyID; }
            set { tCompanyID = value; }
        }
        private string tWorklineName;
        public string WorklineName
        {
            get { return tWorklineName; }
            set { tWorklineName = value; }
        }
        private string tWorklineNo;
        public string WorklineNo
        {
            get { return tWorklineNo; }
            set { tWorklineNo = value; }
        }
    }
    public class NonProbedReq : MESSAGE
    {
        public NonProbedReq()
            : base(typeof(NonProbedReqBody)) 
        {
            Header.nInfoType = 12;
        }
        public NonProbedReq(string message)
            : base(message) 
        {
        }
    }
}
