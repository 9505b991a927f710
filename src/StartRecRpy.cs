/*
 * Reply to the start-record request, typed 1000 + StartRecord = 1020 with a StartRecRpyBody body,
 * or built from message text.
 */
using System;

namespace Messages
{

    public class StartRecRpy : MESSAGE
    {
        public StartRecRpy()
            : base(typeof(StartRecRpyBody))
        {
            Header.nInfoType = 1000 + (int)MessageType.StartRecord;
        }
        public StartRecRpy(String message)
            : base(message)
        { }
    }
}
