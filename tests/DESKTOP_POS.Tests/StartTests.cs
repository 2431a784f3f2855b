/*
 * Covers start-up and login: Program.start on a missing or fresh database, the first business
 * setup, Form1 login, password change, business updates, and every menu entry. LogIn fills Form1,
 * clicks login and returns the open main. Menu searches the dropdown items of all top-level menus
 * by trimmed text.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DESKTOP_POS.Tests
{
    public class StartTests
    {
        static main LogIn(string username, string password)
        {
            Form1 login = new Form1();
            login.Show();
            login.txtusername.Text = username;
            login.txtpassword.Text = password;
            login.btnLogin.PerformClick();
            return Ui.Open<main>();
        }

        static ToolStripMenuItem Menu(main main, string text)
        {
            // Single fails the test if the text is missing or appears under more than one menu.
            return main.MenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).Single(m => m.Text.Trim() == text);
        }

        [Fact]
        public void FirstStartCreatesTheDatabaseAndOpensTheSetup()
        {
            Ui.NewDatabase();
            // Deleting the database file makes start behave as a first run. It must create the
            // file and open businessinformation inside main without showing the login form.
            System.IO.File.Delete("db_billing.db");
            Program.start();
            Assert.True(System.IO.File.Exists("db_billing.db"));
            main main = Ui.Open<main>();
            Assert.Same(main, Ui.Open<businessinformation>().MdiParent);
            Assert.Empty(Application.OpenForms.OfType<Form1>());
        }

        [Fact]
        public void SetupSaveWritesTheBusinessAndTheBlankLoginThenShowsTheLogin()
        {
            Ui.NewDatabase();
            Program.start();
            businessinformation setup = Ui.Open<businessinformation>();
            setup.txtname.Text = "Corner Shop";
            setup.txtaddress.Text = "1 High St";
            setup.txtcperson.Text = "Ann";
            setup.txtphone.Text = "555";
            setup.txtplace.Text = "Town";
            // With the place emptied, the save is refused and nothing is written.
            Assert.Equal(new[] { "Please fill mandatory Fields.." }, Ui.Messages(() => { setup.txtplace.Text = ""; setup.btnSave.PerformClick(); }));
            Assert.Equal(0, Ui.Query("select * from tbl_business").Rows.Count);
            setup.txtplace.Text = "Town";
            Ui.Messages(() => setup.btnSave.PerformClick());
            Assert.Equal("Corner Shop", Ui.Query("select business_name from tbl_business").Rows[0][0]);
            // A successful setup writes the business row, a login with an empty username and
            // password, and a tbl_regdate row. It then hides main and shows the login form.
            Assert.Equal(1, Ui.Query("select * from tbl_login where username='' and password=''").Rows.Count);
            Assert.Equal(1, Ui.Query("select * from tbl_regdate").Rows.Count);
            Assert.False(Ui.Open<main>().Visible);
            Assert.True(Ui.Open<Form1>().Visible);
            Program.start();
            // Calling start again must not open a second main.
            Assert.Single(Application.OpenForms.OfType<main>());
        }

        [Fact]
        public void LoginOpensMainOnlyForAMatchingRow()
        {
            Ui.NewDatabase();
            // The columns are id, username, password, empid 7 and one more. After a valid login,
            // Form1.empid and Form1.usernamee hold that row's values.
            Ui.Exec("insert into tbl_login values(1,'admin','secret',7,'')");
            Form1 login = new Form1();
            login.Show();
            login.txtusername.Text = "admin";
            login.txtpassword.Text = "wrong";
            Assert.Equal(new[] { "Invalid Username or Password" }, Ui.Messages(() => login.btnLogin.PerformClick()));
            Assert.Empty(Application.OpenForms.OfType<main>());
            login.txtpassword.Text = "secret";
            login.btnLogin.PerformClick();
            Assert.True(Ui.Open<main>().Visible);
            Assert.False(login.Visible);
            Assert.Equal(7, Form1.empid);
            Assert.Equal("admin", Form1.usernamee);
        }

        [Fact]
        public void ChangePasswordRewritesTheLoggedInLogin()
        {
            Ui.NewDatabase();
            // A blank login with empid 0 and a clerk with empid 5. Logging in as the blank user
            // and changing the password must rewrite only the empid 0 row.
            Ui.Exec("insert into tbl_login values(1,'','',0,'')");
            Ui.Exec("insert into tbl_login values(2,'clerk','pw',5,'')");
            main main = LogIn("", "");
            Menu(main, "CHANGE PASSWORD").PerformClick();
            cngepassword screen = Ui.Open<cngepassword>();
            Assert.Same(main, screen.MdiParent);
            Assert.True(screen.txtpassword.UseSystemPasswordChar);
            screen.txtuname.Text = "owner";
            screen.txtpassword.Text = "new";
            Ui.Messages(() => screen.btnSave.PerformClick());
            Assert.Equal("owner", screen.txtuname.Text);
            Assert.Equal("clerk", Ui.Query("select username from tbl_login where empid=5").Rows[0][0]);
            string stored = (string)Ui.Query("select password from tbl_login where empid=0").Rows[0][0];
            // The stored password differs from the typed text "new".
            Assert.NotEqual("new", stored);
            screen.txtuname.Text = "boss";
            Ui.Messages(() => screen.btnSave.PerformClick());
            // Saving the same password again under a new name leaves the stored value unchanged.
            Assert.Equal(stored, Ui.Query("select password from tbl_login where empid=0").Rows[0][0]);
            int windows = Application.OpenForms.OfType<main>().Count();
            Assert.Equal(new[] { "Invalid Username or Password" }, Ui.Messages(() => LogIn("boss", "wrong")));
            LogIn("boss", "new");
            // The wrong password opens nothing, and the right one opens one more main window.
            Assert.Equal(windows + 1, Application.OpenForms.OfType<main>().Count());
            Assert.Equal("boss", Form1.usernamee);
        }

        [Fact]
        public void BusinessInformationUpdatesWhenLoggedIn()
        {
            Ui.NewDatabase();
            Ui.Exec("insert into tbl_business values('Old','Addr','Ann','555','','GST1','Town')");
            Ui.Exec("insert into tbl_login values(1,'','',0,'')");
            main main = LogIn("", "");
            Menu(main, "BUSINESS INFORMATION").PerformClick();
            businessinformation screen = Ui.Open<businessinformation>();
            // When a business row exists, the screen opens in UPDATE mode. Saving rewrites that
            // row and leaves main visible.
            Assert.Equal("UPDATE", screen.btnSave.Text);
            screen.txtname.Text = "New";
            Ui.Messages(() => screen.btnSave.PerformClick());
            Assert.Equal("New", Ui.Query("select business_name from tbl_business").Rows[0][0]);
            Assert.Equal("New", screen.txtname.Text);
            Assert.True(main.Visible);
        }

        [Fact]
        public void EachMenuEntryOpensItsScreenInsideMain()
        {
            Ui.NewDatabase();
            Ui.Exec("insert into tbl_login values(1,'','',0,'')");
            main main = LogIn("", "");
            // There are sixteen entries; ITEM INFORMATION and ADD ITEM both open item.
            var entries = new (string, System.Type)[]
            {
                ("CUSTOMER", typeof(business)), ("SUPPLIER", typeof(supplier)), ("EMPLOYEE", typeof(employee)),
                ("BUSINESS INFORMATION", typeof(businessinformation)), ("CHANGE PASSWORD", typeof(cngepassword)),
                ("ITEM INFORMATION", typeof(item)), ("ADD ITEM", typeof(item)), ("UNIT OF MEASUREMENT", typeof(uom)),
                ("MANAGE TAX GROUP", typeof(taxform)), ("MANAGE HSN CODE", typeof(taxandhsn)), ("MANAGE CATEGORY", typeof(item_category)),
                ("Stock", typeof(stock)), ("Out of Stock", typeof(outofstockfrm)), ("Sales Entry", typeof(salesentry)),
                ("VIEW SALES", typeof(viewsalesbillfrm)), ("VIEW SALE DETAILS", typeof(viewsalesdetails)),
            };
            foreach (var (text, screen) in entries)
            {
                Ui.Messages(() => Menu(main, text).PerformClick());
                // The newest child is the one the click opened. It is closed each time so the next
                // entry is checked on its own, and main must stay visible throughout.
                Form child = main.MdiChildren.Last();
                Assert.IsType(screen, child);
                child.Close();
                Assert.True(main.Visible, text);
            }
        }
    }
}
