namespace WindowsApplication1
{
    using System.Windows.Forms;

    public class Form8 : Form
    {
    }
}
