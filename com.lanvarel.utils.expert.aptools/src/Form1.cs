/*
 * Connects the main window to a serial-attached device through Program.GetDevice() and keeps the
 * screens in step with that connection. WMI watchers report serial ports appearing and
 * disappearing. An arrival queues StartOpeningPortAtClosing on the UI thread, which starts
 * timerConnect and timer; the next Timer_Tick then calls ReopeningPort to open the port, log in,
 * ping and read the format version. Removing the connected port drops the device, resets the
 * format to None and reports the loss. SetFFDMode and UpdateCommandState follow each such change,
 * and messageBox, firstRun and openingPort are shared between these handlers.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using com.lanvarel.utils.expert.tools;

namespace com.lanvarel.utils.expert.aptools
{
    public partial class Form1 : Form
    {
        // ------- Fields ----------------------------------------------------------------------------------------------

        private string _currentCashier = string.Empty;
        // Fields ---------- End of Fields --------------------------------------------------------------------------

        // ------- Variables -------------------------------------------------------------------------------------------
        // ---- Form instances ---------------------------------------------------------------------------------------

        private SerialPort _port;
        private ArrayList _changedParams = new ArrayList();
        private AboutForm _aboutForm = new AboutForm();

        /// <summary>
        /// Created once with the form and kept for its lifetime; the field is readonly, so the same
        /// dialog instance is reused each time.
        /// </summary>
        private readonly ReceiptAdditionalForm _recParamsForm = new ReceiptAdditionalForm();
        private readonly AgentSelectionForm _recAgentSelectionForm = new AgentSelectionForm();
        /// <summary>
        /// A second, separate AgentSelectionForm instance, so whatever state it holds is not shared
        /// with _recAgentSelectionForm.
        /// </summary>
        private readonly AgentSelectionForm _commAgentSelectionForm = new AgentSelectionForm();

        // ---- Background workers -----------------------------------------------------------------------------------
        private BackgroundWorker _readBw;

        private BackgroundWorker _compareBw;

        private BackgroundWorker _logoBw;

        private BackgroundWorker _testBw;

        // ---- Timers -----------------------------------------------------------------------------------------------
        private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Ticks every TimerConnectInterval while a connection attempt is pending. Its Tick handler
        /// is attached in StartOpeningPortAtClosing, and Timer_Tick stops it when an attempt ends.
        /// </summary>
        private System.Windows.Forms.Timer timerConnect = new System.Windows.Forms.Timer();

        // ---- Work files -------------------------------------------------------------------------------------------
        private FileStream _readFs;

        private FileStream _compareFs;

        private string _readPath;

        private string _comparePath;

        /// <summary>
        /// Created once in the constructor and never replaced, so every lock taken on it uses the
        /// same object.
        /// </summary>
        private readonly object _dumpLock;

        // ---- Other ------------------------------------------------------------------------------------------------
        private Bitmap _logo;

        /// <summary>
        /// Taken from the constructor argument and readonly afterwards.
        /// </summary>
        private readonly bool _serviceMode;

        private bool _languageChange;

        /// <summary>
        /// Starts true. It is cleared after the first successful timer reconnect, or when
        /// SearchPortAtStart finds a single matching port, and it picks which branch of Timer_Tick
        /// shows the first-open message.
        /// </summary>
        private bool firstRun = true;

        /// <summary>
        /// Resolved once per form to ApToolsConfig.xml directly in the current user's profile
        /// folder.
        /// </summary>
        private readonly string _configPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "ApToolsConfig.xml");

        private ErrorProvider errorProvider = new ErrorProvider();

        /// <summary>
        /// Current fiscal data format version. It starts at the enum's default value, is set from
        /// the device in ReopeningPort and is reset to None on removal; SetFFDMode also reads this
        /// field directly for the refund buttons.
        /// </summary>
        private FfdVersion _ffdVersion;

        private const int LogoBlockSize = 256;
        // -------- Variables ----- End of Variables ---------------------------------------------------------------

        public Form1(bool serviceMode)
        {
            // InitializeComponent creates the designer controls; everything below that touches
            // mainTabControl, combo boxes or buttons depends on it running first.
            InitializeComponent();
            _logo = null;
            _serviceMode = serviceMode;
            // The read, compare and test workers allow cancellation and report progress.
            _readBw = new BackgroundWorker { WorkerSupportsCancellation = true, WorkerReportsProgress = true };
            _compareBw = new BackgroundWorker { WorkerSupportsCancellation = true, WorkerReportsProgress = true };
            // The logo worker reports progress but cannot be cancelled, so once started it runs to
            // completion.
            _logoBw = new BackgroundWorker { WorkerSupportsCancellation = false, WorkerReportsProgress = true };
            _testBw = new BackgroundWorker { WorkerSupportsCancellation = true, WorkerReportsProgress = true };
            _dumpLock = new object();
            // Removal watching starts here. The arrival watcher starts only at the end, after the
            // form reflects the initial device state.
            ConfigureUsbEvents();

            // FlatButtons with a fixed item size of 0 by 1 pixel shrinks the tab headers to a
            // one-pixel strip, so pages are effectively chosen from code rather than by clicking
            // tabs.
            mainTabControl.Appearance = TabAppearance.FlatButtons;
            mainTabControl.ItemSize = new Size(0, 1);
            mainTabControl.SizeMode = TabSizeMode.Fixed;

            // The lower-cased UI culture name, such as "ru-ru" or "en-us", goes both to the menu
            // check state and to the device.
            String localeName = CultureInfo.CurrentUICulture.Name.ToLower();

            // Activate current language in menu
            SetLanguageCheckState(localeName);

            // Initialize language on device
            Program.GetDevice().SetLanguage(localeName);

            // Set FFD compatibility mode
            SetFFDMode(_ffdVersion);

            // Update form ind with current device state
            UpdateCommandState();
            // Each serial port arrival reported by this watcher queues a connection attempt
            // through UsbSerialDeviceCreateEvent.
            usbSerialCreatWatcher.EventArrived += UsbSerialDeviceCreateEvent;
            usbSerialCreatWatcher.Start();

            // Both designer buttons are hidden at startup.
            button1.Visible = false;
            button2.Visible = false;
        }

        /// <summary>
        /// Subscribes to WMI deletion events for Win32_SerialPort. WITHIN 2 asks WMI to poll for
        /// removals every two seconds, so a removal can be reported up to about two seconds after
        /// it happens. The watcher is held only in a local variable.
        /// </summary>
        private void ConfigureUsbEvents()
        {
            ManagementEventWatcher usbSerialRemoveWatcher = new ManagementEventWatcher();

            WqlEventQuery q = new WqlEventQuery("SELECT * FROM __InstanceDeletionEvent WITHIN 2 WHERE TargetInstance ISA 'Win32_SerialPort'");

            usbSerialRemoveWatcher.EventArrived += new EventArrivedEventHandler(UsbSerialDeviceRemovedEvent);
            usbSerialRemoveWatcher.Query = q;
            usbSerialRemoveWatcher.Start();
        }

        /// <summary>
        /// Hardware identifier substring that SearchPortAtStart looks for inside each port's
        /// PNPDeviceID.
        /// </summary>
        const string vidAndPid = "VID_2A0C&PID_0101";
        /// <summary>
        /// Both intervals are in milliseconds: 20000 is 20 seconds before the reopen attempt, and
        /// 3333 is about 3.3 seconds between connect ticks.
        /// </summary>
        const int TimerInterval = 20000;
        const int TimerConnectInterval = 3333;
        /// <summary>
        /// Set true near the end of a successful ReopeningPort and cleared by Timer_Tick once the
        /// first-open message has been handled.
        /// </summary>
        private bool openingPort = false;

        /// <summary>
        /// Обработчик события удаления порта
        /// </summary>
        private void UsbSerialDeviceRemovedEvent(object sender, EventArrivedEventArgs e)
        {
            // TargetInstance carries the deleted port's WMI properties. Only DeviceID, the port
            // name such as "COM3", is compared with the device's port.
            foreach (PropertyData prop in ((ManagementBaseObject)e.NewEvent["TargetInstance"]).Properties)
            {
                if (prop.Name == "DeviceID")
                {
                    // Removals of unrelated ports are ignored, as is any removal before the device
                    // is initialized.
                    if (Program.GetDevice().IsInitialized() && Program.GetDevice().CheckDevice(prop.Value.ToString()))
                    {
                        // The device is dropped right away on the WMI thread; only the UI work
                        // below is queued.
                        Program.GetDevice().RemoveDevice();

                        // The controls, the timer and the message box are updated on the UI
                        // thread through BeginInvoke, because this handler runs on the WMI event
                        // thread.
                        BeginInvoke((Action)(() =>
                        {
                            // _ffdVersion is reset before SetFFDMode is called, because SetFFDMode
                            // reads the field for the refund buttons as well as its argument.
                            _ffdVersion = FfdVersion.None;
                            //Set FFD compatibility mode
                            SetFFDMode(_ffdVersion);

                            // Stops any pending reconnect attempt and detaches Timer_Tick, so a
                            // lost device is not reopened until the next arrival event.
                            timer.Dispose();
                            timer.Tick -= Timer_Tick;

                            UpdateCommandState();

                            // Only one status window is kept: any open one is closed before the
                            // connection-lost message replaces it.
                            if (messageBox != null)
                            {
                                messageBox.Close();
                            }
                            messageBox = new MessageBoxForms(
                            Properties.Resources.Error_msg_connection_lost, Properties.Resources.Title_device_monitoring, true);
                            messageBox.Show();
                        }));

                    }
                }
            }
        }

        /// <summary>
        /// Shared by the removal handler and Timer_Tick. Each of them closes the previous window
        /// before showing a new one, so at most one of these messages stays open from this code.
        /// </summary>
        private MessageBoxForms messageBox;
        /// <summary>
        /// Обработчик события добавление порта
        /// </summary>
        private void UsbSerialDeviceCreateEvent(object sender, EventArrivedEventArgs e)
        {
            // WMI raises this event on a non-UI thread. BeginInvoke queues the attempt on the UI
            // thread and returns immediately.
            BeginInvoke((Action)StartOpeningPortAtClosing);
        }
        /// <summary>
        /// Запускает попытку подключения к устройству
        /// </summary>
        private void StartOpeningPortAtClosing()
        {
            // The port list is refreshed first so the newly arrived port can be picked up. The
            // reconnect interval is reset to 20 seconds on every arrival.
            UpdatePorts();
            timer.Interval = TimerInterval;

            // Nothing starts if the device is already connected. Otherwise the timer start is
            // queued as another UI message. Each call adds both Tick handlers again, and
            // Timer_Tick removes one Timer_Tick subscription when it finishes.
            if (!Program.GetDevice().IsConnected())
            {
                BeginInvoke((Action)(() =>
                {
                    timerConnect.Interval =  TimerConnectInterval;
                    timerConnect.Tick += TimerConnect_Tick;
                    timerConnect.Start();

                    timer.Tick += Timer_Tick;
                    timer.Start();
                }));
            }
        }

        /// <summary>
        /// Opens and logs in to the device using the connection tab's current values. It throws if
        /// the device is already connected or does not answer Ping, and Timer_Tick treats any
        /// exception as a failed attempt. On success it reads the format version, refreshes
        /// parameters and command state, and warns if the device clock differs from the PC clock by
        /// more than five minutes.
        /// </summary>
        private void ReopeningPort()
        {
            if (Program.GetDevice().IsConnected())
            {
                throw new Exception();
            }

            // Helper.CheckInt converts the baud rate and timeout text. The same timeout is used
            // for both reads and writes, in milliseconds as SerialPort expects.
            int baudRate = Helper.CheckInt(baudRateComboBox.Text);
            int timeout = Helper.CheckInt(timeoutTextBox.Text);
            _port = new SerialPort(portComboBox.Text, baudRate) { ReadTimeout = timeout, WriteTimeout = timeout };

            // The cashier name is kept in _currentCashier and passed with the password to
            // Initialize, which runs before Connect and Ping.
            _currentCashier = cashierTextBox.Text;
            Program.GetDevice().Initialize(_port, passwordTextBox.Text, _currentCashier);

            if (!Program.GetDevice().IsConnected())
            {
                Program.GetDevice().Connect();
            }

            // A failed Ping closes the port again before throwing, so a failed attempt does not
            // leave it open.
            if (!Program.GetDevice().Ping())
            {
                ClosePort();
                throw new Exception();
            }

            try
            {
                // The device reports its fiscal data format version as a number that is cast
                // straight to FfdVersion. If reading it fails, the screens fall back to the
                // None layout instead of aborting the connection.
                _ffdVersion = (FfdVersion)Program.GetDevice().GetFdFormatsVersion();
                //Set FFD compatibility mode
                SetFFDMode(_ffdVersion);
            }
            catch (Exception)
            {
                _ffdVersion = FfdVersion.None;
                //Set FFD compatibility mode
                SetFFDMode(_ffdVersion);
            }

            // Parameters and command state are refreshed only after the format version and its
            // layout have been set.
            UpdateParams();

            UpdateCommandState();
            // openingPort is raised before UpdatePorts, so that call runs with it set. Timer_Tick
            // uses it to decide whether to show the first-open message.
            openingPort = true;
            // Обновление порта
            UpdatePorts();

            // Uses the absolute difference in minutes. A PC time of 10:07 against a device time of
            // 10:00 gives 7 and shows the warning; 10:04 gives 4 and does not; exactly 5 does not
            // warn either.
            if (Math.Abs((DateTime.Now - Program.GetDevice().GetTime()).TotalMinutes) > 5)
            {
                MessageBox.Show(this, Properties.Resources.Info_time_differs, String.Empty,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Makes a single reconnect attempt once TimerInterval has passed. If the device is still
        /// disconnected it calls ReopeningPort, then on success or failure stops both timers,
        /// clears connectInfo and detaches this handler. If the device is already connected it does
        /// nothing, and the timers keep running.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            // ПРОВЕРИТЬ ФЛАГ ПОДКЛЮЧЕНИЯ К КАССЕ
            if (!Program.GetDevice().IsConnected())
            {
                try
                {
                    ReopeningPort();
                    timerConnect.Stop();
                    connectInfo.Text = string.Empty;
                    timer.Stop();
                    timer.Tick -= Timer_Tick;
                    // On the first success the first-open message is always shown and firstRun is
                    // cleared. Later successes show it only while openingPort is still set.
                    if (firstRun)
                    {
                        if (messageBox != null)
                        {
                            messageBox.Close();
                        }
                        messageBox = new MessageBoxForms
                            (Properties.Resources.info_msg_First_Open_Port, Properties.Resources.Caption_Reopening_Port, false);
                        messageBox.Show();
                        openingPort = false;
                        firstRun = false;
                    }
                    else
                    {
                        if (openingPort)
                        {
                            if (messageBox != null)
                            {
                                messageBox.Close();
                            }
                            messageBox = new MessageBoxForms
                            (Properties.Resources.info_msg_First_Open_Port, Properties.Resources.Caption_Reopening_Port, false);
                            messageBox.Show();
                        }
                        openingPort = false;
                    }
                    
                }
                catch
                {
                    // Failure path: the interval goes back to 20 seconds, and no further attempt
                    // is made until StartOpeningPortAtClosing runs again on the next arrival.
                    timer.Stop();
                    timer.Interval = TimerInterval;
                    timer.Tick -= Timer_Tick;
                    timerConnect.Stop();
                    connectInfo.Text = string.Empty;
                }
                
            }

        }


        /// <summary>
        /// Looks for exactly one serial port whose PNPDeviceID contains vidAndPid. If it finds one,
        /// it selects that port and queues OpenPort. With zero matches, or two or more, nothing is
        /// selected or opened. For example, with COM1 and COM4 where only COM4 matches, count is 1
        /// and COM4 is selected.
        /// </summary>
        private void SearchPortAtStart()
        {
            var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_SerialPort");

            //Get device list
            var queryCollection = searcher.Get();
            // The management collection is copied to an array so that a match can be reached again
            // by index after the scan.
            var queryCollectionArray = new ManagementBaseObject[queryCollection.Count];
            queryCollection.CopyTo(queryCollectionArray, 0);

            //Get FISCAT3 device
            int count = 0;
            // index keeps the last match. It is used only when count is exactly 1, so it then
            // points to the single match.
            int index = 0;
            for (int i = 0; i < queryCollectionArray.Length; i++)
            {
                foreach (PropertyData prop in queryCollectionArray[i].Properties)
                {
                    if ((prop.Name == "PNPDeviceID") && prop.Value.ToString().Contains(vidAndPid))
                    {
                        count++;
                        index = i;
                    }
                }
            }

            if (count == 1)
            {
                //Get searched collection
                var searchedColection = new PropertyData[queryCollectionArray[index].Properties.Count];
                queryCollectionArray[index].Properties.CopyTo(searchedColection, 0);

                //Get FISCAT3 DeviceID property
                var result = (from t in searchedColection.Cast<PropertyData>() where t.Name == "DeviceID" select t.Value.ToString()).First();

                //Set COMм
                portComboBox.SelectedIndex = portComboBox.Items.IndexOf(result);

                //Open port
                BeginInvoke((Action)(OpenPort));

                // firstRun is cleared so that a later successful Timer_Tick reconnect does not
                // take the first-run branch.
                firstRun = false;
            }
        }

        /// <summary>
        /// Shows, hides and enables registration and receipt controls for the given format version.
        /// None and FFD_1_0 leave the version combo box with no selection.
        /// </summary>
        private void SetFFDMode(FfdVersion ffdVersion)
        {
            // Each control's visibility depends only on the version. For FFD_1_1, for example, the
            // old correction group and all FFD_1_2-only controls are hidden, while the agent text
            // box and agent list stay visible.
            groupBoxOldReceiptCorrection.Visible = ffdVersion == FfdVersion.FFD_1_05;
            buttonCheckCM.Visible = ffdVersion == FfdVersion.FFD_1_2;
            agentTextBox.Visible = ffdVersion != FfdVersion.FFD_1_2;
            agentLabel.Visible = ffdVersion != FfdVersion.FFD_1_2;

            agentCheckedListBox.Visible = ffdVersion != FfdVersion.FFD_1_2;
            agentCheckedListBoxLabel.Visible = ffdVersion != FfdVersion.FFD_1_2;
            markedCommodityCheckBox.Visible = ffdVersion == FfdVersion.FFD_1_2;
            lombardBusinessCheckBox.Visible =  ffdVersion == FfdVersion.FFD_1_2;
            insuranceBusinessCheckBox.Visible =  ffdVersion == FfdVersion.FFD_1_2;
            RegistrationReportAdditionalItemLabel.Visible = ffdVersion == FfdVersion.FFD_1_2;
            RegistrationReportAdditionalDadaLabel.Visible = ffdVersion == FfdVersion.FFD_1_2;
            registrationReportAdditionalItemTextBox.Visible =  ffdVersion == FfdVersion.FFD_1_2;
            registrationReportAdditionalDataTextBox.Visible =  ffdVersion == FfdVersion.FFD_1_2;
            
            // FFD_1_1 and FFD_1_2 show the rereg code box and reason list and hide reasonComboBox;
            // None, FFD_1_0 and FFD_1_05 do the opposite.
            bool isRereg = ffdVersion == FfdVersion.FFD_1_1 || ffdVersion == FfdVersion.FFD_1_2;
            reregCodeTextBox.Enabled = isRereg;
            reregCodeTextBox.Visible = isRereg;
            reregCodeTextBox.ReadOnly = !isRereg;

            reregReasonListBox.Enabled = isRereg;
            reregReasonListBox.Visible = isRereg;
            reregCodeLabel.Visible = isRereg;
            reregReasonLabel.Visible = isRereg;

            reasonComboBox.Visible = !isRereg;
            reasonLabel.Visible = !isRereg;

            // Control.Visible reads false while any parent is hidden. So this reset of the reason
            // to its first entry and the rereg code to "0" runs for rereg versions, and also
            // whenever the form or its tab page is not on screen, as during the constructor.
            if (!reasonComboBox.Visible)
            {
                reasonComboBox.SelectedIndex = 0;
                reregCodeTextBox.Text = "0";
            }

            // Maps the version to a combo index: FFD_1_05 gives 0, FFD_1_1 gives 1 and FFD_1_2
            // gives 2. None and FFD_1_0 clear the selection, and a value outside these five leaves
            // it unchanged.
            switch (ffdVersion)
            {
                case FfdVersion.None:
                    ffdNumComboBox.SelectedIndex = -1;
                    break;
                case FfdVersion.FFD_1_0:
                    ffdNumComboBox.SelectedIndex = -1;
                    break;
                case FfdVersion.FFD_1_05:
                    ffdNumComboBox.SelectedIndex = 0;
                    break;
                case FfdVersion.FFD_1_1:
                    ffdNumComboBox.SelectedIndex = 1;
                    break;
                case FfdVersion.FFD_1_2:
                    ffdNumComboBox.SelectedIndex = 2;
                    break;

            }

            // These two read the field _ffdVersion, not the argument. The callers in this class
            // assign the field before calling, so both agree.
            buttonIncomRefaundCorrection.Visible = _ffdVersion != FfdVersion.FFD_1_05;
            buttonOutcomeRefaund.Visible = _ffdVersion != FfdVersion.FFD_1_05;
        }

       
        /// <summary>
        /// Wraps the three sections in a ConfigType and writes it as XML with XmlSerializer,
        /// replacing any existing file at fileName. Any exception while opening or writing the file
        /// is caught and dropped, so the method returns normally either way.
        /// </summary>
        private static void SaveConfig(
            string fileName,
            HardwareConfigType hardwareConfig,
            UserDataType userConfig,
            AdditionalParamsType additionalConfig
            )
        {
            var config = new ConfigType
                             {
                                 HardwareConfig = hardwareConfig,
                                 UserData = userConfig,
                                 AdditionalParams = additionalConfig
                             };        
            var xmlSer = new XmlSerializer(typeof (ConfigType));

            try
            {
                using (var dumpFile = new StreamWriter(fileName))
                {
                    xmlSer.Serialize(dumpFile, config);
                }
            }
            catch (Exception)
            {              
            }
        }

        /// <summary>
        /// Настройка соединения с кассой на конфиг по умолчанию
        /// </summary>
        private void SetFailsafeConfig()
        {
            // The baud rate is chosen by list position, not by value, so the result depends on the
            // order of items in baudRateComboBox.
            baudRateComboBox.SelectedIndex = 6;
            timeoutTextBox.Text = "2000";
            passwordTextBox.Text = "PIRI";
            cashierTextBox.Text = "Кассир №1";
            UpdatePorts();
            // Picks the second port when there are two or more, the only one when there is one
            // (Math.Min(1, 0) = 0), and -1, meaning no selection, when the list is empty.
            portComboBox.SelectedIndex = Math.Min(1, portComboBox.Items.Count - 1);
            // The OFD host and port are set on the shared Settings instance before UpdateParams
            // runs.
            Settings.Instance.OfdHostname = "127.0.0.1";
            Settings.Instance.OfdPort = 7777;
            UpdateParams();
        }

        //Модель ККМ
        const String StarKktModel = "MSTAR-TK";
        const String Th230pKktModel = "WNJI-003Ф";
        const String AlfaKktModel = "АЛЬФА-ТК";
        const String HprtKktModel = "АЛЬФА-ТК-Ф";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TreeView mainTree;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel connectedStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel lastResponseStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel timeStatusLabel;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem configurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem russianToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel connectedStripLabel;
        private System.Windows.Forms.ToolStripStatusLabel lastResponseStripLabel;
        private System.Windows.Forms.ToolStripStatusLabel timeStripLabel;
        /// <summary>
        /// Cleared by Timer_Tick when a connection attempt ends, whether it succeeded or failed.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel connectInfo;
        private System.Windows.Forms.TabPage connectionTab;
        private System.Windows.Forms.Button applyCashierButton;
        private System.Windows.Forms.Label cashierLabel;
        private System.Windows.Forms.TextBox cashierTextBox;
        private System.Windows.Forms.TextBox timeoutTextBox;
        private System.Windows.Forms.TextBox passwordTextBox;
        private System.Windows.Forms.Label timeoutLabel;
        private System.Windows.Forms.Button pingButton;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.Button portCloseButton;
        private System.Windows.Forms.Button portOpenButton;
        private System.Windows.Forms.Label baudRateLabel;
        private System.Windows.Forms.Label portLabel;
        private System.Windows.Forms.ComboBox baudRateComboBox;
        /// <summary>
        /// Its Text names the port that ReopeningPort opens; SearchPortAtStart and
        /// SetFailsafeConfig set its selection.
        /// </summary>
        private System.Windows.Forms.ComboBox portComboBox;
        private System.Windows.Forms.TabPage logoTab;
        private System.Windows.Forms.ComboBox imageTypeComboBox;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.Button setLogoButton;
        private System.Windows.Forms.Label bmpPathLabel;
        private System.Windows.Forms.PictureBox logoPicBox;
        private System.Windows.Forms.Button bmpSelectButton;
        private System.Windows.Forms.TextBox bmpPathTextBox;
        private System.Windows.Forms.TabPage timeTab;
        private System.Windows.Forms.Label verbosityLabel;
        private System.Windows.Forms.Button logVerbosityButton;
        private System.Windows.Forms.ComboBox verbosityComboBox;
        private System.Windows.Forms.Button getKKTTimeButton;
        private System.Windows.Forms.Button setCustomTimeButton;
        private System.Windows.Forms.DateTimePicker dateTimePicker;
        private System.Windows.Forms.Label timeTextBoxLabel;
        private System.Windows.Forms.Button setCurrentTimeButton;
        private System.Windows.Forms.Label kktTimeStrLabel;
        private System.Windows.Forms.Label kktTimeLabel;
        private System.Windows.Forms.TabPage archiveTab;
        private System.Windows.Forms.ProgressBar crptProgressBar;
        private System.Windows.Forms.Button fdExportButton;
        private System.Windows.Forms.Button getDocInTLVButton;
        private System.Windows.Forms.Button requestRegTlvButton;
        private System.Windows.Forms.TextBox requestRegTlvTextBox;
        private System.Windows.Forms.TextBox controlTapeToTextBox;
        private System.Windows.Forms.TextBox controlTapeFromTextBox;
        private System.Windows.Forms.TextBox archDataTextBox;
        private System.Windows.Forms.TextBox archFdNumTextBox;
        private System.Windows.Forms.Label requestRegTlvLabel;
        private System.Windows.Forms.Button copyDocButton;
        private System.Windows.Forms.Button controlTapeFullButton;
        private System.Windows.Forms.Button shortControlTapeButton;
        private System.Windows.Forms.Label tapeToLabel;
        private System.Windows.Forms.Label controlTapeLabel;
        private System.Windows.Forms.Button lastReceiptParamsButton;
        private System.Windows.Forms.Button printDocButton;
        private System.Windows.Forms.Button archQueryButton;
        private System.Windows.Forms.Label archFdNumLabel;
        private System.Windows.Forms.TabPage ofdTab;
        private System.Windows.Forms.Button pingOfdButton;
        private System.Windows.Forms.TextBox ofdDataTextBox;
        private System.Windows.Forms.TextBox fdNumTextBox;
        private System.Windows.Forms.Button aprrovementQueryButton;
        private System.Windows.Forms.Label fdNumLabel;
        private System.Windows.Forms.TabPage serviceTab;
        private System.Windows.Forms.Button runTestButton;
        private System.Windows.Forms.Button cancelDumpButton;
        private System.Windows.Forms.Button checkDump;
        private System.Windows.Forms.Button requestDumpBtn;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.TextBox magicTextBox;
        private System.Windows.Forms.TextBox cmdCodeTextBox;
        private System.Windows.Forms.TextBox customCmdTextBox;
        private System.Windows.Forms.TextBox calibrateTextBox;
        private System.Windows.Forms.TextBox serialTextBox;
        private System.Windows.Forms.Label customCmdDataLabel;
        private System.Windows.Forms.Button sendCustomCmdButton;
        private System.Windows.Forms.Label customCmdCodeLabel;
        private System.Windows.Forms.Button cloneButton;
        private System.Windows.Forms.Button emergencyFNClose;
        private System.Windows.Forms.Button calibrateButton;
        private System.Windows.Forms.Button setSerialButton;
        private System.Windows.Forms.Label calibrateLabel;
        private System.Windows.Forms.Label serialLabel;
        private System.Windows.Forms.Button eraseButton;
        private System.Windows.Forms.Button fnResetButton;
        private System.Windows.Forms.Button kkmResetButton;
        private System.Windows.Forms.TabPage registrationTab;
        private System.Windows.Forms.Button fiscalCloseButton;
        private System.Windows.Forms.Button rnmValidateButton;
        private System.Windows.Forms.Button reRegButton;
        private System.Windows.Forms.Button fiscalizeButton;
        private System.Windows.Forms.ComboBox registrationTypeComboBox;
        /// <summary>
        /// Hidden for FFD_1_1 and FFD_1_2, when the rereg reason list takes its place.
        /// </summary>
        private System.Windows.Forms.ComboBox reasonComboBox;
        private System.Windows.Forms.CheckedListBox reregReasonListBox;
        private System.Windows.Forms.TabPage paramsTab;
        private System.Windows.Forms.CheckBox changedParamsCheckBox;
        private System.Windows.Forms.Button queryParamsButton;
        private System.Windows.Forms.Button applyParametersButton;
        private System.Windows.Forms.PropertyGrid settingsGrid;
        private System.Windows.Forms.TabPage receiptsTab;
        /// <summary>
        /// Visible only in FFD_1_05 mode.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxOldReceiptCorrection;
        private System.Windows.Forms.Button buttonOldCorrectionExpence;
        private System.Windows.Forms.Button buttonOldCorrectionIncome;
        private System.Windows.Forms.GroupBox groupBoxReceiptCorrection;
        /// <summary>
        /// Hidden in FFD_1_05 mode, as is buttonIncomRefaundCorrection.
        /// </summary>
        private System.Windows.Forms.Button buttonOutcomeRefaund;
        private System.Windows.Forms.Button buttonOutcomeCorrection;
        private System.Windows.Forms.Button buttonIncomRefaundCorrection;
        private System.Windows.Forms.Button buttonIncomeCorrection;
        private System.Windows.Forms.GroupBox groupBoxPayInOut;
        private System.Windows.Forms.Button buttonPayOut;
        private System.Windows.Forms.Button buttonPayIn;
        private System.Windows.Forms.GroupBox miscGroupBox;
        private System.Windows.Forms.TextBox textForPrintTextBox;
        private System.Windows.Forms.Label printTextLabel;
        private System.Windows.Forms.Button printTextButton;
        private System.Windows.Forms.Button openDrawerButton;
        private System.Windows.Forms.Button xReportButton;
        private System.Windows.Forms.GroupBox docGroupBox;
        private System.Windows.Forms.Button buttonExpenseRefaund;
        /// <summary>
        /// Visible only in FFD_1_2 mode.
        /// </summary>
        private System.Windows.Forms.Button buttonCheckCM;
        private System.Windows.Forms.Button buttonExpense;
        private System.Windows.Forms.Button buttonReceiptIncome;
        private System.Windows.Forms.Button buttonIncomeRefaund;
        private System.Windows.Forms.Button calcReportButton;
        private System.Windows.Forms.Button dayCloseButton;
        private System.Windows.Forms.Button dayOpenButton;
        private System.Windows.Forms.TabPage statusTab;
        private System.Windows.Forms.Button fnState11Button;
        private System.Windows.Forms.Button fnErrorsDumpButton;
        private System.Windows.Forms.Button dayStateButton;
        private System.Windows.Forms.Button ofdStateButton;
        private System.Windows.Forms.Button fnStateButton;
        private System.Windows.Forms.Button kkmStateButton;
        private System.Windows.Forms.TextBox stateTextBox;
        private System.Windows.Forms.TabPage dayTab;
        /// <summary>
        /// Hidden by the constructor together with button1.
        /// </summary>
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label RegistrationReportAdditionalItemLabel;
        private System.Windows.Forms.Label RegistrationReportAdditionalDadaLabel;
        private System.Windows.Forms.TextBox registrationReportAdditionalDataTextBox;
        private System.Windows.Forms.TextBox registrationReportAdditionalItemTextBox;
        private System.Windows.Forms.CheckBox checkDisconnectTimeout;
        /// <summary>
        /// Enabled, visible and writable together, and only for FFD_1_1 and FFD_1_2.
        /// </summary>
        private FilteredTextBox reregCodeTextBox;
        private FilteredTextBox agentTextBox;
        private FilteredTextBox operatingModeTextBox;
        private FilteredTextBox taxationTextBox;
        private FilteredTextBox taxIdTextBox;
        private FilteredTextBox regNumTextBox;
        /// <summary>
        /// Shown only for FFD_1_2, together with the lombard and insurance check boxes and the
        /// additional registration item and data fields.
        /// </summary>
        private System.Windows.Forms.CheckBox markedCommodityCheckBox;
        private System.Windows.Forms.CheckBox insuranceBusinessCheckBox;
        private System.Windows.Forms.CheckBox lombardBusinessCheckBox;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Its selection mirrors the format version through the switch in SetFFDMode.
        /// </summary>
        private System.Windows.Forms.ComboBox ffdNumComboBox;
        private System.Windows.Forms.Button readRegDataButton;
        private System.Windows.Forms.Label reregReasonLabel;
        private System.Windows.Forms.Label reregCodeLabel;
        private System.Windows.Forms.CheckBox exciseTagCheckBox;
        private System.Windows.Forms.CheckBox lotteryCheckBox;
        private System.Windows.Forms.Label agentCheckedListBoxLabel;
        /// <summary>
        /// Shown, with its label, for every version except FFD_1_2.
        /// </summary>
        private System.Windows.Forms.CheckedListBox agentCheckedListBox;
        private System.Windows.Forms.Label agentLabel;
        private System.Windows.Forms.CheckBox gamblingCheckBox;
        private System.Windows.Forms.CheckedListBox taxationCheckedListBox;
        private System.Windows.Forms.CheckedListBox opModeCheckedListBox;
        private System.Windows.Forms.Label taxationSelectorLabel;
        private System.Windows.Forms.Label opModeSelectorLabel;
        private System.Windows.Forms.Label operatingModeLabel;
        private System.Windows.Forms.Label taxationLabel;
        private System.Windows.Forms.Label registrationTypeLabel;
        private System.Windows.Forms.Label reasonLabel;
        private System.Windows.Forms.Label taxIdLabel;
        private System.Windows.Forms.Label regNumLabel;
        private System.Windows.Forms.TabPage dumpTab;
        /// <summary>
        /// Its tab headers are collapsed in the constructor, so pages are selected from code.
        /// </summary>
        private System.Windows.Forms.TabControl mainTabControl;
        private System.Windows.Forms.Button notificationExportButton;
    }
}
