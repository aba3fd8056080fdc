// Stand-in for Crystal Reports, a report renderer that is not served here: a report keeps the DataSet
// it is given, and the viewer shows each filled table of its report's data source in a read-only grid.
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Shared
{
    // crystech imports this namespace; nothing in it is called.
    internal static class NamespaceHolder
    {
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportClass
    {
        internal DataSet DataSource;

        public void SetDataSource(DataSet dataSet)
        {
            DataSource = dataSet;
        }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private object reportSource;

        public int ActiveViewIndex { get; set; }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                Controls.Clear();
                DataSet data = ((ReportClass)value).DataSource;
                if (data == null)
                    return;
                TabControl tabs = new TabControl();
                tabs.Dock = DockStyle.Fill;
                tabs.Alignment = TabAlignment.Bottom;
                foreach (DataTable table in data.Tables)
                {
                    // A table that was never filled has no columns and is not shown.
                    if (table.Columns.Count == 0)
                        continue;
                    DataGridView grid = new DataGridView();
                    grid.Dock = DockStyle.Fill;
                    grid.ReadOnly = true;
                    grid.AllowUserToAddRows = false;
                    grid.DataSource = table;
                    TabPage page = new TabPage(table.TableName);
                    page.Controls.Add(grid);
                    tabs.TabPages.Add(page);
                }
                Controls.Add(tabs);
            }
        }
    }
}
