using System;

namespace Messages
{
    /// <summary>
    /// Reply message whose type code is derived from StartRecord rather than from a state-change
    /// member of MessageType.
    /// </summary>
    public class StateRpy : MESSAGE
    {
        public StateRpy()
            : base(typeof(StateRpyBody))
        {
            // StartRecord is 20, so this gives 1000 + 20 + 2 = 1022. That is also 1000 +
            // ClientChangeState (22).
            Header.nInfoType = 1000 + (int)MessageType.StartRecord + 2;
        }
        public StateRpy(String message)
            : base(message)
        { }
    }
}
