namespace WindowsApplication1
{
    using System;
    using System.Data.OleDb;

    /// <summary>
    /// The sections and session status report: every section in Sesiontbl and every session in
    /// Sesionvisit, in Form7's viewer.
    /// </summary>
    public class Form8 : Form7
    {
        public Form8()
        {
            base.Name = "Form8";
            this.Text = "گزارش سکشن و وضعیت جلسات";
        }

        protected override void Form7_Load(object sender, EventArgs e)
        {
            new OleDbDataAdapter("select * from sesiontbl", this.con).Fill(this.ds.Sesiontbl);
            new OleDbDataAdapter("select * from sesionvisit", this.con).Fill(this.ds.Sesionvisit);
            this.ShowReport(new CrystalReport4());
        }
    }
}
