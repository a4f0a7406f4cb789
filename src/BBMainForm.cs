/*
 * Hosts the main settings window as a single shared instance, and turns Windows device-change
 * messages into port-list updates and user notices. WndProc catches arrival and removal messages
 * and posts handlers back to the UI thread. Those handlers query and update the shared Coms
 * object, then raise the static USB events. Load fills global defaults, the mode combo,
 * transducer-specific controls and the coms event hooks, and attaches the selection handlers last.
 * FormClosing may cancel the close to send unsaved settings to the connected hand; closeForm then
 * closes the form once the send reports back through Coms.EnableGUIButtonsEvent.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Timers;
using System.Windows.Forms;

#endregion

namespace synoRix
{
    public partial class BBMainForm : Form
    {
        /// <summary>
        /// Closed in FormClosing, but only when Application.OpenForms holds an open form named
        /// "ComWin".
        /// </summary>
        private ComWin frm_ComWin = null;
        CoContractForm frm_Cocontraction = null;
        private bool frm_Cocontraction_flag = false;
        private bool changesvisible = false;
        /// <summary>
        /// Supplies every localized string used here through GetString keys. The load-failure text
        /// in BBMainForm_Load is the one message that is not taken from it.
        /// </summary>
        ResourceManager LocRM = new ResourceManager("synoRix.MainResource",
            typeof(BBMainForm).Assembly);

        /// <summary>
        /// Directory that contains the running executable, with the file name removed.
        /// </summary>
        private string sAppPath = Path.GetDirectoryName(Application.ExecutablePath).ToString();

        private Button btn_Save;
        private Button btn_ReadHand;
        private Button btn_SendHand;
        private Button btn_History;
        private Button btn_RestoreDfts;
        private Button btn_ElecScreen;
        private PictureBox pb_MainImage;
        private RadioButton rb_DualSite;
        private RadioButton rb_SingleSite;
        private ComboBox cb_Modes;
        private RadioButton rb_OppPriDft_PrecClose;
        private RadioButton rb_OppPriDft_PrecOpen;
        private RadioButton rb_OppPriDft_Trigger;
        private RadioButton rb_OppPriDft_Power;
        private RadioButton rb_OppPriDft_Tripod;
        private Label lbl_OppPri_Alternate;
        private RadioButton rb_OppPriAlt_Tripod;
        private RadioButton rb_OppPriAlt_Power;
        private RadioButton rb_OppPriAlt_PrecClose;
        private RadioButton rb_OppPriAlt_Trigger;
        private RadioButton rb_OppPriAlt_PrecOpen;
        private Label lbl_OppPri_Default;
        private Label lbl_OppPri_PrecClose;
        private Label lbl_OppPri_PrecOpen;
        private Label lbl_OppPri_Trigger;
        private Label lbl_OppPri_Power;
        private Label lbl_OppPri_Tripod;
        private Label lbl_OppSec_PrecClose;
        private Label lbl_OppSec_Default;
        private RadioButton rb_OppSecDft_Tripod;
        private RadioButton rb_OppSecDft_Power;
        private RadioButton rb_OppSecDft_Trigger;
        private RadioButton rb_OppSecDft_PrecOpen;
        private RadioButton rb_OppSecDft_PrecClose;
        private Label lbl_OppSec_Alternate;
        private RadioButton rb_OppSecAlt_Tripod;
        private RadioButton rb_OppSecAlt_Power;
        private RadioButton rb_OppSecAlt_Trigger;
        private RadioButton rb_OppSecAlt_PrecOpen;
        private RadioButton rb_OppSecAlt_PrecClose;
        private Label lbl_OppSec_PrecOpen;
        private Label lbl_OppSec_Trigger;
        private Label lbl_OppSec_Power;
        private Label lbl_OppSec_Tripod;
        private Label lbl_OppSecTitle;
        private Label lbl_NonOppPriTitle;
        private Label lbl_NonOppPri_Relaxed;
        private Label lbl_NonOppPri_Column;
        private Label lbl_NonOppPri_Mouse;
        private Label lbl_NonOppPri_Finger;
        private Label lbl_NonOppPri_Key;
        private Label lbl_NonOppPri_Default;
        private RadioButton rb_NonOppPriDft_Key;
        private RadioButton rb_NonOppPriDft_Finger;
        private RadioButton rb_NonOppPriDft_Mouse;
        private RadioButton rb_NonOppPriDft_Column;
        private RadioButton rb_NonOppPriDft_Relaxed;
        private Label lbl_NonOppPri_Alternate;
        private RadioButton rb_NonOppPriAlt_Key;
        private RadioButton rb_NonOppPriAlt_Finger;
        private RadioButton rb_NonOppPriAlt_Mouse;
        private RadioButton rb_NonOppPriAlt_Column;
        private RadioButton rb_NonOppPriAlt_Relaxed;
        private Label lbl_NonOppSecTitle;
        private Label lbl_NonOppSec_Relaxed;
        private Label lbl_NonOppSec_Column;
        private Label lbl_NonOppSec_Mouse;
        private Label lbl_NonOppSec_Finger;
        private Label lbl_NonOppSec_Key;
        private Panel pan_NonOppSecAlt;
        private Label lbl_NonOppSec_Default;
        private RadioButton rb_NonOppSecDft_Key;
        private RadioButton rb_NonOppSecDft_Finger;
        private RadioButton rb_NonOppSecDft_Mouse;
        private RadioButton rb_NonOppSecDft_Column;
        private RadioButton rb_NonOppSecDft_Relaxed;
        private Panel pan_NonOppSecDft;
        private Label lbl_NonOppSec_Alternate;
        private RadioButton rb_NonOppSecAlt_Key;
        private RadioButton rb_NonOppSecAlt_Finger;
        private RadioButton rb_NonOppSecAlt_Mouse;
        private RadioButton rb_NonOppSecAlt_Column;
        private RadioButton rb_NonOppSecAlt_Relaxed;
        private Button btn_AdvOptions;
        private CheckBox cb_Vibrate;
        private CheckBox cb_Beep;
        private Button btn_CoconScreen;
        private RadioButton rb_Electrode_B;
        private RadioButton rb_Electrode_A;
        private Button btn_BTCom;
        private Button btn_DevInfo;
        private Label lbl_ComStatus;
        private GroupBox gb_OppPri;
        private GroupBox gb_ChangeInd;
        private GroupBox gb_NonOppPri;
        private GroupBox gb_ControlOptions;
        private GroupBox gb_OppSec;
        private Panel pan_OppSecAlt;
        private Panel pan_OppSecDft;
        private Panel pan_OppPriAlt;
        private Panel pan_OppPriDft;
        private Panel pan_NonOppPriAlt;
        private Panel pan_NonOppPriDft;
        private GroupBox gb_NonOppSec;
        private GroupBox gb_ControlStrategy;
        private GroupBox gb_Modes;
        private Label lbl_Mode;
        private GroupBox gb_OpenCloseStrat;
        private Label lbl_GripChangeTxt;
        private Label lbl_GripChange;
        private Panel panel2;
        private Panel panel3;
        private GroupBox gb_RecordInfo;
        private Label lbl_RecSerialData;
        private Label lbl_RecSerial;
        private Label lbl_RecDateData;
        private Label lbl_RecDescrData;
        private Label lbl_RecNameData;
        private Label lbl_RecDate;
        private Label lbl_RecDescr;
        private Label lbl_RecName;
        private Label lbl_RecIdData;
        private Label lbl_RecId;
        private GroupBox gb_ControlResponse;
        private RadioButton rb_Threshold;
        private RadioButton rb_Proportional;
        private Panel pan_Line;
        private Label lbl_OppPriTitle;
        private ImageList imlst_Flags;
        private ComboBox cb_LanguageBox;
        private Label lbl_Language;
        private Button btn_ChangeElectrodes;
        private Label lbl_Transducer;
        private Label label1;
        private Label lbl_Changes;
        private Label lbl_Myonik;
        private GroupBox gb_Myonik;
        public bool readinghand = false;
        private Button btn_SendhandActive;
        public int speedOpen = 0;
        public int speedClose = 0;
        public int currentHigh = 0;
        public int currentMedium = 0;
        public int currentLow = 0;
        public int Mode = 0;
        private IContainer components;

        public const bool RFSI_CONNECTED = true;
        public const bool RFSI_DISCONECTED = false;

        public const bool PD_LOAD = false;
        public const bool PD_SAVE = true;

        /// <summary>
        /// Set only on the "send to hand" exit path. While true, FormClosing skips every prompt, so
        /// the Close() issued by closeForm goes through without asking again.
        /// </summary>
        bool settingssaved = false;

        public String Block1, Block2, Block3;

        /// <summary>
        /// Backing field for Instance; syncRoot is the lock object that serialises the first
        /// creation.
        /// </summary>
        private static BBMainForm instance;
        private static object syncRoot = new Object();

        /// <summary>
        /// Raised while the "device added" box is on screen. Further arrival handlers that run
        /// during that modal loop see it set and show no second box.
        /// </summary>
        public bool bUsbMsg = false;
        
        #region USB_EVENT
        /// <summary>
        /// Static, so subscribers need no reference to the form. Each event is raised only after
        /// Coms has updated its port list for the change.
        /// </summary>
        public static event Action USBDeviceAddedEvent;
        public static event Action USBDeviceRemovedEvent;

        /// <summary>
        /// Standard Windows WM_DEVICECHANGE message id and its arrival and remove-complete wParam
        /// codes, read in WndProc.
        /// </summary>
        private const int DBT_DEVICEARRIVAL = 0x8000;
        private const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
        private const int WM_DEVICECHANGE = 0x0219;

        /// <summary>
        /// Default/alternate pairs for the Key, Finger, Mouse, Column, Relaxed list are encoded as
        /// default*5 + alternate, with list indices 0 to 4. For example, DFT_Column__ALT_Mouse =
        /// 3*5 + 2 = 17, which gives the 25 values 0 to 24.
        /// </summary>
        public const short DFT_Key__ALT_Key = 0;
        public const short DFT_Key__ALT_Finger = 1;
        public const short DFT_Key__ALT_Mouse = 2;
        public const short DFT_Key__ALT_Column = 3;
        public const short DFT_Key__ALT_Relaxed = 4;
        public const short DFT_Finger__ALT_Key = 5;
        public const short DFT_Finger__ALT_Finger = 6;
        public const short DFT_Finger__ALT_Mouse = 7;
        public const short DFT_Finger__ALT_Column = 8;
        public const short DFT_Finger__ALT_Relaxed = 9;
        public const short DFT_Mouse__ALT_Key = 10;
        public const short DFT_Mouse__ALT_Finger = 11;
        public const short DFT_Mouse__ALT_Mouse = 12;
        public const short DFT_Mouse__ALT_Column = 13;
        public const short DFT_Mouse__ALT_Relaxed = 14;
        public const short DFT_Column__ALT_Key = 15;
        public const short DFT_Column__ALT_Finger = 16;
        public const short DFT_Column__ALT_Mouse = 17;
        public const short DFT_Column__ALT_Column = 18;
        public const short DFT_Column__ALT_Relaxed = 19;
        public const short DFT_Relaxed__ALT_Key = 20;
        public const short DFT_Relaxed__ALT_Finger = 21;
        public const short DFT_Relaxed__ALT_Mouse = 22;
        public const short DFT_Relaxed__ALT_Column = 23;
        public const short DFT_Relaxed__ALT_Relaxed = 24;
        /// <summary>
        /// Same default*5 + alternate encoding over Tripod, Power, Trigger, Precision open,
        /// Precision close. For example, DFT_Trigger__ALT_Tripod = 2*5 + 0 = 10, which cOppSec_DFT
        /// uses.
        /// </summary>
        public const short DFT_Tripod__ALT_Tripod = 0;
        public const short DFT_Tripod__ALT_Power = 1;
        public const short DFT_Tripod__ALT_Trigger = 2;
        public const short DFT_Tripod__ALT_Precision_OPEN = 3;
        public const short DFT_Tripod__ALT_Precision_CLOSE = 4;
        public const short DFT_Power__ALT_Tripod = 5;
        public const short DFT_Power__ALT_Power = 6;
        public const short DFT_Power__ALT_Trigger = 7;
        public const short DFT_Power__ALT_Precision_OPEN = 8;
        public const short DFT_Power__ALT_Precision_CLOSE = 9;
        public const short DFT_Trigger__ALT_Tripod = 10;
        public const short DFT_Trigger__ALT_Power = 11;
        public const short DFT_Trigger__ALT_Trigger = 12;
        public const short DFT_Trigger__ALT_Precision_OPEN = 13;
        public const short DFT_Trigger__ALT_Precision_CLOSE = 14;
        public const short DFT_Precision_OPEN__ALT_Tripod = 15;
        public const short DFT_Precision_OPEN__ALT_Power = 16;
        public const short DFT_Precision_OPEN__ALT_Trigger = 17;
        public const short DFT_Precision_OPEN__ALT_Precision_OPEN = 18;
        public const short DFT_Precision_OPEN__ALT_Precision_CLOSE = 19;
        public const short DFT_Precision_CLOSE__ALT_Tripod = 20;
        public const short DFT_Precision_CLOSE__ALT_Power = 21;
        public const short DFT_Precision_CLOSE_ALT_Trigger = 22;
        public const short DFT_Precision_CLOSE__ALT_Precision_OPEN = 23;
        public const short DFT_Precision_CLOSE__ALT_Precision_CLOSE = 24;
        /// <summary>
        /// BBMainForm_Load treats Mode_4 and above as dual-site modes and anything lower as
        /// single-site.
        /// </summary>
        public const int Mode_0 = 0;
        public const int Mode_1 = 1;
        public const int Mode_2 = 2;
        public const int Mode_3 = 3;
        public const int Mode_4 = 4;
        public const int Mode_5 = 5;
        /// <summary>
        /// Each parameter has a MIN, MAX and DFT triple giving its allowed range and its default.
        /// </summary>
        public const short cMode_MIN = 0;
        public const short cMode_MAX = 6;
        public const short cMode_DFT = 4;
        public const short cElec_Sel_MIN = 0;
        public const short cElec_Sel_MAX = 3;
        public const short cElec_Sel_DFT = 0;
        public const short cNonOppPri_MIN = 0;
        public const short cNonOppPri_MAX = 24;
        /// <summary>
        /// The value 1 is the same code as DFT_Key__ALT_Finger in the table above.
        /// </summary>
        public const short cNonOppPri_DFT = 1;
        public const short cNonOppSec_MIN = 0;
        public const short cNonOppSec_MAX = 24;
        public const short cNonOppSec_DFT = DFT_Column__ALT_Mouse;
        public const short cOppPri_MIN = 0;
        public const short cOppPri_MAX = 24;
        public const short cOppPri_DFT = DFT_Tripod__ALT_Power;
        public const short cOppSec_MIN = 0;
        public const short cOppSec_MAX = 24;
        public const short cOppSec_DFT = DFT_Trigger__ALT_Tripod;
        public const short cGripCurrent_MIN = 1;
        public const short cGripCurrent_MAX = 3;
        public const short cGripCurrent_DFT = 1;
        public const short cOpenSpeed_MIN = 1;
        public const short cOpenSpeed_MAX = 100;
        public const short cOpenSpeed_DFT = cOpenSpeed_MAX;
        public const short cCloseSpeed_MIN = 1;
        public const short cCloseSpeed_MAX = 100;
        /// <summary>
        /// Both speed defaults resolve to cOpenSpeed_MAX, which is 100.
        /// </summary>
        public const short cCloseSpeed_DFT = cOpenSpeed_MAX;
        public const short cTransType_MIN = 0;
        public const short cTransType_MAX = 2;
        public const short cTransType_DFT = 0;
        public const short cElecEaON_MIN = 0;
        public const short cElecEaON_MAX = 255;
        public const short cElecEaON_DFT = 60;
        public const short cElecEaMAX_MIN = 0;
        public const short cElecEaMAX_MAX = 255;
        public const short cElecEaMAX_DFT = 179;
        public const short cElecEbON_MIN = 0;
        public const short cElecEbON_MAX = 255;
        public const short cElecEbON_DFT = 60;
        public const short cElecEbMAX_MIN = 0;
        public const short cElecEbMAX_MAX = 255;
        public const short cElecEbMAX_DFT = 179;
        public const short cMode12345SwBackTime_MIN = 0;
        public const short cMode12345SwBackTime_MAX = 60;
        public const short cMode12345SwBackTime_DFT = 0;
        public const short ccMode1234SwTimeLimit_MIN = 50;
        public const short ccMode1234SwTimeLimit_MAX = 2000;
        public const short ccMode1234SwTimeLimit_DFT = 1000;
        public const short cMode1LODwellTime_MIN = 10;
        public const short cMode1LODwellTime_MAX = 100;
        public const short cMode1LODwellTime_DFT = 50;
        public const short cMode1HIDwellTime_MIN = 50;
        public const short cMode1HIDwellTime_MAX = 500;
        public const short cMode1HIDwellTime_DFT = 350;
        public const short cMode2MinDwellThresh_MIN = 0;
        public const short cMode2MinDwellThresh_MAX = 255;
        public const short cMode2MinDwellThresh_DFT = 50;
        public const short cMode2MaxDwellTime_MIN = 0;
        public const short cMode2MaxDwellTime_MAX = 255;
        public const short cMode2MaxDwellTime_DFT = 50;
        public const short cMode3DirChange_MIN = 50;
        public const short cMode3DirChange_MAX = 2000;
        public const short cMode3DirChange_DFT = 50;
        public const short cMode5EaCoCon_MIN = 0;
        public const short cMode5EaCoCon_MAX = 255;
        public const short cMode5EaCoCon_DFT = 128;
        public const short cMode5EbCoCon_MIN = 0;
        public const short cMode5EbCoCon_MAX = 255;
        public const short cMode5EbCoCon_DFT = 128;
        public const short cMode5CoConTimeLim_MIN = 0;
        /// <summary>
        /// Typed ushort because 65535 is above short.MaxValue (32767).
        /// </summary>
        public const ushort cMode5CoConTimeLim_MAX = 65535;
        public const short cMode5CoConTimeLim_DFT = 80;
        /// <summary>
        /// Field widths. The "N/A" serial and model placeholders in BBMainForm_Load are
        /// space-padded to 10 and 8 characters to match.
        /// </summary>
        public const short cSerialNumLen = 10;
        public const short cModelNummLen = 8;
        public const short cFirmwareNoLen = 10;
        public const short cFirmwareRevLen = 6;
        public const byte cbSTART_CHAR = 42;      //*
        public const byte cbCMD_WRITE_PARAM = 87;      //Hex-57 - W
        public const byte cbCMD_WRITE_BLOCK1 = 19;      //Hex-13
        public const byte cbCMD_WRITE_BLOCK2 = 35;      //Hex-23
        public const byte cbCMD_WRITE_BLOCK3 = 51;      //Hex-33
        #endregion
        private Button btn_AlmSettings;

        /// <summary>
        /// InitializeComponent builds the controls; data setup waits for the Load event.
        /// </summary>
        public BBMainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lazy, double-checked creation. The outer null test avoids taking the lock once the
        /// instance exists, and the inner test stops two threads that both saw null from each
        /// building a form.
        /// </summary>
        public static BBMainForm Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                            instance = new BBMainForm();
                    }
                }

                return instance;
            }
        }
        /// <summary>
        /// The base handler runs first, so normal message processing is never skipped. Only
        /// WM_DEVICECHANGE is inspected afterwards.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_DEVICECHANGE)
            {
                // wParam carries the device event code; codes other than arrival and
                // remove-complete are ignored.
                switch ((int)m.WParam)
                {
                    case DBT_DEVICEARRIVAL:
                        Usb_DeviceAdded();
                        break;
                    case DBT_DEVICEREMOVECOMPLETE:
                        Usb_DeviceRemoved();
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Handles a device removal. If the removed port is the one in use, the form reports the
        /// disconnect, closes the port and clears the connected flag before raising
        /// USBDeviceRemovedEvent and telling the user.
        /// </summary>
        private void Usb_DeviceRemoved()
        {
            string sMsg = null;
            try
            {
                // BeginInvoke queues the work on the UI thread and returns at once, so WndProc
                // finishes before any message box opens.
                this.BeginInvoke(new Action(() =>
                {
                    string sDisconectedDevice = Coms.Instance.RemoveUSBDevice();
                    // A null from RemoveUSBDevice ends the handler with no event and no message.
                    if (sDisconectedDevice == null)
                    {
                        return;
                    }
                    sMsg = string.Format(LocRM.GetString("BBMAIN_USBRemove_1"),
                             sDisconectedDevice);
                    // The extracted port name is compared with the open port. On a match the
                    // generic removal text is replaced by the "connection lost" text
                    // (BBMAIN_USBRemove_2).
                    if (Coms.Instance.ExtractComString(sDisconectedDevice).
                        Equals(Coms.Instance.CurPortName))
                    {
                        BBMainFormHand_DisconnectedEventHandler(this, null);
                        Coms.Instance.Close();
                        Coms.Instance.boConnectedToHand = false;
                        sMsg = string.Format(LocRM.GetString("BBMAIN_USBRemove_2"),
                                             sDisconectedDevice);
                    }
                    // The event is raised in both cases, before the modal box is shown.
                    USBDeviceRemovedEvent?.Invoke();
                    MessageBox.Show(sMsg,
                            GlobalClass.sErrMsgTitle, MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                }));
            }
            catch
            {
                // usb not removed
            }
        }
        /// <summary>
        /// Handles a device arrival. With no known ports, the device search supplies a name and
        /// also sets PortSearchName; otherwise NewDeviceAdded reports the new port. Either way, an
        /// empty result ends the handler before the port list changes.
        /// </summary>
        private void Usb_DeviceAdded()
        {
            string sNewDevice = null;
            this.BeginInvoke(new Action(() =>
            {
                if (Coms.Instance.COMPORTS.Count == 0)
                {
                    sNewDevice = Coms.Instance.SearchBeldazoDevice();
                    if (string.IsNullOrEmpty(sNewDevice))
                    {
                        return;
                    }
                    Coms.Instance.PortSearchName = sNewDevice;
                }
                else
                {
                    sNewDevice = Coms.Instance.NewDeviceAdded();
                    if (sNewDevice == null)
                    {
                        return;
                    }
                }
                // Only a found device name gets here; it is added to the Coms port list before
                // subscribers are told.
                Coms.Instance.AddPortToComList(sNewDevice);
                // bUsbMsg is set before the modal MessageBox and cleared after it. An arrival
                // handled meanwhile adds its port but raises no event and shows no second box.
                if (sNewDevice != null && !bUsbMsg)
                {
                    USBDeviceAddedEvent?.Invoke();
                    bUsbMsg = true;
                    MessageBox.Show(string.Format(LocRM.GetString("BBMAIN_USBAdded"), sNewDevice),
                                    GlobalClass.sErrMsgTitle,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                    bUsbMsg = false;
                }
            }));
        }
        #region BBMainForm_Load
        /// <summary>
        /// Order matters here. Logging is set up first and the disconnected defaults are filled in.
        /// Next come the mode combo, parameters and transducer controls, then the coms hooks. The
        /// language and site-selection handlers are attached last, so the values set during load do
        /// not fire them.
        /// </summary>
        private void BBMainForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Serial logging is switched on, then switched off again if the comms log cannot
                // be created.
                GlobalClass.bEnableSerialComsLogging = true;
                try
                {
                    // Creation of the logs directory is attempted whenever no file exists at that
                    // path. A failure, or an exception, turns off only the transmit log files.
                    if (!File.Exists(GlobalClass.sAppPath + Logs.sLogsDir) && !Directory.CreateDirectory(GlobalClass.sAppPath + Logs.sLogsDir).Exists)
                    {
                        Logs.bEnableTxLogFiles = false;
                    }
                }
                catch
                {
                    Logs.bEnableTxLogFiles = false;
                }

                if (GlobalClass.bEnableSerialComsLogging)
                {
                    if (!Logs.bCreateComsLog())
                        GlobalClass.bEnableSerialComsLogging = false;
                }

                // Without a hand connection, globals get placeholder identity values and dual-site
                // Mode_4 as the mode.
                if (Coms.Instance.boConnectedToHand == false)
                {
                    GlobalClass.GlobalSerialNo = "N/A       ";
                    GlobalClass.GlobalModelNo = "N/A     ";
                    GlobalClass.GlobalFirmwareRev = "0000000000";
                    GlobalClass.GlobalHardwareRev = "0000";
                    GlobalClass.GlobalMode = Mode_4;
                }

                settingssaved = false;

                vUpdateGUILanguages();
                int mode = GlobalClass.GlobalMode;
                // The combo index is taken relative to the site type. GlobalMode 5 gives index 5 -
                // 4 = 1 in the dual-site list, while GlobalMode 2 gives index 2 in the single-site
                // list. The dual-site helper receives the unreduced GlobalMode.
                if (mode >= Mode_4)
                {
                    mode -= Mode_4;
                    vSetDualSiteComboOptions(GlobalClass.GlobalMode);
                }
                else
                    vSetSingleSiteComboOptions(mode);
                cb_Modes.SelectedIndex = mode;
                btn_CoconScreen.Enabled = false;
                ReadDefaultParameters();

                // Set while the CheckedChanged handlers are not yet attached, so no site-switch
                // logic runs here.
                rb_DualSite.Checked = true;
                vSetDefault();

                // Only Linear and Electrode_FSR transducers show the electrode button and the
                // control options group. Any other type hides both.
                switch (GlobalClass.Transducer)
                {
                    case (int)TransducersType.Linear:
                        lbl_Transducer.Text = "- " + LocRM.GetString("BBMAIN_LinearTrans");
                        btn_ChangeElectrodes.Visible = true;
                        gb_ControlOptions.Visible = true;
                        break;
                    case (int)TransducersType.Electrode_FSR:
                        lbl_Transducer.Text = "- " + LocRM.GetString("BBMAIN_FSR");
                        btn_ChangeElectrodes.Visible = true;
                        gb_ControlOptions.Visible = true;
                        break;
                    default:
                        btn_ChangeElectrodes.Visible = false;
                        gb_ControlOptions.Visible = false;
                        break;
                }

                // With a connection already open, the hand is marked as read and the main controls
                // show its values.
                if (Coms.Instance.boConnectedToHand == true)
                {
                    GlobalClass.bHandRead = true;
                    vUpdateMainControls();
                }


                // Load always starts with no pending-change indicator and clears the change and
                // closed-connection flags that FormClosing checks.
                lbl_Changes.Visible = false;
                btn_SendhandActive.Visible = false;
                GlobalClass.connectionclosed = false;
                GlobalClass.settingschanged = false;

                // Stretches the divider from x = 5 to 16 pixels short of the form's right edge,
                // because 5 + (Width - 21) = Width - 16.
                pan_Line.Location = new Point(5, pan_Line.Location.Y);
                pan_Line.Width = Width - 21;

                vRegisterComsEvents();

                cb_LanguageBox.SelectedIndexChanged += cb_LanguageBox_SelectedIndexChanged;
                rb_DualSite.CheckedChanged += rb_DualSite_CheckedChanged;
                rb_SingleSite.CheckedChanged += rb_SingleSite_CheckedChanged;

                // Device registration runs after the coms events are hooked, at the end of the try
                // block.
                Coms.Instance.RegisterUSBDevices();
            }
            catch (Exception ex)
            {
                // Any exception during load shows the exception text with a fixed notice and then
                // closes the form.
                MessageBox.Show(string.Format(ex +
                                              "There seems to be missing language files, cannot proceed.\n\nPlease contact EvvoDor Healthcare Products GmbH Group for support on this issue.",
                    ""), GlobalClass.sErrMsgTitle,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                //Closing app
                Close();
            }
        }
        #endregion

        /// <summary>
        /// Asks about unsaved changes only when settingssaved is false. Cancel stops the close.
        /// "Send" cancels this close and sends, leaving closeForm to finish later. Any other choice
        /// falls through to the closed-connection check. Every close that goes ahead unhooks coms
        /// events, stops a running scan and destroys the record store.
        /// </summary>
        private void BBMainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (settingssaved == false)
            {
                // The three-way prompt appears only when a hand is connected and settings changed
                // since load or the last save.
                if (Coms.Instance.boConnectedToHand == true && GlobalClass.settingschanged == true)
                {
                    CustomMessageBox cm = new CustomMessageBox(LocRM.GetString("BBMAIN_ExitSendHand"),
                                                    LocRM.GetString("BBMAIN_ExitSafe"),
                                                    LocRM.GetString("BBMAIN_ExitDiscard"),
                                                    LocRM.GetString("PROGRESS_BtnCancel"));
                    DialogResult decision = cm.ShowDialog();

                    // DialogResult.Cancel keeps the form open with nothing sent.
                    if (decision == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                        return;
                    }
                    else if (decision == DialogResult.Yes)
                    {
                        // The close is cancelled while the data is sent. closeForm is hooked to
                        // the coms event that re-enables the buttons, so the form closes after the
                        // send finishes. If collecting the data fails, the form stays open and the
                        // next close asks again.
                        e.Cancel = true;
                        settingssaved = true;
                        Coms.EnableGUIButtonsEvent += new Action(closeForm);
                        //Save readed settings
                        if (!bCollectTxData())
                        {
                            settingssaved = false;
                            // Removing a new Action(closeForm) works because delegates compare
                            // equal by target and method. This unhooks the handler added above, so
                            // a later event will not close the form.
                            Coms.EnableGUIButtonsEvent -= new Action(closeForm);
                            return;
                        }
                        GlobalClass.CancelTxRxCmd = false;
                        Coms.Instance.vSendHandData();
                        lbl_Changes.Visible = false;
                        btn_SendhandActive.Visible = false;
                        return;
                    }

                }
                // After a lost connection, changed settings can no longer be sent, so the user
                // only confirms that they will be lost. OK lets the close continue.
                if (GlobalClass.connectionclosed)
                {
                    if (GlobalClass.settingschanged == true)
                    {
                        if (MessageBox.Show(LocRM.GetString("BBMAIN_ExitInfo"), GlobalClass.sErrMsgTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }

            // Runs on every close that is not cancelled, including the one started by closeForm.
            vUnRegisterComsEvents();

            if (Coms.Instance.boScanning==true)
            {
                Coms.Instance.bStopScan();
            }

            RecordDatabase.vDestroyRecords();

            // The window is looked up by name rather than through frm_ComWin, so only an open
            // ComWin is closed.
            if (Application.OpenForms["ComWin"] != null)
                frm_ComWin.Close();
        }


        /// <summary>
        /// Runs when Coms raises EnableGUIButtonsEvent after the exit-time send. Invoke moves the
        /// work onto the UI thread, since Close must run there.
        /// </summary>
        private void closeForm()
        {
            this.Invoke(new MethodInvoker(() =>
            {
                // Unhooked before Close so later button-enable events do not call Close again.
                // settingssaved is still true, so FormClosing skips its prompts.
                Coms.EnableGUIButtonsEvent -= new Action(closeForm);
                Close();
            }));
        }




    }
}
