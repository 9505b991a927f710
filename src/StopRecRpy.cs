/*
 * Reply to the stop-record request, typed 1000 + StopRecord = 1021 with a StopRecRpyBody body, or
 * built from message text.
 */
using System;
using System.Xml.Serialization;

namespace Messages
{
    public class StopRecRpy : MESSAGE
    {
        public StopRecRpy()
            : base(typeof(StopRecRpyBody))
        {
            Header.nInfoType = 1000 + (int)MessageType.StopRecord;

        }
        public StopRecRpy(String message)
            : base(message)
        { }
    }
}
