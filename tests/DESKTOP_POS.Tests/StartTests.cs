using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DESKTOP_POS.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartCreatesTheDatabaseAndOpensTheSetup()
        {
            Ui.NewDatabase();
            System.IO.File.Delete("db_billing.db");
            Program.start();
            Assert.True(System.IO.File.Exists("db_billing.db"));
            main main = Ui.Open<main>();
            Assert.Same(main, Ui.Open<businessinformation>().MdiParent);
            Assert.Empty(Application.OpenForms.OfType<Form1>());
        }
    }
}
