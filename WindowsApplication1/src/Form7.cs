namespace WindowsApplication1
{
    using System;
    using System.Data.OleDb;
    using System.Windows.Forms;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Windows.Forms;

    /// <summary>
    /// The teachers report: every teacher in techer.
    /// </summary>
    public class Form7 : Form
    {
        private CrystalReportViewer crystalReportViewer1;
        protected OleDbConnection con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + @"\azeng.mdb");
        protected DataSet1 ds = new DataSet1();

        public Form7()
        {
            this.InitializeComponent();
        }

        protected virtual void Form7_Load(object sender, EventArgs e)
        {
            new OleDbDataAdapter("select * from techer", this.con).Fill(this.ds.techer);
            this.ShowReport(new CrystalReport3());
        }

        /// <summary>Gives the report the filled tables and shows it.</summary>
        protected void ShowReport(ReportClass report)
        {
            report.SetDataSource(this.ds);
            this.crystalReportViewer1.ReportSource = report;
        }

        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalReportViewer();
            base.SuspendLayout();
            this.crystalReportViewer1.ActiveViewIndex = 0;
            this.crystalReportViewer1.BorderStyle = BorderStyle.FixedSingle;
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.TabIndex = 0;
            base.ClientSize = new System.Drawing.Size(600, 400);
            base.Controls.Add(this.crystalReportViewer1);
            base.Name = "Form7";
            this.Text = "گزارش اساتید";
            base.Load += new EventHandler(this.Form7_Load);
            base.ResumeLayout(false);
        }
    }
}
