/*
 * Tests the customer screen, class business, and the tax screen, taxform, by driving their
 * controls on a fresh database from Ui.NewDatabase. Each test checks both the message texts the
 * click produced and the rows written. Customers seeds tbl_customer and shows the screen, Edit
 * clicks a grid row's EDIT cell, and Rows flattens a query into strings that are easy to compare.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DESKTOP_POS.Tests
{
    public class CustomerTaxTests
    {
        /// <summary>
        /// Ids are given as 1 to n in argument order, so the grid row at index 1 holds the second
        /// name with id 2. Passing no names leaves the table empty.
        /// </summary>
        static business Customers(params string[] names)
        {
            Ui.NewDatabase();
            for (int i = 0; i < names.Length; i++)
            {
                Ui.Exec("insert into tbl_customer values(@p0,@p1,'Road','555','01-Jan-2024',1,'')", i + 1, names[i]);
            }
            business screen = new business();
            screen.Show();
            return screen;
        }

        static void Edit(business screen, int row)
        {
            DataGridView grid = Ui.Find<DataGridView>(screen, "dgvCustomer");
            // The EDIT column is found by its name, so the click lands on the right cell even if
            // the grid's column order changes.
            Ui.ClickCell(grid, grid.Columns["EDIT"].Index, row);
        }

        static string[] Rows(string sql)
        {
            // Each row's values are joined with "|". For example, id 1, name Ann and status 1
            // become "1|Ann|1".
            return Ui.Query(sql).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();
        }

        [Fact]
        public void CustomerIsAddedAndListed()
        {
            business screen = Customers();
            screen.txtCustomerName.Text = "Ann";
            screen.txtAddress.Text = "Main Road";
            screen.txtPhone.Text = "555";
            screen.cmbStatus.SelectedIndex = 0;
            Assert.Equal(new[] { "Data Inserted Successfully." }, Ui.Messages(() => screen.btnSave.PerformClick()));
            Assert.Equal(new[] { "Ann" }, Ui.Column(screen.dgvCustomer, "Column2"));
            // Combo index 0 is stored as status 1.
            Assert.Equal(new[] { "1|Ann|1" }, Rows("select customer_id, customer_name, status from tbl_customer"));
        }

        [Fact]
        public void CustomerEditUpdatesTheClickedRowOnly()
        {
            business screen = Customers("Ann", "Bob");
            Edit(screen, 1);
            Assert.Equal("Bob", screen.txtCustomerName.Text);
            Assert.Equal("UPDATE", screen.btnSave.Text);
            screen.txtCustomerName.Text = "Bert";
            Assert.Equal(new[] { "Data Updated Successfully." }, Ui.Messages(() => screen.btnSave.PerformClick()));
            // Only id 2 changes, and Ann keeps her name. Saving also puts the button back from
            // UPDATE to SAVE.
            Assert.Equal(new[] { "1|Ann", "2|Bert" }, Rows("select customer_id, customer_name from tbl_customer order by customer_id"));
            Assert.Equal("SAVE", screen.btnSave.Text);
        }

        [Fact]
        public void RefreshReturnsBothScreensToSave()
        {
            business screen = Customers("Ann");
            Edit(screen, 0);
            Ui.Find<Button>(screen, "btnRefresh").PerformClick();
            Assert.Equal(new[] { "SAVE", "" }, new[] { screen.btnSave.Text, screen.txtCustomerName.Text });

            // The tax row holds an id, a rate stored as text, and a date-time string.
            Ui.Exec("insert into tbl_tax values(1,'5','01-01-2024 10:00:00 AM')");
            taxform tax = new taxform();
            tax.Show();
            DataGridView grid = Ui.Find<DataGridView>(tax, "dgvtax");
            Ui.ClickCell(grid, grid.Columns["Edit"].Index, 0);
            Ui.Find<Button>(tax, "btnRefresh").PerformClick();
            // Refresh clears the text box and restores SAVE on the tax screen in the same way as
            // on the customer screen.
            Assert.Equal(new[] { "SAVE", "" }, new[] { tax.btnSave.Text, tax.txttax.Text });
        }

        [Fact]
        public void CustomerWithoutNameIsRefused()
        {
            business screen = Customers();
            screen.txtAddress.Text = "Main Road";
            screen.txtPhone.Text = "555";
            Assert.Equal(new[] { "Please Fill Mandatory Fields.." }, Ui.Messages(() => screen.btnSave.PerformClick()));
            // No row may be written when the name is empty.
            Assert.Empty(Rows("select * from tbl_customer"));
        }

        [Fact]
        public void TaxRateIsAddedThenEditedOnTheClickedRowOnly()
        {
            Ui.NewDatabase();
            taxform tax = new taxform();
            tax.Show();
            foreach (string rate in new[] { "5", "12" })
            {
                tax.txttax.Text = rate;
                // Adding a tax rate shows no message, unlike adding a customer.
                Assert.Empty(Ui.Messages(() => tax.btnSave.PerformClick()));
            }
            DataGridView grid = Ui.Find<DataGridView>(tax, "dgvtax");
            Ui.ClickCell(grid, grid.Columns["Edit"].Index, 1);
            Assert.Equal(new[] { "12", "UPDATE" }, new[] { tax.txttax.Text, tax.btnSave.Text });
            tax.txttax.Text = "18";
            Assert.Equal(new[] { "Data Updated Successfully." }, Ui.Messages(() => tax.btnSave.PerformClick()));
            // Ids 1 and 2 follow save order. The rate comes back as text, so 12 edited to 18 reads
            // "2|18".
            Assert.Equal(new[] { "1|5", "2|18" }, Rows("select taxid, tax from tbl_tax order by taxid"));
        }
    }
}
