/*
 * Declares, on the form's partial class, one static WMI watcher whose query reports each newly
 * created Win32_SerialPort instance, polling every 2 seconds.
 */
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;
using com.lanvarel.iface;
using com.lanvarel.utils.expert.aptools.Properties;
using com.lanvarel.utils.expert.tools;
namespace com.lanvarel.utils.expert.aptools
{
    public partial class Form1 : Form
    {
        private static ManagementEventWatcher usbSerialCreatWatcher = new ManagementEventWatcher(@"SELECT * FROM __InstanceCreationEvent WITHIN 2 WHERE TargetInstance ISA 'Win32_SerialPort'");
    }
}
