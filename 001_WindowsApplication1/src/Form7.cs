namespace WindowsApplication1
{
    using System.Windows.Forms;

    public class Form7 : Form
    {
    }
}
