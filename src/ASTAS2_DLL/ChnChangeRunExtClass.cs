/*
 * Stores a bool and raises ChnChanged with each value assigned; with no subscriber the setter
 * throws NullReferenceException after storing it.
 */
namespace ASTAS2_DLL
{
    public class ChnChangeRunExtClass
    {
        private bool _ChnChangeRunExt;
        public event ChnChangeRunExt_Delegate ChnChanged;

        public delegate void ChnChangeRunExt_Delegate(bool value);

        public bool ChnChangeRunExt
        {
            set
            {
                _ChnChangeRunExt = value;
                ChnChanged(value);
            }
            get
            {
                return _ChnChangeRunExt;
            }
        }
    }
}
