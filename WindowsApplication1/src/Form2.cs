/*
 * Maintains the lesson table of an Access database through OLE DB. On load it reads every row into
 * the typed table ds.Lesson, which feeds a read-only grid. The user adds, edits or deletes one
 * row, keyed by the code typed in the first text box. Leaving that box counts the matching rows: a
 * match fills the inputs from the stored row and shows Delete and Edit, and no match shows Add.
 * Each write handler runs a positional-parameter command on the one shared connection and then
 * refills ds.Lesson. Dispose closes that connection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Microsoft.VisualBasic;

namespace WindowsApplication1
{
    /// <summary>
    /// Window for entering and browsing lessons; all data access goes through the con field below,
    /// and the grid reflects only what was last read into ds.Lesson.
    /// </summary>
    public class Form2 : Form
    {
        private TextBox les_titleTextBox;
        private TextBox les_idTextBox;
        private PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx les_fieldcomboBoxEx1;
        private ButtonX buttonX1;
        private NumericUpDown les_totaltimenumericUpDown;
        private NumericUpDown les_totalsesionnumericUpDown;
        private NumericUpDown les_totalunitnumericUpDown;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private ButtonItem buttonItem1;
        private ButtonItem buttonItem2;
        private ButtonItem buttonItem3;
        private ErrorProvider errorProvider1;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        /// <summary>
        /// The database file is expected beside the executable; the Jet 4.0 provider only runs in a
        /// 32-bit process.
        /// </summary>
        private OleDbConnection con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\azeng.mdb");
        /// <summary>
        /// Typed dataset whose Lesson table is the grid's data source; handlers rebuild it with
        /// Clear then Fill rather than adding rows to it directly.
        /// </summary>
        private DataSet1 ds = new DataSet1();
        /// <summary>
        /// Holds the error provider so that Dispose releases it together with the form.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Only builds the controls; the first database read happens in the Load handler.
        /// </summary>
        public Form2()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Runs once when the form is first shown. At that point the connection is still closed, so
        /// Fill opens it for the read and closes it again afterwards.
        /// </summary>
        private void Form2_Load(object sender, EventArgs e)
        {
            // Cleared first so that Fill does not add duplicates if the table already holds rows.
            ds.Lesson.Clear();
            var cmd = new OleDbCommand("Select * from lesson", con);
            var da = new OleDbDataAdapter(cmd);
            da.Fill(ds.Lesson);
            // Grid columns are bound by DataPropertyName, so the les_* column names in the query
            // results must match those set in InitializeComponent.
            dataGridView1.DataSource = ds.Lesson;
            // Selects the first of the three fixed field items so a new course never goes out with
            // an empty field value.
            les_fieldcomboBoxEx1.SelectedIndex = 0;
        }


        /// <summary>
        /// Wired to the code box's KeyPress in InitializeComponent; it only shapes typing and does
        /// no database work.
        /// </summary>
        private void les_idTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keeps the code field numeric by rejecting every key except digits and backspace
            // (character code 8); pasted text is not filtered here.
            e.Handled = !(Information.IsNumeric(e.KeyChar) | Strings.Asc(e.KeyChar) == 8);
        }

        /// <summary>
        /// Add handler for the Insert item (shortcut Ins). The code is checked before the title, so
        /// when both are empty only the code error appears. For example, code "" and title "" gives
        /// the code message, while code "12" and title "" gives the title message.
        /// </summary>
        private void buttonItem1_Click(object sender, EventArgs e)
        {
            if (les_idTextBox.Text.Length > 0)
            {
                // The error is cleared before each check so that only one message is shown at a
                // time.
                errorProvider1.Clear();
                if (les_titleTextBox.Text.Length > 0)
                {
                    errorProvider1.Clear();
                    var cmd =
                        new OleDbCommand(
                            "INSERT INTO Lesson (les_id, les_title, les_totalunit, les_field, les_totaltime, les_totalsesion) VALUES  (?, ?, ?, ?, ?, ?)" ,
                            con);

                    // Parameters are matched to the "?" marks by position, so this order must
                    // follow the column list in the INSERT.
                    cmd.Parameters.AddWithValue("les_id", les_idTextBox.Text);
                    cmd.Parameters.AddWithValue("les_title", les_titleTextBox.Text);
                    // NumericUpDown.Value is a decimal, so AddWithValue sends the three numeric
                    // fields as decimal parameters.
                    cmd.Parameters.AddWithValue("les_totalunit", les_totalunitnumericUpDown.Value);
                    cmd.Parameters.AddWithValue("les_field", les_fieldcomboBoxEx1.Text);
                    cmd.Parameters.AddWithValue("les_totaltime", les_totaltimenumericUpDown.Value);
                    cmd.Parameters.AddWithValue("les_totalsesion", les_totalsesionnumericUpDown.Value);
                    // The connection is opened on first use and kept open for the life of the
                    // form; each handler reopens it only when closed.
                    if (con.State == ConnectionState.Closed)
                        con.Open();
                    // Runs without a duplicate check; this form does not test whether the code
                    // already exists before inserting.
                    cmd.ExecuteNonQuery();
                    // The grid is bound to ds.Lesson, so clearing and refilling the table here is
                    // what makes the table show the new row.
                    ds.Lesson.Clear();
                    // The connection is already open here, so Fill leaves it open instead of
                    // closing it as it does on load.
                    var cmd2 = new OleDbCommand("Select * from lesson", con);
                    var da = new OleDbDataAdapter(cmd2);
                    da.Fill(ds.Lesson);
                }
                else
                {
                    errorProvider1.Clear();
                    errorProvider1.SetError(les_titleTextBox, "عنوان درس خالی است");
                }
            }
            else
            {
                errorProvider1.Clear();
                errorProvider1.SetError(les_idTextBox, "کد درس خالی است");
            }
            // Re-running the lookup after the insert flips the form into edit mode, because the
            // code now exists and the count returns 1.
            les_idTextBox_Leave(sender, e);
        }

        /// <summary>
        /// Switches the form between add mode (Add shown) and edit mode (Delete and Edit shown)
        /// depending on whether the typed code already exists, and fills the fields from the stored
        /// row when it does.
        /// </summary>
        private void les_idTextBox_Leave(object sender, EventArgs e)
        {
            // An empty code returns immediately, so the visible items stay in whichever mode was
            // set last.
            if (les_idTextBox.Text.Length > 0)
            {
                // The count decides between edit mode and add mode; the full row is read only
                // after the count confirms a single match.
                var cmd = new OleDbCommand("Select count(*) from lesson where les_id=?" ,
                                                       con);
                cmd.Parameters.AddWithValue("les_id", les_idTextBox.Text);
                if (con.State == ConnectionState.Closed)
                {
                    con.Open();
                }
                // Only a count of exactly 1 loads the row; a count of 0 or any other value takes
                // the else branch, which shows Add and clears only the title, leaving the numeric
                // fields and field choice as last entered.
                if (Convert.ToInt16(cmd.ExecuteScalar().ToString()) == 1)
                {
                    // Edit mode: Add is hidden and Delete and Edit are offered, so an existing
                    // code cannot be inserted twice from this form.
                    buttonItem1.Visible = false;
                    buttonItem2.Visible = true;
                    buttonItem3.Visible = true;
                    var cmd2 = new OleDbCommand("Select * from lesson where les_id=?" ,
                                                           con);
                    cmd2.Parameters.AddWithValue("les_id", les_idTextBox.Text);
                    if (con.State == ConnectionState.Closed)
                    {
                        con.Open();
                    }
                    // The reader is closed once the fields are filled, so the shared connection
                    // holds no open reader for later commands.
                    var dr = cmd2.ExecuteReader();
                    // The result of Read is not checked; the preceding count of 1 is what makes a
                    // row available.
                    dr.Read();
                    // The code box is rewritten with the stored value, so what the user typed is
                    // replaced by the database's text for that key.
                    les_idTextBox.Text = dr["les_id"].ToString();
                    les_titleTextBox.Text = dr["les_title"].ToString();
                    // Convert.ToInt16 throws on a DBNull column, and assigning a value outside the
                    // control's Minimum..Maximum range throws ArgumentOutOfRangeException, so
                    // stored values must fit the NumericUpDown limits.
                    les_totalsesionnumericUpDown.Value = Convert.ToInt16(dr["les_totalsesion"]);
                    les_totaltimenumericUpDown.Value = Convert.ToInt16(dr["les_totaltime"]);
                    les_totalunitnumericUpDown.Value = Convert.ToInt16(dr["les_totalunit"]);
                    les_fieldcomboBoxEx1.Text = Convert.ToString(dr["les_field"]);
                    dr.Close();
                }
                else
                {
                    // Add mode: only Add is offered for a code that matched no row.
                    buttonItem1.Visible = true;
                    buttonItem2.Visible = false;
                    buttonItem3.Visible = false;
                    les_titleTextBox.Clear();
                }
            }
        }

        /// <summary>
        /// Delete handler for the Del item. It asks for no confirmation, and with an empty code it
        /// does nothing and shows no error, unlike Add and Edit.
        /// </summary>
        private void buttonItem2_Click(object sender, EventArgs e)
        {
            if (les_idTextBox.Text.Length > 0)
            {
                var cmd = new OleDbCommand("delete from lesson where les_id=?",
                                                       con);
                cmd.Parameters.AddWithValue("les_id", les_idTextBox.Text);
                if (con.State == ConnectionState.Closed)
                {
                    con.Open();
                }
                cmd.ExecuteNonQuery();
                // The message is shown whether or not a row matched the code, since the
                // affected-row count is not checked.
                MessageBox.Show("اطلاعات حذف گردید");
                // Clearing the code does not raise Leave, so the Delete and Edit items stay
                // visible until the code field is next left.
                les_idTextBox.Clear();
                // Refilled so the deleted row leaves the bound grid.
                ds.Lesson.Clear();
                var cmd2 = new OleDbCommand("Select * from lesson", con);
                var da = new OleDbDataAdapter(cmd2);
                da.Fill(ds.Lesson);
            }
        }

        /// <summary>
        /// Edit handler for the F2 item; its validation matches Add, and the row is chosen by the
        /// code rather than by the grid selection.
        /// </summary>
        private void buttonItem3_Click(object sender, EventArgs e)
        {
            if (les_idTextBox.Text.Length > 0)
            {
                errorProvider1.Clear();
                if (les_titleTextBox.Text.Length > 0)
                {
                    errorProvider1.Clear();
                    var cmd =
                        new OleDbCommand(
                            "UPDATE Lesson  SET les_title =?, les_totalunit =?, les_field =?, les_totaltime =?, les_totalsesion =? where les_id=?", con);

                    // OLE DB binds "?" placeholders by position, not by name, so these must be
                    // added in the same order as the SET list followed by the WHERE key.
                    cmd.Parameters.AddWithValue("les_title", les_titleTextBox.Text);
                    cmd.Parameters.AddWithValue("les_totalunit", les_totalunitnumericUpDown.Value);
                    cmd.Parameters.AddWithValue("les_field", les_fieldcomboBoxEx1.Text);
                    cmd.Parameters.AddWithValue("les_totaltime", les_totaltimenumericUpDown.Value);
                    cmd.Parameters.AddWithValue("les_totalsesion", les_totalsesionnumericUpDown.Value);
                    cmd.Parameters.AddWithValue("les_id", les_idTextBox.Text);
                    if (con.State == ConnectionState.Closed)
                        con.Open();
                    // An UPDATE whose code matches no row changes nothing, and the affected-row
                    // count is not read, so the user gets no feedback in that case.
                    cmd.ExecuteNonQuery();
                    // The grid shows the new values only after this refill, because ds.Lesson is
                    // not edited in place.
                    ds.Lesson.Clear();
                    var cmd2 = new OleDbCommand("Select * from lesson", con);
                    var da = new OleDbDataAdapter(cmd2);
                    da.Fill(ds.Lesson);
                }
                else
                {
                    errorProvider1.Clear();
                    errorProvider1.SetError(les_titleTextBox, "عنوان درس خالی است");
                }
            }
            else
            {
                errorProvider1.Clear();
                errorProvider1.SetError(les_idTextBox, "کد درس خالی است");
            }
        }
        /// <summary>
        /// Standard dispose pattern. It releases the component container first and, when disposing,
        /// closes the shared connection that the handlers left open.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
                con.Close();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. It hooks Leave and KeyPress on the code box, Click on
        /// the three items under the confirm button, and the form's Load. The three NumericUpDown
        /// controls keep the default Minimum of 0 and Maximum of 100, which bounds the values the
        /// Leave handler can load. The grid is read-only and allows no added or deleted rows, so
        /// every change goes through the input fields above it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            les_titleTextBox = new TextBox();
            les_idTextBox = new TextBox();
            panelEx1 = new PanelEx();
            les_fieldcomboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            comboItem1 = new DevComponents.Editors.ComboItem();
            comboItem2 = new DevComponents.Editors.ComboItem();
            comboItem3 = new DevComponents.Editors.ComboItem();
            buttonX1 = new ButtonX();
            buttonItem1 = new ButtonItem();
            buttonItem2 = new ButtonItem();
            buttonItem3 = new ButtonItem();
            les_totaltimenumericUpDown = new NumericUpDown();
            les_totalsesionnumericUpDown = new NumericUpDown();
            les_totalunitnumericUpDown = new NumericUpDown();
            errorProvider1 = new ErrorProvider(components);
            dataGridView1 = new System.Windows.Forms.DataGridView();
            Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.Label les_totalsesionLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label les_totaltimeLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label les_fieldLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label les_totalunitLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label les_titleLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label les_idLabel = new System.Windows.Forms.Label();
            panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(les_totaltimenumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(les_totalsesionnumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(les_totalunitnumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // les_totalsesionLabel
            // 
            les_totalsesionLabel.AutoSize = true;
            les_totalsesionLabel.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            les_totalsesionLabel.Location = new System.Drawing.Point(255, 180);
            les_totalsesionLabel.Name = "les_totalsesionLabel";
            les_totalsesionLabel.Size = new System.Drawing.Size(43, 20);
            les_totalsesionLabel.TabIndex = 10;
            les_totalsesionLabel.Text = "جلسات";
            // 
            // les_totaltimeLabel
            // 
            les_totaltimeLabel.AutoSize = true;
            les_totaltimeLabel.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            les_totaltimeLabel.Location = new System.Drawing.Point(259, 144);
            les_totaltimeLabel.Name = "les_totaltimeLabel";
            les_totaltimeLabel.Size = new System.Drawing.Size(38, 20);
            les_totaltimeLabel.TabIndex = 8;
            les_totaltimeLabel.Text = "ساعت";
            // 
            // les_fieldLabel
            // 
            les_fieldLabel.AutoSize = true;
            les_fieldLabel.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            les_fieldLabel.Location = new System.Drawing.Point(264, 115);
            les_fieldLabel.Name = "les_fieldLabel";
            les_fieldLabel.Size = new System.Drawing.Size(33, 20);
            les_fieldLabel.TabIndex = 6;
            les_fieldLabel.Text = "رشته";
            // 
            // les_totalunitLabel
            // 
            les_totalunitLabel.AutoSize = true;
            les_totalunitLabel.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            les_totalunitLabel.Location = new System.Drawing.Point(240, 79);
            les_totalunitLabel.Name = "les_totalunitLabel";
            les_totalunitLabel.Size = new System.Drawing.Size(58, 20);
            les_totalunitLabel.TabIndex = 4;
            les_totalunitLabel.Text = "تعداد واحد";
            // 
            // les_titleLabel
            // 
            les_titleLabel.AutoSize = true;
            les_titleLabel.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            les_titleLabel.Location = new System.Drawing.Point(238, 47);
            les_titleLabel.Name = "les_titleLabel";
            les_titleLabel.Size = new System.Drawing.Size(63, 20);
            les_titleLabel.TabIndex = 2;
            les_titleLabel.Text = "عنوان درس";
            // 
            // les_idLabel
            // 
            les_idLabel.AutoSize = true;
            les_idLabel.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            les_idLabel.Location = new System.Drawing.Point(253, 14);
            les_idLabel.Name = "les_idLabel";
            les_idLabel.Size = new System.Drawing.Size(47, 20);
            les_idLabel.TabIndex = 0;
            les_idLabel.Text = "کد درس";
            // 
            // les_titleTextBox
            // 
            les_titleTextBox.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            les_titleTextBox.Location = new System.Drawing.Point(132, 41);
            les_titleTextBox.Name = "les_titleTextBox";
            les_titleTextBox.Size = new System.Drawing.Size(100, 28);
            les_titleTextBox.TabIndex = 1;
            // 
            // les_idTextBox
            // 
            les_idTextBox.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            les_idTextBox.Location = new System.Drawing.Point(132, 8);
            les_idTextBox.Name = "les_idTextBox";
            les_idTextBox.Size = new System.Drawing.Size(100, 28);
            les_idTextBox.TabIndex = 0;
            les_idTextBox.Leave += new System.EventHandler(this.les_idTextBox_Leave);
            les_idTextBox.KeyPress += new KeyPressEventHandler(les_idTextBox_KeyPress);
            // 
            // panelEx1
            // 
            panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx1.Controls.Add(dataGridView1);
            panelEx1.Controls.Add(les_fieldcomboBoxEx1);
            panelEx1.Controls.Add(buttonX1);
            panelEx1.Controls.Add(les_totaltimenumericUpDown);
            panelEx1.Controls.Add(les_totalsesionnumericUpDown);
            panelEx1.Controls.Add(les_totalunitnumericUpDown);
            panelEx1.Controls.Add(les_idLabel);
            panelEx1.Controls.Add(les_idTextBox);
            panelEx1.Controls.Add(les_titleLabel);
            panelEx1.Controls.Add(les_titleTextBox);
            panelEx1.Controls.Add(les_totalunitLabel);
            panelEx1.Controls.Add(les_fieldLabel);
            panelEx1.Controls.Add(les_totaltimeLabel);
            panelEx1.Controls.Add(les_totalsesionLabel);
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
            // les_fieldcomboBoxEx1
            // 
            les_fieldcomboBoxEx1.DisplayMember = "Text";
            les_fieldcomboBoxEx1.DrawMode = DrawMode.OwnerDrawFixed;
            les_fieldcomboBoxEx1.FormattingEnabled = true;
            les_fieldcomboBoxEx1.ItemHeight = 21;
            les_fieldcomboBoxEx1.Items.AddRange(new Object[] {
            comboItem1,
            comboItem2,
            comboItem3});
            les_fieldcomboBoxEx1.Location = new System.Drawing.Point(130, 105);
            les_fieldcomboBoxEx1.Name = "les_fieldcomboBoxEx1";
            les_fieldcomboBoxEx1.Size = new System.Drawing.Size(102, 27);
            les_fieldcomboBoxEx1.TabIndex = 3;
            // 
            // comboItem1
            // 
            comboItem1.Text = "کامپیوتر";
            // 
            // comboItem2
            // 
            comboItem2.Text = "مدیریت";
            // 
            // comboItem3
            // 
            comboItem3.Text = "هنر";
            // 
            // buttonX1
            // 
            buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX1.Location = new System.Drawing.Point(3, 443);
            buttonX1.Name = "buttonX1";
            buttonX1.Size = new System.Drawing.Size(299, 23);
            buttonX1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            buttonItem1,
            buttonItem2,
            buttonItem3});
            buttonX1.TabIndex = 6;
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
            buttonItem2.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            buttonItem2.Text = "حذف";
            buttonItem2.Click += new System.EventHandler(buttonItem2_Click);
            // 
            // buttonItem3
            // 
            buttonItem3.GlobalItem = false;
            buttonItem3.ImagePaddingHorizontal = 8;
            buttonItem3.Name = "buttonItem3";
            buttonItem3.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            buttonItem3.Text = "ویرایش";
            buttonItem3.Click += new System.EventHandler(buttonItem3_Click);
            // 
            // les_totaltimenumericUpDown
            // 
            les_totaltimenumericUpDown.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            les_totaltimenumericUpDown.Location = new System.Drawing.Point(130, 138);
            les_totaltimenumericUpDown.Name = "les_totaltimenumericUpDown";
            les_totaltimenumericUpDown.Size = new System.Drawing.Size(102, 28);
            les_totaltimenumericUpDown.TabIndex = 4;
            // 
            // les_totalsesionnumericUpDown
            // 
            les_totalsesionnumericUpDown.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            les_totalsesionnumericUpDown.Location = new System.Drawing.Point(130, 170);
            les_totalsesionnumericUpDown.Name = "les_totalsesionnumericUpDown";
            les_totalsesionnumericUpDown.Size = new System.Drawing.Size(102, 28);
            les_totalsesionnumericUpDown.TabIndex = 5;
            // 
            // les_totalunitnumericUpDown
            // 
            les_totalunitnumericUpDown.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            les_totalunitnumericUpDown.Location = new System.Drawing.Point(131, 74);
            les_totalunitnumericUpDown.Name = "les_totalunitnumericUpDown";
            les_totalunitnumericUpDown.Size = new System.Drawing.Size(102, 28);
            les_totalunitnumericUpDown.TabIndex = 2;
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
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            Column1,
            Column2,
            Column3,
            Column4,
            Column5,
            Column6});
            dataGridView1.Location = new System.Drawing.Point(0, 214);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.Size = new System.Drawing.Size(305, 229);
            dataGridView1.TabIndex = 11;
            // 
            // Column1
            // 
            Column1.DataPropertyName = "les_id";
            Column1.HeaderText = "کد درس";
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            // 
            // Column2
            // 
            Column2.DataPropertyName = "les_title";
            Column2.HeaderText = "عنوان درس";
            Column2.Name = "Column2";
            Column2.ReadOnly = true;
            // 
            // Column3
            // 
            Column3.DataPropertyName = "les_totalunit";
            Column3.HeaderText = "واحد";
            Column3.Name = "Column3";
            Column3.ReadOnly = true;
            // 
            // Column4
            // 
            Column4.DataPropertyName = "les_field";
            Column4.HeaderText = "رشته";
            Column4.Name = "Column4";
            Column4.ReadOnly = true;
            // 
            // Column5
            // 
            Column5.DataPropertyName = "les_totaltime";
            Column5.HeaderText = "ساعات";
            Column5.Name = "Column5";
            Column5.ReadOnly = true;
            // 
            // Column6
            // 
            Column6.DataPropertyName = "les_totalsesion";
            Column6.HeaderText = "جلسات";
            Column6.Name = "Column6";
            Column6.ReadOnly = true;
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(305, 467);
            Controls.Add(panelEx1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "Form2";
            this.Text = "Lesson";
            this.Load += new System.EventHandler(this.Form2_Load);
            panelEx1.ResumeLayout(false);
            panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(les_totaltimenumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(les_totalsesionnumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(les_totalunitnumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
