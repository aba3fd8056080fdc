namespace WindowsApplication1
{
    using System.Drawing;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;

    /// <summary>
    /// The balloon that crystech pops up beside its teacher picker: the teacher's details and photo.
    /// </summary>
    public class Form4 : Balloon
    {
        public Label Tech_name;
        public Label tech_family;
        public Label tech_tel;
        public Label tech_madrak;
        public Label tech_degree;
        public PictureBox picmember;

        public Form4()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Tech_name = new Label();
            this.tech_family = new Label();
            this.tech_tel = new Label();
            this.tech_madrak = new Label();
            this.tech_degree = new Label();
            this.picmember = new PictureBox();
            ((System.ComponentModel.ISupportInitialize) this.picmember).BeginInit();
            base.SuspendLayout();
            this.Tech_name.Location = new Point(100, 8);
            this.Tech_name.Name = "Tech_name";
            this.Tech_name.Size = new Size(150, 20);
            this.tech_family.Location = new Point(100, 32);
            this.tech_family.Name = "tech_family";
            this.tech_family.Size = new Size(150, 20);
            this.tech_tel.Location = new Point(100, 56);
            this.tech_tel.Name = "tech_tel";
            this.tech_tel.Size = new Size(150, 20);
            this.tech_madrak.Location = new Point(100, 80);
            this.tech_madrak.Name = "tech_madrak";
            this.tech_madrak.Size = new Size(150, 20);
            this.tech_degree.Location = new Point(100, 104);
            this.tech_degree.Name = "tech_degree";
            this.tech_degree.Size = new Size(150, 20);
            this.picmember.Location = new Point(8, 8);
            this.picmember.Name = "picmember";
            this.picmember.Size = new Size(84, 116);
            this.picmember.SizeMode = PictureBoxSizeMode.Zoom;
            base.ClientSize = new Size(258, 132);
            base.Controls.Add(this.Tech_name);
            base.Controls.Add(this.tech_family);
            base.Controls.Add(this.tech_tel);
            base.Controls.Add(this.tech_madrak);
            base.Controls.Add(this.tech_degree);
            base.Controls.Add(this.picmember);
            base.Name = "Form4";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "استاد";
            ((System.ComponentModel.ISupportInitialize) this.picmember).EndInit();
            base.ResumeLayout(false);
        }
    }
}
