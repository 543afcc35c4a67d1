/*
 * Holds a connection flag and passes each newly set value to ConnectChanged subscribers.
 */
namespace SYMETEC
{
    public class ChangeConnectStateExtClass
    {
        private bool _ChangeConnectStateExt;
        public delegate void ChangeConnectStateExt_Delegate(bool value);
        public event ChangeConnectStateExt_Delegate ConnectChanged;

        public bool ChangeConnectStateExt
        {
            get
            {
               return  _ChangeConnectStateExt;
            }
            set
            {
                _ChangeConnectStateExt = value;
                // Fires even when the value is unchanged, and is skipped when no handler is
                // attached.
                ConnectChanged?.Invoke(value);
            }
        }
    }
}
