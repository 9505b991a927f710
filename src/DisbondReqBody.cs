/*
 * Disbond request body naming a company Guid, a workline number, a tag Guid and an integer
 * LastTime, wrapped by DisbondReq as info type 6.
 */
using System;

namespace Messages
{
    public class DisbondReqBody
    {
        private Guid tCompanyID;
        public Guid CompanyID
        {
            get { return tCompanyID; }
            set { tCompanyID = value; }
        }

        private int tWorklineNo;
        public int WorklineNo
        {
          get { return tWorklineNo;}
          set { tWorklineNo = value;}
        }

        private Guid tTagID;
        public Guid TagID
        {
          get { return tTagID; }
          set { tTagID = value; }
        }

        private int tLastTime;
        public int LastTime
        {
            get { return tLastTime; }
            set { tLastTime = value; }
        }
    }
    public class DisbondReq : MESSAGE
    {
        public DisbondReq()
            : base(typeof(DisbondReqBody))
        {
            Header.nInfoType = 6;
        }

        /// <summary>
        /// Sets no info type here, so the resulting header comes from the MESSAGE constructor given
        /// this string.
        /// </summary>
        public DisbondReq(string message)
            : base(message)
        {
        }
    }
}
