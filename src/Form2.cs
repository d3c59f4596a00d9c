using System.Windows.Forms;

namespace FIR_Filter
{
    /// <summary>
    /// Splash screen that Form1's constructor shows on its own thread while it starts up.
    /// </summary>
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }
    }
}
