using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DESKTOP_POS.Tests
{
    public class MasterTests
    {
        [Fact]
        public void SupplierIsStoredAndListed()
        {
            Ui.NewDatabase();
            supplier screen = new supplier();
            screen.Show();
            screen.txtname.Text = "Acme";
            screen.txtaddress.Text = "Main Road";
            screen.txtphone.Text = "555";
            Assert.Equal(new[] { "Data Inserted Successfully." }, Ui.Messages(() => screen.btnSave.PerformClick()));
            Assert.Equal(new[] { "Acme" }, Ui.Column(Ui.Find<DataGridView>(screen, "dgvsupplier"), "supplier_name"));
            Assert.Equal("", screen.txtname.Text);
        }
    }
}
