/*
 * Write request body that pairs a tag Guid with text plate number, plate type and vehicle class
 * for a terminal, carried by WriteReq as info type 13.
 */
using System;
using System.Runtime.InteropServices;

namespace Messages
{
    public class WriteReqBody
    {
        /// <summary>
        /// TerminalID is a string here, as in ActivateReqBody, while the Enter, Leave, Probed and
        /// RMD bodies hold it as a Guid.
        /// </summary>
        private string tTerminalID;
        public string TerminalID
        {
            get { return tTerminalID; }
            set { tTerminalID = value; }
        }
        private Guid tTagID;
        public Guid TagID
        {
          get { return tTagID; }
          set { tTagID = value; }
        }

        private string tPlateNumber;
        public string PlateNumber
        {
          get { return tPlateNumber; }
          set { tPlateNumber = value; }
        }

        private string tPlateType;
        public string PlateType
        {
            get { return tPlateType; }
            set { tPlateType = value; }
        }

        private string tVehicleClass;
        public string VehicleClass
        {
            get { return tVehicleClass; }
            set { tVehicleClass = value; }
        }
    }
    public class WriteReq : MESSAGE
    {
        public WriteReq()
            : base(typeof(WriteReqBody))
        {
            Header.nInfoType = 13;
        }

        /// <summary>
        /// Sets no info type, so the header comes from the MESSAGE constructor given this text.
        /// </summary>
        public WriteReq(string message)
            : base(message)
        {
        }
    }
}
