/*
 * Builds the main MDI window: a bar across the top, a left explorer bar that hosts an analog clock
 * and a Persian month calendar, and a right side bar with two panels of menu buttons. Most menu
 * buttons first close any open form of their target type, then open a new instance as an MDI child
 * of this window. The clock's paint events are handled here to draw a caption on the face and to
 * give the centre point and the hour and minute hands white-to-colour gradients. The constructor
 * sets the fa-IR culture and visual styles before any control is built. The exit button closes the
 * window and ends the application.
 */
namespace WindowsApplication1
{
    using DevComponents.DotNetBar;
    using FarsiLibrary.Win.Controls;
    using Microsoft.VisualBasic;
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Globalization;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;
    using System.Drawing.Text;
    using AnalogClockLib;

    /// <summary>
    /// Main MDI window. The left explorer bar holds the clock and calendar, the right side bar
    /// holds the menus, and the top bubble bar holds the exit button.
    /// </summary>
    public class Form6 : Form
    {
        private BubbleBar bubbleBar1;
        private BubbleBarTab bubbleBarTab1;
        private BubbleButton bubbleButton2;
        private BubbleButton bubbleButton3;
        private BubbleBarTab bubbleBarTab2;
        /// <summary>
        /// Owner of the two bubble bar tabs, which are constructed with it, so they are disposed
        /// along with it in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ExplorerBar explorerBar1;
        /// <summary>
        /// Shown inside the first explorer group through controlContainerItem1, and painted partly
        /// by the clock handlers below.
        /// </summary>
        private AnalogClock analogClock1;
        private FAMonthView faMonthView1;
        private ExplorerBarGroupItem explorerBarGroupItem1;
        private ControlContainerItem controlContainerItem1;
        private ExplorerBarGroupItem explorerBarGroupItem2;
        private ControlContainerItem controlContainerItem2;
        /// <summary>
        /// Holds two panels of menu buttons, and the second panel is the one expanded at start.
        /// Each button's Click handler opens a form inside this window.
        /// </summary>
        private SideBar sideBar1;
        private SideBarPanelItem sideBarPanelItem1;
        private ButtonItem buttonItem1;
        private ButtonItem buttonItem2;
        private SideBarPanelItem sideBarPanelItem2;
        private ButtonItem buttonItem3;
        private ButtonItem buttonItem4;
        private ButtonItem buttonItem5;
        private ButtonItem buttonItem6;
        /// <summary>
        /// Sending WM_NCLBUTTONDOWN with HTCAPTION makes a mouse press act like a press on the
        /// title bar, which lets the window be dragged.
        /// </summary>
        public const short HTCAPTION = 2;
        public const short WM_NCLBUTTONDOWN = 0xa1;

        /// <summary>
        /// The culture change applies only to the calling thread, so any thread started later keeps
        /// its own default culture.
        /// </summary>
        public Form6()
        {
            // The thread culture is set before InitializeComponent, so any control that reads it
            // while being built sees fa-IR rather than the machine default.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fa-IR");
            // The UI culture is given the same CultureInfo instance, so resource lookups also use
            // fa-IR.
            Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;
            // Visual styles only apply to controls created after this call, so it must stay ahead
            // of InitializeComponent.
            Application.EnableVisualStyles();
            this.InitializeComponent();
        }

        private void analogClock1_BackgroundPaint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // A new font is made on every paint and disposed at the end of the handler. If the
            // named face is missing, GDI+ substitutes a default font, and the measurement below
            // still matches what is drawn.
            Font font = new Font("B Nazanin", 12f, FontStyle.Bold);
            // Only the measured width is used. The height is ignored, so the caption's vertical
            // position stays fixed at 50 px above the centre whatever the font size.
            SizeF size = e.Graphics.MeasureString("مؤسسه نمونه", font, new PointF(0f, 0f), StringFormat.GenericDefault);
            // Centres the caption on the clock centre and puts its top 50 px above it. For
            // example, a measured width of 80 and a centre of (95,100) give (55,50).
            float x = this.analogClock1.ClockCenter.X - (size.Width / 2f);
            float y = this.analogClock1.ClockCenter.Y - 50f;
            e.Graphics.DrawString("مؤسسه نمونه", font, Brushes.Black, x, y);
            font.Dispose();
        }

        private void analogClock1_CenterPointPaint(object sender, AnalogClockLib.PaintEventArgs e)
        {
            // Shades the centre point from white at its middle to the configured CenterPointColor
            // at its edge.
            PathGradientBrush brush = new PathGradientBrush(this.analogClock1.CenterPointPath.PathPoints, WrapMode.Tile) {
                CenterColor = Color.White,
                SurroundColors = new Color[] { this.analogClock1.CenterPointColor }
            };
            e.Brush = brush;
            brush.Dispose();
        }

        private void analogClock1_HourHandPaint(object sender, AnalogClockLib.PaintEventArgs e)
        {
            // The hour hand gets the same white-to-colour gradient, filling its own path.
            PathGradientBrush brush = new PathGradientBrush(this.analogClock1.HourHandPath) {
                CenterColor = Color.White,
                SurroundColors = new Color[] { this.analogClock1.HourHandColor }
            };
            e.Brush = brush;
            brush.Dispose();
        }

        /// <summary>
        /// Follows the hour hand pattern, but the gradient fills the minute hand's path and uses
        /// MinuteHandColor at the edge.
        /// </summary>
        private void analogClock1_MinuteHandPaint(object sender, AnalogClockLib.PaintEventArgs e)
        {
            PathGradientBrush brush = new PathGradientBrush(this.analogClock1.MinuteHandPath) {
                CenterColor = Color.White,
                SurroundColors = new Color[] { this.analogClock1.MinuteHandColor }
            };
            e.Brush = brush;
            brush.Dispose();
        }

        private void analogClock1_SecondHandPaint(object sender, AnalogClockLib.PaintEventArgs e)
        {
        }

        private void bubbleBar1_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void bubbleButton3_Click(object sender, ClickEventArgs e)
        {
            // Application.Exit also closes every open MDI child, so nothing else stays open after
            // this.
            this.Close();
            Application.Exit();
        }

        /// <summary>
        /// Closes any open Form1, then opens a new one as an MDI child of this window. Its sibling
        /// handlers below follow the same pattern for their own form types.
        /// </summary>
        private void buttonItem1_Click(object sender, EventArgs e)
        {
            int num;
            // Closes any open Form1 before opening a new one, so at most one stays open. The match
            // is on the full type name string, so renaming the class or namespace silently stops
            // it matching.
            for (num = 0; num <= (Application.OpenForms.Count - 1); num++)
            {
                if (Application.OpenForms[num].GetType().ToString() == "WindowsApplication1.Form1")
                {
                    Application.OpenForms[num].Close();
                }
            }
            // Each menu item hosts its form as an MDI child inside this window.
            Form1 form = new Form1();
            // MdiParent must be set before Show, so that the form opens inside this window and not
            // as a separate top-level window.
            form.MdiParent = this;
            form.Show();
        }

        /// <summary>
        /// Same close-then-open pattern as buttonItem1_Click, applied to Form3.
        /// </summary>
        private void buttonItem2_Click(object sender, EventArgs e)
        {
            int num;
            for (num = 0; num <= (Application.OpenForms.Count - 1); num++)
            {
                if (Application.OpenForms[num].GetType().ToString() == "WindowsApplication1.Form3")
                {
                    Application.OpenForms[num].Close();
                }
            }
            Form3 form = new Form3();
            form.MdiParent = this;
            form.Show();
        }

        /// <summary>
        /// Same close-then-open pattern, applied to Form7.
        /// </summary>
        private void buttonItem3_Click(object sender, EventArgs e)
        {
            int num;
            for (num = 0; num <= (Application.OpenForms.Count - 1); num++)
            {
                if (Application.OpenForms[num].GetType().ToString() == "WindowsApplication1.Form7")
                {
                    Application.OpenForms[num].Close();
                }
            }
            Form7 form = new Form7();
            form.MdiParent = this;
            form.Show();
        }

        /// <summary>
        /// Same close-then-open pattern, applied to crystech.
        /// </summary>
        private void buttonItem4_Click(object sender, EventArgs e)
        {
            int num;
            for (num = 0; num <= (Application.OpenForms.Count - 1); num++)
            {
                // The string must match the lowercase class name crystech exactly.
                if (Application.OpenForms[num].GetType().ToString() == "WindowsApplication1.crystech")
                {
                    Application.OpenForms[num].Close();
                }
            }
            crystech crystech = new crystech();
            crystech.MdiParent = this;
            crystech.Show();
        }

        /// <summary>
        /// Same close-then-open pattern, applied to Form2.
        /// </summary>
        private void buttonItem5_Click(object sender, EventArgs e)
        {
            int num;
            for (num = 0; num <= (Application.OpenForms.Count - 1); num++)
            {
                if (Application.OpenForms[num].GetType().ToString() == "WindowsApplication1.Form2")
                {
                    Application.OpenForms[num].Close();
                }
            }
            Form2 form = new Form2();
            form.MdiParent = this;
            form.Show();
        }

        private void buttonItem6_Click(object sender, EventArgs e)
        {
            // Unlike the other menu items, this one does not close an existing Form8, so each
            // click adds another copy.
            Form8 form = new Form8();
            form.MdiParent = this;
            form.Show();
        }

        /// <summary>
        /// The components container is disposed only when disposing is true. Child controls in the
        /// Controls collection are disposed by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and wires the controls. BeginInit and SuspendLayout hold off initialisation and
        /// layout until all properties are set, and they must stay paired with the EndInit and
        /// ResumeLayout calls at the end. The bars are added to the form in the order right, left,
        /// then top. WinForms docks the last-added control first, so the top bar spans the full 990
        /// px width, and both side bars start below it at y 0x31 (49).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form6));
            this.bubbleBar1 = new DevComponents.DotNetBar.BubbleBar();
            this.bubbleBarTab1 = new DevComponents.DotNetBar.BubbleBarTab(this.components);
            this.bubbleButton2 = new DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton3 = new DevComponents.DotNetBar.BubbleButton();
            this.bubbleBarTab2 = new DevComponents.DotNetBar.BubbleBarTab(this.components);
            this.explorerBar1 = new DevComponents.DotNetBar.ExplorerBar();
            this.analogClock1 = new AnalogClockLib.AnalogClock();
            this.faMonthView1 = new FarsiLibrary.Win.Controls.FAMonthView();
            this.explorerBarGroupItem1 = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.explorerBarGroupItem2 = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            this.sideBar1 = new DevComponents.DotNetBar.SideBar();
            this.sideBarPanelItem2 = new DevComponents.DotNetBar.SideBarPanelItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.sideBarPanelItem1 = new DevComponents.DotNetBar.SideBarPanelItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
            ((System.ComponentModel.ISupportInitialize) this.bubbleBar1).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.explorerBar1).BeginInit();
            this.explorerBar1.SuspendLayout();
            base.SuspendLayout();
            this.bubbleBar1.Alignment = DevComponents.DotNetBar.eBubbleButtonAlignment.Bottom;
            this.bubbleBar1.AntiAlias = true;
            this.bubbleBar1.BackColor = Color.LightBlue;
            this.bubbleBar1.ButtonBackAreaStyle.BackColor = Color.FromArgb(0x42, 0x69, 0x69, 0x69);
            this.bubbleBar1.ButtonBackAreaStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bubbleBar1.ButtonBackAreaStyle.BorderBottomWidth = 1;
            this.bubbleBar1.ButtonBackAreaStyle.BorderColor = Color.FromArgb(180, 0xf5, 0xf5, 0xf5);
            this.bubbleBar1.ButtonBackAreaStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bubbleBar1.ButtonBackAreaStyle.BorderLeftWidth = 1;
            this.bubbleBar1.ButtonBackAreaStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bubbleBar1.ButtonBackAreaStyle.BorderRightWidth = 1;
            this.bubbleBar1.ButtonBackAreaStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bubbleBar1.ButtonBackAreaStyle.BorderTopWidth = 1;
            this.bubbleBar1.ButtonBackAreaStyle.PaddingBottom = 3;
            this.bubbleBar1.ButtonBackAreaStyle.PaddingLeft = 3;
            this.bubbleBar1.ButtonBackAreaStyle.PaddingRight = 3;
            this.bubbleBar1.ButtonBackAreaStyle.PaddingTop = 3;
            this.bubbleBar1.Dock = DockStyle.Top;
            this.bubbleBar1.ImageSizeLarge = new Size(60, 60);
            this.bubbleBar1.ImageSizeNormal = new Size(0x18, 0x18);
            this.bubbleBar1.Location = new Point(0, 0);
            this.bubbleBar1.Margin = new Padding(5, 6, 5, 6);
            this.bubbleBar1.MouseOverTabColors.BorderColor = SystemColors.Highlight;
            this.bubbleBar1.Name = "bubbleBar1";
            this.bubbleBar1.SelectedTab = this.bubbleBarTab1;
            this.bubbleBar1.SelectedTabColors.BorderColor = Color.Black;
            this.bubbleBar1.Size = new Size(990, 0x31);
            this.bubbleBar1.TabIndex = 6;
            this.bubbleBar1.Tabs.Add(this.bubbleBarTab1);
            this.bubbleBar1.Tabs.Add(this.bubbleBarTab2);
            this.bubbleBar1.TabsVisible = false;
            this.bubbleBar1.Text = "bubbleBar1";
            this.bubbleBarTab1.BackColor = Color.FromArgb(0xdd, 230, 0xf7);
            this.bubbleBarTab1.BackColor2 = Color.FromArgb(0x8a, 0xa8, 0xe4);
            this.bubbleBarTab1.Buttons.AddRange(new DevComponents.DotNetBar.BubbleButton[] { this.bubbleButton2, this.bubbleButton3 });
            this.bubbleBarTab1.DarkBorderColor = Color.FromArgb(190, 0x69, 0x69, 0x69);
            this.bubbleBarTab1.LightBorderColor = Color.FromArgb(0x80, 0xff, 0xff, 0xff);
            this.bubbleBarTab1.Name = "bubbleBarTab1";
            this.bubbleBarTab1.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Blue;
            this.bubbleBarTab1.Text = "bubbleBarTab1";
            this.bubbleBarTab1.TextColor = Color.Black;
            this.bubbleButton2.Image = (Image) resources.GetObject("bubbleButton2.Image");
            this.bubbleButton2.ImageLarge = (Image) resources.GetObject("bubbleButton2.ImageLarge");
            this.bubbleButton2.Name = "bubbleButton2";
            this.bubbleButton3.Image = (Image) resources.GetObject("bubbleButton3.Image");
            this.bubbleButton3.ImageLarge = (Image) resources.GetObject("bubbleButton3.ImageLarge");
            this.bubbleButton3.Name = "bubbleButton3";
            this.bubbleButton3.Click += new ClickEventHandler(this.bubbleButton3_Click);
            this.bubbleBarTab2.BackColor = Color.FromArgb(0xff, 0xf4, 0xd5);
            this.bubbleBarTab2.BackColor2 = Color.FromArgb(0xff, 0xd8, 0x69);
            this.bubbleBarTab2.DarkBorderColor = Color.FromArgb(190, 0x69, 0x69, 0x69);
            this.bubbleBarTab2.LightBorderColor = Color.FromArgb(0x80, 0xff, 0xff, 0xff);
            this.bubbleBarTab2.Name = "bubbleBarTab2";
            this.bubbleBarTab2.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Yellow;
            this.bubbleBarTab2.Text = "bubbleBarTab2";
            this.bubbleBarTab2.TextColor = Color.Black;
            this.explorerBar1.AccessibleRole = AccessibleRole.ToolBar;
            this.explorerBar1.BackColor = SystemColors.Control;
            this.explorerBar1.BackStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ExplorerBarBackground2;
            this.explorerBar1.BackStyle.BackColorGradientAngle = 90;
            this.explorerBar1.BackStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ExplorerBarBackground;
            this.explorerBar1.Controls.Add(this.analogClock1);
            this.explorerBar1.Controls.Add(this.faMonthView1);
            this.explorerBar1.Cursor = Cursors.Default;
            this.explorerBar1.Dock = DockStyle.Left;
            this.explorerBar1.GroupImages = null;
            this.explorerBar1.Groups.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.explorerBarGroupItem1, this.explorerBarGroupItem2 });
            this.explorerBar1.Images = null;
            this.explorerBar1.Location = new Point(0, 0x31);
            this.explorerBar1.Name = "explorerBar1";
            this.explorerBar1.Size = new Size(0xcb, 0x247);
            this.explorerBar1.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.SystemColors;
            this.explorerBar1.TabIndex = 7;
            this.explorerBar1.Text = "explorerBar1";
            this.analogClock1.BackColor = Color.Transparent;
            this.analogClock1.BackgroundImage = WindowsApplication1.Properties.Resources.Untitled_1;
            this.analogClock1.BorderStyle = AnalogClockLib.BorderStyle.Rounded;
            this.analogClock1.CenterPointColor = Color.DarkOrange;
            this.analogClock1.FrameColor = Color.Maroon;
            this.analogClock1.HandStyle = HandStyle.Pointed;
            this.analogClock1.HourHandColor = Color.LawnGreen;
            this.analogClock1.Location = new Point(7, 0x1d);
            this.analogClock1.MinuteHandColor = Color.MediumAquamarine;
            this.analogClock1.MinuteMarkerColor = Color.PaleTurquoise;
            this.analogClock1.Name = "analogClock1";
            this.analogClock1.NumberStyle = NumberStyle.RomanNumerals;
            this.analogClock1.Size = new Size(190, 0xc7);
            this.analogClock1.TabIndex = 0;
            this.analogClock1.UtcOffset = TimeSpan.Parse("03:30:00");
            this.analogClock1.SecondHandPaint += new AnalogClockLib.AnalogClock.PaintEventHandler(this.analogClock1_SecondHandPaint);
            this.analogClock1.MinuteHandPaint += new AnalogClockLib.AnalogClock.PaintEventHandler(this.analogClock1_MinuteHandPaint);
            this.analogClock1.HourHandPaint += new AnalogClockLib.AnalogClock.PaintEventHandler(this.analogClock1_HourHandPaint);
            this.analogClock1.BackgroundPaint += new System.Windows.Forms.PaintEventHandler(this.analogClock1_BackgroundPaint);
            this.analogClock1.CenterPointPaint += new AnalogClockLib.AnalogClock.PaintEventHandler(this.analogClock1_CenterPointPaint);
            this.faMonthView1.Anchor = AnchorStyles.None;
            this.faMonthView1.IsNull = false;
            this.faMonthView1.Location = new Point(0x12, 0x10f);
            this.faMonthView1.Name = "faMonthView1";
            this.faMonthView1.RightToLeft = RightToLeft.Yes;
            this.faMonthView1.ScrollOption = FarsiLibrary.Win.Enums.ScrollOptionTypes.Auto;
            this.faMonthView1.SelectedDateTime = new DateTime(0x7da, 12, 0x10, 9, 0x19, 0x2d, 0x1af);
            this.faMonthView1.ShowBorder = false;
            this.faMonthView1.TabIndex = 3;
            this.faMonthView1.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2003;
            this.explorerBarGroupItem1.BackStyle.BackColor = Color.FromArgb(0xef, 0xf3, 0xff);
            this.explorerBarGroupItem1.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem1.BackStyle.BorderBottomWidth = 1;
            this.explorerBarGroupItem1.BackStyle.BorderColor = Color.White;
            this.explorerBarGroupItem1.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem1.BackStyle.BorderLeftWidth = 1;
            this.explorerBarGroupItem1.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem1.BackStyle.BorderRightWidth = 1;
            this.explorerBarGroupItem1.Cursor = Cursors.Default;
            this.explorerBarGroupItem1.Expanded = true;
            this.explorerBarGroupItem1.Name = "explorerBarGroupItem1";
            this.explorerBarGroupItem1.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.SystemColors;
            this.explorerBarGroupItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.controlContainerItem1 });
            this.explorerBarGroupItem1.Text = "ساعت جاری";
            this.explorerBarGroupItem1.TitleHotStyle.BackColor = Color.FromArgb(0, 0x49, 0xb5);
            this.explorerBarGroupItem1.TitleHotStyle.BackColor2 = Color.FromArgb(0x29, 0x5d, 0xce);
            this.explorerBarGroupItem1.TitleHotStyle.CornerDiameter = 3;
            this.explorerBarGroupItem1.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem1.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem1.TitleHotStyle.TextColor = Color.FromArgb(0x42, 0x8e, 0xff);
            this.explorerBarGroupItem1.TitleStyle.BackColor = Color.FromArgb(0, 0x49, 0xb5);
            this.explorerBarGroupItem1.TitleStyle.BackColor2 = Color.FromArgb(0x29, 0x5d, 0xce);
            this.explorerBarGroupItem1.TitleStyle.CornerDiameter = 3;
            this.explorerBarGroupItem1.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem1.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem1.TitleStyle.TextColor = Color.White;
            this.explorerBarGroupItem1.XPSpecialGroup = true;
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.Control = this.analogClock1;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            this.explorerBarGroupItem2.BackStyle.BackColor = Color.FromArgb(0xd6, 0xdf, 0xf7);
            this.explorerBarGroupItem2.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem2.BackStyle.BorderBottomWidth = 1;
            this.explorerBarGroupItem2.BackStyle.BorderColor = Color.White;
            this.explorerBarGroupItem2.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem2.BackStyle.BorderLeftWidth = 1;
            this.explorerBarGroupItem2.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem2.BackStyle.BorderRightWidth = 1;
            this.explorerBarGroupItem2.Cursor = Cursors.Default;
            this.explorerBarGroupItem2.Expanded = true;
            this.explorerBarGroupItem2.Name = "explorerBarGroupItem2";
            this.explorerBarGroupItem2.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.SystemColors;
            this.explorerBarGroupItem2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.controlContainerItem2 });
            this.explorerBarGroupItem2.Text = "تاریخ";
            this.explorerBarGroupItem2.TitleHotStyle.BackColor = Color.White;
            this.explorerBarGroupItem2.TitleHotStyle.BackColor2 = Color.FromArgb(0xc7, 0xd3, 0xf7);
            this.explorerBarGroupItem2.TitleHotStyle.CornerDiameter = 3;
            this.explorerBarGroupItem2.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem2.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem2.TitleHotStyle.TextColor = Color.FromArgb(0x42, 0x8e, 0xff);
            this.explorerBarGroupItem2.TitleStyle.BackColor = Color.White;
            this.explorerBarGroupItem2.TitleStyle.BackColor2 = Color.FromArgb(0xc7, 0xd3, 0xf7);
            this.explorerBarGroupItem2.TitleStyle.CornerDiameter = 3;
            this.explorerBarGroupItem2.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem2.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem2.TitleStyle.TextColor = Color.FromArgb(0x21, 0x5d, 0xc6);
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.Control = this.faMonthView1;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            this.sideBar1.AccessibleRole = AccessibleRole.ToolBar;
            this.sideBar1.Appearance = DevComponents.DotNetBar.eSideBarAppearance.Flat;
            this.sideBar1.BorderStyle = DevComponents.DotNetBar.eBorderType.None;
            this.sideBar1.Dock = DockStyle.Right;
            this.sideBar1.ExpandedPanel = this.sideBarPanelItem2;
            this.sideBar1.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.World);
            this.sideBar1.Location = new Point(0x2c7, 0x31);
            this.sideBar1.Margin = new Padding(5, 6, 5, 6);
            this.sideBar1.Name = "sideBar1";
            this.sideBar1.Panels.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.sideBarPanelItem1, this.sideBarPanelItem2 });
            this.sideBar1.Size = new Size(0x117, 0x247);
            this.sideBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.sideBar1.TabIndex = 8;
            this.sideBar1.Text = "sideBar1";
            this.sideBar1.Click += new EventHandler(this.sideBar1_Click);
            this.sideBarPanelItem2.BackgroundStyle.BackColor1.Color = Color.White;
            this.sideBarPanelItem2.BackgroundStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.sideBarPanelItem2.BackgroundStyle.BorderColor.Color = Color.FromArgb(0x22, 0x52, 0x7f);
            this.sideBarPanelItem2.FontBold = true;
            this.sideBarPanelItem2.HeaderHotStyle.BackColor1.Color = Color.FromArgb(0xe8, 0xe8, 0xe8);
            this.sideBarPanelItem2.HeaderHotStyle.GradientAngle = 90;
            this.sideBarPanelItem2.HeaderSideHotStyle.BackColor1.Color = Color.FromArgb(0xe8, 0xe8, 0xe8);
            this.sideBarPanelItem2.HeaderSideHotStyle.GradientAngle = 90;
            this.sideBarPanelItem2.HeaderSideStyle.BackColor1.Color = Color.FromArgb(0x7b, 0xa7, 0xb8);
            this.sideBarPanelItem2.HeaderSideStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.sideBarPanelItem2.HeaderSideStyle.BorderColor.Color = Color.FromArgb(0x22, 0x52, 0x7f);
            this.sideBarPanelItem2.HeaderSideStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.sideBarPanelItem2.HeaderSideStyle.GradientAngle = 90;
            this.sideBarPanelItem2.HeaderStyle.BackColor1.Color = Color.FromArgb(0xba, 0xcc, 0xd8);
            this.sideBarPanelItem2.HeaderStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.sideBarPanelItem2.HeaderStyle.BorderColor.Color = Color.FromArgb(0x22, 0x52, 0x7f);
            this.sideBarPanelItem2.HeaderStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.sideBarPanelItem2.HeaderStyle.Font = new Font("Arial", 9f, FontStyle.Bold);
            this.sideBarPanelItem2.HeaderStyle.ForeColor.Color = Color.Black;
            this.sideBarPanelItem2.HeaderStyle.GradientAngle = 90;
            this.sideBarPanelItem2.Name = "sideBarPanelItem2";
            this.sideBarPanelItem2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.buttonItem3, this.buttonItem4, this.buttonItem6 });
            this.sideBarPanelItem2.Text = "گزارشات";
            this.buttonItem3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem3.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonItem3.ImagePaddingHorizontal = 8;
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.Text = "گزارش اساتید";
            this.buttonItem3.Click += new EventHandler(this.buttonItem3_Click);
            this.buttonItem4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem4.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonItem4.ImagePaddingHorizontal = 8;
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.Text = "گزارشات حضور استاتید  ";
            this.buttonItem4.Click += new EventHandler(this.buttonItem4_Click);
            this.buttonItem6.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem6.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonItem6.ImagePaddingHorizontal = 8;
            this.buttonItem6.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonItem6.Name = "buttonItem6";
            this.buttonItem6.Text = "گزارش سکشن و وضعیت جلسات";
            this.buttonItem6.Click += new EventHandler(this.buttonItem6_Click);
            this.sideBarPanelItem1.BackgroundStyle.BackColor1.Color = Color.White;
            this.sideBarPanelItem1.BackgroundStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.sideBarPanelItem1.BackgroundStyle.BorderColor.Color = Color.FromArgb(0x22, 0x52, 0x7f);
            this.sideBarPanelItem1.FontBold = true;
            this.sideBarPanelItem1.HeaderHotStyle.BackColor1.Color = Color.FromArgb(0xe8, 0xe8, 0xe8);
            this.sideBarPanelItem1.HeaderHotStyle.GradientAngle = 90;
            this.sideBarPanelItem1.HeaderSideHotStyle.BackColor1.Color = Color.FromArgb(0xe8, 0xe8, 0xe8);
            this.sideBarPanelItem1.HeaderSideHotStyle.GradientAngle = 90;
            this.sideBarPanelItem1.HeaderSideStyle.BackColor1.Color = Color.FromArgb(0x7b, 0xa7, 0xb8);
            this.sideBarPanelItem1.HeaderSideStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.sideBarPanelItem1.HeaderSideStyle.BorderColor.Color = Color.FromArgb(0x22, 0x52, 0x7f);
            this.sideBarPanelItem1.HeaderSideStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.sideBarPanelItem1.HeaderSideStyle.GradientAngle = 90;
            this.sideBarPanelItem1.HeaderStyle.BackColor1.Color = Color.FromArgb(0xba, 0xcc, 0xd8);
            this.sideBarPanelItem1.HeaderStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.sideBarPanelItem1.HeaderStyle.BorderColor.Color = Color.FromArgb(0x22, 0x52, 0x7f);
            this.sideBarPanelItem1.HeaderStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.sideBarPanelItem1.HeaderStyle.Font = new Font("Arial", 9f, FontStyle.Bold);
            this.sideBarPanelItem1.HeaderStyle.ForeColor.Color = Color.Black;
            this.sideBarPanelItem1.HeaderStyle.GradientAngle = 90;
            this.sideBarPanelItem1.Name = "sideBarPanelItem1";
            this.sideBarPanelItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.buttonItem1, this.buttonItem2, this.buttonItem5 });
            this.sideBarPanelItem1.Text = "داده های پایه";
            this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem1.Image = WindowsApplication1.Properties.Resources.blank1;
            this.buttonItem1.ImageFixedSize = new Size(40, 40);
            this.buttonItem1.ImagePaddingHorizontal = 8;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "ثبت اساتید";
            this.buttonItem1.Click += new EventHandler(this.buttonItem1_Click);
            this.buttonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem2.Image = WindowsApplication1.Properties.Resources.Calendar1;
            this.buttonItem2.ImagePaddingHorizontal = 8;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "ثبت سکشن";
            this.buttonItem2.Click += new EventHandler(this.buttonItem2_Click);
            this.buttonItem5.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem5.Image = WindowsApplication1.Properties.Resources.Documents;
            this.buttonItem5.ImageFixedSize = new Size(40, 40);
            this.buttonItem5.ImagePaddingHorizontal = 8;
            this.buttonItem5.Name = "buttonItem5";
            this.buttonItem5.Text = "ثبت درس";
            this.buttonItem5.Click += new EventHandler(this.buttonItem5_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            base.AutoValidate = AutoValidate.EnableAllowFocusChange;
            base.CausesValidation = false;
            base.ClientSize = new Size(990, 0x278);
            base.Controls.Add(this.sideBar1);
            base.Controls.Add(this.explorerBar1);
            base.Controls.Add(this.bubbleBar1);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.IsMdiContainer = true;
            base.Name = "Form6";
            this.SizeGripStyle = SizeGripStyle.Show;
            this.Text = "فرم اصلی";
            this.Load += new EventHandler(this.Mainform_Load);
            ((System.ComponentModel.ISupportInitialize) this.bubbleBar1).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.explorerBar1).EndInit();
            this.explorerBar1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void Mainform_Load(object sender, EventArgs e)
        {
        }

        private void Mainform_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void panelEx1_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void sideBar1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Imports user32 ReleaseCapture, which releases mouse capture held by a window on this
        /// thread and returns nonzero on success.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="ReleaseCapture")]
        public static extern int ReleaseCapture();
        /// <summary>
        /// Imports user32 SendMessage. The window handle is typed as int, and lParam as
        /// VariantType, a Microsoft.VisualBasic enum that marshals as its int value. With
        /// WM_NCLBUTTONDOWN, wParam carries the hit-test code such as HTCAPTION.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="SendMessage")]
        public static extern int SendMessage(int hwnd, int wMsg, int wParam, VariantType lParam);
    }
}
