using System.Globalization;
using System.Threading;
using SYMETEC;
using Xunit;

namespace ASTAS2.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void TextFollowsUICultureAndFallsBackToDefault()
        {
            CultureInfo old = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
                Assert.Equal("Connect", Language.GetText("SymeTec_Frm.btn_AstasConnect.Text", "Verbinden"));
                Assert.Equal("Neu", Language.GetText("No.Such.Key", "Neu"));

                Thread.CurrentThread.CurrentUICulture = new CultureInfo("de");
                Assert.Equal("Verbinden", Language.GetText("SymeTec_Frm.btn_AstasConnect.Text", "Verbinden"));
                Assert.StartsWith("Kein Gerät verbunden!\n", Language.GetText("Astas_MB.NodeNotConnected.Text"));
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = old;
            }
        }
    }
}
