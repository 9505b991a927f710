/*
 * Activation reply message; its info type 1014 is the request's 14 plus 1000.
 */
namespace Messages
{
    public class ActivateRpy : MESSAGE
    {
        public ActivateRpy()
            : base(typeof(ActivateRpyBody))
        {
            Header.nInfoType = 1014;
        }
        public ActivateRpy(string message)
            : base(message)
        {
        }
    }
}
