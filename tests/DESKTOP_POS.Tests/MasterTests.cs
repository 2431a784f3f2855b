/*
 * Exercises the master-data screens (supplier, employee, uom, item_category, item and stock), the
 * out-of-stock list, and the tax and HSN screens opened inside main. Each test starts from
 * Ui.NewDatabase, fills text boxes, clicks Save, and checks grid columns and table rows. The last
 * three tests follow navigation: a button opens taxform or addhsn, and exiting or saving leads
 * back to the screen that opened it. They also check the static fields taxandhsn.btnaddtaxth and
 * addhsn.btnaddhsn afterwards.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DESKTOP_POS.Tests
{
    public class MasterTests
    {
        static main Main()
        {
            main main = new main();
            main.Show();
            return main;
        }

        /// <summary>
        /// MdiParent is set before Show so the screen opens inside main. T needs a parameterless
        /// constructor because it is built with new T().
        /// </summary>
        static T Child<T>(main main) where T : Form, new()
        {
            T screen = new T();
            screen.MdiParent = main;
            screen.Show();
            return screen;
        }

        [Fact]
        public void SupplierAndEmployeeAreStoredAndListed()
        {
            Ui.NewDatabase();
            supplier suppliers = new supplier();
            suppliers.Show();
            suppliers.txtname.Text = "Acme";
            suppliers.txtaddress.Text = "Main Road";
            suppliers.txtphone.Text = "555";
            Assert.Equal(new[] { "Data Inserted Successfully." }, Ui.Messages(() => suppliers.btnSave.PerformClick()));
            Assert.Equal(new[] { "Acme" }, Ui.Column(Ui.Find<DataGridView>(suppliers, "dgvsupplier"), "supplier_name"));
            // A successful save empties the name box for the next entry.
            Assert.Equal("", suppliers.txtname.Text);
            employee employees = new employee();
            employees.Show();
            employees.txtname.Text = "Bob";
            employees.txtphone.Text = "777";
            Ui.Messages(() => employees.btnSave.PerformClick());
            Assert.Equal(new[] { "777" }, Ui.Column(Ui.Find<DataGridView>(employees, "dgvemployee"), "phone"));
        }

        [Fact]
        public void UnitAndCategoryAreStoredAndListed()
        {
            Ui.NewDatabase();
            uom units = new uom();
            units.Show();
            units.txtname.Text = "KG";
            Ui.Messages(() => units.btnSave.PerformClick());
            Assert.Equal(new[] { "KG" }, Ui.Column(Ui.Find<DataGridView>(units, "dgvuom"), "uom_name"));
            item_category categories = new item_category();
            categories.Show();
            categories.txtname.Text = "Drinks";
            Ui.Messages(() => categories.btnSave.PerformClick());
            Assert.Equal(new[] { "Drinks" }, Ui.Column(Ui.Find<DataGridView>(categories, "dgvcategory"), "category_name"));
        }

        [Fact]
        public void SaveWithTheMandatoryFieldEmptyStoresNothing()
        {
            Ui.NewDatabase();
            // This one item is there so that the item and stock screens both have data to work
            // with. Each save below must still be refused for the empty mandatory field.
            Ui.Exec("insert into tbl_item(item_name,cost,sell_price,vat) values('Tea',1,2,0)");
            Form[] screens = { new supplier(), new employee(), new uom(), new item_category(), new item(), new stock() };
            foreach (Form screen in screens)
            {
                screen.Show();
                Assert.Equal(new[] { "Please Fill Mandatory Fields.." }, Ui.Messages(() => Ui.Find<Button>(screen, "btnSave").PerformClick()));
            }
            // tbl_item is left out of this zero check because it holds the seeded row. It is
            // checked separately to be exactly 1, which proves the item screen added nothing.
            foreach (string table in new[] { "tbl_supplier", "tbl_employee", "tbl_uom", "tbl_category", "tbl_stock" })
            {
                Assert.Equal(0, Ui.Query("select * from " + table).Rows.Count);
            }
            Assert.Equal(1, Ui.Query("select * from tbl_item").Rows.Count);
        }

        [Fact]
        public void ItemAndStockFromTheirScreensAreSoldBySalesEntry()
        {
            Ui.NewDatabase();
            // Two rates with ids 1 and 2. SelectedIndex 1 below picks the second rate, 12.
            Ui.Exec("insert into tbl_tax values(1,'5','')");
            Ui.Exec("insert into tbl_tax values(2,'12','')");
            item items = new item();
            items.Show();
            items.txtname.Text = "Tea";
            items.txtcost.Text = "18";
            items.txtprice.Text = "25";
            items.cbtax.SelectedIndex = 1;
            Ui.Messages(() => items.btnSave.PerformClick());
            Assert.Equal(new[] { "Tea" }, Ui.Column(Ui.Find<DataGridView>(items, "dgvitem"), "item_name"));
            stock batches = new stock();
            batches.Show();
            // Only the quantity is typed; the stock row's item_name comes out as Tea, the only
            // item in the database.
            batches.txtquantity.Text = "3";
            Ui.Messages(() => batches.btnSave.PerformClick());
            Assert.Equal(new[] { "Tea" }, Ui.Column(Ui.Find<DataGridView>(batches, "dgvstock"), "item_name"));
            Assert.Equal(new[] { "3" }, Ui.Column(Ui.Find<DataGridView>(batches, "dgvstock"), "quantity"));

            salesentry sale = new salesentry();
            sale.Show();
            sale.txtitem.Text = "Tea";
            Assert.Empty(Ui.Messages(() => sale.btnAdditem.PerformClick()));
            var line = Ui.Query("select quantity,price,cost,vat from tbl_saletemp_details").Rows[0];
            // Adding Tea gives quantity 1 at price 25 and cost 18, with vat 12 taken from the
            // chosen tax. The values are compared as long and double, the types the query returns.
            Assert.Equal(new object[] { 1L, 25.0, 18.0, 12.0 }, line.ItemArray);
        }

        [Fact]
        public void OutOfStockListsItemsWhoseBatchesAddUpToZero()
        {
            Ui.NewDatabase();
            Ui.Exec("insert into tbl_item(item_name,cost,sell_price,vat) values('None',1,2,0)");
            Ui.Exec("insert into tbl_item(item_name,cost,sell_price,vat) values('Empty',1,2,0)");
            Ui.Exec("insert into tbl_item(item_name,cost,sell_price,vat) values('Stocked',1,2,0)");
            // 'None' has no stock rows, 'Empty' has two zero batches that add up to 0, and
            // 'Stocked' adds up to 0 + 4 = 4.
            Ui.Exec("insert into tbl_stock(item_id,quantity) values(2,0)");
            Ui.Exec("insert into tbl_stock(item_id,quantity) values(2,0)");
            Ui.Exec("insert into tbl_stock(item_id,quantity) values(3,0)");
            Ui.Exec("insert into tbl_stock(item_id,quantity) values(3,4)");
            outofstockfrm screen = new outofstockfrm();
            screen.Show();
            // Both an item with no batches and one whose batches sum to zero are listed, in this
            // order. Stocked is left out.
            Assert.Equal(new[] { "None", "Empty" }, Ui.Column(Ui.Find<DataGridView>(screen, "dgvoutofstock"), "item_name"));
        }

        [Fact]
        public void HsnCodeIsAddedFromTheHsnListWithItsRate()
        {
            Ui.NewDatabase();
            Ui.Exec("insert into tbl_tax values(1,'5','')");
            main main = Main();
            taxandhsn list = Child<taxandhsn>(main);
            list.btnaddhsn.PerformClick();
            // The add screen is fetched from the open forms. Its parent must be main itself, not
            // the list it was opened from.
            addhsn add = Ui.Open<addhsn>();
            Assert.Same(main, add.MdiParent);
            add.txtname.Text = "0902";
            Ui.Messages(() => add.btnSave.PerformClick());
            add.btnExit.PerformClick();
            DataGridView grid = Ui.Find<DataGridView>(list, "dgvhsn");
            Assert.Equal(new[] { "0902" }, Ui.Column(grid, "hsn_code"));
            // The new code shows rate 5, the only tax in the database.
            Assert.Equal(new[] { "5" }, Ui.Column(grid, "tax"));
        }

        [Fact]
        public void AddTaxFromTheHsnListReturnsThere()
        {
            Ui.NewDatabase();
            // The static flag is set before the flow so the last assert can confirm it still reads
            // "NO" after a save.
            taxandhsn.btnaddtaxth = "NO";
            Child<taxandhsn>(Main()).btnaddtax.PerformClick();
            taxform tax = Ui.Open<taxform>();
            // When taxform is opened from the HSN list, its grid is hidden.
            Assert.False(Ui.Find<DataGridView>(tax, "dgvtax").Visible);
            tax.btnExit.PerformClick();
            // After exit, the only child of main is a taxandhsn again.
            Assert.IsType<taxandhsn>(Ui.Open<main>().MdiChildren.Single());

            Ui.Open<taxandhsn>().btnaddtax.PerformClick();
            tax = Ui.Open<taxform>();
            tax.txttax.Text = "18";
            tax.btnSave.PerformClick();
            Assert.IsType<taxandhsn>(Ui.Open<main>().MdiChildren.Single());
            // The rate is stored as text.
            Assert.Equal("18", Ui.Query("select tax from tbl_tax").Rows[0][0]);
            Assert.Equal("NO", taxandhsn.btnaddtaxth);
        }

        [Fact]
        public void AddTaxFromAddHsnReturnsThereWithTheNewRate()
        {
            Ui.NewDatabase();
            Child<addhsn>(Main()).btnaddtax.PerformClick();
            taxform tax = Ui.Open<taxform>();
            tax.btnExit.PerformClick();
            Assert.IsType<addhsn>(Ui.Open<main>().MdiChildren.Single());

            Ui.Open<addhsn>().btnaddtax.PerformClick();
            tax = Ui.Open<taxform>();
            tax.txttax.Text = "28";
            tax.btnSave.PerformClick();
            addhsn add = (addhsn)Ui.Open<main>().MdiChildren.Single();
            // After the save, the reopened addhsn shows the new rate 28 in its tax box.
            Assert.Equal("28", add.cbtax.Text);
            Assert.Equal("NO", addhsn.btnaddhsn);
        }
    }
}
