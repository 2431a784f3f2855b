/*
 * Test helpers that reset the app to a new empty working directory and then drive its forms
 * through their controls. NewDatabase must run first in each test, because Exec and Query open the
 * relative db_billing.db path, which resolves against the current directory it sets. Find, Open,
 * Column and ClickCell reach controls and grids. Messages answers message boxes that appear while
 * an action runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DESKTOP_POS.Tests
{
    /// <summary>
    /// Drives the screens as a user does: a fresh database in a fresh working directory, controls
    /// found by name, message boxes read and answered by a timer.
    /// </summary>
    static class Ui
    {
        public static void NewDatabase()
        {
            // The list is copied first so disposing forms does not change OpenForms while it is
            // being enumerated.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            // These static fields would otherwise carry values from one test into the next.
            Form1.empid = 0;
            Form1.usernamee = null;
            addhsn.btnaddhsn = "NO";
            taxandhsn.btnaddtaxth = "NO";
            string dir = Path.Combine(Path.GetTempPath(), "pos-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The GUID gives each call its own empty directory, so no database file is shared
            // between tests.
            Environment.CurrentDirectory = dir;
            Program.createdatabase();
        }

        public static void Exec(string sql, params object[] values)
        {
            using (SQLiteConnection con = new SQLiteConnection("Data Source=db_billing.db;Version=3;"))
            {
                con.Open();
                SQLiteCommand cmd = new SQLiteCommand(sql, con);
                for (int i = 0; i < values.Length; i++)
                {
                    // Values bind by position: Exec("INSERT INTO t VALUES(@p0, @p1)", "a", 5)
                    // binds @p0 to "a" and @p1 to 5.
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                cmd.ExecuteNonQuery();
            }
        }

        public static DataTable Query(string sql)
        {
            using (SQLiteConnection con = new SQLiteConnection("Data Source=db_billing.db;Version=3;"))
            {
                DataTable table = new DataTable();
                // Fill opens the closed connection itself and closes it again afterwards.
                new SQLiteDataAdapter(sql, con).Fill(table);
                return table;
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // The search covers all nested controls, and Single throws unless exactly one control
            // has that name.
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static T Open<T>() where T : Form
        {
            // Last takes the most recently added form of type T in OpenForms.
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>Column values of a grid, as text.</summary>
        public static List<string> Column(DataGridView grid, string column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToList();
        }

        /// <summary>Clicks a grid cell as the user does: it becomes current, then CellClick runs.</summary>
        public static void ClickCell(DataGridView grid, int column, int row)
        {
            grid.CurrentCell = grid[column, row];
            // OnCellClick is protected, so reflection is the only way to raise CellClick and run
            // its handlers.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });
        }

        /// <summary>
        /// Runs an action and answers every message box it shows, with the button whose text holds
        /// <paramref name="button"/>, or by closing it. Returns the messages shown.
        /// </summary>
        public static List<string> Messages(Action action, string button = null)
        {
            List<string> shown = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            // A Windows Forms timer ticks only while messages are pumped, as they are during a
            // modal box, so this handler runs on the UI thread.
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    // When the msgbox_text field is absent, the caption is recorded instead.
                    shown.Add(text == null ? box.Text : (string)text.GetValue(box));
                    Button[] buttons = (Button[])box.GetType().GetField("buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                    // Ampersand mnemonics are removed before comparing, so "&Yes" matches "Yes".
                    // With no match, or no button given, the box is closed.
                    Button answer = button == null ? null : buttons.FirstOrDefault(b => b != null && b.Text.Replace("&", "") == button);
                    if (answer != null)
                    {
                        answer.PerformClick();
                    }
                    else
                    {
                        box.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Stopping the timer in finally keeps it from answering boxes in later tests when
                // the action throws.
                timer.Stop();
                timer.Dispose();
            }
            return shown;
        }
    }
}
