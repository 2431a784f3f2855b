using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DESKTOP_POS
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            start();
            // The screens hide and show one another, so the program ends once none of its windows
            // has been visible for two checks in a row.
            Timer timer = new Timer { Interval = 500 };
            bool hidden = false;
            timer.Tick += (sender, e) =>
            {
                bool none = !Application.OpenForms.Cast<Form>().Any(f => f.Visible && f.MdiParent == null);
                if (none && hidden)
                {
                    Application.ExitThread();
                }
                hidden = none;
            };
            timer.Start();
            Application.Run();
        }

        /// <summary>
        /// Creates db_billing.db in the working directory from schema.sql when it is absent.
        /// </summary>
        internal static void createdatabase()
        {
            if (!File.Exists("db_billing.db"))
            {
                string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"));
                using (SQLiteConnection con = new SQLiteConnection("Data Source=db_billing.db;Version=3;"))
                {
                    con.Open();
                    new SQLiteCommand(schema, con).ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// With no business saved yet, main opens with businessinformation for the first-run
        /// setup; otherwise the login opens.
        /// </summary>
        internal static void start()
        {
            createdatabase();
            long businesses;
            using (SQLiteConnection con = new SQLiteConnection("Data Source=db_billing.db;Version=3;"))
            {
                con.Open();
                businesses = (long)new SQLiteCommand("select count(*) from tbl_business", con).ExecuteScalar();
            }
            if (businesses == 0)
            {
                main main = new main();
                main.Show();
                businessinformation businessinformation = new businessinformation();
                businessinformation.MdiParent = main;
                businessinformation.Show();
            }
            else
            {
                new Form1().Show();
            }
        }
    }
}
