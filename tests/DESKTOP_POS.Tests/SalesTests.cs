/*
 * Drives salesentry the way a cashier would. Open seeds a fresh database, shows main, and opens
 * the screen by clicking main's menu item through reflection. Add types an item name and clicks
 * add, Type edits a cell of the first grid line, and Save clicks btnprint while answering the
 * confirmation box. Each test then checks the grid, the totals, the temporary and saved tables,
 * the stock batches, and the billingdemo form opened after a save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DESKTOP_POS.Tests
{
    /// <summary>
    /// Sells through salesentry as POS > Sales Entry opens it, on a database with a business, a
    /// customer, Tea (price 25, stock in batches of 1 and 5) and Cake (price 12.5, stock 1).
    /// </summary>
    public class SalesTests
    {
        /// <summary>
        /// Set by Open and read by Menu, so Menu only works after Open has run in the same test.
        /// </summary>
        main shell;

        salesentry Open()
        {
            Ui.NewDatabase();
            Ui.Exec("insert into tbl_business values(@p0,@p1,'Ann',@p2,'','','Town')", "Corner Shop", "1 Main Road", "555-1234");
            // Customer id 7 lets a saved bill show whether the typed name was matched (7) or not
            // (0).
            Ui.Exec("insert into tbl_customer values(7,@p0,'','','01-Jan-2026',1,'')", "Ravi");
            Ui.Exec("insert into tbl_item values(1,@p0,10,25,5),(2,@p1,8,12.5,0)", "Tea", "Cake");
            // Rows are stock_id, item_id and quantity: Tea has batches of 1 and 5, and Cake has a
            // single batch of 1.
            Ui.Exec("insert into tbl_stock values(1,1,@p0),(2,1,@p1),(3,2,@p2)", 1, 5, 1);
            shell = new main();
            shell.Show();
            return Menu<salesentry>("salesEntryToolStripMenuItem");
        }

        T Menu<T>(string item) where T : Form
        {
            ((ToolStripMenuItem)typeof(main).GetField(item, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(shell)).PerformClick();
            return Ui.Open<T>();
        }

        static DataGridView Grid(salesentry pos)
        {
            return Ui.Find<DataGridView>(pos, "dgvsalesdetails");
        }

        static List<string> Add(salesentry pos, string item)
        {
            pos.txtitem.Text = item;
            return Ui.Messages(() => pos.btnAdditem.PerformClick());
        }

        /// <summary>Types a value into a cell of the first line as the user does, and ends the edit.</summary>
        static void Type(DataGridView grid, string column, string text)
        {
            // Moving to row 0 and ending the edit commits the typed text through the grid's own
            // edit events, as happens when a user edits a cell.
            grid.CurrentCell = grid[column, 0];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        static List<string> Save(salesentry pos, string answer)
        {
            // The answer is handed to Ui.Messages as the reply to the confirmation box, so "No"
            // and "Yes" take different paths.
            return Ui.Messages(() => pos.btnprint.PerformClick(), answer);
        }

        static string Cell(string sql)
        {
            // The first column of the first row is returned as a string, so numbers compare as
            // text, for example "87.5".
            return Convert.ToString(Ui.Query(sql).Rows[0][0]);
        }

        [Fact]
        public void InvoiceNumberIsOneThenOnePastTheHighestSaved()
        {
            Assert.Equal("1", Open().txtinvno.Text);
            // A row with SALES_ID 40000 makes the next number 40001. The number is one past the
            // highest SALES_ID, not a count of rows.
            Ui.Exec("insert into tbl_sale (SALES_ID, prefix, inv_id) values(@p0,'A',1)", 40000);
            Assert.Equal("40001", Menu<salesentry>("salesEntryToolStripMenuItem").txtinvno.Text);
        }

        [Fact]
        public void AddSalesAddsALineThenRaisesItsQuantity()
        {
            salesentry pos = Open();
            Assert.Empty(Add(pos, "Tea"));
            Assert.Equal(new[] { "1" }, Ui.Column(Grid(pos), "quantity"));
            Assert.Empty(Add(pos, "Tea"));
            Assert.Equal(new[] { "2" }, Ui.Column(Grid(pos), "quantity"));
            // Two Tea at 25 each gives 50 for the line and for the bill.
            Assert.Equal(new[] { "50" }, Ui.Column(Grid(pos), "total_price"));
            Assert.Equal("50", pos.txttotalamt.Text);
        }

        [Fact]
        public void ItemWithTooLittleStockIsRefusedAndGetsNoBillRow()
        {
            salesentry pos = Open();
            Ui.Exec("insert into tbl_item values(3,@p0,1,2,0)", "Milk");
            Assert.Empty(Add(pos, "Cake"));
            // Cake has one unit in stock, so the second add is refused with the available count.
            // Milk has no stock rows at all and gets a different message.
            Assert.Equal(new[] { "1 no of stock is available" }, Add(pos, "Cake"));
            Assert.Equal(new[] { "stock is Un available.." }, Add(pos, "Milk"));
            Assert.Equal(new[] { "1" }, Ui.Column(Grid(pos), "quantity"));
            // Only the accepted Cake add reaches tbl_billdetails; refused adds leave no row there.
            Assert.Equal("Cake", Cell("select group_concat(item_name) from tbl_billdetails"));
        }

        [Fact]
        public void EditingTheQuantityRecalculatesTheLineAndTheTotal()
        {
            salesentry pos = Open();
            Add(pos, "Tea");
            Add(pos, "Cake");
            DataGridView grid = Grid(pos);
            Assert.Empty(Ui.Messages(() => Type(grid, "quantity", "3")));
            // Quantity 3 gives 3 × 25 = 75, and the total is 75 + 12.5 = 87.5. Lowering it to 2
            // gives 50 and 62.5, and the temporary table follows each edit.
            Assert.Equal(new[] { "75", "12.5" }, Ui.Column(grid, "total_price"));
            Assert.Equal("87.5", pos.txttotalamt.Text);
            Assert.Equal("3", Cell("select quantity from tbl_saletemp_details where item_id=1"));
            Assert.Empty(Ui.Messages(() => Type(grid, "quantity", "2")));
            Assert.Equal(new[] { "50", "12.5" }, Ui.Column(grid, "total_price"));
            Assert.Equal("62.5", pos.txttotalamt.Text);
            Assert.Equal("2", Cell("select quantity from tbl_saletemp_details where item_id=1"));
        }

        [Fact]
        public void QuantityCellTakesDigitsOnly()
        {
            salesentry pos = Open();
            Add(pos, "Tea");
            DataGridView grid = Grid(pos);
            grid.CurrentCell = grid["quantity", 0];
            grid.BeginEdit(true);
            grid.EditingControl.Text = "-1";
            // "-1" is refused when the edit ends, and the stored quantity stays at 1.
            Assert.Equal(new[] { "You have to enter digits only" }, Ui.Messages(() => grid.EndEdit()));
            Assert.Equal("1", Cell("select quantity from tbl_saletemp_details"));
        }

        [Fact]
        public void EditingAnotherCellLeavesAddSalesWorking()
        {
            salesentry pos = Open();
            Add(pos, "Tea");
            // This edits a column other than quantity; the next add of Tea must still raise the
            // quantity to 2.
            Type(Grid(pos), "item_id", "1");
            Assert.Empty(Add(pos, "Tea"));
            Assert.Equal(new[] { "2" }, Ui.Column(Grid(pos), "quantity"));
        }

        [Fact]
        public void PaymentGivesTheBalanceAndCardTakesTheTotal()
        {
            salesentry pos = Open();
            pos.txtpayment.Text = "5";
            // With no lines on the bill, a payment gives no balance.
            Assert.Equal("", pos.txtbalance.Text);
            Add(pos, "Tea");
            pos.txtpayment.Text = "30";
            Assert.Equal("5", pos.txtbalance.Text);
            pos.txtpayment.Text = "30x";
            // 30 paid against 25 gives a balance of 5. Text that is not a number, like "30x",
            // leaves the last balance in place.
            Assert.Equal("5", pos.txtbalance.Text);
            Ui.Find<ComboBox>(pos, "cbpaymode").SelectedItem = "CARD";
            // Choosing CARD sets the payment to the total, sets the balance to 0, and locks the
            // payment box.
            Assert.Equal("25", pos.txtpayment.Text);
            Assert.Equal("0", pos.txtbalance.Text);
            Assert.False(pos.txtpayment.Enabled);
        }

        [Fact]
        public void SaveAndPrintStoresTheBillTakesTheStockAndShowsTheBill()
        {
            salesentry pos = Open();
            pos.txtcustname.Text = "Ravi";
            Add(pos, "Tea");
            Add(pos, "Tea");
            pos.txtpayment.Text = "60";
            Assert.Equal(new[] { "Are you Sure you Want to submit the Bill" }, Save(pos, "No"));
            // Answering No stores nothing.
            Assert.Equal(0, Ui.Query("select * from tbl_sale").Rows.Count);
            Save(pos, "Yes");
            DataRow sale = Ui.Query("select * from tbl_sale").Rows[0];
            // The expected sale is id 1, prefix A, inv_id 1 and invoice A1, with amounts stored as
            // text (50 total, 60 paid, 10 balance). The pay mode is the default CASH, and the name
            // Ravi resolves to customer 7.
            Assert.Equal(new object[] { 1L, "A", 1L, "A1", "50", "60", "10", "CASH", 7L },
                new[] { "SALES_ID", "prefix", "inv_id", "invoice_no", "total_amount", "paid_amount", "balance", "pay_mode", "customer_id" }.Select(c => sale[c]));
            // sales_time is a time of day, so it is added to today's date and must be within one
            // minute of now.
            Assert.InRange((DateTime.Now - DateTime.Today.Add(TimeSpan.Parse((string)sale["sales_time"]))).TotalMinutes, 0, 1);
            Assert.Equal("2", Cell("select group_concat(quantity) from tbl_sale_details where sales_id=1"));
            Assert.Equal(0, Ui.Query("select * from tbl_saletemp_details").Rows.Count);
            // Every tbl_billdetails row repeats the same header values, so distinct reduces them
            // to one string.
            Assert.Equal("A1 50 60 10 CASH " + sale["sales_time"], Cell("select distinct invno||' '||Payment||' '||collection_full||' '||Change||' '||term_of_payment||' '||Sales_Time from tbl_billdetails"));
            // Two Tea are taken from batches in stock_id order: the batch of 1 drops to 0 and the
            // batch of 5 drops to 4, while Cake is untouched.
            Assert.Equal("0,4,1", Cell("select group_concat(quantity) from (select quantity from tbl_stock order by stock_id)"));
            billingdemo bill = Ui.Open<billingdemo>();
            Assert.Equal(new[] { "Corner Shop", "Invoice No: A1", "Customer: Ravi", "Total: 50", "Paid: 60", "Balance: 10" },
                new[] { bill.lblbusiness.Text, bill.lblinvoice.Text, bill.lblcustomer.Text, bill.lbltotal.Text, bill.lblpaid.Text, bill.lblbalance.Text });
            Assert.Equal(new[] { "Tea" }, Ui.Column(Ui.Find<DataGridView>(bill, "dgvbill"), "item_name"));
            Assert.Equal("2", pos.txtinvno.Text);
        }

        [Fact]
        public void NameOfNoCustomerSellsAsAWalkIn()
        {
            salesentry pos = Open();
            pos.txtcustname.Text = "Ravi";
            // Editing the name to one that matches no customer saves the bill with customer_id 0.
            pos.txtcustname.Text = "Ravix";
            Assert.Empty(Add(pos, "Tea"));
            pos.txtpayment.Text = "25";
            Save(pos, "Yes");
            Assert.Equal("0", Cell("select customer_id from tbl_sale"));
            Assert.Equal("0", Cell("select customer_id from tbl_billdetails"));
        }

        [Fact]
        public void SecondBillInTheSameSessionShowsItsOwnNumber()
        {
            salesentry pos = Open();
            Add(pos, "Tea");
            pos.txtpayment.Text = "25";
            Save(pos, "Yes");
            Add(pos, "Cake");
            Ui.Find<ComboBox>(pos, "cbtaxa").Text = "NO";
            Ui.Find<ComboBox>(pos, "cbpaymode").SelectedItem = "CARD";
            Save(pos, "Yes");
            // With cbtaxa at NO and pay mode CARD, the second bill gets prefix B, its own inv_id 1
            // and invoice B1, while SALES_ID keeps counting to 2.
            Assert.Equal("2 B 1 B1", Cell("select SALES_ID||' '||prefix||' '||inv_id||' '||invoice_no from tbl_sale where SALES_ID=2"));
            billingdemo bill = Ui.Open<billingdemo>();
            Assert.Equal("Invoice No: B1", bill.lblinvoice.Text);
            // The bill view shows the second bill's lines only, not the first bill's Tea.
            Assert.Equal(new[] { "Cake" }, Ui.Column(Ui.Find<DataGridView>(bill, "dgvbill"), "item_name"));
        }

        [Fact]
        public void ViewSalesAndViewSaleDetailsListWhatWasSaved()
        {
            salesentry pos = Open();
            pos.txtcustname.Text = "Ravi";
            Add(pos, "Tea");
            Add(pos, "Cake");
            pos.txtpayment.Text = "40";
            Save(pos, "Yes");
            DataGridView sales = Ui.Find<DataGridView>(Menu<viewsalesbillfrm>("viewSalesToolStripMenuItem"), "dgvsales");
            Assert.Equal(new[] { "A1" }, Ui.Column(sales, "invoice_no"));
            Assert.Equal(new[] { "Ravi" }, Ui.Column(sales, "customer_name"));
            DataGridView lines = Ui.Find<DataGridView>(Menu<viewsalesdetails>("vIEWSALEDETAILSToolStripMenuItem"), "dgvsalesdetails");
            Assert.Equal(new[] { "Tea", "Cake" }, Ui.Column(lines, "item_name"));
            // Both lines belong to sale 1 and are listed in the order they were added.
            Assert.Equal(new[] { "1", "1" }, Ui.Column(lines, "sales_id"));
        }
    }
}
