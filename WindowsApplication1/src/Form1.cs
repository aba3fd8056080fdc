/*
 * A form for entering teachers. On load it fills ds.techer from azeng.mdb and binds the grid to
 * it. The photo button puts a picked image into picmember. The Ins item checks the code and family
 * name, encodes the photo as PNG bytes and inserts one row. It then reruns the load handler, so
 * the grid shows the new row. One connection serves both reads and inserts: it is opened on the
 * first insert and closed when the form is disposed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Microsoft.VisualBasic;

namespace WindowsApplication1
{
    /// <summary>
    /// Registers teachers in techer, each with a photo whose bytes go into tech_img.
    /// </summary>
    public class Form1 : Form
    {
        private TextBox tech_idTextBox;
        private TextBox tech_nameTextBox;
        private TextBox tech_familyTextBox;
        private TextBox tech_telTextBox;
        private TextBox tech_madrakTextBox;
        private TextBox tech_degreeTextBox;
        private PictureBox picmember;
        private ButtonX buttonX2;
        private OpenFileDialog openFileDialog1;
        private PanelEx panelEx1;
        private ButtonX buttonX1;
        private ButtonItem buttonItem1;
        private ErrorProvider errorProvider1;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        /// <summary>
        /// Fill opens a closed connection and closes it again. The insert opens it explicitly and
        /// leaves it open until Dispose.
        /// </summary>
        private OleDbConnection con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\azeng.mdb");
        private DataSet1 ds = new DataSet1();
        private IContainer components = null;

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Cleared first because Fill appends rows to a table without a key, and this handler
            // is rerun after every insert.
            ds.techer.Clear();
            var da = new OleDbDataAdapter(new OleDbCommand("Select * from techer", con));
            da.Fill(ds.techer);
            // The grid does not generate columns, so only the six columns bound by
            // DataPropertyName appear, and tech_img never shows.
            dataGridView1.DataSource = ds.techer;
        }

        private void tech_idTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts digits and backspace (character code 8). Any other key is swallowed by
            // marking it handled.
            e.Handled = !(Information.IsNumeric(e.KeyChar) | Strings.Asc(e.KeyChar) == 8);
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the current picture as it is.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                picmember.Image = Image.FromFile(openFileDialog1.FileName);
        }

        private void buttonItem1_Click(object sender, EventArgs e)
        {
            // Old marks are cleared, and the checks return at the first empty field, so at most
            // one field is flagged.
            errorProvider1.Clear();
            if (tech_idTextBox.Text.Length == 0)
            {
                errorProvider1.SetError(tech_idTextBox, "کد استاد خالی است");
                return;
            }
            if (tech_familyTextBox.Text.Length == 0)
            {
                errorProvider1.SetError(tech_familyTextBox, "نام خانوادگی خالی است");
                return;
            }
            // With no picture, tech_img is stored as a database null.
            object img = DBNull.Value;
            if (picmember.Image != null)
            {
                var stream = new MemoryStream();
                // Saved as PNG whatever format the source file had, and the bytes become the
                // parameter value.
                picmember.Image.Save(stream, ImageFormat.Png);
                img = stream.ToArray();
            }
            var cmd =
                new OleDbCommand(
                    "INSERT INTO techer (tech_id, tech_name, tech_family, tech_tel, tech_madrak, tech_degree, tech_img) VALUES (?, ?, ?, ?, ?, ?, ?)",
                    con);
            // OleDb binds ? markers by position, not by name, so these must be added in the column
            // order of the INSERT.
            cmd.Parameters.AddWithValue("tech_id", tech_idTextBox.Text);
            cmd.Parameters.AddWithValue("tech_name", tech_nameTextBox.Text);
            cmd.Parameters.AddWithValue("tech_family", tech_familyTextBox.Text);
            cmd.Parameters.AddWithValue("tech_tel", tech_telTextBox.Text);
            cmd.Parameters.AddWithValue("tech_madrak", tech_madrakTextBox.Text);
            cmd.Parameters.AddWithValue("tech_degree", tech_degreeTextBox.Text);
            cmd.Parameters.AddWithValue("tech_img", img);
            // Opened only when closed, because the connection is reused across inserts.
            if (con.State == ConnectionState.Closed)
                con.Open();
            cmd.ExecuteNonQuery();
            // Reloading clears and refills techer, and the grid shows the new row.
            Form1_Load(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Closes the shared connection, which the inserts leave open.
            if (disposing)
                con.Close();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tech_idTextBox = new TextBox();
            tech_nameTextBox = new TextBox();
            tech_familyTextBox = new TextBox();
            tech_telTextBox = new TextBox();
            tech_madrakTextBox = new TextBox();
            tech_degreeTextBox = new TextBox();
            picmember = new PictureBox();
            buttonX2 = new ButtonX();
            openFileDialog1 = new OpenFileDialog();
            panelEx1 = new PanelEx();
            buttonX1 = new ButtonX();
            buttonItem1 = new ButtonItem();
            errorProvider1 = new ErrorProvider(components);
            dataGridView1 = new System.Windows.Forms.DataGridView();
            Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.Label tech_idLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label tech_nameLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label tech_familyLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label tech_telLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label tech_madrakLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label tech_degreeLabel = new System.Windows.Forms.Label();
            panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(picmember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // labels
            // 
            tech_idLabel.AutoSize = true;
            tech_idLabel.Location = new System.Drawing.Point(250, 14);
            tech_idLabel.Text = "کد استاد";
            tech_nameLabel.AutoSize = true;
            tech_nameLabel.Location = new System.Drawing.Point(250, 47);
            tech_nameLabel.Text = "نام";
            tech_familyLabel.AutoSize = true;
            tech_familyLabel.Location = new System.Drawing.Point(250, 80);
            tech_familyLabel.Text = "نام خانوادگی";
            tech_telLabel.AutoSize = true;
            tech_telLabel.Location = new System.Drawing.Point(250, 113);
            tech_telLabel.Text = "تلفن";
            tech_madrakLabel.AutoSize = true;
            tech_madrakLabel.Location = new System.Drawing.Point(250, 146);
            tech_madrakLabel.Text = "مدرک";
            tech_degreeLabel.AutoSize = true;
            tech_degreeLabel.Location = new System.Drawing.Point(250, 179);
            tech_degreeLabel.Text = "رشته";
            // 
            // text boxes
            // 
            tech_idTextBox.Location = new System.Drawing.Point(132, 8);
            tech_idTextBox.Name = "tech_idTextBox";
            tech_idTextBox.Size = new System.Drawing.Size(100, 28);
            tech_idTextBox.TabIndex = 0;
            tech_idTextBox.KeyPress += new KeyPressEventHandler(tech_idTextBox_KeyPress);
            tech_nameTextBox.Location = new System.Drawing.Point(132, 41);
            tech_nameTextBox.Name = "tech_nameTextBox";
            tech_nameTextBox.Size = new System.Drawing.Size(100, 28);
            tech_nameTextBox.TabIndex = 1;
            tech_familyTextBox.Location = new System.Drawing.Point(132, 74);
            tech_familyTextBox.Name = "tech_familyTextBox";
            tech_familyTextBox.Size = new System.Drawing.Size(100, 28);
            tech_familyTextBox.TabIndex = 2;
            tech_telTextBox.Location = new System.Drawing.Point(132, 107);
            tech_telTextBox.Name = "tech_telTextBox";
            tech_telTextBox.Size = new System.Drawing.Size(100, 28);
            tech_telTextBox.TabIndex = 3;
            tech_madrakTextBox.Location = new System.Drawing.Point(132, 140);
            tech_madrakTextBox.Name = "tech_madrakTextBox";
            tech_madrakTextBox.Size = new System.Drawing.Size(100, 28);
            tech_madrakTextBox.TabIndex = 4;
            tech_degreeTextBox.Location = new System.Drawing.Point(132, 173);
            tech_degreeTextBox.Name = "tech_degreeTextBox";
            tech_degreeTextBox.Size = new System.Drawing.Size(100, 28);
            tech_degreeTextBox.TabIndex = 5;
            // 
            // picmember
            // 
            picmember.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            picmember.Location = new System.Drawing.Point(8, 8);
            picmember.Name = "picmember";
            picmember.Size = new System.Drawing.Size(110, 160);
            picmember.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // buttonX2
            // 
            buttonX2.Location = new System.Drawing.Point(8, 173);
            buttonX2.Name = "buttonX2";
            buttonX2.Size = new System.Drawing.Size(110, 28);
            buttonX2.TabIndex = 6;
            buttonX2.Text = "انتخاب عکس";
            buttonX2.Click += new System.EventHandler(buttonX2_Click);
            // 
            // openFileDialog1
            // 
            openFileDialog1.Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            // 
            // panelEx1
            // 
            panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx1.Controls.Add(dataGridView1);
            panelEx1.Controls.Add(buttonX1);
            panelEx1.Controls.Add(buttonX2);
            panelEx1.Controls.Add(picmember);
            panelEx1.Controls.Add(tech_idLabel);
            panelEx1.Controls.Add(tech_idTextBox);
            panelEx1.Controls.Add(tech_nameLabel);
            panelEx1.Controls.Add(tech_nameTextBox);
            panelEx1.Controls.Add(tech_familyLabel);
            panelEx1.Controls.Add(tech_familyTextBox);
            panelEx1.Controls.Add(tech_telLabel);
            panelEx1.Controls.Add(tech_telTextBox);
            panelEx1.Controls.Add(tech_madrakLabel);
            panelEx1.Controls.Add(tech_madrakTextBox);
            panelEx1.Controls.Add(tech_degreeLabel);
            panelEx1.Controls.Add(tech_degreeTextBox);
            panelEx1.Dock = DockStyle.Fill;
            panelEx1.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            panelEx1.Location = new System.Drawing.Point(0, 0);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new System.Drawing.Size(330, 467);
            panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarLayoutBackground;
            panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarLayoutBackground2;
            panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 0;
            // 
            // buttonX1
            // 
            buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX1.Location = new System.Drawing.Point(3, 443);
            buttonX1.Name = "buttonX1";
            buttonX1.Size = new System.Drawing.Size(324, 23);
            buttonX1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            buttonItem1});
            buttonX1.TabIndex = 7;
            buttonX1.Text = "تائید";
            // 
            // buttonItem1
            // 
            buttonItem1.GlobalItem = false;
            buttonItem1.ImagePaddingHorizontal = 8;
            buttonItem1.Name = "buttonItem1";
            buttonItem1.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
            buttonItem1.Text = "اضافه";
            buttonItem1.Click += new System.EventHandler(buttonItem1_Click);
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            Column1,
            Column2,
            Column3,
            Column4,
            Column5,
            Column6});
            dataGridView1.Location = new System.Drawing.Point(0, 210);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.Size = new System.Drawing.Size(330, 233);
            dataGridView1.TabIndex = 8;
            // 
            // Column1 .. Column6
            // 
            Column1.DataPropertyName = "tech_id";
            Column1.HeaderText = "کد استاد";
            Column1.Name = "Column1";
            Column2.DataPropertyName = "tech_name";
            Column2.HeaderText = "نام";
            Column2.Name = "Column2";
            Column3.DataPropertyName = "tech_family";
            Column3.HeaderText = "نام خانوادگی";
            Column3.Name = "Column3";
            Column4.DataPropertyName = "tech_tel";
            Column4.HeaderText = "تلفن";
            Column4.Name = "Column4";
            Column5.DataPropertyName = "tech_madrak";
            Column5.HeaderText = "مدرک";
            Column5.Name = "Column5";
            Column6.DataPropertyName = "tech_degree";
            Column6.HeaderText = "رشته";
            Column6.Name = "Column6";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 467);
            Controls.Add(panelEx1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "Form1";
            this.Text = "ثبت اساتید";
            this.Load += new System.EventHandler(this.Form1_Load);
            panelEx1.ResumeLayout(false);
            panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(picmember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
