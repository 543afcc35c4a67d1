namespace SYMETEC
{
    /// <summary>
    /// Created by the main window with the global state; it holds nothing of its own yet.
    /// </summary>
    public class AstasDataClass
    {
        private AstasGloVarClass _cGloVar;

        public AstasDataClass(AstasGloVarClass GloVar)
        {
            _cGloVar = GloVar;
        }
    }
}
