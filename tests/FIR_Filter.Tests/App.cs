using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FIR_Filter.Tests
{
    /// <summary>
    /// One Form1 for all tests (its constructor costs 3.5 s), run on a thread of its own the way
    /// Program.Main runs it. Private handlers and fields are reached through reflection.
    /// </summary>
    public sealed class App : IDisposable
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public readonly Form1 Form;
        readonly Thread uiThread;

        public App()
        {
            Form1 form = null;
            ManualResetEventSlim loaded = new ManualResetEventSlim();
            uiThread = new Thread(() =>
            {
                form = new Form1();
                form.Load += (s, e) => loaded.Set();
                Application.Run(form);
            });
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.Start();
            loaded.Wait();
            Form = form;
        }

        public static string ExeFolder
        {
            get { return Path.GetDirectoryName(new Uri(typeof(Form1).Assembly.CodeBase).LocalPath); }
        }

        public T Field<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, Private).GetValue(Form);
        }

        /// <summary>
        /// Runs action on the UI thread. Each modal dialog that opens meanwhile is handed to
        /// onDialog, or closed when there is none; the captions of the dialogs are returned.
        /// </summary>
        public List<string> Run(Action action, Action<Form> onDialog = null)
        {
            List<string> captions = new List<string>();
            Form.Invoke(new Action(() =>
            {
                HashSet<Form> seen = new HashSet<Form>();
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form dialog in Application.OpenForms.OfType<Form>().Where(f => f.Modal && seen.Add(f)).ToList())
                    {
                        captions.Add(dialog.Text);
                        if (onDialog != null)
                            onDialog(dialog);
                        else
                            dialog.Close();
                    }
                };
                timer.Start();
                try
                {
                    action();
                }
                finally
                {
                    timer.Dispose();
                }
            }));
            return captions;
        }

        /// <summary>Calls a private handler of Form1 as a click would, on the UI thread.</summary>
        public List<string> Click(string handler, Action<Form> onDialog = null)
        {
            MethodInfo method = typeof(Form1).GetMethod(handler, Private);
            return Run(() => method.Invoke(Form, new object[] { Form, EventArgs.Empty }), onDialog);
        }

        /// <summary>
        /// Clicks as Click does, then lets the UI thread handle the board's replies until done
        /// holds or 30 s pass.
        /// </summary>
        public List<string> ClickAndWait(string handler, Func<bool> done, Action<Form> onDialog = null)
        {
            MethodInfo method = typeof(Form1).GetMethod(handler, Private);
            return Run(() =>
            {
                method.Invoke(Form, new object[] { Form, EventArgs.Empty });
                Stopwatch wait = Stopwatch.StartNew();
                while (!done() && wait.Elapsed.TotalSeconds < 30)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            }, onDialog);
        }

        public void Call(string method, params object[] args)
        {
            Run(() => typeof(Form1).GetMethod(method, Private).Invoke(Form, args));
        }

        public void Dispose()
        {
            Form.Invoke(new Action(Form.Close));
            uiThread.Join();
        }
    }

    /// <summary>The board stand-in, stubs/board/board.py, on a port link of its own.</summary>
    public sealed class Board : IDisposable
    {
        public readonly string Port = "/dev/ttyUSB" + Process.GetCurrentProcess().Id;
        readonly Process process;

        public Board()
        {
            string folder = App.ExeFolder;
            while (!File.Exists(Path.Combine(folder, "stubs/board/board.py")))
                folder = Path.GetDirectoryName(folder);

            process = Process.Start(new ProcessStartInfo("python3", Path.Combine(folder, "stubs/board/board.py") + " " + Port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            process.StandardOutput.ReadLine();
        }

        [DllImport("libc")]
        static extern int kill(int pid, int signal);

        /// <summary>Stops the board where it is (SIGSTOP): it reads and answers nothing more.</summary>
        public void Pause()
        {
            kill(process.Id, 19);
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            File.Delete(Port);
        }
    }

    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<App>
    {
    }
}
