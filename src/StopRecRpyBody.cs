/*
 * Holds the same named fields and Result property as StartRecRpyBody, with the length and file
 * path fields in another order; no member runs any logic.
 */
using System;

namespace Messages
{
    public class StopRecRpyBody
    {
        private int m_Result;
        public int Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }
        public string RepairNo;
        public string[] RepairNoes;
        public int VideoType;
        public Guid TagID;
        public DateTime StartTime;
        public DateTime EndTime;
        public int Length;
        public string FilePath;
        public string TempFilePath;
    }
}
