// Stand-in for WMI (System.Management), a Windows host service that Mono does not have: its own
// System.Management throws NotImplementedException. It holds only the members that Form1's
// COMPortInfo calls, and answers Form1's Win32_PnPEntity query from the serial ports of this
// machine, one object per port in SerialPort.GetPortNames() order, captioned "<port> (COMn)".

using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace System.Management
{
    public enum ImpersonationLevel
    {
        Impersonate
    }

    public enum AuthenticationLevel
    {
        Default
    }

    public class ConnectionOptions
    {
        public ImpersonationLevel Impersonation { get; set; }
        public AuthenticationLevel Authentication { get; set; }
        public bool EnablePrivileges { get; set; }
    }

    public class ManagementPath
    {
        public ManagementPath(string path)
        {
        }
    }

    public class ManagementScope
    {
        public ManagementPath Path { get; set; }
        public ConnectionOptions Options { get; set; }

        /// <summary>There is no WMI service to reach; the ports are read when the query runs.</summary>
        public void Connect()
        {
        }
    }

    public class ObjectQuery
    {
        public ObjectQuery(string queryString)
        {
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        internal ManagementObject(string caption)
        {
            properties["Caption"] = caption;
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query)
        {
        }

        /// <summary>Plug and Play entities: the serial ports, numbered COM1, COM2, ... in order.</summary>
        public IEnumerable<ManagementObject> Get()
        {
            List<ManagementObject> entities = new List<ManagementObject>();
            string[] ports = SerialPort.GetPortNames();
            for (int i = 0; i < ports.Length; i++)
            {
                entities.Add(new ManagementObject(ports[i] + " (COM" + (i + 1) + ")"));
            }
            return entities;
        }

        public void Dispose()
        {
        }
    }
}
