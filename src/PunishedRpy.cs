/*
 * Reply for PunishedReq; 1018 follows the pattern of request code 18 plus 1000.
 */
namespace Messages
{
    public class PunishedRpy : MESSAGE
    {
        public PunishedRpy()
            : base(typeof(PunishedRpyBody))
        {
            Header.nInfoType = 1018;
        }
        public PunishedRpy(string message)
            : base(message)
        {
        }
    }
}
