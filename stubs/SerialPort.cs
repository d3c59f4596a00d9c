// Stand-in for the DataReceived event of the serial port under Mono, which never raises it: its
// System.dll holds OnDataReceived, but nothing calls it. Compiled into FIR_Filter only off Windows,
// where the Designer's System.IO.Ports.SerialPort then resolves to this class (warning CS0436).
// It is Mono's own SerialPort; Open also starts a thread that raises DataReceived whenever more
// bytes are waiting than after the last raise, until the port closes. All else is Mono's.
extern alias MonoSystem;

using System.ComponentModel;
using System.Threading;

namespace System.IO.Ports
{
    public class SerialPort : MonoSystem::System.IO.Ports.SerialPort
    {
        public SerialPort(IContainer container) : base(container)
        {
        }

        public new event SerialDataReceivedEventHandler DataReceived;

        public new void Open()
        {
            base.Open();
            Thread watcher = new Thread(WatchForData);
            watcher.IsBackground = true;
            watcher.Start();
        }

        private void WatchForData()
        {
            int seen = 0;
            try
            {
                while (IsOpen)
                {
                    int waiting = BytesToRead;
                    if (waiting > seen && DataReceived != null)
                    {
                        DataReceived(this, null);
                        // Bytes that came in while the handlers ran count as new, unless the
                        // handlers left the queue exactly as they found it.
                        seen = BytesToRead == waiting ? waiting : 0;
                    }
                    else
                    {
                        seen = waiting;
                    }
                    Thread.Sleep(10);
                }
            }
            catch (InvalidOperationException)
            {
                // The port was closed while it was being read.
            }
            catch (IOException)
            {
            }
        }
    }
}
