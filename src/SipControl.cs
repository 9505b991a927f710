/*
 * Holds a set of instance methods that each return 0 without reading or changing any state; the
 * constructor takes no arguments and does nothing.
 */
namespace Messages
{    
    public class SipControl
    { 
        public SipControl()
        {
             
        }
        
        /// <summary>
        /// iRet is returned as initialized, so callers testing for a nonzero result get 0 from
        /// every method in this class.
        /// </summary>
        public int SetClientEnable()
        {
            int iRet = 0;
            return iRet;
        }

        public int SetDebt()
        {
            int iRet = 0;
            return iRet;
        }

        public int SetDebted()
        {
            int iRet = 0;
            return iRet;
        }

        public int SetPunished()
        {
            int iRet = 0;
            return iRet;
        }

        public int ShowImmediateMessage()
        {
            int iRet = 0;
            return iRet;
        }

        public int SetState()
        {
            int iRet = 0;
            return iRet;
        }

        public int StartRecord()
        {
            int iRet = 0;
            return iRet;
        }

        public int StopRecord()
        {
            int iRet = 0;
            return iRet;
        }
    
    }
}
