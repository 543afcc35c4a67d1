/*
 * Stores a bool and raises AOSPChanged with each value assigned; the getter returns the stored
 * value. An exception from a handler, or from raising the event with no subscriber, is swallowed
 * after the value is stored.
 */
using System;

namespace ASTAS2_DLL
{
    public class AOSPChangeRunExtClass
    {
        private bool _AOSPChangeRunExt;
        public event AOSPChangeRunExt_Delegate AOSPChanged;

        public delegate void AOSPChangeRunExt_Delegate(bool value);

        public bool AOSPChangeRunExt
        {
            get
            {
                return _AOSPChangeRunExt;
            }

            set
            {
                try
                {
                    _AOSPChangeRunExt = value;
                    AOSPChanged(value);
                }
                catch (Exception)
                {
                    return;
                }
            }
        }
    }
}
