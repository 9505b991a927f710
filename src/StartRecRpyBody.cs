/*
 * Holds reply data in public fields plus one Result property, with no logic, so callers set and
 * read each value directly.
 */
using System;

namespace Messages
{
    public class StartRecRpyBody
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
        /// <summary>
        /// Left unassigned, this stays Guid.Empty and the two times stay DateTime.MinValue.
        /// </summary>
        public Guid TagID;
        public DateTime StartTime;
        public DateTime EndTime;
        public string TempFilePath;
        public string FilePath;
        public int Length;
    }
}
