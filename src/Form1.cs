/*
 * Runs a demo in which the PC builds a test signal, sends it to a board over a serial port, and
 * plots what the board sends back. GenerateSignal_Click makes 1024 samples, plots them and their
 * spectrum, and packs them into SigBuffer as 2048 bytes, high byte first. Start_Click writes "h"
 * and attaches DataReceivedHandler, whose single-byte replies Handshaking answers on the UI
 * thread. On "c", SendBinaryFile pushes SigBuffer in 256-byte chunks with the handlers detached,
 * then attaches DataReceivedHandler_Plot, which collects a 4096-byte reply for ProcessBuffer to
 * decode into one error plot and four spectrum plots. The user must connect and generate before
 * Start does anything.
 */
#region Using directives

using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.IO.Ports;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Management;
using ZedGraph;

#endregion

namespace FIR_Filter

{
    public partial class Form1 : Form
    {
        #region Global Variables

        /// <summary>
        /// Set by Disconnect_Click_1 from the WMI caption of the selected port and shown in the
        /// status bar after a successful open.
        /// </summary>
        static string COM_Description;

        List<string> Slist = new List<string>();
        
        /// <summary>
        /// Filled on the serial port's worker thread by DataReceivedHandler_Plot until it holds one
        /// whole 4096-byte frame; it is cleared on the UI thread after the frame is processed.
        /// </summary>
        List<byte> bBuffer = new List<byte>();
        /// <summary>
        /// Holds the copy of a full frame that ProcessBuffer reads on the UI thread. ProcessBuffer
        /// removes the 4096 bytes at the end, so each new frame starts again at index 0.
        /// </summary>
        List<byte> bBufferbk = new List<byte>();

        /// <summary>
        /// Holds the bytes still to be sent during SendBinaryFile. It starts at 2048 and loses 256
        /// bytes per chunk.
        /// </summary>
        List<byte> bBuffer256 = new List<byte>();
        /// <summary>
        /// Holds the generated samples as 16-bit words, high byte first, so 1024 samples give 2048
        /// bytes. SendBinaryFile reads exactly this many.
        /// </summary>
        List<byte> SigBuffer = new List<byte>();
        List<byte> Coefficient = new List<byte>();
        Byte[] Buffcoefficient = new Byte[64];
        
        /// <summary>
        /// These two arrays are filled side by side in Form1_Load at index NoOfCOM - 1, so a port's
        /// name and its caption share an index. Twenty slots fit counts 1 to 20.
        /// </summary>
        string[] Array_COM_Description = new string[20];
        string[] Array_COM_Number = new string[20];

        /// <summary>
        /// Set to 8 in Handshaking. That is the number of 256-byte chunks in 2048 bytes, so it
        /// becomes the progress bar's Maximum.
        /// </summary>
        double Dlength;
        /// <summary>
        /// Counts the "p" replies during a transfer. It is reset to 0 when the "c" reply starts a
        /// transfer and again when the closing "y" arrives. Transfer_Completed treats 0 as success.
        /// </summary>
        int FlashCount = 0;
        bool SerialData = false;
        /// <summary>
        /// Set by SendBinaryFile when a write or read times out. Transfer_Completed checks it once
        /// and clears it.
        /// </summary>
        bool Failed = false;
        /// <summary>
        /// Start_Click checks both flags in order. com_configured follows the Connect/Disconnect
        /// toggle, and sig_gen becomes true after the first successful Generate.
        /// </summary>
        bool com_configured = false;
        bool sig_gen = false;

        /// <summary>
        /// Holds the points last drawn on the error graph, so the CSV export writes exactly what is
        /// plotted. It stays null until the first frame has been processed.
        /// </summary>
        PointPairList Error_pointPairList;
        /// <summary>
        /// Receives the point lists of graphs that are never exported; every such call overwrites
        /// it.
        /// </summary>
        PointPairList Dummy;

       /// <summary>
       /// Hold the latest integer input and error samples as text sources for the two View buttons
       /// on the Text Viewer tab.
       /// </summary>
       int[] InputSignal_txt = new int[1024];
       int[] ErrorSignal_txt = new int[1024];
       double[] FilteredSignalFFT_txt = new double[128];

        /// <summary>
        /// These fixed strings are parsed wherever they are used. Sample frequency is 100 (MHz) and
        /// the sample count is 1024. Both must stay in line with the 1024-long arrays and the
        /// 2048-byte transfer.
        /// </summary>
        string InputF2txt = "0";
        string txtSampleFreq = "100";
        string txtNSamples = "1024";

        /// <summary>
        /// The noise part of the generated signal, its time axis, and the decoded error samples.
        /// They are passed together to the Compare window by button1_Click.
        /// </summary>
        double[] noise_y = new double[1024];
        double[] noise_x = new double[1024];
        double[] error = new double[1024];

        StreamWriter m_CSVWriter_Error;
        Compare comp_form;

        #endregion

        #region Constructor
        /// <summary>
        /// Starts the splash form on its own thread with its own message loop. It then waits 3.5
        /// seconds before building this form and ends that thread with Abort.
        /// </summary>
        public Form1()
        {
            //Open splash Screen
            Thread t = new Thread(new ThreadStart(spscreen));
            t.Start();
            System.Threading.Thread.Sleep(3500);
            InitializeComponent();

            //close the splash screen
            t.Abort();
        }
        #endregion

        #region Splash screen
        /// <summary>
        /// Application.Run blocks this thread until the splash form closes or the thread is aborted
        /// by the constructor.
        /// </summary>
        public void spscreen()
        {
            Application.Run(new Form2());

        }
        #endregion

        #region Form load event

        public void Form1_Load(object sender, EventArgs e)
        {
            string[] str_COM_Ports;

            // The port list shown in the combo box comes from the OS port names. The WMI captions
            // gathered further down are kept only to describe the chosen port.
            str_COM_Ports = SerialPort.GetPortNames();

            for (int temp = 0; temp < str_COM_Ports.Length; temp++)
            {
                COMPort.Items.Add(str_COM_Ports[temp]);
            }

            // Selects the last listed port. With no ports the index becomes -1, which leaves
            // nothing selected.
            COMPort.SelectedIndex = (COMPort.Items.Count - 1);

            BaudRate.Items.AddRange(new object[] { "110", "300", "600", "1200", "2400", "4800", "9600", "14400", "19200", "38400", "57600", "115200", "230400", "460800", "921600" });
            // BaudRate is a disabled drop-down list, so setting Text picks the matching item,
            // 115200. That becomes the SelectedItem that Disconnect_Click_1 parses.
            BaudRate.Text = "115200";


            ToolTip toolTip1 = new System.Windows.Forms.ToolTip();
            toolTip1.UseFading = true;
            toolTip1.UseAnimation = true;
            toolTip1.IsBalloon = true;
            toolTip1.ShowAlways = true;
            toolTip1.AutoPopDelay = 3000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 500;
            toolTip1.SetToolTip(this.Start, "Click me to start the demo.");
            toolTip1.SetToolTip(this.Exit, "Click me to exit demo");
            toolTip1.SetToolTip(this.GenerateSignal, "Click me to generate signal");
            toolTip1.SetToolTip(this.Disconnect, "Click me to connect COM port");
            toolTip1.SetToolTip(this.COMPort, "Select the correct COM port");

            Disconnect.Text = "Connect";
            toolStripProgressBar1.Visible = false;

            label4.ForeColor = System.Drawing.Color.Red;
            label4.Font = new Font("verdana", 9, FontStyle.Bold);
            // label4 is cleared here and in ProcessBuffer. No shown code fills it again.
            label4.Text = null;

            // If GetCOMPortsInfo finds no port, it has already shown an error and called
            // Application.Exit, and it returns an empty list, so this loop does nothing.
            foreach (COMPortInfo com_port in COMPortInfo.GetCOMPortsInfo())
            {
                if (com_port != null)
                {
                    // Runs exactly once, with i = NoOfCOM - 1, so each port's 1-based count
                    // becomes a 0-based array slot.
                    for (int i = com_port.NoOfCOM - 1; i < com_port.NoOfCOM; i++)
                    {
                        Array_COM_Description[i] = com_port.Description;

                        Array_COM_Number[i] = com_port.Name;

                    }
                }
            }

            Graph_Settings(zedGraphControl1);
            Graph_Settings(zedGraphControl2);
            Graph_Settings(zedGraphControl5);
            Graph_Settings(zedGraphControl4);
            Graph_Settings(zedGraphControl3);
            Graph_Settings(zedGraphControl6);
            Graph_Settings(zedGraphControl7);

            // Only the error-signal graph gets the extra CSV item in its right-click menu, because
            // Error_pointPairList is the only stored point list that is exported.
            zedGraphControl5.ContextMenuBuilder += new ZedGraphControl.ContextMenuBuilderEventHandler(ZedGraph_ErrorMenu);

        }
        /// <summary>
        /// Applies the shared look: black background, white axes and labels, light-gray major grid,
        /// and an X scale set to 0..1. The later plot calls override the X scale.
        /// </summary>
        private void Graph_Settings(ZedGraphControl zdgcontrol)
        {
            zdgcontrol.GraphPane.Chart.Fill = new Fill(Color.Black);
            zdgcontrol.GraphPane.Fill = new Fill(Color.Black);

            zdgcontrol.GraphPane.XAxis.Color = Color.White;
            zdgcontrol.GraphPane.XAxis.Title.Text = "";
            zdgcontrol.GraphPane.XAxis.Title.FontSpec.FontColor = Color.White;
            zdgcontrol.GraphPane.XAxis.Title.FontSpec.Size = 20;
            zdgcontrol.GraphPane.XAxis.Scale.FontSpec.FontColor = Color.White;
            zdgcontrol.GraphPane.XAxis.Scale.Min = 0.0;
            zdgcontrol.GraphPane.XAxis.Scale.Max = 1.0;

            zdgcontrol.GraphPane.XAxis.MajorGrid.IsVisible = true;
            zdgcontrol.GraphPane.XAxis.MajorGrid.Color = Color.LightGray;

            zdgcontrol.GraphPane.YAxis.Color = Color.White;
            zdgcontrol.GraphPane.YAxis.Title.Text = "";
            zdgcontrol.GraphPane.YAxis.Title.FontSpec.FontColor = Color.White;
            zdgcontrol.GraphPane.YAxis.Title.FontSpec.Size = 20;
            zdgcontrol.GraphPane.YAxis.Scale.FontSpec.FontColor = Color.White;
            zdgcontrol.GraphPane.YAxis.MajorGrid.Color = Color.LightGray;
            zdgcontrol.GraphPane.YAxis.MajorGrid.IsZeroLine = false;
            zdgcontrol.GraphPane.YAxis.MajorGrid.IsVisible = true;

            zdgcontrol.GraphPane.Chart.Border.Color = Color.White;


        }

        /// <summary>
        /// Static method used to convert from a Hex string to byte array
        /// Used to convert converted strings back to native data formats 
        /// </summary>
        /// <param name="hex"></param>
        /// <returns></returns>
        /// 
        public static Byte[] StringToByteArray(String hex)
        {
            // Reads two hex digits per byte, so "0A1F" gives { 0x0A, 0x1F }. It expects an even
            // length; with an odd length the last Substring call throws.
            int NumberChars = hex.Length;
            Byte[] bytes = new Byte[NumberChars / 2];

            for (int i = 0; i < NumberChars; i += 2)
            {

                bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);

            }
            return bytes;
        }
        #endregion
        
        //To plot the normal graph 
        #region Zed graph

        private void Zed_Graph(ZedGraphControl zdgcontrol, string YAxisTitle, string XAxisTitle, int XAxisScaleMax, double[] x, double[] y, out PointPairList CSVlist)
        {
            // Old curves are removed first, so each call shows only the new data set.
            zdgcontrol.GraphPane.CurveList.Clear();
            GraphPane myPane = zdgcontrol.GraphPane;
            // The list wraps the passed arrays, and CSVlist hands the same list back to the caller
            // for export.
            PointPairList list = new PointPairList(x,y);
            CSVlist = list; 

            LineItem myCurve = myPane.AddCurve("", list, Color.Green, SymbolType.None);
            myCurve.Line.IsSmooth = true;
            myCurve.Line.SmoothTension = 0.6f;
            myCurve.Label.IsVisible = false;

            Color c1 = Color.Green;
            // Brightens the green by half per channel: Color.Green is (0, 128, 0), so the curve
            // becomes (0, 192, 0). A channel above 170 would pass 255 and make FromArgb throw,
            // which Green does not reach.
            Color newColor = Color.FromArgb(c1.A, (int)(c1.R * 1.5), (int)(c1.G * 1.5), (int)(c1.B * 1.5));
            myCurve.Color = newColor;

            zdgcontrol.IsEnableHZoom = true;
            zdgcontrol.IsEnableVZoom = false;

            myPane.YAxis.Title.Text = YAxisTitle;
            myPane.XAxis.Title.Text = XAxisTitle;
            myPane.XAxis.Scale.Max = XAxisScaleMax;
            // MaxAuto is set after Max, so ZedGraph picks both maxima from the data during
            // AxisChange and the XAxisScaleMax value does not take effect.
            myPane.XAxis.Scale.MaxAuto = true;
            myPane.YAxis.Scale.MaxAuto = true;

            zdgcontrol.AxisChange();
            zdgcontrol.Invalidate();
            zdgcontrol.Refresh();

        }

        //To plot the outFFT and also we pass some dummy var to make things compatible
        private void Zed_Graph_outFFT(ZedGraphControl zdgcontrol, string YAxisTitle, string XAxisTitle, int XAxisScaleMax, int YAxisScaleMax, double[] x, double[] y, out PointPairList CSVlist)
        {
            // Same drawing as Zed_Graph, but both axis maxima stay fixed and zoom is off. This
            // keeps the four spectrum panels on one shared 0..50 by 0..20000 scale so they can be
            // compared side by side.
            zdgcontrol.GraphPane.CurveList.Clear();
            GraphPane myPane = zdgcontrol.GraphPane;
            PointPairList list = new PointPairList(x, y);
            CSVlist = list;

            LineItem myCurve = myPane.AddCurve("", list, Color.Green, SymbolType.None);
            myCurve.Line.IsSmooth = true;
            myCurve.Line.SmoothTension = 0.6f;
            myCurve.Label.IsVisible = false;

            Color c1 = Color.Green;
            Color newColor = Color.FromArgb(c1.A, (int)(c1.R * 1.5), (int)(c1.G * 1.5), (int)(c1.B * 1.5));
            myCurve.Color = newColor;

            zdgcontrol.IsEnableHZoom = false;
            zdgcontrol.IsEnableVZoom = false;

            myPane.XAxis.Title.Text = XAxisTitle;
            myPane.YAxis.Title.Text = YAxisTitle;
            myPane.XAxis.Scale.Max = XAxisScaleMax;
            myPane.YAxis.Scale.Max = YAxisScaleMax;
            myPane.XAxis.Scale.MaxAuto = false;
            myPane.YAxis.Scale.MaxAuto = false;

            zdgcontrol.AxisChange();
            zdgcontrol.Invalidate();
            zdgcontrol.Refresh();

        }


        #endregion

        #region  Form closing


        /// <summary>
        /// Detaches both receive handlers before closing, so no DataReceived callback runs against
        /// a closed port while the form goes away.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            //If COM port was left connected-disable sensing and close it
            if (serialPort1.IsOpen)
            {
                serialPort1.DataReceived -= new SerialDataReceivedEventHandler(this.DataReceivedHandler);
                serialPort1.DataReceived -= new SerialDataReceivedEventHandler(this.DataReceivedHandler_Plot);
                serialPort1.Close();
                serialPort1.Dispose();
            }
        }

        #endregion


        #region Button Click events

        //Exit
        private void Exit_Click(object sender, EventArgs e)
        {
            // Application.Exit then raises FormClosing, where IsOpen is already false.
            if (serialPort1.IsOpen)
            {
                serialPort1.Dispose();
                serialPort1.Close();

            }

                Application.Exit();

        }

        //Start
        private void Start_Click(object sender, EventArgs e)
        {

            // Requires a connection first, then a generated signal. Each failed check shows what
            // is still needed and switches to the input tab.
            if (com_configured == false)
            {
                MyMessageBox.ShowBox("              To run the demo, please configure the followings.\n\r\n" +
                                    "                   1. Select the COM port and Click on the ‘Connect’ button\r\n" +
                                    "                   2. Enter the parameters for Signal Generation and Click on the 'Generate' button", "Demo Configuration");
                tabControl1.SelectedTab = this.tabPage1;
                return;
            }

            if (sig_gen == false)
            {
                MyMessageBox.ShowBox("              To run the demo, please configure the followings.\n\r\n" +
                                    "                   1. Enter the parameters for Signal Generation and Click on the 'Generate' button", "Demo Configuration");
                tabControl1.SelectedTab = this.tabPage1;
                return;
            }

            tabControl1.SelectedTab = this.tabPage3;

            // Removing a handler that is not attached has no effect, so this can run on every
            // click. It keeps frame collection from swallowing the handshake bytes, and a second
            // click from attaching the handshake handler twice.
            serialPort1.DataReceived -= new SerialDataReceivedEventHandler(this.DataReceivedHandler_Plot);
            serialPort1.DataReceived -= new SerialDataReceivedEventHandler(this.DataReceivedHandler);
            serialPort1.DataReceived += new SerialDataReceivedEventHandler(this.DataReceivedHandler);

            // Drops stale bytes, so the first byte the board sends after "h" is the one that
            // reaches Handshaking.
            serialPort1.DiscardInBuffer(); //Clear in buffer before transacting

            try
            {
                // Sends "h" to begin the handshake. The reply arrives through DataReceivedHandler
                // and is answered in Handshaking.
                serialPort1.Write("h");
            }
            catch (TimeoutException ex)
            {
                MessageBox.Show(ex.Message, " Write Error!");
            }
        }

        /// <summary>
        /// Closes the port and ends the process at once through Kill, so FormClosing and any other
        /// shutdown code do not run.
        /// </summary>
        private void HandshakeError_Message()
        {
            MessageBox.Show("Handshake Failed,Wrong Data Received!\nPlease restart the board and invoke application again", "Handshaking with Target Board",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
            serialPort1.Close();
            serialPort1.Dispose();
            Process.GetCurrentProcess().Kill();
        }

        #endregion

        #region  COM port read

        //*********************************************//
        //************** COM port read ****************//
        //*********************************************//

        private void DataReceivedHandler(object sender, SerialDataReceivedEventArgs e)
        {
            SerialPort sp = (SerialPort)sender;
            int n;
            // The array is sized from BytesToRead at this moment. Only the case of exactly one
            // waiting byte is handled, and any other count leaves the bytes in the port buffer for
            // a later event.
            byte[] indata = new byte[sp.BytesToRead];

            if (sp.BytesToRead == 1)
            {
                n = sp.Read(indata, 0, 1);
                if (n != 1)
                    return;

                // DataReceived runs on a worker thread. BeginInvoke moves Handshaking onto the UI
                // thread, where it can touch controls and where SendBinaryFile's blocking transfer
                // then runs.
                this.BeginInvoke(new EventHandler(delegate
                {
                    Handshaking(indata);
                }));
            }
        }

        private void DataReceivedHandler_Plot(object sender, SerialDataReceivedEventArgs e)
        {
                
            // Drains everything currently waiting, so one event may add many bytes to bBuffer.
            while (serialPort1.BytesToRead > 0)
            {
                bBuffer.Add((byte)serialPort1.ReadByte());
            }

            // Processing starts only when the count is exactly 4096. A batch that carries bBuffer
            // past 4096 in one event does not match, and that frame is not processed.
            if (bBuffer.Count == (3072 + 1024))
            {
                if (bBuffer != null)
                {
                    //To copy buffer values 
                    for (int k = 0; k < (3072 + 1024); k++)
                    {
                        bBufferbk.Add(bBuffer[k]);
                    }

                    // ProcessBuffer and the clearing of bBuffer both run on the UI thread. bBuffer
                    // is emptied only after the frame has been drawn.
                    this.BeginInvoke(new EventHandler(delegate
                    {
                        ProcessBuffer(bBufferbk);
                        bBuffer.Clear();
                    }));
                }
            }


        }

        /// <summary>
        /// Splits one 4096-byte frame from the board. Bytes 0-2047 hold 1024 error samples. Four
        /// spectra of 512 bytes each follow, at 2048, 2560, 3072 and 3584. Each spectrum is 128
        /// values followed by 128 more, and bin k's magnitude is sqrt(a[k]^2 + b[k]^2) from the two
        /// halves. Every value is a 16-bit word sent high byte first. The caller passes bBufferbk.
        /// </summary>
        private void ProcessBuffer(List<byte> frame)
        {
            toolStripStatusLabel1.Text = "Data Received Successfully";
            label4.Text = null;

            //Error Signal
            double[] x1 = new double[1024];
            double[] y1 = new double[1024];

            int m = 0;
            for (int j = 0; j < (1024 * 2); j += 2)
            {
                // Putting the second byte first in a little-endian Int32 gives frame[j] * 256 +
                // frame[j + 1], so the high byte comes first on the wire. For example 0xFF, 0x38
                // reads as 65336 here.
                Byte[] buffarray = { frame[j + 1], frame[j], 0x00, 0x00 };
                // After the byte swap, the upper two bytes are zero, so this gives 0 to 65535.
                // Values above 32767 are shifted into the signed range: 65336 becomes 65336 -
                // 65536 = -200.
                int Singval = System.BitConverter.ToInt32(buffarray, 0);
                if (Singval > 32767)
                    Singval -= 65536;

                ErrorSignal_txt[m] = Singval;
                y1[m] = Singval;
                error[m] = Singval;
                // The time axis is sample index divided by 100e6 samples per second, so
                // consecutive error samples are 10 ns apart and sample 1023 sits at about 10.23
                // microseconds.
                x1[m] = ((m) / ((int.Parse(txtSampleFreq) * Math.Pow(10, 6))));
                m++;

                // True only on the last sample, so the error graph is drawn once per frame and
                // also sets Error_pointPairList for the CSV export.
                if (m >= x1.Length)
                {
                    Zed_Graph(zedGraphControl5, "Amplitude", "Time", 10, x1, y1, out Error_pointPairList);
                }
            }


            //FFT #1
            double[] x2 = new double[128];

            int m2 = 0;

            // First half of spectrum 1: 128 words starting at byte 2048, kept in x2 until the
            // second half is read.
            for (int j = 1024 * 2; j < ((1024 * 2) + (128 * 2)); j += 2)
            {
                Byte[] buffarray = { frame[j + 1], frame[j], 0x00, 0x00 };
                int Singval2 = System.BitConverter.ToInt32(buffarray, 0);
                if (Singval2 > 32767)
                    Singval2 -= 65536;

                x2[m2] = Singval2;
                m2++;
            }

            double[] x3 = new double[128];
            double[] y3 = new double[128];
        
            int m3 = 0;
            for (int j = 2048 + 256; j < ((2048 + 256) + (128 * 2)); j += 2)
            {
                Byte[] buffarray = { frame[j + 1], frame[j], 0x00, 0x00 };
                int Singval3 = System.BitConverter.ToInt32(buffarray, 0);
                if (Singval3 > 32767)
                    Singval3 -= 65536;

                // Combines the two halves word by word, so bin k's magnitude uses the k-th value
                // of each half. For example, 3 and 4 give 5.
                y3[m3] = System.Math.Sqrt(x2[m3] * x2[m3] + Singval3 * Singval3);
                // Bin k is placed at k * 100 / 256 MHz, so bin 127 sits at about 49.6 MHz, just
                // inside the fixed 50 MHz axis.
                x3[m3] = (m3) * 100 / 256.0;
                m3++;

                if (m3 >= x3.Length)
                {
                    Zed_Graph_outFFT(zedGraphControl4, "Magnitude", "Frequency (MHz)", 50, 20000, x3, y3, out Dummy);
                }
                
            }

            //FFT #2
            double[] x4 = new double[128];

            int m4 = 0;

            // Spectrum 2 uses the same two-half layout, starting at 2048 + 512 with its second
            // half at 2048 + 768.
            for (int j = (2048 + 512); j < ((2048 + 512) + (128 * 2)); j += 2)
            {
                Byte[] buffarray = { frame[j + 1], frame[j], 0x00, 0x00 };
                int Singval2 = System.BitConverter.ToInt32(buffarray, 0);
                if (Singval2 > 32767)
                    Singval2 -= 65536;

                x4[m4] = Singval2;
                m4++;
            }

            double[] x5 = new double[128];
            double[] y5 = new double[128];

            int m5 = 0;
            for (int j = (2048 + 512 + 256); j < ((2048 + 512 + 256) + (128 * 2)); j += 2)
            {
                Byte[] buffarray = { frame[j + 1], frame[j], 0x00, 0x00 };
                int Singval3 = System.BitConverter.ToInt32(buffarray, 0);
                if (Singval3 > 32767)
                    Singval3 -= 65536;

                y5[m5] = Math.Sqrt(x4[m5] * x4[m5] + Singval3 * Singval3);
                x5[m5] = (m5) * 100 / 256.0;
                m5++;

                if (m5 >= x5.Length)
                {
                    Zed_Graph_outFFT(zedGraphControl3, "Magnitude", "Frequency (MHz)", 50, 20000, x5, y5, out Dummy);
                }

            }

            //FFT #3
            double[] x6 = new double[128];

            int m6 = 0;
            // Spectrum 3 uses the same layout starting at byte 3072, with its second half at 3328.
            for (int j = 3072; j < (3072 + (128 * 2)); j += 2)
            {
                Byte[] buffarray = { frame[j + 1], frame[j], 0x00, 0x00 };
                int Singval2 = System.BitConverter.ToInt32(buffarray, 0);
                if (Singval2 > 32767)
                    Singval2 -= 65536;

                x6[m6] = Singval2;
                m6++;
            }

            double[] x7 = new double[128];
            double[] y7 = new double[128];

            int m7 = 0;
            for (int j = 3072 + 256; j < ((3072 + 256) + (128 * 2)); j += 2)
            {
                Byte[] buffarray = { frame[j + 1], frame[j], 0x00, 0x00 };
                int Singval = System.BitConverter.ToInt32(buffarray, 0);
                if (Singval > 32767)
                    Singval -= 65536;              

                y7[m7] = Math.Sqrt(x6[m7] * x6[m7] + Singval * Singval);
                x7[m7] = (m7) * 100 / 256.0;
                m7++;

                if (m7 >= x7.Length)
                {
                    Zed_Graph_outFFT(zedGraphControl6, "Magnitude", "Frequency (MHz)", 50, 20000, x7, y7, out Dummy);
                }
            }

            //FFT #4
            double[] x8 = new double[128];

            int m8 = 0;
            // Spectrum 4 uses the same layout starting at 3584, with its second half at 3840. This
            // ends at byte 4095, the last byte of the frame.
            for (int j = 3072 + 512; j < ((3072 + 512) + (128 * 2)); j += 2)
            {
                Byte[] buffarray = { frame[j + 1], frame[j], 0x00, 0x00 };
                int Singval2 = System.BitConverter.ToInt32(buffarray, 0);
                if (Singval2 > 32767)
                    Singval2 -= 65536;

                x8[m8] = Singval2;
                m8++;
            }

            double[] x9 = new double[128];
            double[] y9 = new double[128];

            int m9 = 0;
            for (int j = 3072 + 768; j < ((3072 + 768) + (128 * 2)); j += 2)
            {
                Byte[] buffarray = { frame[j + 1], frame[j], 0x00, 0x00 };
                int Singval = System.BitConverter.ToInt32(buffarray, 0);
                if (Singval > 32767)
                    Singval -= 65536;

                y9[m9] = Math.Sqrt(x8[m9] * x8[m9] + Singval * Singval);
                x9[m9] = (m9) * 100 / 256.0;
                m9++;

                if (m9 >= x9.Length)
                {
                    Zed_Graph_outFFT(zedGraphControl7, "Magnitude", "Frequency (MHz)", 50, 20000, x9, y9, out Dummy);
                }
            }


                // Empties bBufferbk, which this method receives as frame, so the next frame is
                // copied in from index 0.
                frame.RemoveRange(0, (3072 + 1024));

        }
        #endregion

        #region Hand shaking

        private void Handshaking(byte[] SerialData)
        {
            // Each reply is one byte, read as a one-character ASCII string and matched against the
            // letters below.
            string myString = System.Text.Encoding.ASCII.GetString(SerialData);

            switch (myString)
            {

                // Each known letter gets a fixed reply written back: "a" gets "n", "d" gets "s",
                // "h" gets "a", and "k" gets four fixed bytes. Any other byte ends the program
                // through HandshakeError_Message.
                case "a":
                    //ack
                    try
                    {
                        serialPort1.Write("n");
                    }
                    catch (TimeoutException ex)
                    {
                        MessageBox.Show(ex.Message, " Write Error!");
                    }
                    break;

                case "d":

                    try
                    {
                        serialPort1.Write("s");
                    }
                    catch (TimeoutException ex)
                    {
                        MessageBox.Show(ex.Message, " Write Error!");
                    }
                    break;
                case "h":

                    try
                    {
                        serialPort1.Write("a");
                    }
                    catch (TimeoutException ex)
                    {
                        MessageBox.Show(ex.Message, " Write Error!");
                    }
                    break;

                case "k":

                    try
                    {
                        serialPort1.Write(new byte[] { 0x00, 0x08, 0x00, 0x00 }, 0, 4);
                    }
                    catch (TimeoutException ex)
                    {
                        MessageBox.Show(ex.Message, " Write Error!");
                    }
                    break;

                case "c":

                    // Dlength is always set to 8 here, one progress step per 256-byte chunk of the
                    // 2048-byte signal. Max_Limit is 0, so the else branch sets Maximum to 8.
                    this.Dlength = 8;
                    int DataLength = (int)this.Dlength;
                    double Max_Limit = 0;

                    if (Max_Limit > 0)
                    {
                        toolStripProgressBar1.Maximum = DataLength + 1;
                    }
                    else
                    {
                        toolStripProgressBar1.Maximum = DataLength;
                    }

                        // The count restarts with the bar, also after a transfer that ended
                        // without the closing "y".
                        FlashCount = 0;
                        toolStripProgressBar1.Value = toolStripProgressBar1.Minimum;
                        toolStripProgressBar1.Visible = true;
                        // SendBinaryFile blocks the UI thread until all chunks are acknowledged or
                        // a timeout occurs. Transfer_Completed then reads the Failed and
                        // FlashCount values it left behind.
                        SendBinaryFile();
                        Transfer_Completed();
                        break;

                default:

                    HandshakeError_Message();
                    break;
            }

        }
        #endregion

        #region  Send Binary File

        public void SendBinaryFile()
        {
            byte[] indata = new byte[1];
            byte[] tst = new byte[1];

            int readCount = 0;

            // Dropped before the handlers are detached, so no stale byte is read as the first
            // chunk's reply.
            serialPort1.DiscardInBuffer(); //Clear in buffer before transacting

            SerialData = true;

            if (SerialData)
            {
                // With both handlers gone, the blocking Read calls below are the only consumers of
                // the board's replies during the transfer.
                serialPort1.DataReceived -= new SerialDataReceivedEventHandler(this.DataReceivedHandler);
                serialPort1.DataReceived -= new SerialDataReceivedEventHandler(this.DataReceivedHandler_Plot);
            }

            byte[] iBuffer = new byte[256];

            // SigBuffer must already hold at least 2048 bytes; GenerateSignal_Click builds them
            // from 1024 samples. Chunks left unsent by a transfer that timed out are dropped.
            bBuffer256.Clear();
            for (int k = 0; k < 2048; k++)
            {
                bBuffer256.Add(SigBuffer[k]);
            }

            // 2048 bytes in 256-byte chunks means eight passes, each writing one chunk and waiting
            // for one reply byte.
            while (bBuffer256.Count > 0)
            {
                // ToArray copies the remaining list on every pass, and the first 256 entries are
                // the next chunk.
                byte[] k = bBuffer256.ToArray();

                for (int i = 0; i < 256; i++)
                {
                    iBuffer[i] = k[i];
                }

                try
                {
                    serialPort1.Write(iBuffer, 0, 256);
                }
                catch (TimeoutException ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                    Failed = true;
                    return;
                }

                // Anything already buffered is dropped, so the Read waits, up to the 2000 ms
                // ReadTimeout, for a byte that arrives after this point.
                serialPort1.DiscardInBuffer(); //Clear in buffer before transacting

                try
                {
                    int n = serialPort1.Read(indata, 0, 1);
                    // An early return here leaves Failed unset and does not reattach
                    // DataReceivedHandler_Plot, so no frame will be collected afterward.
                    if (n != 1)
                        return;
                }
                catch (TimeoutException ex)
                {
                    MessageBox.Show(ex.Message, "Read Error!");
                    Failed = true;
                    return;
                }

                string myString = System.Text.Encoding.ASCII.GetString(indata);

                // Any reply other than "p" still lets the chunk count as sent, but it does not
                // advance FlashCount or the bar.
                if (myString == "p")
                {
                    FlashCount++;
                    progress(FlashCount);
                }

                readCount = Math.Min(bBuffer256.Count, 256);
                bBuffer256.RemoveRange(0, readCount);

            }

            //SEND COMPLETE
            try
            {
                // After the last chunk, one more byte is read. Only "y" resets FlashCount, and
                // that is the mark Transfer_Completed treats as success.
                int n = serialPort1.Read(tst, 0, 1);
                if (n != 1)
                    return;
            }
            catch (TimeoutException ex)
            {
                MessageBox.Show(ex.Message, "Read Error!");
                Failed = true;
                return;
            }

            string myString1 = System.Text.Encoding.ASCII.GetString(tst);

            if (myString1 == "y")
            {
                FlashCount = 0;
            }

            SerialData = false;

            // The plot handler is attached only on this full path. From here on, incoming bytes
            // build the 4096-byte result frame.
            serialPort1.DataReceived += new SerialDataReceivedEventHandler(this.DataReceivedHandler_Plot);
        }

        /// <summary>
        /// Failed is set when SendBinaryFile stopped on a timeout. Otherwise FlashCount is 0 only
        /// after the closing "y"; in any other case the progress bar and status text are left as
        /// they are.
        /// </summary>
        public void Transfer_Completed()
        {
            if (Failed == true)
            {
                Failed = false;
                return;
            }

            if (FlashCount == 0)
            {
                toolStripProgressBar1.Visible = false;
                toolStripStatusLabel1.Text = "Input Hex File Sent Successfully";
            }
        }

        #endregion

        #region Disconnect


        //*********************************************************//
        //***************** USB Disconect *************************//
        //*********************************************************//


        private void Disconnect_Click_1(object sender, EventArgs e)
        {
            // One button toggles the connection. When connected, it detaches the handlers, closes
            // and disposes the port, and returns. Otherwise it opens the selected port.
            if (com_configured == true)
            {
                serialPort1.DataReceived -= new SerialDataReceivedEventHandler(this.DataReceivedHandler);
                serialPort1.DataReceived -= new SerialDataReceivedEventHandler(this.DataReceivedHandler_Plot);

                com_configured = false;

                serialPort1.DiscardInBuffer();
                serialPort1.Close();
                serialPort1.Dispose();

                MessageBox.Show("COM port disconnected", "Warning");
                Disconnect.Text = "Connect";

                toolStripStatusLabel1.Text = "COM Port Disconnected";
                return;
            }

             if (com_configured == false)
            {
                string[] str_COM_Ports;
                str_COM_Ports = SerialPort.GetPortNames();

                // Adds ports that appeared since the form loaded, without duplicating existing
                // entries. The selection itself is not changed.
                for (int temp = 0; temp < str_COM_Ports.Length; temp++)
                {
                    if(!(COMPort.Items.Contains(str_COM_Ports[temp])))
                    {
                        COMPort.Items.Add(str_COM_Ports[temp]);
                    }
                }

                // Needs a selected baud rate and COM port. Form1_Load sets the rate, and a port is
                // selected only if at least one existed at load.
                int baud_rate = int.Parse(BaudRate.SelectedItem.ToString());

                serialPort1.PortName = COMPort.SelectedItem.ToString();
                serialPort1.BaudRate = baud_rate;
                serialPort1.DataBits = 8;
                serialPort1.Parity = Parity.None;
                serialPort1.StopBits = StopBits.One;
                // These 2000 ms limits bound every blocking Write here and every Read in
                // SendBinaryFile, and a timeout raises TimeoutException.
                serialPort1.ReadTimeout = 2000;
                serialPort1.WriteTimeout = 2000;

                int j = 0;

                // Looks up the WMI caption stored at the same index as the matching port name. If
                // nothing matches, the previous description is kept.
                foreach (string com_number in Array_COM_Number)
                {
                    if (com_number == COMPort.SelectedItem.ToString())
                    {
                        COM_Description = Array_COM_Description[j];
                    }
                    j++;
                }
                
                try
                {
                    // If Open throws, the flag stays false and the button keeps the text
                    // "Connect", so Start still refuses to run.
                    serialPort1.Open();
                    toolStripStatusLabel1.Text = "Connected : " + COM_Description + " - " + baud_rate;
                }
                catch (Exception e1)
                {
                    MessageBox.Show(e1.Message + " Not able to access COM port. Reconnect the board and restart GUI", "Error!");
                    serialPort1.Close();
                    serialPort1.Dispose();
                    return;
                }

                com_configured = true;
                Disconnect.Text = "Disconnect";
            }
        }
#endregion

        #region Help

        //*********************************************************//
        //***************** Help Windows **************************//
        //*********************************************************//

        private void Help_Click(object sender, EventArgs e)
        {
            // Opens help.docx from the program's folder by passing the path to Process.Start,
            // which opens it with the program associated with .docx files.
            System.Diagnostics.Process.Start(System.Windows.Forms.Application.StartupPath + "\\help.docx");
        }

        #endregion

        #region Progress Bar

        //*********************************************************//
        //********* Progress Bar for Data Transfer ****************//
        //*********************************************************//

        public void progress(int Count)
        {
            // Value is set to the acknowledged chunk count, and PerformStep then adds the bar's
            // Step, capped at Maximum. The percentage comes from the resulting Value: 4 of 8 with
            // Minimum 0 gives 50.
            toolStripProgressBar1.Value = Count;
            toolStripProgressBar1.PerformStep();
            int PercentComplete = (int)((double)(toolStripProgressBar1.Value - toolStripProgressBar1.Minimum) / (toolStripProgressBar1.Maximum - toolStripProgressBar1.Minimum) * 100);
            toolStripStatusLabel1.Text = "Sending Waveform file:  " + PercentComplete + "%";
        }

        #endregion

        #region Export CSV

        private void ZedGraph_ErrorMenu(ZedGraphControl control, ContextMenuStrip menuStrip, Point mousePt,
                                         ZedGraphControl.ContextMenuObjectState objState)
        {
            // add a new menu item
            ToolStripMenuItem item = new ToolStripMenuItem();
            item.Name = "Export Data as CSV";
            item.Tag = "export_data_csv";
            item.Text = "Export Data as CSV";
            item.Click += new System.EventHandler(this.ShowSaveAsForExportCSV_Error);
            // Runs each time ZedGraph builds the right-click menu, placing the export item third
            // among the built-in entries.
            menuStrip.Items.Insert(2, item);

        }

        private void ShowSaveAsForExportCSV_Error(object sender, EventArgs e)
        {
            try
            {
                saveFileDialog1.FileName = "";
                saveFileDialog1.Filter = "CSV files (*.csv)|*.csv";
                saveFileDialog1.ShowDialog();
                string path = saveFileDialog1.FileName;
                // Cancelling the dialog leaves FileName empty, so a cancel also shows this
                // warning.
                if (path == "")
                {
                    MessageBox.Show("CSV file path should not be empty\nPlease give CSV file name", "Browse for CSV file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                FileInfo file = new FileInfo(path);
                if (file.Exists)
                {
                    // Refuses a file that another program holds open, rather than letting the
                    // StreamWriter constructor fail.
                    if (IsFileLocked(file) == true)
                    {
                        MessageBox.Show("Selected file is already opened !\nPlease close and try again", "Browse for CSV file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                // The writer is kept in a field so the catch block can close it if writing fails
                // partway.
                m_CSVWriter_Error = new StreamWriter(path);
                WriteCSVToStream_Error();
                m_CSVWriter_Error.Close();
                MessageBox.Show(string.Format("CSV file is saved at {0}", path), " CSV File ", MessageBoxButtons.OK);

            }
            catch (Exception exc)
            {
                if (m_CSVWriter_Error != null)
                    m_CSVWriter_Error.Close();
                // This also catches the NullReferenceException that occurs when exporting before
                // any frame has been plotted, because Error_pointPairList is still null then.
                MessageBox.Show(exc.ToString());
            }
        }

        private void WriteCSVToStream_Error()
        {
            // The header uses the axis titles, which Zed_Graph sets to "Time" and "Amplitude",
            // giving the row "Time,Amplitude".
            string h = zedGraphControl5.GraphPane.XAxis.Title.Text;
            string v = zedGraphControl5.GraphPane.YAxis.Title.Text;

            // write header names to stream
            m_CSVWriter_Error.Write(h + "," + v + "\n");

            int index = 0;

            // One row per plotted point, X in seconds and Y as the signed sample, joined with a
            // comma and ending in "\n".
            while (index < Error_pointPairList.Count)
            {
                m_CSVWriter_Error.Write(
                    Error_pointPairList[index].X + "," + Error_pointPairList[index].Y + "\n");

                index++;
            }
        }

        protected virtual bool IsFileLocked(FileInfo file)
        {
            FileStream stream = null;

            try
            {
                // Exclusive read-write access fails with IOException while another process has the
                // file open, and that counts as locked. The probe stream is closed at once either
                // way.
                stream = file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }

            //file is not locked
            return false;
        }

        #endregion

        #region Signal generation

        //Generate narrow band and wide band signal with noise

        private double[] Signal(int N, double sampleFrequency, double fc1, double fc2)
        {
            // Builds N samples: a sine of amplitude 400 at fc1 plus uniform noise of about [-63,
            // 63), each rounded up with Math.Ceiling. With fc1 = 10 and sampleFrequency = 100, one
            // cycle spans 10 samples. The noise alone is kept in the noise_y field, which goes to
            // the Compare view.
            double[] a = new double[N];
            double[] narrowband = new double[N];


            // The fixed seed makes every Generate produce the same noise sequence. The error data
            // returned by the board can therefore be compared against a known noise_y.
            int Seed = 345;

            double rangeMin = -0.9;
            double rangeMax = 0.9;

            Random randNum = new Random(Seed);

            for (int i = 0; i < N; i++)
            {

                // With fc1 = 10 and sampleFrequency = 100, the phase steps by 2π/10 per sample,
                // and sample 0 is 0.
                narrowband[i] = Math.Ceiling(Math.Sin(2 * Math.PI * i * (fc1 / sampleFrequency)) * 400);
                // NextDouble in [0, 1) maps to [-0.9, 0.9), times 70 gives [-63, 63), and Ceiling
                // makes whole numbers from -62 to 63.
                noise_y[i] = Math.Ceiling((rangeMin + (rangeMax - rangeMin) * randNum.NextDouble()) * 70);

                a[i] = narrowband[i] + noise_y[i];

            }

            return (a);
        }

        #endregion

        #region Input and Error output

        public void input_txt(string line)
        {
            // Appends and scrolls to the end when there is already text. An empty box gets the
            // text assigned directly.
            if (richTextBox2.Text != "")
            {
                richTextBox2.AppendText(line);
                richTextBox2.SelectionStart = richTextBox2.Text.Length;
                richTextBox2.ScrollToCaret();
            }
            else
            {
                richTextBox2.Text = line;
            }
        }

        /// <summary>
        /// Same append-and-scroll behavior as input_txt, for the error-signal box.
        /// </summary>
        public void errorsignal_txt(string line)
        {
            if (richTextBox4.Text != "")
            {
                richTextBox4.AppendText(line);
                richTextBox4.SelectionStart = richTextBox4.Text.Length;
                richTextBox4.ScrollToCaret();
            }
            else
            {
                richTextBox4.Text = line;
            }
        }
        #endregion

        #region Menu Item

        /// <summary>
        /// Focus comes first so the selection shows in the box the menu was opened on.
        /// </summary>
        private void SelectAlltoolStripMenuItem2_Click(object sender, EventArgs e)
        {
            richTextBox2.Focus();
            richTextBox2.Select(0, richTextBox2.TextLength);
        }

        private void CopytoolStripMenuItem2_Click(object sender, EventArgs e)
        {
            richTextBox2.Copy();
        }

        private void CleartoolStripMenuItem2_Click(object sender, EventArgs e)
        {
            richTextBox2.Clear();
        }

        private void SavetoolStripMenuItem2_Click(object sender, EventArgs e)
        {
            SaveMyFile2();
        }

        private void SelectAlltoolStripMenuItem4_Click(object sender, EventArgs e)
        {
            richTextBox4.Focus();
            richTextBox4.Select(0, richTextBox4.TextLength);
        }

        private void CopytoolStripMenuItem4_Click(object sender, EventArgs e)
        {
            richTextBox4.Copy();
        }

        private void CleartoolStripMenuItem4_Click(object sender, EventArgs e)
        {
            richTextBox4.Clear();
        }

        private void SavetoolStripMenuItem4_Click(object sender, EventArgs e)
        {
            SaveMyFile4();
        }

        /// <summary>
        /// Saves the input box as plain text. If the dialog is cancelled, nothing is written.
        /// </summary>
        public void SaveMyFile2()
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.DefaultExt = "*.txt";
            dlg.Filter = "Text Files|*.txt";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (dlg.FileName.Length > 0)
                    richTextBox2.SaveFile(dlg.FileName, RichTextBoxStreamType.PlainText);
            }
        }

        public void SaveMyFile4()
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.DefaultExt = "*.txt";
            dlg.Filter = "Text Files|*.txt";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (dlg.FileName.Length > 0)
                    richTextBox4.SaveFile(dlg.FileName, RichTextBoxStreamType.PlainText);
            }
        }

        #endregion

        #region Button 4

        private void button4_Click(object sender, EventArgs e)
        {
            // Writes one value per line. Each click appends another full 1024 lines after whatever
            // is already shown.
            for (int x = 0; x < (1024); x++)
            {
                input_txt(Convert.ToString(InputSignal_txt[x]));
                input_txt("\n");
            }
        }

        /// <summary>
        /// Shows the samples decoded from the last frame. Before any frame arrives, the array holds
        /// 1024 zeros.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            for (int y = 0; y < (1024); y++)
            {
                errorsignal_txt(Convert.ToString(ErrorSignal_txt[y]));
                errorsignal_txt("\n");
            }

        }

        #endregion

        
        #region Signal Generation

        /// <summary>
        /// Returns 1 after showing an error and 0 when the narrowband frequency is a number from 1
        /// to 20 MHz inclusive.
        /// </summary>
        private int Cutoff_validation()
        {
            if (string.IsNullOrEmpty(textInputF1.Text))
            {
             MessageBox.Show("Narrowband frequency should not be empty\nPlease enter a value ranging from 1 - 20", "Narrowband frequency", MessageBoxButtons.OK, MessageBoxIcon.Error);
             return 1;
            }

            double val;
            // TryParse rejects text such as "abc" before the range is checked, so "0.5" and "25"
            // fail only on the range test.
            if (!double.TryParse(textInputF1.Text, out val) || (val < 1) || (val > 20))
            {
                MessageBox.Show("Please enter a value ranging from 1 - 20", "Narrowband frequency", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 1;
            }
            else
            {
                return 0;
            }
        }

        private void GenerateSignal_Click(object sender, EventArgs e)
        {
            int val = Cutoff_validation();
            if (val == 1)
                return;

           // Fixed values: 1024 samples at 100 MHz, plus the user's narrowband frequency.
           int noOfSamples = int.Parse(txtNSamples);
           double sampleFreq = int.Parse(txtSampleFreq);
           double inputF2 = double.Parse(InputF2txt);
           double inputF1 = double.Parse(textInputF1.Text);

            double[] InputSignal_x = new double[noOfSamples];
            double[] InputSignal_y = new double[noOfSamples];

            
            // Cleared first so SigBuffer always holds exactly this signal's 2048 bytes and never
            // bytes from an earlier Generate.
            SigBuffer.Clear();

                InputSignal_y = Signal(noOfSamples, sampleFreq, inputF1, inputF2);

                for (int i = 0; i < noOfSamples; i++)
                {
                    // Samples stay within about -463 to 463, so the Int16 conversion never
                    // overflows. The value is kept in the int array for the text viewer.
                    int temp = Convert.ToInt16(InputSignal_y[i]);
                    InputSignal_txt[i] = temp;

                    // On a little-endian machine buffa[0] is the low byte. For -200, buffa is {
                    // 0x38, 0xFF, ... }, so 0xFF, 0x38 are added, high byte first, the order
                    // ProcessBuffer reads back.
                    byte[] buffa = BitConverter.GetBytes(temp);

                    SigBuffer.Add(buffa[1]);
                    SigBuffer.Add(buffa[0]);
                }

                for (int i = 0; i < noOfSamples; i++)
                {
                    // Same 10 ns spacing as the error plot's time axis, so both graphs share one
                    // time scale.
                    InputSignal_x[i] = ((i) / ((sampleFreq * Math.Pow(10, 6))));
                }

            Zed_Graph(zedGraphControl1, "Amplitude", "Time", 10, InputSignal_x, InputSignal_y, out Dummy);

            //Input Signal FFT calc
            double[] FFTSignal_x = null;
            double[] FFTSignal_y = null;

            // FFT.PowerSpectrum returns the Y values and gives the matching X values through its
            // out parameter for the input spectrum graph.
            FFTSignal_y = FFT.PowerSpectrum(InputSignal_y, sampleFreq, out FFTSignal_x);

            Zed_Graph(zedGraphControl2, "Amplitude", "Frequency (MHz)", 50, FFTSignal_x, FFTSignal_y, out Dummy);

            // Set only after the signal, its bytes and both graphs are ready. Start_Click depends
            // on this flag.
            sig_gen = true;

        }

        //Compare button click action
        private void button1_Click(object sender, EventArgs e)
        {
            // Fills the shared time axis at 10 ns per sample before the window opens. The noise
            // and error arrays are passed as they currently stand.
            for (int x = 0; x < noise_x.Length; x++)
            {
                noise_x[x] = ((x) / ((int.Parse(txtSampleFreq) * Math.Pow(10, 6))));
            }

            // ShowDialog keeps this form blocked until the comparison window closes.
            comp_form = new Compare(noise_x, noise_y, error);
            comp_form.ShowDialog();
        }
        #endregion

        #region Process Connection

        /// <summary>
        /// Builds the WMI connection that COMPortInfo uses: options that impersonate the caller
        /// with privileges enabled, and a scope on the local machine's namespace.
        /// </summary>
        internal class ProcessConnection
        {
            public static ConnectionOptions ProcessConnectionOptions()
            {
                ConnectionOptions options = new ConnectionOptions();
                options.Impersonation = ImpersonationLevel.Impersonate;
                options.Authentication = AuthenticationLevel.Default;
                options.EnablePrivileges = true;
                return options;
            }

            public static ManagementScope ConnectionScope(string machineName, ConnectionOptions options, string path)
            {
                ManagementScope connectScope = new ManagementScope();

                // Joins the machine name and namespace into a path such as \\NAME\root\CIMV2.
                // Connect is called before the scope is returned.
                connectScope.Path = new ManagementPath(@"\\" + machineName + path);

                connectScope.Options = options;
                connectScope.Connect();
                return connectScope;
            }
        }

        #endregion

        #region COM_PORTINFO
        /// <summary>
        /// Holds one serial device found through WMI, with its short port name, its full caption,
        /// and its 1-based position in the search results.
        /// </summary>
        public class COMPortInfo
        {
            public string Name { get; set; }
            public string Description { get; set; }
            public int NoOfCOM { get; set; }

            public static List<COMPortInfo> GetCOMPortsInfo()
            {
                List<COMPortInfo> comPortInfoList = new List<COMPortInfo>();

                ConnectionOptions options = ProcessConnection.ProcessConnectionOptions();

                ManagementScope connectionScope = ProcessConnection.ConnectionScope(Environment.MachineName, options, @"\root\CIMV2");

                // Lists only Plug and Play devices that report no configuration error, so disabled
                // or failed ports are not listed.
                ObjectQuery oObjectQuery = new ObjectQuery("SELECT * FROM Win32_PnPEntity WHERE ConfigManagerErrorCode = 0");

                ManagementObjectSearcher oObjectSearcher = new ManagementObjectSearcher(connectionScope, oObjectQuery);

                using (ManagementObjectSearcher objPortSearcher = oObjectSearcher)
                {

                    string sDeviceName = null;
                    int iCount = 0;


                    foreach (ManagementObject oItem in objPortSearcher.Get())
                    {
                        if (oItem != null)
                        {
                            object sName = oItem["Caption"];

                            if (sName != null)
                            {
                                sDeviceName = sName.ToString();

                                // Only devices whose caption contains "(COM" count. iCount grows
                                // with each match, giving NoOfCOM values 1, 2, 3 and so on in
                                // result order.
                                if (sDeviceName.Contains("(COM"))
                                {
                                    ++iCount;
                                    COMPortInfo comPortInfo = new COMPortInfo();
                                    // Takes the text from the last "(COM" and removes the
                                    // parentheses, so "USB Serial Port (COM3)" gives "COM3",
                                    // matching the names from SerialPort.GetPortNames.
                                    comPortInfo.Name = sDeviceName.Substring(sDeviceName.LastIndexOf("(COM")).Replace("(", string.Empty).Replace(")", string.Empty);
                                    comPortInfo.Description = sDeviceName;
                                    comPortInfo.NoOfCOM = iCount;

                                    comPortInfoList.Add(comPortInfo);

                                }
                            }
                        }
                    }

                    // With no ports found, an error is shown and Application.Exit is called. The
                    // method still returns the empty list to its caller.
                    if (0 == iCount)
                    {
                        MessageBox.Show("No COM Port found !\nPlease reconnect SmartFusion2 Development/Starter kit", "COM Port Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Application.Exit();
                    }
                }

                return comPortInfoList;

            }
        }

        #endregion
    }
}
