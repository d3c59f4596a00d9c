using System.Windows.Forms;

namespace FIR_Filter
{
    /// <summary>
    /// The demo's configuration hint: shows the text modally under the caption with an OK button.
    /// </summary>
    public static class MyMessageBox
    {
        public static void ShowBox(string text, string caption)
        {
            MessageBox.Show(text, caption, MessageBoxButtons.OK);
        }
    }
}
