/*
 * A form for entering sections and their sessions. On load it fills lessons and teachers into two
 * drop-downs that show a title or family name but return ids. It selects the first session type
 * and binds the grid to the sections table. Both menu items go through Save, which needs a section
 * code and inserts it with two more values. Each insert also refills the sections table, so the
 * grid keeps up even when the row went into Sesionvisit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Microsoft.VisualBasic;

namespace WindowsApplication1
{
    /// <summary>
    /// Registers sections (a lesson given by a teacher) in Sesiontbl, and the date and type of each
    /// of their sessions in Sesionvisit.
    /// </summary>
    public class Form3 : Form
    {
        private TextBox ses_idTextBox;
        private ComboBoxEx les_idcomboBoxEx;
        private ComboBoxEx tech_idcomboBoxEx;
        private TextBox visit_dateTextBox;
        private ComboBoxEx visit_typecomboBoxEx;
        private ComboItem comboItem1;
        private ComboItem comboItem2;
        private ComboItem comboItem3;
        private ComboItem comboItem4;
        private ComboItem comboItem5;
        private PanelEx panelEx1;
        private ButtonX buttonX1;
        private ButtonItem buttonItem1;
        private ButtonItem buttonItem2;
        private ErrorProvider errorProvider1;
        private DataGridView dataGridView1;
        /// <summary>
        /// Shared by Fill and Save. After the first save it stays open until Dispose.
        /// </summary>
        private OleDbConnection con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\azeng.mdb");
        private DataSet1 ds = new DataSet1();
        private IContainer components = null;

        public Form3()
        {
            InitializeComponent();
        }

        private void Form3_Load(object sender, EventArgs e)
        {
            new OleDbDataAdapter("Select * from lesson", con).Fill(ds.Lesson);
            // DataSource is set first, then DisplayMember and ValueMember, so the list shows
            // les_title while SelectedValue yields les_id.
            les_idcomboBoxEx.DataSource = ds.Lesson;
            les_idcomboBoxEx.DisplayMember = "les_title";
            les_idcomboBoxEx.ValueMember = "les_id";
            new OleDbDataAdapter("Select * from techer", con).Fill(ds.techer);
            tech_idcomboBoxEx.DataSource = ds.techer;
            tech_idcomboBoxEx.DisplayMember = "tech_family";
            tech_idcomboBoxEx.ValueMember = "tech_id";
            // Index 0 is the first of the five fixed items, so the type text is never empty once
            // the form has loaded.
            visit_typecomboBoxEx.SelectedIndex = 0;
            // Cleared before Fill so that sections are not listed twice.
            ds.Sesiontbl.Clear();
            new OleDbDataAdapter("Select * from sesiontbl", con).Fill(ds.Sesiontbl);
            // Columns are generated here, so every column of sesiontbl appears in the grid.
            dataGridView1.DataSource = ds.Sesiontbl;
        }

        private void ses_idTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(Information.IsNumeric(e.KeyChar) | Strings.Asc(e.KeyChar) == 8);
        }

        private void buttonItem1_Click(object sender, EventArgs e)
        {
            // SelectedValue carries the lesson and teacher ids from ValueMember, not the texts
            // shown in the lists.
            Save("INSERT INTO Sesiontbl (ses_id, les_id, tech_id) VALUES (?, ?, ?)", les_idcomboBoxEx.SelectedValue, tech_idcomboBoxEx.SelectedValue);
        }

        private void buttonItem2_Click(object sender, EventArgs e)
        {
            // The date goes in as typed. The session type is stored as the text of the chosen
            // item.
            Save("INSERT INTO Sesionvisit (ses_id, visit_date, visit_type) VALUES (?, ?, ?)", visit_dateTextBox.Text, visit_typecomboBoxEx.Text);
        }

        // Runs the insert for the section code and the two values, then refills the sections' grid.
        private void Save(string sql, object value1, object value2)
        {
            // Only the section code is checked; the other two values are inserted as given.
            errorProvider1.Clear();
            if (ses_idTextBox.Text.Length == 0)
            {
                errorProvider1.SetError(ses_idTextBox, "کد سکشن خالی است");
                return;
            }
            var cmd = new OleDbCommand(sql, con);
            // ses_id is added first, then value1 and value2, matching the three positional ?
            // markers in both INSERT statements.
            cmd.Parameters.AddWithValue("ses_id", ses_idTextBox.Text);
            cmd.Parameters.AddWithValue("value1", value1);
            cmd.Parameters.AddWithValue("value2", value2);
            // Opened only when closed; later saves reuse the open connection.
            if (con.State == ConnectionState.Closed)
                con.Open();
            cmd.ExecuteNonQuery();
            // The grid is bound to this table, so refilling it updates the grid without rebinding.
            // Sesionvisit is not reloaded.
            ds.Sesiontbl.Clear();
            new OleDbDataAdapter("Select * from sesiontbl", con).Fill(ds.Sesiontbl);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Closes the connection that Save leaves open.
            if (disposing)
                con.Close();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ses_idTextBox = new TextBox();
            les_idcomboBoxEx = new ComboBoxEx();
            tech_idcomboBoxEx = new ComboBoxEx();
            visit_dateTextBox = new TextBox();
            visit_typecomboBoxEx = new ComboBoxEx();
            comboItem1 = new ComboItem();
            comboItem2 = new ComboItem();
            comboItem3 = new ComboItem();
            comboItem4 = new ComboItem();
            comboItem5 = new ComboItem();
            panelEx1 = new PanelEx();
            buttonX1 = new ButtonX();
            buttonItem1 = new ButtonItem();
            buttonItem2 = new ButtonItem();
            errorProvider1 = new ErrorProvider(components);
            dataGridView1 = new System.Windows.Forms.DataGridView();
            System.Windows.Forms.Label ses_idLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label les_idLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label tech_idLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label visit_dateLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label visit_typeLabel = new System.Windows.Forms.Label();
            panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // labels
            // 
            ses_idLabel.AutoSize = true;
            ses_idLabel.Location = new System.Drawing.Point(240, 14);
            ses_idLabel.Text = "کد سکشن";
            les_idLabel.AutoSize = true;
            les_idLabel.Location = new System.Drawing.Point(240, 47);
            les_idLabel.Text = "درس";
            tech_idLabel.AutoSize = true;
            tech_idLabel.Location = new System.Drawing.Point(240, 80);
            tech_idLabel.Text = "استاد";
            visit_dateLabel.AutoSize = true;
            visit_dateLabel.Location = new System.Drawing.Point(240, 113);
            visit_dateLabel.Text = "تاریخ جلسه";
            visit_typeLabel.AutoSize = true;
            visit_typeLabel.Location = new System.Drawing.Point(240, 146);
            visit_typeLabel.Text = "نوع برگزاری";
            // 
            // fields
            // 
            ses_idTextBox.Location = new System.Drawing.Point(132, 8);
            ses_idTextBox.Name = "ses_idTextBox";
            ses_idTextBox.Size = new System.Drawing.Size(100, 28);
            ses_idTextBox.TabIndex = 0;
            ses_idTextBox.KeyPress += new KeyPressEventHandler(ses_idTextBox_KeyPress);
            les_idcomboBoxEx.DrawMode = DrawMode.OwnerDrawFixed;
            les_idcomboBoxEx.DropDownStyle = ComboBoxStyle.DropDownList;
            les_idcomboBoxEx.Location = new System.Drawing.Point(132, 41);
            les_idcomboBoxEx.Name = "les_idcomboBoxEx";
            les_idcomboBoxEx.Size = new System.Drawing.Size(100, 27);
            les_idcomboBoxEx.TabIndex = 1;
            tech_idcomboBoxEx.DrawMode = DrawMode.OwnerDrawFixed;
            tech_idcomboBoxEx.DropDownStyle = ComboBoxStyle.DropDownList;
            tech_idcomboBoxEx.Location = new System.Drawing.Point(132, 74);
            tech_idcomboBoxEx.Name = "tech_idcomboBoxEx";
            tech_idcomboBoxEx.Size = new System.Drawing.Size(100, 27);
            tech_idcomboBoxEx.TabIndex = 2;
            visit_dateTextBox.Location = new System.Drawing.Point(132, 107);
            visit_dateTextBox.Name = "visit_dateTextBox";
            visit_dateTextBox.Size = new System.Drawing.Size(100, 28);
            visit_dateTextBox.TabIndex = 3;
            visit_typecomboBoxEx.DisplayMember = "Text";
            visit_typecomboBoxEx.DrawMode = DrawMode.OwnerDrawFixed;
            visit_typecomboBoxEx.DropDownStyle = ComboBoxStyle.DropDownList;
            visit_typecomboBoxEx.Items.AddRange(new object[] { comboItem1, comboItem2, comboItem3, comboItem4, comboItem5 });
            visit_typecomboBoxEx.Location = new System.Drawing.Point(132, 140);
            visit_typecomboBoxEx.Name = "visit_typecomboBoxEx";
            visit_typecomboBoxEx.Size = new System.Drawing.Size(100, 27);
            visit_typecomboBoxEx.TabIndex = 4;
            comboItem1.Text = "تاخیراستاد";
            comboItem2.Text = "با تاخیر";
            comboItem3.Text = "لغو";
            comboItem4.Text = "غیبت استاد";
            comboItem5.Text = "برگزارشد";
            // 
            // panelEx1
            // 
            panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx1.Controls.Add(dataGridView1);
            panelEx1.Controls.Add(buttonX1);
            panelEx1.Controls.Add(ses_idLabel);
            panelEx1.Controls.Add(ses_idTextBox);
            panelEx1.Controls.Add(les_idLabel);
            panelEx1.Controls.Add(les_idcomboBoxEx);
            panelEx1.Controls.Add(tech_idLabel);
            panelEx1.Controls.Add(tech_idcomboBoxEx);
            panelEx1.Controls.Add(visit_dateLabel);
            panelEx1.Controls.Add(visit_dateTextBox);
            panelEx1.Controls.Add(visit_typeLabel);
            panelEx1.Controls.Add(visit_typecomboBoxEx);
            panelEx1.Dock = DockStyle.Fill;
            panelEx1.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            panelEx1.Location = new System.Drawing.Point(0, 0);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new System.Drawing.Size(305, 467);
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
            buttonX1.Size = new System.Drawing.Size(299, 23);
            buttonX1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            buttonItem1,
            buttonItem2});
            buttonX1.TabIndex = 5;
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
            // buttonItem2
            // 
            buttonItem2.GlobalItem = false;
            buttonItem2.ImagePaddingHorizontal = 8;
            buttonItem2.Name = "buttonItem2";
            buttonItem2.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            buttonItem2.Text = "ثبت جلسه";
            buttonItem2.Click += new System.EventHandler(buttonItem2_Click);
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Location = new System.Drawing.Point(0, 180);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.Size = new System.Drawing.Size(305, 263);
            dataGridView1.TabIndex = 6;
            // 
            // Form3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(305, 467);
            Controls.Add(panelEx1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "Form3";
            this.Text = "ثبت سکشن";
            this.Load += new System.EventHandler(this.Form3_Load);
            panelEx1.ResumeLayout(false);
            panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
