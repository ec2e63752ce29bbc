/*
 * Main window of a tool that drives a serial-connected device through Program.GetDevice(). It
 * holds the window's controls, four background workers and the connection state. WMI watchers
 * report serial ports appearing and disappearing. An arrival starts two timers, and Timer_Tick
 * calls ReopeningPort, which builds a SerialPort from the connection fields, initializes and pings
 * the device and then applies its reported format version through SetFFDMode. A removal drops the
 * device, resets that version to None and shows a warning. ReadConfig copies an XML ConfigType
 * into the connection fields and Settings.Instance and falls back to SetFailsafeConfig on any
 * error, while SaveConfig writes the same three sections back.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using System.Xml.Serialization;
using com.lanvarel.utils.expert.tools;
using Handlers = com.lanvarel.utils.expert.tools.Helper;

namespace com.lanvarel.utils.expert.dntools
{
    public partial class Form1 : Form
    {
		/// <summary>
		/// Rebuilt by ReopeningPort on every reconnect from the port, baud rate and timeout fields,
		/// then handed to the device's Initialize.
		/// </summary>
		private SerialPort _port;
		/// <summary>
		/// All four workers report progress, but only the read, compare and test workers accept
		/// cancellation; the logo worker cannot be cancelled once started.
		/// </summary>
		private BackgroundWorker _readBw;
		private BackgroundWorker _compareBw;
		private BackgroundWorker _logoBw;
		private BackgroundWorker _testBw;
		private FileStream _readFs;
		private FileStream _compareFs;
		private string _readPath;
		private string _comparePath;
		private readonly object _dumpLock;
		private Bitmap _logo;
		private readonly bool _serviceMode;
		private bool _languageChange = false;
		private ArrayList _changedParams = new ArrayList();
		/// <summary>
		/// Starts at the enum's default value, which the constructor applies through SetFFDMode.
		/// ReopeningPort sets it from the device's reported format version, and a failed read or a
		/// device removal resets it to None.
		/// </summary>
		private FfdVersion _ffdVersion;
		private AboutForm _aboutForm = new AboutForm();
		/// <summary>
		/// SearchPortAtStart looks for this text inside each serial port's PNPDeviceID. It selects
		/// a port automatically only when exactly one port matches.
		/// </summary>
		private const string vidAndPid = "VID_2A0C&PID_0101";
		/// <summary>
		/// The reconnect timer: while it is hooked, Timer_Tick runs every TimerInterval
		/// milliseconds (20 s) and tries ReopeningPort while the device is disconnected.
		/// </summary>
		private Timer timer = new Timer();
		/// <summary>
		/// Ticks every TimerConnectInterval milliseconds while a reconnect is pending; Timer_Tick
		/// stops it after both success and failure.
		/// </summary>
		private Timer timerConnect = new Timer();
		private const int TimerInterval = 20000;
		private const int TimerConnectInterval = 3333;
		/// <summary>
		/// True until the first successful open. SearchPortAtStart clears it when it auto-opens a
		/// port; otherwise Timer_Tick clears it on the first reconnect, after showing the
		/// port-opened message.
		/// </summary>
		private bool firstRun = true;
		/// <summary>
		/// Set by ReopeningPort after a successful connect and cleared by Timer_Tick; on reconnects
		/// after the first, the port-opened message appears only while it is set.
		/// </summary>
		private bool openingPort = false;
		/// <summary>
		/// At most one monitoring message is kept: the previous one is closed before a new one is
		/// shown, so repeated events do not stack windows.
		/// </summary>
		private MessageBoxForms messageBox;
		// WMI polls every 2 seconds for new Win32_SerialPort instances, as in the AFP tool.
		private static ManagementEventWatcher usbSerialCreatWatcher = new ManagementEventWatcher(@"SELECT * FROM __InstanceCreationEvent WITHIN 2 WHERE TargetInstance ISA 'Win32_SerialPort'");

		private readonly ReceiptAdditionalForm _recParamsForm = new ReceiptAdditionalForm();
		private readonly AgentSelectionForm _recAgentSelectionForm = new AgentSelectionForm();
		private readonly AgentSelectionForm _commAgentSelectionForm = new AgentSelectionForm();

		private TabControl mainTabControl;
		private TabPage connectionTab;
		private TabPage statusTab;
		private TabPage registrationTab;
		private TabPage dayTab;
		private TabPage receiptsTab;
		private TabPage ofdTab;
		private ComboBox baudRateComboBox;
		private ComboBox portComboBox;
		private Button portCloseButton;
		private Button portOpenButton;
		private Label baudRateLabel;
		private Label portLabel;
		private TextBox passwordTextBox;
		private Label passwordLabel;
		private TextBox stateTextBox;
		private Button ofdStateButton;
		private Button fnStateButton;
		private Button kkmStateButton;
		private Button dayStateButton;
		private Label registrationTypeLabel;
		private Label reasonLabel;
		private Label taxIdLabel;
		private Label regNumLabel;
		private Button rnmValidateButton;
		private Button fiscalCloseButton;
		private Button reRegButton;
		private Button fiscalizeButton;
		private ComboBox registrationTypeComboBox;
		private ComboBox reasonComboBox;
		private TextBox taxIdTextBox;
		private TextBox regNumTextBox;
		private Button calcReportButton;
		private Button dayCloseButton;
		private Button dayOpenButton;
		private Button recCancelButton;
		private Button recCloseButton;
		private Button recCorrectionButton;
		private Button addCommodityButton;
		private Button recOpenButton;
		private Button clientAddrButton;
		private TextBox clientAddrTextBox;
		private TextBox emoneyTextBox;
		private TextBox cashTextBox;
		private TextBox priceTextBox;
		private ComboBox taxComboBox;
		private ComboBox opTypeComboBox;
		private TextBox countTextBox;
		private TextBox commodityTextBox;
		private Label clientAddrLabel;
		private Label emoneyLabel;
		private Label cashLabel;
		private Label priceLabel;
		private Label countLabel;
		private Label taxLabel;
		private Label opTypeLabel;
		private Label commodityLabel;
		private Button pingButton;
		private Label timeoutLabel;
		private TextBox timeoutTextBox;
		private Button aprrovementQueryButton;
		private TextBox fdNumTextBox;
		private Label fdNumLabel;
		private TextBox ofdDataTextBox;
		private TabPage archiveTab;
		private TextBox archDataTextBox;
		private Button archQueryButton;
		private TextBox archFdNumTextBox;
		private Label archFdNumLabel;
		private TabPage timeTab;
		private TabPage dumpTab;
		private Button getKKTTimeButton;
		private Button setCustomTimeButton;
		private DateTimePicker dateTimePicker;
		private Label timeTextBoxLabel;
		private Button setCurrentTimeButton;
		private Label kktTimeStrLabel;
		private Label kktTimeLabel;
		private Button checkDump;
		private Button requestDumpBtn;
		private ProgressBar progressBar1;
		private Button applyCashierButton;
		private Label cashierLabel;
		private TextBox cashierTextBox;
		private Label departmentLabel;
		private TextBox departmentTextBox;
		private Button cancelDumpButton;
		private TabPage serviceTab;
		private Button fnResetButton;
		private Button kkmResetButton;
		private Button calibrateButton;
		private Button setSerialButton;
		private Label calibrateLabel;
		private Label serialLabel;
		private TextBox calibrateTextBox;
		private TextBox serialTextBox;
		private Button eraseButton;
		private CheckedListBox taxationCheckedListBox;
		private CheckedListBox opModeCheckedListBox;
		private Label taxationSelectorLabel;
		private Label opModeSelectorLabel;
		private Label operatingModeLabel;
		private TextBox operatingModeTextBox;
		private Label taxationLabel;
		private TextBox taxationTextBox;
		private Label creditLabel;
		private TextBox creditTextBox;
		private Label prepayLabel;
		private TextBox prepayTextBox;
		private Label exchangeLabel;
		private TextBox exchangeTextBox;
		private Label taxationSystemLabel;
		private ComboBox taxationSystemComboBox;
		private Label correctionTypeLabel;
		private ComboBox correctionTypeComboBox;
		private Label correctionNumlabel;
		private TextBox correctionNumTextBox;
		private Label correctionDateLabel;
		private DateTimePicker correctionDate;
		private Label correctionNameLabel;
		private TextBox correctionNameTextBox;
		private Label addAtrLabel;
		private TextBox addAtrTextBox;
		private Button printDocButton;
		private Label agentCheckedListBoxLabel;
		private CheckedListBox agentCheckedListBox;
		private Label agentLabel;
		private TextBox agentTextBox;
		private CheckBox gamblingCheckBox;
		private CheckBox lotteryCheckBox;
		private TabPage logoTab;
		private Label bmpPathLabel;
		private PictureBox logoPicBox;
		private Button bmpSelectButton;
		private TextBox bmpPathTextBox;
		private Button setLogoButton;
		private ProgressBar progressBar2;
		private Button emergencyFNClose;
		private Button cloneButton;
		private Label currentAgentLabel;
		private Button sendCustomCmdButton;
		private Label customCmdCodeLabel;
		private TextBox customCmdTextBox;
		private TextBox cmdCodeTextBox;
		private Label customCmdDataLabel;
		private TabPage paramsTab;
		private PropertyGrid settingsGrid;
		private Button queryParamsButton;
		private Button applyParametersButton;
		private Button lastReceiptParamsButton;
		private Button payInButton;
		private TextBox textForPrintTextBox;
		private Label printTextLabel;
		private Button printTextButton;
		private TextBox magicTextBox;
		private Button controlTapeFullButton;
		private Button shortControlTapeButton;
		private Label tapeToLabel;
		private Label controlTapeLabel;
		private TextBox controlTapeToTextBox;
		private TextBox controlTapeFromTextBox;
		private Button pingOfdButton;
		private Label verbosityLabel;
		private Button logVerbosityButton;
		private ComboBox verbosityComboBox;
		private Button xReportButton;
		private TextBox addAttrValueTextBox;
		private Label testDocsCountLabel;
		private Label testPositionsLabel;
		private Button runTestButton;
		private TextBox testDocsCountTextBox;
		private TextBox testPosCountTextBox;
		private Label testsLabel;
		private Button openDrawerButton;
		private TreeView mainTree;
		private StatusStrip statusStrip1;
		private MenuStrip menuStrip1;
		private ToolStripMenuItem configurationToolStripMenuItem;
		private ToolStripMenuItem loadToolStripMenuItem;
		private ToolStripMenuItem saveToolStripMenuItem;
		private ToolStripMenuItem languageToolStripMenuItem;
		private ToolStripMenuItem englishToolStripMenuItem;
		private ToolStripMenuItem russianToolStripMenuItem;
		private ToolStripMenuItem aboutToolStripMenuItem;
		private ToolStripStatusLabel connectedStatusLabel;
		private ToolStripStatusLabel lastResponseStatusLabel;
		private ToolStripStatusLabel timeStatusLabel;
		private ToolStripStatusLabel connectedStripLabel;
		private ToolStripStatusLabel lastResponseStripLabel;
		private ToolStripStatusLabel timeStripLabel;
		private GroupBox paymentGroupBox;
		private GroupBox correctionGroupBox;
		private Button fnErrorsDumpButton;
		private CheckBox exciseTagCheckBox;
		private Label paymentPropertyLabel;
		private ComboBox paymentPropertyComboBox;
		private Label commodityParamLabel;
		private ComboBox commodityParamComboBox;
		private Label customsDeclNumLabel;
		private TextBox customsDeclNumTextBox;
		private Label originCodeLabel;
		private TextBox originCodeTextBox;
		private Label exciseLabel;
		private TextBox exciseTextBox;
		private Label commodityNomenclatureLabel;
		private TextBox commodityNomenclatureCodeTextBox;
		private Label reregCodeLabel;
		private TextBox reregCodeTextBox;
		private CheckedListBox reregReasonListBox;
		private Label reregReasonLabel;
		private GroupBox docGroupBox;
		private GroupBox miscGroupBox;
		private GroupBox itemGroupBox;
		private Button copyDocButton;
		private CheckBox changedParamsCheckBox;
		private Button testCancelButton;
		private ProgressBar testPositionsProgressBar;
		private ProgressBar testProgressBar;
		private CheckBox dontConvertBmpCheckBox;
		private Label supplierTaxIdLabel;
		private TextBox supplierTaxIdTextBox;
		private Button addAttrButton;
		private Button fnState11Button;
		private Label commodityAdditionalParamLabel;
		private TextBox commodityAdditionalParamTextBox;
		private GroupBox corrVATGroupBox;
		private CheckBox correctionVatCheckBox;
		private Label noVatLabel;
		private Label vat0Label;
		private Label vat10_110Label;
		private Label vat20_120Label;
		private Label vat10Label;
		private Label vat20Label;
		private TextBox noVatTextBox;
		private TextBox vat0TextBox;
		private TextBox vat10_110TextBox;
		private TextBox vat20_120TextBox;
		private TextBox vat10TextBox;
		private TextBox vat20TextBox;
		private Label itemAgentLabel;
		private Button requestRegTlvButton;
		private TextBox requestRegTlvTextBox;
		private Label requestRegTlvLabel;
		private Button receiptAdditionalParamsButton;
		private Label measureUnitLabel;
		private TextBox measureUnitTextBox;
		private CheckBox binCommCodeCheckBox;
		private Button readRegDataButton;
		private Button getDocInTLVButton;
		private Button recAgentButton;
		private Button commAgentButton;
		private Label itemVatLabel;
		private TextBox itemVatTextBox;
		private CheckBox checkDisconnectTimeout;
		private TextBox calculatingDeviceTextBox;
		private CheckBox checkedCalculatingDevice;
		private Label paymentTotalLabel;
		private ToolStripStatusLabel connectInfo;

        /// <summary>
        /// serviceMode is stored once in the read-only _serviceMode. InitializeComponent must run
        /// first, because every later step touches designer-created controls.
        /// </summary>
        public Form1(bool serviceMode)
		{
			InitializeComponent();

			_logo = null;
			_serviceMode = serviceMode;

			_readBw = new BackgroundWorker
			{
				WorkerSupportsCancellation = true,
				WorkerReportsProgress = true,
			};

			_compareBw = new BackgroundWorker
			{
				WorkerSupportsCancellation = true,
				WorkerReportsProgress = true,
			};

			_logoBw = new BackgroundWorker
			{
				WorkerSupportsCancellation = false,
				WorkerReportsProgress = true,
			};

			_testBw = new BackgroundWorker
			{
				WorkerSupportsCancellation = true,
				WorkerReportsProgress = true,
			};

			_dumpLock = new object();

			ConfigureUsbEvents();

			// Flat buttons with a fixed item size of 0 by 1 pixels make the tab headers
			// practically invisible, so the user cannot switch pages by clicking tabs.
			mainTabControl.Appearance = TabAppearance.FlatButtons;
			mainTabControl.ItemSize = new Size(0, 1);
			mainTabControl.SizeMode = TabSizeMode.Fixed;

			// The UI culture name is lowercased, for example "ru-RU" becomes "ru-ru", and the same
			// string sets the menu check state and the device language.
			var currentLang = System.Globalization.CultureInfo.CurrentUICulture.Name.ToLower();
			SetLanguageCheckState(currentLang);
			Program.GetDevice().SetLanguage(currentLang);

			// Applies the default _ffdVersion, so the FFD 1.1-only re-registration controls start
			// hidden unless that default equals FFD_1_1.
			SetFFDMode(_ffdVersion);

			UpdateCommandState();

			// Arrival events come from a WMI thread; the handler only posts
			// StartOpeningPortAtClosing to the UI thread with BeginInvoke.
			usbSerialCreatWatcher.EventArrived += UsbSerialDeviceCreateEvent;
			usbSerialCreatWatcher.Start();
		}

		/// <summary>
		/// Builds a separate watcher for __InstanceDeletionEvent on Win32_SerialPort, with the same
		/// 2-second WITHIN polling as the static creation watcher. The watcher is held only in a
		/// local variable, so its event subscription is the only link to it.
		/// </summary>
		private void ConfigureUsbEvents()
		{
			var removeWatcher = new ManagementEventWatcher();
			var query = new WqlEventQuery("SELECT * FROM __InstanceDeletionEvent WITHIN 2 WHERE TargetInstance ISA 'Win32_SerialPort'");

			removeWatcher.EventArrived += UsbSerialDeviceRemovedEvent;

			removeWatcher.Query = query;
			removeWatcher.Start();
		}

		/// <summary>
		/// Runs on a WMI thread, not the UI thread; the device is removed on this thread, while the
		/// control, timer and message box updates are marshalled through BeginInvoke.
		/// </summary>
		private void UsbSerialDeviceRemovedEvent(object sender, EventArrivedEventArgs e)
		{
			// TargetInstance is the Win32_SerialPort that vanished. Its DeviceID, a port name such
			// as "COM3", counts only if the device is initialized and CheckDevice accepts that
			// name, so unplugging some other serial adapter leaves the connection alone.
			var instances = (ManagementBaseObject)e.NewEvent["TargetInstance"];
			foreach (var prop in instances.Properties)
			{
				if (prop.Name == "DeviceID" && Program.GetDevice().IsInitialized() && Program.GetDevice().CheckDevice(prop.Value.ToString()))
				{
					Program.GetDevice().RemoveDevice();
                    
					BeginInvoke(new Action(() =>
					{
						// Resetting to None hides the FFD 1.1-only re-registration controls and
						// re-enables the reason combo box until a new connection reports its
						// version.
						_ffdVersion = FfdVersion.None;
						SetFFDMode(_ffdVersion);

						// Disposing the timer and unhooking Timer_Tick stops reconnect attempts;
						// StartOpeningPortAtClosing hooks the handler again when a port reappears.
						timer.Dispose();
						timer.Tick -= Timer_Tick;

						UpdateCommandState();

                        if (messageBox != null)
                        {
							messageBox.Close();
						}
						messageBox = new MessageBoxForms(Properties.Resources.Error_msg_connection_lost, Properties.Resources.Title_device_monitoring, true);
						messageBox.Show();
					}));
				}
			}
		}

		/// <summary>
		/// Runs on the WMI thread; all the work is posted to the UI thread because it touches
		/// controls and the WinForms timers.
		/// </summary>
		private void UsbSerialDeviceCreateEvent(object sender, EventArrivedEventArgs e)
		{
			BeginInvoke(new Action(StartOpeningPortAtClosing));
		}

		/// <summary>
		/// Runs on the UI thread after a serial port appears. It refreshes the port list and, only
		/// while the device is disconnected, hooks and starts both timers, so the first attempt
		/// comes one TimerInterval (20 s) later.
		/// </summary>
		private void StartOpeningPortAtClosing()
		{
            UpdatePorts();

			timer.Interval = TimerInterval;
			if (!Program.GetDevice().IsConnected())
			{
				// Already on the UI thread, so this BeginInvoke only queues the timer setup behind
				// the messages waiting at that moment.
				BeginInvoke(new Action(() =>
				{
					timerConnect.Interval = TimerConnectInterval;
					timerConnect.Tick += TimerConnect_Tick;
					timerConnect.Start();

					timer.Tick += Timer_Tick;
					timer.Start();
				}));
			}
		}

		/// <summary>
		/// Any failure is reported by throwing, either a bare Exception or whatever the device
		/// calls throw; Timer_Tick catches it and stops retrying. Being already connected counts as
		/// a failure, so a live connection is never rebuilt.
		/// </summary>
		private void ReopeningPort()
        {
			if(Program.GetDevice().IsConnected())
            {
				throw new Exception();
			}

			int baud = Handlers.CheckInt(baudRateComboBox.Text);
			int timeout = Handlers.CheckInt(timeoutTextBox.Text);

			// The port name is taken as typed or selected in the combo box, for example "COM3".
			// The same timeout value, in milliseconds, governs both reads and writes.
			_port = new SerialPort(portComboBox.Text, baud);
			_port.ReadTimeout = timeout;
			_port.WriteTimeout = timeout;

			// The device receives the new port together with the password and cashier fields; it
			// connects only if Initialize has not already connected it.
			Program.GetDevice().Initialize(_port, passwordTextBox.Text, cashierTextBox.Text);
			if (!Program.GetDevice().IsConnected())
			{
				Program.GetDevice().Connect();
			}

			// A failed ping closes the port again before throwing, so a silent device does not
			// keep the port open between attempts.
			if (!Program.GetDevice().Ping())
			{
				ClosePort();
				throw new Exception();
			}

			try
			{
				// The device's numeric format version is cast straight to FfdVersion. If reading
				// it throws, the form falls back to None and the connection is still kept.
				_ffdVersion = (FfdVersion)Program.GetDevice().GetFdFormatsVersion();
				SetFFDMode(_ffdVersion);
			}
			catch (Exception)
			{
                _ffdVersion = FfdVersion.None;
                SetFFDMode(_ffdVersion);
            }

            UpdateParams();

			UpdateCommandState();
            // Set only after parameters and command state are refreshed. Timer_Tick reads it to
            // decide whether to announce a reconnect.
            openingPort = true;
            UpdatePorts();

			// The comparison is symmetric: with a device clock of 10:00 and a PC clock of 10:07,
			// the difference is 7 minutes, more than 5, so the warning appears. Being 7 minutes
			// ahead warns the same way, and exactly 5 minutes does not.
			var dif = DateTime.Now - Program.GetDevice().GetTime();
			if (Math.Abs(dif.TotalMinutes) > 5)
			{
				System.Windows.Forms.MessageBox.Show(this, Properties.Resources.Info_time_differs, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
        }

        /// <summary>
        /// Does nothing while the device is connected. After a successful ReopeningPort it stops
        /// both timers, clears connectInfo, unhooks itself and shows the port-opened message. It
        /// shows that message on the first run, and later only while openingPort is set.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
			if (!Program.GetDevice().IsConnected())
            {
				try
				{
					ReopeningPort();

					timerConnect.Stop();
					connectInfo.Text = string.Empty;

					timer.Stop();
					timer.Tick -= Timer_Tick;

					// The first successful open always shows the message and clears both flags, so
					// every later success goes through the openingPort branch.
					if (firstRun)
					{
						if (messageBox != null)
						{
							messageBox.Close();
						}
						messageBox = new MessageBoxForms(Properties.Resources.info_msg_First_Open_Port, Properties.Resources.Caption_Reopening_Port, false);
						messageBox.Show();
						openingPort = false;
						firstRun = false;
					}
					else
                    {
                        if(openingPort)
                        {
							if (messageBox != null)
							{
								messageBox.Close();
							}
							messageBox = new MessageBoxForms(Properties.Resources.info_msg_First_Open_Port, Properties.Resources.Caption_Reopening_Port, false);
							messageBox.Show();
						}
						openingPort = false;
                    }
				}
				catch
                {
					timer.Stop();
					timer.Interval = TimerInterval;
					timer.Tick -= Timer_Tick;

					timerConnect.Stop();
					connectInfo.Text = string.Empty;
				}
			}
		}

		/// <summary>
		/// The WMI result collection is copied into an array so that the matching port can be found
		/// again by position. It auto-opens only when exactly one port's PNPDeviceID contains
		/// vidAndPid.
		/// </summary>
		void SearchPortAtStart()
		{
			var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_SerialPort");
			var searcherCollection = searcher.Get();
			var searcherObjectsArray = new ManagementBaseObject[searcherCollection.Count];
			searcherCollection.CopyTo(searcherObjectsArray, 0);

            var readersCount = 0;
            var index = 0;
            // index ends up at the last matching port, but it is used only when readersCount is 1.
            // For example, two matching devices give a count of 2, so nothing is selected and the
            // user must pick a port.
            for (var i = 0; i < searcherObjectsArray.Length; ++i)
            {
                foreach (var prop in searcherObjectsArray[i].Properties)
                {
                    if (prop.Name == "PNPDeviceID" &&
                        prop.Value.ToString().Contains(vidAndPid))
                    {
	                    readersCount++;
	                    index = i;
                    }
                }
            }

			if (readersCount == 1)
			{
				var propsArray = new PropertyData[searcherObjectsArray[index].Properties.Count];
				searcherObjectsArray[index].Properties.CopyTo(propsArray, 0);
				// The matching port's DeviceID, for example "COM5", selects the same-named entry
				// in the port combo box. If the list lacks that name, IndexOf returns -1 and the
				// selection is cleared.
				var port = (from PropertyData t in propsArray where t.Name == "DeviceID" select t.Value.ToString()).First();
				portComboBox.SelectedIndex = portComboBox.Items.IndexOf(port);
				// Opening is queued with BeginInvoke, and firstRun is cleared right away, so a
				// later reconnect through Timer_Tick takes the non-first-run path.
				BeginInvoke(new Action(OpenPort));
				firstRun = false;
			}
		}

		/// <summary>
		/// The two ways of giving a reason exclude each other: only FFD 1.1 shows and enables the
		/// re-registration code and reason list, and every other version, None included, enables
		/// the single reason combo box.
		/// </summary>
		private void SetFFDMode(FfdVersion version)
		{
			bool isFFD11 = version == FfdVersion.FFD_1_1;

			reregCodeTextBox.Enabled = isFFD11;
			reregCodeTextBox.Visible = isFFD11;
			reregCodeTextBox.ReadOnly = !isFFD11;
			reregCodeLabel.Visible = isFFD11;
			reregReasonListBox.Enabled = isFFD11;
			reregReasonListBox.Visible = isFFD11;
			reregReasonLabel.Visible = isFFD11;
			reasonComboBox.Enabled = !isFFD11;
		}

        /// <summary>
        /// Wraps the three sections in one ConfigType root and serializes it as XML. StreamWriter
        /// replaces any existing file, and every exception is swallowed, so the caller gets no sign
        /// that saving failed.
        /// </summary>
        private static void SaveConfig(string fileName, HardwareConfigType hardwareConfig, UserDataType userConfig, AdditionalParamsType additionalConfig)
		{
	        var cfg = new ConfigType
	        {
				HardwareConfig = hardwareConfig,
				UserData = userConfig,
				AdditionalParams = additionalConfig
			};
            var xs = new XmlSerializer(typeof(ConfigType));
            try {
                using(var file = new StreamWriter(fileName)) {
                    xs.Serialize(file, cfg);
                }
            } catch(Exception) {  }
        }

        /// <summary>
        /// Fallback after a failed config load; picks the second port in the list after
        /// UpdatePorts, or the only one, or none.
        /// </summary>
        private void SetFailsafeConfig() {
            // Index 6 refers to the baud-rate list as the designer filled it; if the list has
            // seven or fewer entries, this assignment throws.
            baudRateComboBox.SelectedIndex = 6;
            timeoutTextBox.Text = "2000";
            passwordTextBox.Text = "PIRI";
            cashierTextBox.Text = "Кассир №1";
            UpdatePorts();
            // Picks index 1 when there are two or more ports and 0 when there is only one. With no
            // ports, Min(1, -1) gives -1, which leaves nothing selected.
            portComboBox.SelectedIndex = Math.Min(1, portComboBox.Items.Count - 1);

            // The OFD endpoint falls back to the loopback address on port 7777, so no remote host
            // is contacted until the user configures one.
            Settings.Instance.OfdHostname = @"127.0.0.1";
            Settings.Instance.OfdPort = 7777;

            // Called after the Settings.Instance defaults are set, so the device-side parameters
            // refresh with the fallback values.
            UpdateParams();
        }

        /// <summary>
        /// Fills the connection fields and the Settings.Instance singleton from an XML ConfigType.
        /// A missing file, bad XML or a missing section all raise an exception here, which leads to
        /// the error box and the fallback configuration.
        /// </summary>
        private void ReadConfig(string fileName) {
            var xs = new XmlSerializer(typeof(ConfigType));
            try {
                using(var file = new StreamReader(fileName)) {
                    var cfg = (ConfigType)xs.Deserialize(file);

					//Настройки интерфейса
					baudRateComboBox.Text = cfg.HardwareConfig.BaudRate.ToString();
					timeoutTextBox.Text = cfg.HardwareConfig.Timeout.ToString();
					passwordTextBox.Text = cfg.HardwareConfig.Password;
					// Setting Text rather than SelectedIndex allows a port name that is not in the
					// current list.
					portComboBox.Text = cfg.HardwareConfig.PortName;
                    checkDisconnectTimeout.Checked = cfg.HardwareConfig.DisconnectTimeout;

					//Настройки принтера
					Settings.Instance.CharPerLine = (uint)cfg.HardwareConfig.CharPerLine;			//Количество символов в строке
					Settings.Instance.LineSpacing = (uint)cfg.HardwareConfig.LineSpacing;			//Межстрочный интервал

					// The printer, receipt and presenter values are narrowed to bytes and applied
					// through SetValue, not assigned directly.
					Settings.Instance.PrinterParameters.SetValue((byte)cfg.HardwareConfig.PrinterParams);
					Settings.Instance.ReceiptParams.SetValue((byte)cfg.HardwareConfig.ReceiptParams);
					Settings.Instance.PresenterSettings.SetValue((byte)cfg.HardwareConfig.PresenterSettings);
					
					Settings.Instance.RetractionTimeout = (uint)cfg.HardwareConfig.RetractionTimeout;//Таймаут до редракта

					//Данные пользователя
					cashierTextBox.Text = cfg.UserData.Cashier;
					Settings.Instance.UserName = cfg.UserData.UserName;
					Settings.Instance.UserAddress = cfg.UserData.OrgAddress;
					Settings.Instance.OfdTaxId = cfg.UserData.OfdTaxId;

					Settings.Instance.VendingSerial = cfg.UserData.VendingSerialNum;

					Settings.Instance.PhysicalAddress = cfg.UserData.PhysicalAddress;

					Settings.Instance.OfdHostname = cfg.UserData.OfdHost;
					Settings.Instance.OfdPort = (ushort)cfg.UserData.OfdPort;

					Settings.Instance.NetBufferSize = (uint)cfg.UserData.NetBufferSize;
					Settings.Instance.FnTimer = (uint)cfg.UserData.FnQueryTimeout;
					Settings.Instance.ConTimer = (uint)cfg.UserData.OfdConnectionTimeout;
					Settings.Instance.ExtendedAutotest = cfg.UserData.ExtendedAutotest;

					Settings.Instance.ReceiptCheckURI = cfg.UserData.ReceiptCheckURI;
					Settings.Instance.OfdName = cfg.UserData.OfdName;
					Settings.Instance.TaxDepURI = cfg.UserData.TaxDepURI;
					Settings.Instance.SenderEmail = cfg.UserData.SenderEmail;

					Settings.Instance.CashierTaxId = cfg.UserData.CashierTaxId;

					Settings.Instance.PayAgentOperation = cfg.AdditionalParams.PaymentAgentOperation;
					Settings.Instance.PayAgentPhone = cfg.AdditionalParams.PaymentAgentPhone;

					Settings.Instance.CommissionOperatorPhone = cfg.AdditionalParams.PaymentOperatorPhone;

					Settings.Instance.TransferOperatorName = cfg.AdditionalParams.TransferOperatorName;
					Settings.Instance.TransferOperatorAddress = cfg.AdditionalParams.TransferOperatorAddress;
					Settings.Instance.TransferOperatorTaxId = cfg.AdditionalParams.TransferOperatorTaxId;
					Settings.Instance.TransferOperatorPhone = cfg.AdditionalParams.TransferOperatorPhone;

					Settings.Instance.SupplierPhone = cfg.AdditionalParams.SupplierPhone;
	
					Settings.Instance.ValidateTLV = cfg.AdditionalParams.ValidateTLV;									

					Settings.Instance.CalculationSettings.SetValue((byte)cfg.AdditionalParams.CalculationSettings);

					Settings.Instance.HeaderLine0 = cfg.AdditionalParams.HeaderLine0;
					Settings.Instance.HeaderLine1 = cfg.AdditionalParams.HeaderLine1;
					Settings.Instance.HeaderLine2 = cfg.AdditionalParams.HeaderLine2;
					Settings.Instance.HeaderLine3 = cfg.AdditionalParams.HeaderLine3;

					Settings.Instance.TrailerLine0 = cfg.AdditionalParams.TrailerLine0;
					Settings.Instance.TrailerLine1 = cfg.AdditionalParams.TrailerLine1;
					Settings.Instance.TrailerLine2 = cfg.AdditionalParams.TrailerLine2;
					Settings.Instance.TrailerLine3 = cfg.AdditionalParams.TrailerLine3;
					Settings.Instance.TrailerLine4 = cfg.AdditionalParams.TrailerLine4;
				}
			} catch(Exception) {
                MessageBox.Show(this, Properties.Resources.Error_msg_config_load_fail, Properties.Resources.Title_load_config, MessageBoxButtons.OK, MessageBoxIcon.Error);
                SetFailsafeConfig();
            }

            // Runs after both a successful load and the fallback, so the property grid shows the
            // current Settings.Instance values.
            settingsGrid.Refresh();
        }
	}
}
