/*
 * Shows two Crystal Reports in one form, each fed from an Access database through one shared OleDb
 * connection. One collapsible panel builds a sessions-held report from tost rows whose total meets
 * a chosen minimum, together with the teacher table. The other panel reloads the teacher picker
 * each time it toggles. Hovering over the picker fills a reused popup with the selected teacher's
 * details and photo, and that panel's button builds a per-teacher report from the teacher's row
 * plus the session and visit tables. The teacher picker stays empty until its panel has been
 * toggled at least once.
 */
namespace WindowsApplication1
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using CrystalDecisions.Shared;
    using CrystalDecisions.Windows.Forms;

    public class crystech : Form
    {
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private ComboItem comboItem1;
        private ComboItem comboItem2;
        private ComboItem comboItem3;
        private ComboItem comboItem4;
        private ComboItem comboItem5;
        private ComboBoxEx comboBoxEx1;
        private ComboBoxEx comboBoxEx2;
        private IContainer components = null;
        /// <summary>
        /// The viewer shows this report from startup until either button assigns a new
        /// ReportSource.
        /// </summary>
        private CrystalReport1 crystalReport11;
        private CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// Jet reads the database file from the application's folder. This one connection is shared
        /// by every handler; the hover handler opens it and leaves it open, and the adapters then
        /// reuse the open connection.
        /// </summary>
        private System.Data.OleDb.OleDbConnection con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + @"\azeng.mdb");
        private ExpandablePanel expandablePanel1;
        private ExpandablePanel expandablePanel2;
        /// <summary>
        /// Only the per-teacher report fills this dataset, and it is kept between clicks. The other
        /// handlers each build their own dataset.
        /// </summary>
        private DataSet1 ds = new DataSet1();
        private IntegerInput integerInput1;
        private Label label1;
        private Label label2;
        private Label label3;
        /// <summary>
        /// One popup instance is reused for every hover, so it is hidden rather than disposed when
        /// the mouse leaves.
        /// </summary>
        private Form4 bol = new Form4();

        public crystech()
        {
            this.InitializeComponent();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // A fresh dataset is made on each click, so rows from earlier clicks never reach this
            // report.
            azengDataSet set = new azengDataSet();
            // Only rows whose SumOfexpr1 is at least the chosen number are kept; for example, 3
            // keeps totals of 3, 4 and so on.
            OleDbDataAdapter adapter = new OleDbDataAdapter("select * from tost where SumOfexpr1>=" + this.integerInput1.Value.ToString(), this.con);
            // The first type is chosen on load, and the list takes no other text, so SelectedIndex
            // always names one of the five types.
            adapter.SelectCommand.Parameters.AddWithValue("param1", this.comboBoxEx1.Items[this.comboBoxEx1.SelectedIndex].ToString());
            set.Clear();
            // Fill opens and then closes the connection when it finds it closed. If the hover
            // handler has already opened it, Fill leaves it open.
            adapter.Fill(set.tost);
            CrystalReport1 report = new CrystalReport1();
            // The report also needs the full teacher table alongside the filtered rows.
            new OleDbDataAdapter("select * from techer", this.con).Fill(set.techer);
            // The report is bound only after both tables are filled, so it sees the filtered rows
            // and the teachers together.
            report.SetDataSource(set);
            this.crystalReportViewer1.ReportSource = report;
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Jet binds ? placeholders by position, so the parameter's name below is not matched
            // against tech_id.
            OleDbDataAdapter adapter = new OleDbDataAdapter("select * from techer where tech_id=?", this.con);
            adapter.SelectCommand.Parameters.AddWithValue("tech_id", this.comboBoxEx2.SelectedValue);
            // The dataset is a field that outlives each click, so clearing it stops the previous
            // teacher's rows from piling up.
            this.ds.Clear();
            adapter.Fill(this.ds.techer);
            CrystalReport2 report = new CrystalReport2();
            report.SetDataSource(this.ds);
            this.crystalReportViewer1.ReportSource = report;
            // Sessions and visits are loaded in full, with no teacher filter applied here.
            new OleDbDataAdapter("select * from sesiontbl", this.con).Fill(this.ds.Sesiontbl);
            report.SetDataSource(this.ds);
            this.crystalReportViewer1.ReportSource = report;
            new OleDbDataAdapter("select * from sesionvisit", this.con).Fill(this.ds.Sesionvisit);
            // Only this last binding runs with all three tables filled. The earlier bindings ran
            // while the session and visit tables were still empty after the Clear.
            report.SetDataSource(this.ds);
            this.crystalReportViewer1.ReportSource = report;
        }

        private void comboBoxEx2_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                this.bol.Hide();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This runs on every mouse movement over the picker, so each small move repeats the query.
        /// Any failure, such as no selection or a bad image, is swallowed and leaves the popup
        /// unchanged.
        /// </summary>
        private void comboBoxEx2_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                OleDbCommand command = new OleDbCommand("select * from techer where tech_id=?", this.con);
                command.Parameters.AddWithValue("tech_id", this.comboBoxEx2.SelectedValue);
                // The first successful hover opens the shared connection and leaves it open for
                // the later handlers, and Dispose closes it.
                if (this.con.State == ConnectionState.Closed)
                {
                    this.con.Open();
                }
                // The reader is closed on leaving this block, the thrown cast below included.
                using (OleDbDataReader reader = command.ExecuteReader())
                {
                    // Only the first row read fills the popup. When no teacher matches, nothing is
                    // shown and the popup keeps its earlier contents.
                    if (reader.Read())
                    {
                        this.bol.Tech_name.Text = reader["tech_name"].ToString();
                        this.bol.tech_family.Text = reader["tech_family"].ToString();
                        this.bol.tech_tel.Text = reader["tech_tel"].ToString();
                        this.bol.tech_madrak.Text = reader["tech_madrak"].ToString();
                        this.bol.tech_degree.Text = reader["tech_degree"].ToString();
                        // A teacher with no photo stored has DBNull here. The cast then throws, so no
                        // popup appears for that teacher.
                        byte[] buffer = (byte[]) reader["tech_img"];
                        // The stream is not disposed here because Image.FromStream needs its
                        // stream to stay open for as long as the image is in use.
                        MemoryStream stream = new MemoryStream(buffer);
                        // The photo shown before is released once the new one replaces it.
                        Image image = this.bol.picmember.Image;
                        this.bol.picmember.Image = Image.FromStream(stream);
                        // The old image is null when the picture box held none, and then there is
                        // nothing to release.
                        if (image != null)
                        {
                            image.Dispose();
                        }
                        this.bol.Show(this.comboBoxEx2, true);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Closing the connection here ends the one the hover handler left open, but only when
        /// disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            if (disposing)
            {
                this.con.Close();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This fires on both expanding and collapsing, so the teacher list is reloaded each time
        /// the panel is toggled.
        /// </summary>
        private void expandablePanel2_ExpandedChanging(object sender, ExpandedChangeEventArgs e)
        {
            OleDbDataAdapter adapter = new OleDbDataAdapter("select * from techer", this.con);
            // Each toggle binds a newly filled dataset, so the picker's old list is replaced
            // rather than added to.
            DataSet1 set = new DataSet1();
            set.Clear();
            adapter.Fill(set.techer);
            // DataSource is set before the display and value members, so those two names are
            // resolved against the techer columns.
            this.comboBoxEx2.DataSource = set.techer;
            // The list shows the family name, and SelectedValue carries tech_id for the queries.
            this.comboBoxEx2.DisplayMember = "tech_family";
            this.comboBoxEx2.ValueMember = "tech_id";
        }

        /// <summary>
        /// This runs after InitializeComponent has added the five type items, so index 0 exists
        /// when it is selected.
        /// </summary>
        private void crystech_Load(object sender, EventArgs e)
        {
            // Selects the first type so that the sessions-held report never runs with none chosen.
            this.comboBoxEx1.SelectedIndex = 0;
        }

        /// <summary>
        /// Lays out the two panels at the top right over a viewer that fills the form, and wires
        /// the click, hover, leave, toggle and load handlers. Both panels start with Expanded
        /// false, so at first only their title bars show. The type list is a drop-down list built
        /// from five fixed items, so it accepts no typed text.
        /// </summary>
        private void InitializeComponent()
        {
            this.crystalReport11 = new CrystalReport1();
            this.expandablePanel1 = new ExpandablePanel();
            this.comboBoxEx1 = new ComboBoxEx();
            this.comboItem1 = new ComboItem();
            this.comboItem2 = new ComboItem();
            this.comboItem3 = new ComboItem();
            this.comboItem4 = new ComboItem();
            this.comboItem5 = new ComboItem();
            this.buttonX1 = new ButtonX();
            this.integerInput1 = new IntegerInput();
            this.label2 = new Label();
            this.label1 = new Label();
            this.crystalReportViewer1 = new CrystalReportViewer();
            this.expandablePanel2 = new ExpandablePanel();
            this.label3 = new Label();
            this.buttonX2 = new ButtonX();
            this.comboBoxEx2 = new ComboBoxEx();
            this.expandablePanel1.SuspendLayout();
            this.expandablePanel2.SuspendLayout();
            base.SuspendLayout();
            this.expandablePanel1.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.expandablePanel1.CanvasColor = SystemColors.Control;
            this.expandablePanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.expandablePanel1.Controls.Add(this.comboBoxEx1);
            this.expandablePanel1.Controls.Add(this.buttonX1);
            this.expandablePanel1.Controls.Add(this.integerInput1);
            this.expandablePanel1.Controls.Add(this.label2);
            this.expandablePanel1.Controls.Add(this.label1);
            this.expandablePanel1.Expanded = false;
            this.expandablePanel1.ExpandedBounds = new Rectangle(0x273, 0, 0xf4, 0x6a);
            this.expandablePanel1.Location = new Point(0x273, 0);
            this.expandablePanel1.Name = "expandablePanel1";
            this.expandablePanel1.Size = new Size(0xf4, 0x1a);
            this.expandablePanel1.Style.Alignment = StringAlignment.Center;
            this.expandablePanel1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.expandablePanel1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.expandablePanel1.Style.Border = eBorderType.SingleLine;
            this.expandablePanel1.Style.BorderColor.ColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.expandablePanel1.Style.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
            this.expandablePanel1.Style.GradientAngle = 90;
            this.expandablePanel1.TabIndex = 1;
            this.expandablePanel1.TitleStyle.Alignment = StringAlignment.Center;
            this.expandablePanel1.TitleStyle.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.expandablePanel1.TitleStyle.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.expandablePanel1.TitleStyle.Border = eBorderType.SingleLine;
            this.expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.expandablePanel1.TitleStyle.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.expandablePanel1.TitleStyle.GradientAngle = 90;
            this.expandablePanel1.TitleText = "برگزاری جلسات";
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.Items.AddRange(new object[] { this.comboItem1, this.comboItem2, this.comboItem3, this.comboItem4, this.comboItem5 });
            this.comboBoxEx1.Location = new Point(0x18, 60);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new Size(0x79, 0x15);
            this.comboBoxEx1.TabIndex = 8;
            this.comboItem1.Text = "تاخیراستاد";
            this.comboItem2.Text = "با تاخیر";
            this.comboItem3.Text = "لغو";
            this.comboItem4.Text = "غیبت استاد";
            this.comboItem5.Text = "برگزارشد";
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.Dock = DockStyle.Bottom;
            this.buttonX1.Location = new Point(0, 3);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(0xf4, 0x17);
            this.buttonX1.Style = eDotNetBarStyle.Office2007;
            this.buttonX1.TabIndex = 5;
            this.buttonX1.Text = "نمایش";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.integerInput1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput1.Location = new Point(0x41, 0x21);
            this.integerInput1.Name = "integerInput1";
            this.integerInput1.ShowUpDown = true;
            this.integerInput1.Size = new Size(80, 20);
            this.integerInput1.TabIndex = 4;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x9a, 60);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x42, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "نوع برگزاری";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(190, 0x26);
            this.label1.Name = "label1";
            this.label1.Size = new Size(30, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "تعداد";
            this.crystalReportViewer1.ActiveViewIndex = 0;
            this.crystalReportViewer1.BorderStyle = BorderStyle.FixedSingle;
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.crystalReportViewer1.Location = new Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.ReportSource = this.crystalReport11;
            this.crystalReportViewer1.Size = new Size(0x367, 0x22f);
            this.crystalReportViewer1.TabIndex = 0;
            this.expandablePanel2.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.expandablePanel2.CanvasColor = SystemColors.Control;
            this.expandablePanel2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.expandablePanel2.Controls.Add(this.label3);
            this.expandablePanel2.Controls.Add(this.buttonX2);
            this.expandablePanel2.Controls.Add(this.comboBoxEx2);
            this.expandablePanel2.Expanded = false;
            this.expandablePanel2.ExpandedBounds = new Rectangle(0x15f, 0, 0x10b, 0x97);
            this.expandablePanel2.Location = new Point(0x15f, 0);
            this.expandablePanel2.Name = "expandablePanel2";
            this.expandablePanel2.Size = new Size(0x10b, 0x1a);
            this.expandablePanel2.Style.Alignment = StringAlignment.Center;
            this.expandablePanel2.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.expandablePanel2.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.expandablePanel2.Style.Border = eBorderType.SingleLine;
            this.expandablePanel2.Style.BorderColor.ColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.expandablePanel2.Style.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
            this.expandablePanel2.Style.GradientAngle = 90;
            this.expandablePanel2.TabIndex = 2;
            this.expandablePanel2.TitleStyle.Alignment = StringAlignment.Center;
            this.expandablePanel2.TitleStyle.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.expandablePanel2.TitleStyle.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.expandablePanel2.TitleStyle.Border = eBorderType.SingleLine;
            this.expandablePanel2.TitleStyle.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.expandablePanel2.TitleStyle.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.expandablePanel2.TitleStyle.GradientAngle = 90;
            this.expandablePanel2.TitleText = "وضعیت یک استاد";
            this.expandablePanel2.ExpandedChanging += new ExpandChangeEventHandler(this.expandablePanel2_ExpandedChanging);
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0xd5, 0x30);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x20, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "استاد";
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.Location = new Point(0x4b, 0x47);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(0x4b, 0x17);
            this.buttonX2.Style = eDotNetBarStyle.Office2007;
            this.buttonX2.TabIndex = 2;
            this.buttonX2.Text = "نمایش";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.comboBoxEx2.DisplayMember = "Text";
            this.comboBoxEx2.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxEx2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxEx2.FormattingEnabled = true;
            this.comboBoxEx2.Location = new Point(0x21, 0x2c);
            this.comboBoxEx2.Name = "comboBoxEx2";
            this.comboBoxEx2.Size = new Size(0xad, 0x15);
            this.comboBoxEx2.TabIndex = 1;
            this.comboBoxEx2.MouseMove += new MouseEventHandler(this.comboBoxEx2_MouseMove);
            this.comboBoxEx2.MouseLeave += new EventHandler(this.comboBoxEx2_MouseLeave);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x367, 0x22f);
            base.Controls.Add(this.expandablePanel2);
            base.Controls.Add(this.expandablePanel1);
            base.Controls.Add(this.crystalReportViewer1);
            base.Name = "crystech";
            this.Text = "crystech";
            base.Load += new EventHandler(this.crystech_Load);
            this.expandablePanel1.ResumeLayout(false);
            this.expandablePanel1.PerformLayout();
            this.expandablePanel2.ResumeLayout(false);
            this.expandablePanel2.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
