/*
 * Stores a bool and raises IdChanged with each value assigned; with no subscriber the setter
 * throws NullReferenceException after storing it.
 */
namespace ASTAS2_DLL
{
    public class IdChangeRunExtClass
    {
        private bool _IdChangeRunExt;
        public event IdChangeRunExt_Delegate IdChanged;

        public delegate void IdChangeRunExt_Delegate(bool value);

        public bool IdChangeRunExt
        {
            get
            {
                return _IdChangeRunExt;
            }

            set
            {
                _IdChangeRunExt = value;
                IdChanged(value);
            }
        }
    }
}
