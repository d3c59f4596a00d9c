/*
 * Drives the one shared Form1 from App. Each test sets its controls on the UI thread, calls
 * private handlers by reflection, and reads the resulting graphs, text boxes and status label back
 * out of private fields. Offline tests feed ProcessBuffer a 4096-byte frame built by Frame. Serial
 * tests start a Board process on its own port path, connect through Disconnect_Click_1 and
 * disconnect again in finally. Every test sees the same form, so state such as the generated
 * signal or a connected port carries over, and each test first generates whatever it relies on.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace FIR_Filter.Tests
{
    /// <summary>
    /// xUnit runs the classes of one collection one at a time on the single App fixture, so no two
    /// tests touch the form at once.
    /// </summary>
    [Collection("App")]
    public class Form1Tests
    {
        readonly App app;

        public Form1Tests(App app)
        {
            this.app = app;
        }

        /// <summary>
        /// Single() throws unless the graph holds exactly one curve, so every call also checks that
        /// a redraw replaced the old curve instead of adding another.
        /// </summary>
        static IPointList Curve(ZedGraphControl graph)
        {
            return graph.GraphPane.CurveList.Single().Points;
        }

        /// <summary>
        /// The text box is set inside App.Run because its owner is the UI thread; any dialog the
        /// click raises is closed by Click.
        /// </summary>
        void Generate(string frequency)
        {
            app.Run(() => app.Field<TextBox>("textInputF1").Text = frequency);
            app.Click("GenerateSignal_Click");
        }

        /// <summary>
        /// Keeps only the low 16 bits, high byte first; for example, 1021 = 0x3FD is written as
        /// 0x03, 0xFD.
        /// </summary>
        static void Put(List<byte> frame, int index, int value)
        {
            frame[index] = (byte)(value >> 8);
            frame[index + 1] = (byte)value;
        }

        /// <summary>A frame as the board sends it: error samples -200, 32767, 0, 1, 2, ...; bin 5 of the third spectrum 3 + 4i.</summary>
        List<byte> Frame()
        {
            // Zero-filled, so every sample and spectrum value not set below reads as 0.
            List<byte> frame = new List<byte>(new byte[4096]);
            // Sample i is i - 2, as FrameValue gives, so the last sample (1023) is 1021.
            for (int i = 2; i < 1024; i++)
                Put(frame, 2 * i, i - 2);
            // Read high byte first as signed 16 bits, 0xFF38 is 65336 - 65536 = -200, the negative
            // case of the decoding.
            frame[0] = 0xFF;
            frame[1] = 0x38;
            // 0x7FFF is 32767, the largest signed 16-bit value, which must decode without wrapping
            // to negative.
            frame[2] = 0x7F;
            frame[3] = 0xFF;
            // From 3072, the 256-byte blocks hold 128 two-byte values each. Bin 5 gets 3 in one
            // block and 4 in the next, and is expected to plot as magnitude 5.
            Put(frame, 3072 + 2 * 5, 3);
            Put(frame, 3072 + 256 + 2 * 5, 4);
            return frame;
        }

        static int FrameValue(int i)
        {
            // The value Frame() puts at sample i, used to check the text view and the CSV against
            // the frame.
            return i == 0 ? -200 : i == 1 ? 32767 : i - 2;
        }

        [Fact]
        public void Generate_PlotsSignalAndSpectrumAndFillsUploadBuffer()
        {
            Generate("10");

            IPointList signal = Curve(app.Field<ZedGraphControl>("zedGraphControl1"));
            Assert.Equal(1024, signal.Count);

            IPointList spectrum = Curve(app.Field<ZedGraphControl>("zedGraphControl2"));
            // OrderBy(Y).Last() takes the highest point; on a tie it takes the later one.
            PointPair peak = Enumerable.Range(0, spectrum.Count).Select(i => spectrum[i]).OrderBy(p => p.Y).Last();
            Assert.InRange(peak.X, 10 - 100.0 / 1024, 10 + 100.0 / 1024);

            int[] samples = app.Field<int[]>("InputSignal_txt");
            List<byte> upload = app.Field<List<byte>>("SigBuffer");
            // 1024 samples at two bytes each. The plotted Y values must equal the integer samples
            // exactly, and each sample must appear in the upload high byte first.
            Assert.Equal(2048, upload.Count);
            for (int i = 0; i < 1024; i++)
            {
                Assert.Equal(signal[i].Y, samples[i]);
                Assert.Equal((byte)(samples[i] >> 8), upload[2 * i]);
                Assert.Equal((byte)samples[i], upload[2 * i + 1]);
            }
        }

        [Fact]
        public void Generate_RefusesEmptyAndOutOfRangeFrequencyAndKeepsGraphs()
        {
            Generate("10");
            CurveItem signal = app.Field<ZedGraphControl>("zedGraphControl1").GraphPane.CurveList.Single();
            CurveItem spectrum = app.Field<ZedGraphControl>("zedGraphControl2").GraphPane.CurveList.Single();

            // Both an empty box and 25 must be refused with exactly one dialog captioned
            // Narrowband frequency.
            foreach (string frequency in new[] { "", "25" })
            {
                app.Run(() => app.Field<TextBox>("textInputF1").Text = frequency);
                Assert.Equal(new[] { "Narrowband frequency" }, app.Click("GenerateSignal_Click"));

                // Assert.Same requires the very same curve objects, so a refused click must not
                // redraw either graph.
                Assert.Same(signal, app.Field<ZedGraphControl>("zedGraphControl1").GraphPane.CurveList.Single());
                Assert.Same(spectrum, app.Field<ZedGraphControl>("zedGraphControl2").GraphPane.CurveList.Single());
            }
        }

        [Fact]
        public void ProcessBuffer_ReadsHighByteFirstSamplesAndPlotsSpectrumMagnitude()
        {
            // ProcessBuffer is given the frame directly, with no port involved.
            app.Call("ProcessBuffer", Frame());

            IPointList error = Curve(app.Field<ZedGraphControl>("zedGraphControl5"));
            Assert.Equal(1024, error.Count);
            Assert.Equal(-200, error[0].Y);
            Assert.Equal(32767, error[1].Y);
            // The decoded samples are also kept in the error field, which Compare and the error
            // text view read.
            Assert.Equal(-200, app.Field<double[]>("error")[0]);

            // Each of the four spectrum graphs must have 128 points; only zedGraphControl6 shows
            // the 3 + 4i bin, as 5, and the others show 0.
            string[] spectra = { "zedGraphControl4", "zedGraphControl3", "zedGraphControl6", "zedGraphControl7" };
            foreach (string name in spectra)
            {
                IPointList spectrum = Curve(app.Field<ZedGraphControl>(name));
                Assert.Equal(128, spectrum.Count);
                // Bin k sits at k * 100 / 256, so bin 5 is at 1.953125.
                Assert.Equal(5 * 100 / 256.0, spectrum[5].X);
                Assert.Equal(name == "zedGraphControl6" ? 5 : 0, spectrum[5].Y);
            }
            Assert.Equal("Data Received Successfully", app.Field<ToolStripStatusLabel>("toolStripStatusLabel1").Text);
        }

        [Fact]
        public void TextViewer_ViewButtonsListInputAndErrorSamples()
        {
            // Both the input and the error arrays are filled first, and the boxes are cleared, so
            // only this test's output is checked.
            Generate("10");
            app.Call("ProcessBuffer", Frame());
            RichTextBox input = app.Field<RichTextBox>("richTextBox2");
            RichTextBox error = app.Field<RichTextBox>("richTextBox4");
            app.Run(() => { input.Clear(); error.Clear(); });

            app.Click("button4_Click");
            app.Click("button6_Click");

            int[] samples = app.Field<int[]>("InputSignal_txt");
            // One value per line with a trailing newline, hence TrimEnd before Split; button4
            // lists the input samples and button6 the error samples.
            Assert.Equal(samples.Select(s => s.ToString()), input.Text.TrimEnd('\n').Split('\n'));
            Assert.Equal(Enumerable.Range(0, 1024).Select(i => FrameValue(i).ToString()), error.Text.TrimEnd('\n').Split('\n'));
        }

        /// <summary>Export Data as CSV from the error graph's menu, saved through the Save As dialog.</summary>
        string[] ExportErrorCsv()
        {
            // A fresh random file name in the temp folder, deleted once it has been read.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            ZedGraphControl graph = app.Field<ZedGraphControl>("zedGraphControl5");

            List<string> captions = app.Run(() =>
            {
                // The item is looked up by name only after the menu has been shown, then clicked
                // with the menu closed.
                graph.ContextMenuStrip.Show(graph, new Point(10, 10));
                ToolStripItem export = graph.ContextMenuStrip.Items["Export Data as CSV"];
                graph.ContextMenuStrip.Close();
                export.PerformClick();
            }, dialog =>
            {
                // Save As gets the path typed into its empty combo box and Save pressed; any other
                // dialog is closed.
                if (dialog.Text == "Save As")
                {
                    dialog.Controls.OfType<ComboBox>().First(c => c.Text == "").Text = path;
                    dialog.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                }
                else
                    dialog.Close();
            });

            // Exactly two dialogs in this order: the save dialog, then one captioned " CSV File "
            // with its spaces.
            Assert.Equal(new[] { "Save As", " CSV File " }, captions);
            string[] lines = File.ReadAllLines(path);
            File.Delete(path);
            return lines;
        }

        [Fact]
        public void ExportCsv_FromErrorGraphMenuWritesHeaderAndOneLinePerPoint()
        {
            app.Call("ProcessBuffer", Frame());

            string[] lines = ExportErrorCsv();

            Assert.Equal("Time,Amplitude", lines[0]);
            // A header plus 1024 rows. The X of point i is i / 1e8, so point 3 is at 3e-8.
            Assert.Equal(1025, lines.Length);
            for (int i = 0; i < 1024; i++)
            {
                string[] xy = lines[i + 1].Split(',');
                Assert.Equal(i / 1e8, double.Parse(xy[0]), 15);
                Assert.Equal(FrameValue(i), double.Parse(xy[1]));
            }
        }

        [Fact]
        public void Compare_ShowsNoiseAndErrorCurves()
        {
            // Generate fills noise_y. The dialog handler reads the Compare form's only graph
            // before closing it, since the form is modal.
            Generate("10");
            Compare shown = null;
            CurveList curves = null;

            app.Click("button1_Click", dialog =>
            {
                shown = dialog as Compare;
                curves = dialog.Controls.OfType<ZedGraphControl>().Single().GraphPane.CurveList;
                dialog.Close();
            });

            Assert.NotNull(shown);
            Assert.Equal(new[] { "Noise", "Error" }, curves.Select(c => c.Label.Text));
            double[] noise = app.Field<double[]>("noise_y");
            double[] error = app.Field<double[]>("error");
            for (int i = 0; i < 1024; i++)
            {
                // Both curves share the time axis i / 1e8.
                Assert.Equal(i / 1e8, curves[0].Points[i].X, 15);
                Assert.Equal(noise[i], curves[0].Points[i].Y);
                Assert.Equal(error[i], curves[1].Points[i].Y);
            }
        }

        [Fact]
        public void Start_BeforeConnect_AsksForConfigurationAndShowsInputTab()
        {
            // Another tab is selected first, so the switch back to tabPage1 can be seen.
            TabControl tabs = app.Field<TabControl>("tabControl1");
            app.Run(() => tabs.SelectedTab = app.Field<TabPage>("tabPage3"));

            // With no port connected, Start shows only the Demo Configuration hint.
            Assert.Equal(new[] { "Demo Configuration" }, app.Click("Start_Click"));
            Assert.Same(app.Field<TabPage>("tabPage1"), tabs.SelectedTab);
        }

        [Fact]
        public void Help_DocumentStandsBesideTheProgram()
        {
            Assert.True(File.Exists(Path.Combine(App.ExeFolder, "help.docx")));
        }

        /// <summary>
        /// The board's port name is added when the list does not hold it, then selected. The button
        /// handler connects when no port is open.
        /// </summary>
        void Connect(string port)
        {
            ComboBox ports = app.Field<ComboBox>("COMPort");
            app.Run(() =>
            {
                if (!ports.Items.Contains(port))
                    ports.Items.Add(port);
                ports.SelectedItem = port;
            });
            app.Click("Disconnect_Click_1");
        }

        string Status
        {
            // Read through Invoke because the label belongs to the UI thread, where serial replies
            // change it.
            get { return (string)app.Form.Invoke(new Func<string>(() => app.Field<ToolStripStatusLabel>("toolStripStatusLabel1").Text)); }
        }

        [Fact]
        public void ConnectAndDisconnect_OpenAndCloseTheBoardPort()
        {
            // Disposing kills the board process and deletes its port path, even when an assert
            // fails.
            using (Board board = new Board())
            {
                Connect(board.Port);
                Assert.StartsWith("Connected : ", Status);
                // The status reads "Connected : <port> - 115200", ending in the baud rate.
                Assert.EndsWith(" - 115200", Status);
                Assert.Equal("Disconnect", app.Field<Button>("Disconnect").Text);

                // Clicking again disconnects and raises one Warning dialog.
                Assert.Equal(new[] { "Warning" }, app.Click("Disconnect_Click_1"));
                Assert.Equal("COM Port Disconnected", Status);
                Assert.Equal("Connect", app.Field<Button>("Disconnect").Text);
            }
        }

        [Fact]
        public void Start_UploadsSignalAndPlotsTheBoardsFrame()
        {
            using (Board board = new Board())
            {
                Connect(board.Port);
                try
                {
                    Generate("10");
                    app.Click("Start_Click");

                    Stopwatch wait = Stopwatch.StartNew();
                    // Polled from the test thread with Sleep, so the UI thread stays free to
                    // handle the board's replies.
                    while (Status != "Data Received Successfully" && wait.Elapsed.TotalSeconds < 30)
                        System.Threading.Thread.Sleep(200);
                    Assert.Equal("Data Received Successfully", Status);

                    IPointList error = Curve(app.Field<ZedGraphControl>("zedGraphControl5"));
                    Assert.Equal(1024, error.Count);
                    foreach (string name in new[] { "zedGraphControl4", "zedGraphControl3", "zedGraphControl6", "zedGraphControl7" })
                        Assert.Equal(128, Curve(app.Field<ZedGraphControl>(name)).Count);

                    // The error values as graphed must match the text view and the CSV's second
                    // column.
                    string[] values = Enumerable.Range(0, 1024).Select(i => error[i].Y.ToString()).ToArray();
                    RichTextBox errorList = app.Field<RichTextBox>("richTextBox4");
                    app.Run(() => errorList.Clear());
                    app.Click("button6_Click");
                    Assert.Equal(values, errorList.Text.TrimEnd('\n').Split('\n'));
                    Assert.Equal(values, ExportErrorCsv().Skip(1).Select(line => line.Split(',')[1]));
                }
                finally
                {
                    app.Click("Disconnect_Click_1");
                }
            }
        }

        [Fact]
        public void Start_AfterTheBoardStopsAnswering_ShowsNoSuccessAndARetryUploadsAfresh()
        {
            // One generated signal serves all three runs.
            Generate("10");
            // The board hangs before its first "p"; restarted, it hangs after its second.
            foreach (int answered in new[] { 0, 2 })
            {
                using (Board board = new Board())
                {
                    Connect(board.Port);
                    // Once bBuffer256 holds data and FlashCount has reached answered, the board is
                    // frozen, so later messages get no reply.
                    new System.Threading.Thread(() =>
                    {
                        while (app.Field<List<byte>>("bBuffer256").Count == 0 || app.Field<int>("FlashCount") < answered)
                            System.Threading.Thread.Sleep(1);
                        board.Pause();
                    }).Start();
                    // The dialog handler sets this when the Read Error dialog appears, which ends
                    // ClickAndWait's loop early.
                    bool timedOut = false;
                    try
                    {
                        Assert.Equal(new[] { "Read Error!" }, app.ClickAndWait("Start_Click", () => timedOut, dialog =>
                        {
                            timedOut = true;
                            dialog.Close();
                        }));
                        // After the hang, the upload must not be reported as sent.
                        Assert.NotEqual("Input Hex File Sent Successfully", Status);
                    }
                    finally
                    {
                        app.Click("Disconnect_Click_1");
                    }
                }
            }

            // A fresh board and the same Start must finish with no dialog, so the failed runs left
            // nothing that blocks a new upload.
            using (Board board = new Board())
            {
                Connect(board.Port);
                try
                {
                    Assert.Empty(app.ClickAndWait("Start_Click", () => Status == "Data Received Successfully"));
                    Assert.Equal("Data Received Successfully", Status);
                }
                finally
                {
                    app.Click("Disconnect_Click_1");
                }
            }
        }

        [Fact]
        public void Start_ClickedAgainBeforeTheBoardAnswers_ListensForTheHandshakeOnce()
        {
            Generate("10");
            using (Board board = new Board())
            {
                Connect(board.Port);
                // Frozen before both clicks, so neither gets a handshake and both are pending at
                // once.
                board.Pause();
                app.Click("Start_Click");
                app.Click("Start_Click");

                object port = app.Field<object>("serialPort1");
                // The port's DataReceived delegate is read through its private backing field
                // before disconnecting. It must hold a single handler, so the second click did not
                // subscribe again.
                Delegate handlers = (Delegate)port.GetType().GetField("DataReceived", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(port);
                app.Click("Disconnect_Click_1");
                Assert.Single(handlers.GetInvocationList());
            }
        }
    }
}
