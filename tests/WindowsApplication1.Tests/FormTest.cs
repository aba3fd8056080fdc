/*
 * Base fixture for form tests that share one SQLite file and one main window per test. Its SetUp
 * deletes the file and shows the main window, and TearDown disposes it. Derived fixtures open
 * forms through Open, which clicks side bar buttons, and then write rows with Scalar once a form
 * has created the database. The other helpers use reflection to read private fields and call
 * protected On... methods, read the tables behind the report viewer, and close modal boxes from a
 * timer.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using DevComponents.DotNetBar;
using Mono.Data.Sqlite;
using NUnit.Framework;

namespace WindowsApplication1.Tests
{
    // Each test starts the main window on a fresh database and opens forms through its side bar.
    public abstract class FormTest
    {
        protected static readonly string Database = Path.Combine(Application.StartupPath, "azeng.mdb");
        protected Form6 Main;

        [SetUp]
        public void StartMainWindow()
        {
            // File.Delete does nothing if the file is missing, so the first run also works.
            File.Delete(Database);
            Main = new Form6();
            Main.Show();
            // Pumps pending messages so the window finishes loading before the test touches it.
            Application.DoEvents();
        }

        [TearDown]
        public void CloseMainWindow()
        {
            Main.Dispose();
        }

        protected static T Field<T>(object owner, string name)
        {
            Type type = owner.GetType();
            // GetField does not return private fields declared on base classes, so the loop walks
            // up the hierarchy. A name that no type has ends with a null type and throws.
            while (type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) == null)
                type = type.BaseType;
            return (T)type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);
        }

        // Raises an event the way the control itself does, through its protected On... method.
        protected static void Raise(Control control, string method, EventArgs e)
        {
            // The method is matched on the exact argument type, so e must be the type the method
            // declares, for example MouseEventArgs for OnMouseMove.
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        protected static void Press(Form form, Keys key)
        {
            Raise(form, "OnKeyDown", new KeyEventArgs(key));
        }

        protected static void ClickTitle(Form form, string panel)
        {
            // The first label inside the panel is taken to be its clickable title.
            Raise(Field<ExpandablePanel>(form, panel).Controls.OfType<Label>().First(), "OnClick", EventArgs.Empty);
        }

        protected static void Click(Control parent, string text)
        {
            // Texts are trimmed before comparing, and Single fails unless exactly one button
            // matches.
            parent.Controls.OfType<Button>().Single(b => b.Text.Trim() == text).PerformClick();
            Application.DoEvents();
        }

        protected T Open<T>(string panel, string item) where T : Form
        {
            Control sideBar = Field<Control>(Main, "sideBar1");
            Click(sideBar, panel);
            Click(sideBar, item);
            // Last returns the newest window of that type if several are open.
            return Main.MdiChildren.OfType<T>().Last();
        }

        // The table that the form's report viewer shows under that name.
        protected static DataTable Shown(Form form, string table)
        {
            // The viewer must hold one tab control whose tabs are named after tables, each with a
            // single grid bound to that table.
            TabControl tabs = Field<CrystalReportViewer>(form, "crystalReportViewer1").Controls.OfType<TabControl>().Single();
            return (DataTable)tabs.TabPages.Cast<TabPage>().Single(p => p.Text == table).Controls.OfType<DataGridView>().Single().DataSource;
        }

        protected static object Scalar(string sql, params object[] values)
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Database))
            using (SqliteCommand command = new SqliteCommand(sql, connection))
            {
                foreach (object value in values)
                    command.Parameters.AddWithValue(null, value);
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        // Closes the message box that the next step shows, once its modal loop runs.
        protected static void DismissMessageBox()
        {
            // A Windows Forms timer ticks on the UI thread, so it still fires while a modal
            // message box runs its own loop.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // The open forms are copied to a list first because closing one changes
                // Application.OpenForms.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    form.Close();
                // Disposing the timer on its first tick makes it fire only once.
                timer.Dispose();
            };
            timer.Start();
        }
    }
}
