namespace SYMETEC
{
    /// <summary>
    /// Created by the main window with the global state; it holds nothing of its own yet.
    /// </summary>
    public class AstasErrorClass
    {
        private AstasGloVarClass _cGloVar;

        public AstasErrorClass(AstasGloVarClass GloVar)
        {
            _cGloVar = GloVar;
        }
    }
}
