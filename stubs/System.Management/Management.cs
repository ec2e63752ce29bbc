// Stand-in for System.Management (WMI) as 007 and 008 call it: Win32_SerialPort queries and the
// __InstanceCreationEvent / __InstanceDeletionEvent watchers on it. On Linux the ports come from
// /sys/class/tty (DeviceID = /dev path, PNPDeviceID = USB\VID_xxxx&PID_xxxx\serial as sysfs gives
// it); elsewhere from SerialPort.GetPortNames. The watchers poll the port list.
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;

namespace System.Management
{
    public class PropertyData
    {
        internal PropertyData(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        public object Value { get; }
    }

    public class PropertyDataCollection : IEnumerable<PropertyData>
    {
        private readonly List<PropertyData> _items = new List<PropertyData>();

        internal void Add(string name, object value) => _items.Add(new PropertyData(name, value));

        public int Count => _items.Count;

        public void CopyTo(PropertyData[] array, int index) => _items.CopyTo(array, index);

        public IEnumerator<PropertyData> GetEnumerator() => _items.GetEnumerator();

        Collections.IEnumerator Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ManagementBaseObject
    {
        public PropertyDataCollection Properties { get; } = new PropertyDataCollection();

        /// <summary>
        /// A property name that is not on the object makes First throw InvalidOperationException in
        /// this stub, while the real indexer throws ManagementException.
        /// </summary>
        public object this[string propertyName] => Properties.First(p => p.Name == propertyName).Value;
    }

    /// <summary>
    /// Only Count and CopyTo are offered, so unlike the real collection this one cannot be
    /// enumerated with foreach or disposed.
    /// </summary>
    public class ManagementObjectCollection
    {
        private readonly List<ManagementBaseObject> _items;

        internal ManagementObjectCollection(List<ManagementBaseObject> items)
        {
            _items = items;
        }

        public int Count => _items.Count;

        public void CopyTo(ManagementBaseObject[] objectCollection, int index) => _items.CopyTo(objectCollection, index);
    }

    public class ManagementObjectSearcher
    {
        private readonly string _query;

        public ManagementObjectSearcher(string queryString)
        {
            _query = queryString;
        }

        /// <summary>
        /// Any query that names Win32_SerialPort returns every port found, with WHERE conditions
        /// and selected properties ignored, and a query on any other class throws
        /// NotSupportedException; real WMI evaluates the whole WQL query against any class.
        /// </summary>
        public ManagementObjectCollection Get() => new ManagementObjectCollection(SerialPorts.List(_query).Values.ToList());
    }

    public class EventQuery
    {
        public EventQuery(string queryString)
        {
            QueryString = queryString;
        }

        public string QueryString { get; set; }
    }

    public class WqlEventQuery : EventQuery
    {
        public WqlEventQuery(string queryString) : base(queryString)
        {
        }
    }

    public class EventArrivedEventArgs : EventArgs
    {
        internal EventArrivedEventArgs(ManagementBaseObject newEvent)
        {
            NewEvent = newEvent;
        }

        public ManagementBaseObject NewEvent { get; }
    }

    public delegate void EventArrivedEventHandler(object sender, EventArrivedEventArgs e);

    /// <summary>
    /// Polls the serial ports every WITHIN seconds of the query and raises EventArrived on its own
    /// thread, once per port that appeared (creation query) or went (deletion query).
    /// </summary>
    public class ManagementEventWatcher
    {
        private Thread _thread;

        public ManagementEventWatcher()
        {
        }

        public ManagementEventWatcher(string query)
        {
            Query = new WqlEventQuery(query);
        }

        public EventQuery Query { get; set; }

        public event EventArrivedEventHandler EventArrived;

        /// <summary>
        /// This watcher has no Stop, unlike the real one: once started, its background polling
        /// thread runs until the process exits, and a second Start call returns without doing
        /// anything.
        /// </summary>
        public void Start()
        {
            if (_thread != null)
            {
                return;
            }
            var query = Query.QueryString;
            var within = Regex.Match(query, @"WITHIN\s+(\d+)", RegexOptions.IgnoreCase);
            var interval = within.Success ? int.Parse(within.Groups[1].Value) * 1000 : 2000;
            var deletion = query.IndexOf("__InstanceDeletionEvent", StringComparison.OrdinalIgnoreCase) >= 0;
            var known = SerialPorts.List(query);
            _thread = new Thread(() =>
            {
                while (true)
                {
                    Thread.Sleep(interval);
                    var now = SerialPorts.List(query);
                    var (from, to) = deletion ? (known, now) : (now, known);
                    foreach (var port in from.Where(p => !to.ContainsKey(p.Key)))
                    {
                        var e = new ManagementBaseObject();
                        e.Properties.Add("TargetInstance", port.Value);
                        Raise(new EventArrivedEventArgs(e));
                    }
                    known = now;
                }
            }) { IsBackground = true, Name = "ManagementEventWatcher" };
            _thread.Start();
        }

        /// <summary>
        /// Like WMI, an exception thrown by one handler neither stops the others nor the watcher.
        /// </summary>
        private void Raise(EventArrivedEventArgs e)
        {
            foreach (var handler in EventArrived?.GetInvocationList() ?? new Delegate[0])
            {
                try
                {
                    ((EventArrivedEventHandler)handler)(this, e);
                }
                catch (Exception)
                {
                }
            }
        }
    }

    /// <summary>
    /// The Win32_SerialPort instances, keyed by DeviceID.
    /// </summary>
    internal static class SerialPorts
    {
        private const string SysTty = "/sys/class/tty";

        [DllImport("libc", EntryPoint = "realpath")]
        private static extern IntPtr RealPath(string path, IntPtr resolved);

        [DllImport("libc", EntryPoint = "free")]
        private static extern void Free(IntPtr pointer);

        internal static Dictionary<string, ManagementBaseObject> List(string query)
        {
            if (query.IndexOf("Win32_SerialPort", StringComparison.OrdinalIgnoreCase) < 0)
            {
                throw new NotSupportedException(query);
            }
            var ports = new Dictionary<string, ManagementBaseObject>();
            if (Directory.Exists(SysTty))
            {
                foreach (var tty in Directory.GetDirectories(SysTty))
                {
                    var device = ResolvePath(Path.Combine(tty, "device"));
                    if (device != null)
                    {
                        Add(ports, "/dev/" + Path.GetFileName(tty), UsbId(device) ?? device);
                    }
                }
            }
            else
            {
                foreach (var name in SerialPort.GetPortNames())
                {
                    Add(ports, name, string.Empty);
                }
            }
            return ports;
        }

        private static void Add(Dictionary<string, ManagementBaseObject> ports, string deviceId, string pnpDeviceId)
        {
            var port = new ManagementBaseObject();
            port.Properties.Add("DeviceID", deviceId);
            port.Properties.Add("PNPDeviceID", pnpDeviceId);
            ports[deviceId] = port;
        }

        /// <summary>
        /// The USB device is the nearest parent folder of the tty's device that has idVendor.
        /// </summary>
        private static string UsbId(string device)
        {
            for (var dir = device; !string.IsNullOrEmpty(dir) && dir != "/sys/devices"; dir = Path.GetDirectoryName(dir))
            {
                if (File.Exists(Path.Combine(dir, "idVendor")))
                {
                    var serial = Path.Combine(dir, "serial");
                    return string.Format("USB\\VID_{0}&PID_{1}\\{2}",
                        Read(dir, "idVendor").ToUpperInvariant(), Read(dir, "idProduct").ToUpperInvariant(),
                        File.Exists(serial) ? Read(dir, "serial") : string.Empty);
                }
            }
            return null;
        }

        private static string Read(string dir, string file) => File.ReadAllText(Path.Combine(dir, file)).Trim();

        private static string ResolvePath(string path)
        {
            var resolved = RealPath(path, IntPtr.Zero);
            if (resolved == IntPtr.Zero)
            {
                return null;
            }
            var result = Marshal.PtrToStringAnsi(resolved);
            Free(resolved);
            return result;
        }
    }
}
