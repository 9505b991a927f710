/*
 * Reply message for a client state change, built empty with a StateRpyBody body or from message
 * text passed to MESSAGE.
 */
using System;

namespace Messages
{
    /// <summary>
    /// Reply to StateReq.
    /// </summary>
    public class StateRpy : MESSAGE
    {
        public StateRpy()
            : base(typeof(StateRpyBody))
        {
            // 1000 + ClientChangeState (22) = 1022.
            Header.nInfoType = 1000 + (int)MessageType.ClientChangeState;
        }
        public StateRpy(String message)
            : base(message)
        { }
    }
}
