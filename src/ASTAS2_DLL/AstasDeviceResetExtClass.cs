/*
 * Stores a bool and raises DeviceReset with each value assigned; the getter returns the stored
 * value. An exception from a handler, or from raising the event with no subscriber, is swallowed
 * after the value is stored.
 */
using System;

namespace ASTAS2_DLL
{
    public class AstasDeviceResetExtClass
    {
        private bool _AstasDeviceResetExt;
        public event AstasDeviceResetExt_Delegate DeviceReset;

        public delegate void AstasDeviceResetExt_Delegate(bool value);

        public bool AstasDeviceResetExt
        {
            set 
            {
                try
                {
                    _AstasDeviceResetExt = value;
                    DeviceReset(value);
                }
                catch (Exception)
                {
                    return;
                }
            }
            get
            {
                return _AstasDeviceResetExt;
            }
        }
    }
}
