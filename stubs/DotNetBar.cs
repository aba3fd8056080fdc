// Stand-in for DevComponents DotNetBar, which is not served here: the members that Form2, Form6 and
// crystech set or call. Style objects, colours and gradients are kept and mostly not painted; the
// controls do the work the forms rest on (drop-down items and shortcuts, expanding panels, the side
// bar, the explorer bar's groups, the bubble bar's buttons, owner-drawn combo items, the balloon).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eBubbleButtonAlignment { Top, Bottom }
    public enum eStyleBorderType { None, Solid }
    public enum eTabItemColor { Blue, Yellow }
    public enum eColorSchemePart { None, BarLayoutBackground, BarLayoutBackground2, PanelBorder, PanelText, PanelBackground, PanelBackground2, BarDockedBorder, ItemText, ExplorerBarBackground, ExplorerBarBackground2 }
    public enum eExplorerBarStockStyle { SystemColors }
    public enum eCornerType { Square, Rounded }
    public enum eMenuVisibility { VisibleAlways }
    public enum eSideBarAppearance { Flat }
    public enum eBorderType { None, SingleLine }
    public enum eDotNetBarStyle { Office2007 }
    [Flags]
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8 }
    public enum eButtonStyle { ImageAndText }
    public enum eButtonColor { Flat, BlueOrb, OrangeWithBackground }
    public enum eImagePosition { Left, Right }
    public enum eShortcut { Ins = Keys.Insert, Del = Keys.Delete, F2 = Keys.F2 }

    public class ColorEx
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public ColorEx BorderColor { get; } = new ColorEx();
        public eBorderSide BorderSide { get; set; }
        public Font Font { get; set; }
        public ColorEx ForeColor { get; } = new ColorEx();
        public int GradientAngle { get; set; }
    }

    public class ElementStyle
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public Color BorderColor { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerTypeTopLeft { get; set; }
        public eCornerType CornerTypeTopRight { get; set; }
        public Color TextColor { get; set; }
        public string Class { get; set; }
    }

    public class BaseItem : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public Cursor Cursor { get; set; }
        public List<BaseItem> SubItems { get; } = new List<BaseItem>();
        public event EventHandler Click;

        internal void RaiseClick()
        {
            if (Click != null)
                Click(this, EventArgs.Empty);
        }
    }

    public class ButtonItem : BaseItem
    {
        public eButtonStyle ButtonStyle { get; set; }
        public eButtonColor ColorTable { get; set; }
        public bool GlobalItem { get; set; }
        public Image Image { get; set; }
        public Size ImageFixedSize { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public List<eShortcut> Shortcuts { get; } = new List<eShortcut>();
    }

    public class ControlContainerItem : BaseItem
    {
        public bool AllowItemResize { get; set; }
        public Control Control { get; set; }
        public eMenuVisibility MenuVisibility { get; set; }
    }

    public class ExplorerBarGroupItem : BaseItem
    {
        public ElementStyle BackStyle { get; } = new ElementStyle();
        public bool Expanded { get; set; }
        public eExplorerBarStockStyle StockStyle { get; set; }
        public ElementStyle TitleHotStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public bool XPSpecialGroup { get; set; }
    }

    public class SideBarPanelItem : BaseItem
    {
        public ItemStyle BackgroundStyle { get; } = new ItemStyle();
        public bool FontBold { get; set; }
        public ItemStyle HeaderHotStyle { get; } = new ItemStyle();
        public ItemStyle HeaderSideHotStyle { get; } = new ItemStyle();
        public ItemStyle HeaderSideStyle { get; } = new ItemStyle();
        public ItemStyle HeaderStyle { get; } = new ItemStyle();
    }

    public class ClickEventArgs : EventArgs
    {
    }

    public delegate void ClickEventHandler(object sender, ClickEventArgs e);

    public class BubbleButton : Component
    {
        public string Name { get; set; }
        public Image Image { get; set; }
        public Image ImageLarge { get; set; }
        public event ClickEventHandler Click;

        internal void RaiseClick()
        {
            if (Click != null)
                Click(this, new ClickEventArgs());
        }
    }

    public class BubbleBarTab : BaseItem
    {
        public BubbleBarTab(IContainer container)
        {
            container.Add(this);
        }

        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public List<BubbleButton> Buttons { get; } = new List<BubbleButton>();
        public Color DarkBorderColor { get; set; }
        public Color LightBorderColor { get; set; }
        public eTabItemColor PredefinedColor { get; set; }
        public Color TextColor { get; set; }
    }

    // Shows the selected tab's buttons in a row; a click on one raises its Click.
    public class BubbleBar : Control, ISupportInitialize
    {
        public eBubbleButtonAlignment Alignment { get; set; }
        public bool AntiAlias { get; set; }
        public ElementStyle ButtonBackAreaStyle { get; } = new ElementStyle();
        public Size ImageSizeLarge { get; set; }
        public Size ImageSizeNormal { get; set; }
        public ElementStyle MouseOverTabColors { get; } = new ElementStyle();
        public BubbleBarTab SelectedTab { get; set; }
        public ElementStyle SelectedTabColors { get; } = new ElementStyle();
        public List<BubbleBarTab> Tabs { get; } = new List<BubbleBarTab>();
        public bool TabsVisible { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            int side = ImageSizeNormal.Height + 10;
            int left = (Width - SelectedTab.Buttons.Count * (side + 4)) / 2;
            foreach (BubbleButton bubble in SelectedTab.Buttons)
            {
                Button button = new Button();
                button.Name = bubble.Name;
                button.Image = bubble.Image;
                button.Bounds = new Rectangle(left, (Height - side) / 2, side, side);
                button.Click += delegate { bubble.RaiseClick(); };
                Controls.Add(button);
                left += side + 4;
            }
        }
    }

    // Stacks its groups from the top, each a title over the controls of its ControlContainerItems.
    public class ExplorerBar : Control, ISupportInitialize
    {
        private readonly List<Rectangle> titles = new List<Rectangle>();

        public ElementStyle BackStyle { get; } = new ElementStyle();
        public ImageList GroupImages { get; set; }
        public List<BaseItem> Groups { get; } = new List<BaseItem>();
        public ImageList Images { get; set; }
        public eExplorerBarStockStyle StockStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            int top = 8;
            foreach (BaseItem group in Groups)
            {
                titles.Add(new Rectangle(8, top, Width - 16, 24));
                top += 24;
                foreach (ControlContainerItem item in group.SubItems)
                {
                    item.Control.Top = top;
                    top += item.Control.Height;
                }
                top += 8;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < titles.Count; i++)
            {
                ExplorerBarGroupItem group = (ExplorerBarGroupItem)Groups[i];
                using (Brush back = new SolidBrush(group.TitleStyle.BackColor))
                    e.Graphics.FillRectangle(back, titles[i]);
                TextRenderer.DrawText(e.Graphics, group.Text, Font, titles[i], group.TitleStyle.TextColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.RightToLeft);
            }
        }
    }

    // Shows each panel's header; under the expanded panel's header, its visible items. A click on a
    // header expands that panel, a click on an item raises the item's Click.
    public class SideBar : Control
    {
        private SideBarPanelItem expandedPanel;

        public eSideBarAppearance Appearance { get; set; }
        public eBorderType BorderStyle { get; set; }
        public List<BaseItem> Panels { get; } = new List<BaseItem>();
        public eDotNetBarStyle Style { get; set; }

        public SideBarPanelItem ExpandedPanel
        {
            get { return expandedPanel; }
            set
            {
                expandedPanel = value;
                if (Created)
                    ShowPanels();
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ShowPanels();
        }

        private void ShowPanels()
        {
            Controls.Clear();
            int top = 0;
            foreach (SideBarPanelItem panel in Panels)
            {
                top = AddButton(panel.Text, null, panel.HeaderStyle.Font, top, 30, delegate { ExpandedPanel = panel; });
                if (panel == expandedPanel)
                    foreach (ButtonItem item in panel.SubItems)
                        if (item.Visible)
                            top = AddButton(item.Text, item.Image, Font, top, 48, delegate { item.RaiseClick(); });
            }
        }

        private int AddButton(string text, Image image, Font font, int top, int height, EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.Image = image;
            button.Font = font;
            button.TextImageRelation = TextImageRelation.TextBeforeImage;
            button.TextAlign = ContentAlignment.MiddleRight;
            button.ImageAlign = ContentAlignment.MiddleRight;
            button.Bounds = new Rectangle(0, top, Width, height);
            button.Click += click;
            Controls.Add(button);
            return top + height;
        }
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
    }

    public class ExpandedChangeEventArgs : EventArgs
    {
    }

    public delegate void ExpandChangeEventHandler(object sender, ExpandedChangeEventArgs e);

    // A title bar that, clicked, raises ExpandedChanging and toggles the panel between the title bar
    // and ExpandedBounds.
    public class ExpandablePanel : PanelEx
    {
        private readonly Label title = new Label();
        private bool expanded = true;

        public ExpandablePanel()
        {
            title.Dock = DockStyle.Top;
            title.Height = 26;
            title.TextAlign = ContentAlignment.MiddleCenter;
            title.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            title.Click += delegate
            {
                if (ExpandedChanging != null)
                    ExpandedChanging(this, new ExpandedChangeEventArgs());
                Expanded = !expanded;
            };
            Controls.Add(title);
        }

        public event ExpandChangeEventHandler ExpandedChanging;
        public Rectangle ExpandedBounds { get; set; }
        public ItemStyle TitleStyle { get; } = new ItemStyle();

        public string TitleText
        {
            get { return title.Text; }
            set { title.Text = value; }
        }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                expanded = value;
                Size = expanded ? ExpandedBounds.Size : new Size(Width, title.Height);
            }
        }
    }

    // Drops down its visible items under the button; a pick raises that item's Click. The items'
    // Shortcuts run them from anywhere on the form.
    public class ButtonX : Button
    {
        public List<BaseItem> SubItems { get; } = new List<BaseItem>();
        public eDotNetBarStyle Style { get; set; }

        protected override void OnClick(EventArgs e)
        {
            if (SubItems.Count == 0)
            {
                base.OnClick(e);
                return;
            }
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (BaseItem item in SubItems)
                if (item.Visible)
                    menu.Items.Add(item.Text, null, delegate { item.RaiseClick(); });
            menu.Show(this, new Point(0, Height));
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Form form = FindForm();
            if (form == null || SubItems.Count == 0)
                return;
            form.KeyPreview = true;
            form.KeyDown += delegate(object sender, KeyEventArgs key)
            {
                foreach (ButtonItem item in SubItems)
                    if (item.Visible && item.Shortcuts.Contains((eShortcut)key.KeyData))
                    {
                        key.Handled = true;
                        item.RaiseClick();
                    }
            };
        }
    }

    // A borderless form shown beside a control.
    public class Balloon : Form
    {
        public Balloon()
        {
            FormBorderStyle = FormBorderStyle.None;
            BackColor = SystemColors.Info;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
        }

        public void Show(Control referenceControl, bool balloonFocus)
        {
            Location = referenceControl.PointToScreen(new Point(referenceControl.Width, 0));
            Show();
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    // Draws the text of each item (its DisplayMember) when owner-drawn.
    public class ComboBoxEx : ComboBox
    {
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}

namespace DevComponents.Editors
{
    public class ComboItem : Component
    {
        public string Text { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }

    public class IntegerInput : NumericUpDown
    {
        public IntegerInput()
        {
            Minimum = int.MinValue;
            Maximum = int.MaxValue;
        }

        public DevComponents.DotNetBar.ElementStyle BackgroundStyle { get; } = new DevComponents.DotNetBar.ElementStyle();
        public bool ShowUpDown { get; set; }

        public new int Value
        {
            get { return (int)base.Value; }
            set { base.Value = value; }
        }
    }
}
