using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace FIR_Filter
{
    /// <summary>
    /// Plots the wideband noise that Signal() added and the error signal from the board against
    /// one time axis, so the user sees how closely the filter's error follows the noise.
    /// </summary>
    public partial class Compare : Form
    {
        public Compare(double[] time, double[] noise, double[] error)
        {
            InitializeComponent();

            GraphPane myPane = zedGraphControl1.GraphPane;
            myPane.Title.Text = "Noise and Error Signal";
            myPane.XAxis.Title.Text = "Time";
            myPane.YAxis.Title.Text = "Amplitude";

            myPane.AddCurve("Noise", time, noise, Color.Blue, SymbolType.None);
            myPane.AddCurve("Error", time, error, Color.Red, SymbolType.None);

            zedGraphControl1.AxisChange();
        }
    }
}
