/*
 * Refreshes the main form's localized captions and loads startup parameters, falling back to
 * built-in values when the XML file cannot be used. It also applies the grip, electrode and mode
 * defaults for each control mode, and handles the single-site and dual-site switches.
 * GlobalClass.GlobalMode is the shared mode state that these methods read and write. The cb_Modes
 * list holds either the four entries for Mode_0 to Mode_3 or the two entries for Mode_4 and
 * Mode_5, so the list must be rebuilt before SelectedIndex is set. Several methods also write
 * GlobalClass globals and Coms.Instance directly, so their call order decides the final values.
 */
namespace synoRix
{
    using System;
    using System.IO;
    using System.IO.Ports;
    using System.Management;
    using System.Resources;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;
    

    public partial class BBMainForm : Form
    {
        /// <summary>
        /// Rewrites every caption from LocRM for the current language, then rebuilds cb_Modes to
        /// match GlobalClass.GlobalMode. Apart from the mode combo, the values it sets are text, so
        /// it can run again after a language change without altering the configuration.
        /// </summary>
        private void vUpdateGUILanguages()
        {
            // The connection indicator is redrawn from Coms' current link state, so its text
            // follows the new language too.
            if (Coms.Instance.boConnectedToHand)
            {
                this.vConnectionStatusIndicator(RFSI_CONNECTED);
            }
            else
            {
                this.vConnectionStatusIndicator(RFSI_DISCONECTED);
            }
            this.lbl_OppPriTitle.Text = LocRM.GetString("BBMAIN_OppPriTitle");
            this.lbl_OppPri_Default.Text = LocRM.GetString("BBMAIN_Default");
            this.lbl_OppPri_Alternate.Text = LocRM.GetString("BBMAIN_Alternate");
            this.lbl_OppPri_Tripod.Text = LocRM.GetString("BBMAIN_TripodGrip");
            this.lbl_OppPri_Power.Text = LocRM.GetString("BBMAIN_PowerGrip");
            this.lbl_OppPri_Trigger.Text = LocRM.GetString("BBMAIN_TriggerGrip");
            this.lbl_OppPri_PrecOpen.Text = LocRM.GetString("BBMAIN_PrecOpenGrip");
            this.lbl_OppPri_PrecClose.Text = LocRM.GetString("BBMAIN_PrecCloseGrip");
            this.lbl_NonOppPriTitle.Text = LocRM.GetString("BBMAIN_NonOppPriTitle");
            this.lbl_NonOppPri_Default.Text = LocRM.GetString("BBMAIN_Default");
            this.lbl_NonOppPri_Alternate.Text = LocRM.GetString("BBMAIN_Alternate");
            this.lbl_NonOppPri_Key.Text = LocRM.GetString("BBMAIN_KeyGrip");
            this.lbl_NonOppPri_Finger.Text = LocRM.GetString("BBMAIN_FingerPointGrip");
            this.lbl_NonOppPri_Mouse.Text = LocRM.GetString("BBMAIN_MouseGrip");
            this.lbl_NonOppPri_Column.Text = LocRM.GetString("BBMAIN_ColumnGrip");
            this.lbl_NonOppPri_Relaxed.Text = LocRM.GetString("BBMAIN_RelaxedGrip");
            this.lbl_OppSecTitle.Text = LocRM.GetString("BBMAIN_OppSecTitle");
            this.lbl_OppSec_Default.Text = LocRM.GetString("BBMAIN_Default");
            this.lbl_OppSec_Alternate.Text = LocRM.GetString("BBMAIN_Alternate");
            this.lbl_OppSec_Tripod.Text = LocRM.GetString("BBMAIN_TripodGrip");
            this.lbl_OppSec_Power.Text = LocRM.GetString("BBMAIN_PowerGrip");
            this.lbl_OppSec_Trigger.Text = LocRM.GetString("BBMAIN_TriggerGrip");
            this.lbl_OppSec_PrecOpen.Text = LocRM.GetString("BBMAIN_PrecOpenGrip");
            this.lbl_OppSec_PrecClose.Text = LocRM.GetString("BBMAIN_PrecCloseGrip");
            this.lbl_NonOppSecTitle.Text = LocRM.GetString("BBMAIN_NonOppSecTitle");
            this.lbl_NonOppSec_Default.Text = LocRM.GetString("BBMAIN_Default");
            this.lbl_NonOppSec_Alternate.Text = LocRM.GetString("BBMAIN_Alternate");
            this.lbl_NonOppSec_Key.Text = LocRM.GetString("BBMAIN_KeyGrip");
            this.lbl_NonOppSec_Finger.Text = LocRM.GetString("BBMAIN_FingerPointGrip");
            this.lbl_NonOppSec_Mouse.Text = LocRM.GetString("BBMAIN_MouseGrip");
            this.lbl_NonOppSec_Column.Text = LocRM.GetString("BBMAIN_ColumnGrip");
            this.lbl_NonOppSec_Relaxed.Text = LocRM.GetString("BBMAIN_RelaxedGrip");
            this.lbl_OppPri_Default.Text = LocRM.GetString("BBMAIN_Default");
            this.lbl_OppPri_Alternate.Text = LocRM.GetString("BBMAIN_Alternate");
            this.lbl_NonOppPri_Default.Text = LocRM.GetString("BBMAIN_Default");
            this.lbl_NonOppPri_Alternate.Text = LocRM.GetString("BBMAIN_Alternate");
            this.lbl_OppSec_Default.Text = LocRM.GetString("BBMAIN_Default");
            this.lbl_OppSec_Alternate.Text = LocRM.GetString("BBMAIN_Alternate");
            this.lbl_NonOppSec_Default.Text = LocRM.GetString("BBMAIN_Default");
            this.lbl_NonOppSec_Alternate.Text = LocRM.GetString("BBMAIN_Alternate");
            // Only the three listed transducer codes set the label. Any other value of
            // GlobalClass.Transducer leaves lbl_Transducer showing its previous text.
            switch (GlobalClass.Transducer)
            {
                case (byte)TransducersType.Electrode_Wet:
                    this.lbl_Transducer.Text = "- " + LocRM.GetString("BBMAIN_Electrodes");
                    break;

                case (byte)TransducersType.Linear:
                    this.lbl_Transducer.Text = "- " + LocRM.GetString("BBMAIN_LinearTrans");
                    break;

                case (byte)TransducersType.Electrode_FSR:
                    this.lbl_Transducer.Text = "- " + LocRM.GetString("BBMAIN_FSR");
                    break;
            }
            this.gb_ControlResponse.Text = LocRM.GetString("BBMAIN_ControlResponse");
            this.gb_ControlStrategy.Text = LocRM.GetString("BBMAIN_ControlStrategy");
            this.gb_ControlOptions.Text = LocRM.GetString("BBMAIN_ControlOptions");
            this.gb_OpenCloseStrat.Text = LocRM.GetString("BBMAIN_OpenCloseStrat");
            this.gb_Modes.Text = LocRM.GetString("BBMAIN_Modes");
            this.gb_RecordInfo.Text = LocRM.GetString("BBMAIN_RecordInfo");
            this.gb_ChangeInd.Text = LocRM.GetString("BBMAIN_Change_Indication");
            this.rb_DualSite.Text = LocRM.GetString("BBMAIN_DualSite");
            this.rb_SingleSite.Text = LocRM.GetString("BBMAIN_SingleSite");
            this.rb_Proportional.Text = LocRM.GetString("BBMAIN_PropElec");
            this.rb_Threshold.Text = LocRM.GetString("BBMAIN_ThreshElec");
            // Modes below Mode_4 use the single-electrode captions, and Mode_4 and above use the
            // paired A/B captions. vSetOpenCloseStrategy applies the same split when a mode is
            // chosen.
            if (GlobalClass.GlobalMode < Mode_4)
            {
                this.rb_Electrode_A.Text = LocRM.GetString("BBMAIN_Elec_A");
                this.rb_Electrode_B.Text = LocRM.GetString("BBMAIN_Elec_B");
            }
            else
            {
                this.rb_Electrode_A.Text = LocRM.GetString("BBMAIN_Elec_A_B");
                this.rb_Electrode_B.Text = LocRM.GetString("BBMAIN_Elec_B_A");
            }
            this.cb_Beep.Text = LocRM.GetString("BBMAIN_Beep");
            this.cb_Vibrate.Text = LocRM.GetString("BBMAIN_Vibrate");
            this.btn_Save.Text = LocRM.GetString("BBMAIN_Save");
            this.btn_ReadHand.Text = LocRM.GetString("BBMAIN_ReadHand");
            this.btn_SendHand.Text = LocRM.GetString("BBMAIN_SendHand");
            this.btn_History.Text = LocRM.GetString("BBMAIN_History");
            this.btn_RestoreDfts.Text = LocRM.GetString("BBMAIN_RestoreDfts");
            this.btn_ElecScreen.Text = LocRM.GetString("BBMAIN_ElecScreen");
            this.btn_CoconScreen.Text = LocRM.GetString("BBMAIN_CoconScreen");
            this.btn_AdvOptions.Text = LocRM.GetString("BBMAIN_AdvOptions");
            this.btn_BTCom.Text = LocRM.GetString("COMWIN_FormTitle");
            this.btn_DevInfo.Text = LocRM.GetString("BBMAIN_DeviceInfo");
            this.btn_SendhandActive.Text = LocRM.GetString("BBMAIN_SendHand");
            this.lbl_RecName.Text = LocRM.GetString("BBMAIN_RecName");
            this.lbl_RecDescr.Text = LocRM.GetString("BBMAIN_RecDescrip");
            this.lbl_RecDate.Text = LocRM.GetString("BBMAIN_RecDate");
            this.lbl_RecSerial.Text = LocRM.GetString("BBMAIN_RecSerialNum");
            this.lbl_RecId.Text = LocRM.GetString("BBMAIN_RecRecords");
            this.Text = LocRM.GetString("MAIN_ToolStripMain");
            this.lbl_Mode.Text = LocRM.GetString("BBMAIN_ModeAvailMode");
            this.lbl_GripChange.Text = LocRM.GetString("BBMAIN_ModeGripInfo");
            this.cb_LanguageBox.SelectedIndex = Languages.Instance.LanguageIndex;
            this.lbl_Myonik.Text = LocRM.GetString("BBMAIN_Myonik");
            this.lbl_Changes.Text = LocRM.GetString("BBMAIN_Changes");
            this.btn_ChangeElectrodes.Text = LocRM.GetString("BBMAIN_SetControlOption");
            // The handler is detached because Items.Clear and the SelectedIndex assignments below
            // would otherwise raise SelectedIndexChanged and run cbMode_SelectedIndexChanged
            // during a plain caption refresh.
            this.cb_Modes.SelectedIndexChanged -= new EventHandler(this.cbMode_SelectedIndexChanged);
            // The list has to match the mode family before an index is picked. An index of 2 or 3
            // needs the four-entry list, or the assignment throws ArgumentOutOfRangeException.
            if (GlobalClass.GlobalMode < Mode_4)
            {
                this.cb_Modes.Items.Clear();
                this.cb_Modes.Items.Add(LocRM.GetString("BBMAIN_MODE_0"));
                this.cb_Modes.Items.Add(LocRM.GetString("BBMAIN_MODE_1"));
                this.cb_Modes.Items.Add(LocRM.GetString("BBMAIN_MODE_2"));
                this.cb_Modes.Items.Add(LocRM.GetString("BBMAIN_MODE_3"));
            }
            else
            {
                this.cb_Modes.Items.Clear();
                this.cb_Modes.Items.Add(LocRM.GetString("BBMAIN_MODE_4"));
                this.cb_Modes.Items.Add(LocRM.GetString("BBMAIN_MODE_5"));
            }
            // The combo index is the mode's position in its own list, not the mode number. Mode_4
            // selects 0 and Mode_5 selects 1 in the two-entry list, while Mode_0 to Mode_3 select
            // 0 to 3. A mode outside these cases leaves the combo with no selection after the
            // Clear above.
            switch (GlobalClass.GlobalMode)
            {
                case Mode_0:
                    this.lbl_GripChangeTxt.Text = LocRM.GetString("BBMAIN_Mode0GripInfo");
                    this.cb_Modes.SelectedIndex = 0;
                    break;

                case Mode_1:
                    this.lbl_GripChangeTxt.Text = LocRM.GetString("BBMAIN_Mode1GripInfo");
                    this.cb_Modes.SelectedIndex = 1;
                    break;

                case Mode_2:
                    this.lbl_GripChangeTxt.Text = LocRM.GetString("BBMAIN_Mode2GripInfo");
                    this.cb_Modes.SelectedIndex = 2;
                    break;

                case Mode_3:
                    this.lbl_GripChangeTxt.Text = LocRM.GetString("BBMAIN_Mode3GripInfo");
                    this.cb_Modes.SelectedIndex = 3;
                    break;

                case Mode_4:
                    this.lbl_GripChangeTxt.Text = LocRM.GetString("BBMAIN_Mode4GripInfo");
                    this.cb_Modes.SelectedIndex = 0;
                    break;

                case Mode_5:
                    this.lbl_GripChangeTxt.Text = LocRM.GetString("BBMAIN_Mode5GripInfo");
                    this.cb_Modes.SelectedIndex = 1;
                    break;
            }
            // The handler is attached again only after the list and selection are final, so later
            // user choices reach cbMode_SelectedIndexChanged.
            this.cb_Modes.SelectedIndexChanged += new EventHandler(this.cbMode_SelectedIndexChanged);
        }

        /// <summary>
        /// Builds the parameter file path by joining GlobalClass.dataPath with a fixed relative
        /// part. For example, a dataPath of C:\App gives C:\App\Bin\DefaultParameters.xml.
        /// </summary>
        private void ReadDefaultParameters()
        {
            string dataPath = GlobalClass.dataPath;
            string sRelativePath = @"\Bin\DefaultParameters.xml";
            string sXDocFileName = $"{dataPath}{sRelativePath}";
            // On any load failure the built-in values replace everything. That includes globals
            // the loader had already set before it failed, because vSetDefaultParameters assigns
            // the same full set.
            if (!this.bLoadDefaultParameters(sXDocFileName))
            {
                this.vSetDefaultParameters();
            }
        }

        /// <summary>
        /// Built-in fallback values. They are assigned to the same globals, in the same order, as
        /// bLoadDefaultParameters, so a new parameter needs adding in both places.
        /// </summary>
        private void vSetDefaultParameters()
        {
            // In decimal these are 52, 108 and 128. Values in the XML file must be written in
            // decimal, because the loader parses them with Convert.ToInt32(string).
            GlobalClass.GlobalThreshOn1 = 0x34;
            GlobalClass.GlobalThreshOn2 = 0x34;
            GlobalClass.GlobalThreshMax1 = 0x6c;
            GlobalClass.GlobalThreshMax2 = 0x6c;
            GlobalClass.GlobalCoconThreshold1 = 0x80;
            GlobalClass.GlobalCoconThreshold2 = 0x80;
            GlobalClass.GlobalCoconSpace = 80;
            GlobalClass.GlobalOpenSpeed = 100;
            GlobalClass.GlobalCloseSpeed = 100;
            GlobalClass.GlobalGripCurrent = 3;
            GlobalClass.GlobalMode15SwBackTime = 0;
            // 0x3e8 is 1000 in decimal.
            GlobalClass.GlobalMode14SwTimeLim = 0x3e8;
            GlobalClass.GlobalMode0InvertSignal = false;
            GlobalClass.bDeferredReset = false;
            GlobalClass.GlobalMode1OpenDwellTime = 50;
            GlobalClass.GlobalMode1CloseDwellTime = 350;
            GlobalClass.GlobalMode2DwellThresh = 50;
            GlobalClass.GlobalMode2DwellTime = 50;
            GlobalClass.GlobalMode3DirChangeTime = 800;
            // 0xff is 255 in decimal.
            GlobalClass.GlobalMode45FirstSigThresh = 0xff;
            // These three strings stand in for the bt_dongle_name, red_rf_dongle_name and
            // black_rf_dongle_name elements.
            GlobalClass.sBluetooth_Name = "Otto Bock Healthcare Products GmbH bebalance+";
            GlobalClass.sRF_Name_RED = "USB Serial Port";
            GlobalClass.sRF_Name_BLK = "Silicon Labs CP210x USB to UART Bridge";
            // This stands in for the wmi_query element and is stored on the shared Coms instance
            // rather than in GlobalClass.
            Coms.Instance.WMIQuery = "SELECT * FROM Win32_PnPEntity WHERE ClassGuid=\"{4d36e978-e325-11ce-bfc1-08002be10318}\"";
        }

        /// <summary>
        /// Reads each parameter from the XML file into GlobalClass and Coms.Instance. It returns
        /// true only when every assignment succeeds. Any failure shows an error box and returns
        /// false so that the caller can apply the fallback values.
        /// </summary>
        private bool bLoadDefaultParameters(string sXDocFileName)
        {
            try
            {
                // A missing file is turned into an exception, so it reaches the same catch block
                // as a parse error. The user sees the error box in both cases.
                if (!File.Exists(sXDocFileName))
                {
                    throw new FileLoadException();
                }
                XmlDocument document = new XmlDocument();
                // With no resolver, loading does not fetch external DTDs or entities that the file
                // may reference.
                document.XmlResolver = null;
                document.Load(sXDocFileName);
                // GetElementsByTagName searches the whole document regardless of nesting. Only the
                // first match of each tag is used below, so later duplicates have no effect.
                XmlNodeList nodeListLoadThreshMax1 = document.GetElementsByTagName("threshmax1");
                XmlNodeList nodeListLoadThreshOn = document.GetElementsByTagName("threshon");
                XmlNodeList nodeListLoadThreshMax2 = document.GetElementsByTagName("threshmax2");
                XmlNodeList nodeListLoadThreshOn2 = document.GetElementsByTagName("threshon2");
                XmlNodeList nodeListLoadCoconSpace = document.GetElementsByTagName("coconspace");
                XmlNodeList nodeListLoadCoconThreshold1 = document.GetElementsByTagName("coconthreshold1");
                XmlNodeList nodeListLoadCoconThreshold2 = document.GetElementsByTagName("coconthreshold2");
                XmlNodeList nodeListLoadCurrentHigh = document.GetElementsByTagName("currenthigh");
                XmlNodeList nodeListLoadCurrentMedium = document.GetElementsByTagName("currentmedium");
                XmlNodeList nodeListLoadCurrentLow = document.GetElementsByTagName("currentlow");
                XmlNodeList nodeListLoadChangeTimer = document.GetElementsByTagName("changetimer");
                XmlNodeList nodeListLoadChangeDirTimer = document.GetElementsByTagName("changedirtimer");
                XmlNodeList nodeListLoadDirChange = document.GetElementsByTagName("dirchange");
                XmlNodeList nodeListLoadOpenMin = document.GetElementsByTagName("openmin");
                XmlNodeList nodeListLoadOpenMax = document.GetElementsByTagName("openmax");
                XmlNodeList nodeListLoadOpenLow = document.GetElementsByTagName("openlow");
                XmlNodeList nodeListLoadOpenUpp = document.GetElementsByTagName("openupp");
                XmlNodeList nodeListLoadSpeedOpen = document.GetElementsByTagName("speedopen");
                XmlNodeList nodeListLoadSpeedClose = document.GetElementsByTagName("speedclose");
                XmlNodeList nodeListLoadMode0InvSig = document.GetElementsByTagName("mode0invsig");
                XmlNodeList nodeListLoadThreshold = document.GetElementsByTagName("threshold");
                XmlNodeList nodeListLoadDefReset = document.GetElementsByTagName("defreset");
                XmlNodeList nodeListLoadBtDongleName = document.GetElementsByTagName("bt_dongle_name");
                XmlNodeList nodeListLoadRedRfDongleName = document.GetElementsByTagName("red_rf_dongle_name");
                XmlNodeList nodeListLoadBlackRfDongleName = document.GetElementsByTagName("black_rf_dongle_name");
                XmlNodeList nodeListLoadWmiQuery = document.GetElementsByTagName("wmi_query");
                // A tag that is absent gives an empty list, whose [0] is null, so InnerText throws
                // NullReferenceException into the catch. Text such as "52" parses, while "0x34" or
                // an empty element throws FormatException.
                GlobalClass.GlobalThreshOn1 = Convert.ToInt32(nodeListLoadThreshOn[0].InnerText);
                GlobalClass.GlobalThreshOn2 = Convert.ToInt32(nodeListLoadThreshOn2[0].InnerText);
                GlobalClass.GlobalThreshMax1 = Convert.ToInt32(nodeListLoadThreshMax1[0].InnerText);
                GlobalClass.GlobalThreshMax2 = Convert.ToInt32(nodeListLoadThreshMax2[0].InnerText);
                GlobalClass.GlobalCoconThreshold1 = Convert.ToInt32(nodeListLoadCoconThreshold1[0].InnerText);
                GlobalClass.GlobalCoconThreshold2 = Convert.ToInt32(nodeListLoadCoconThreshold2[0].InnerText);
                GlobalClass.GlobalCoconSpace = Convert.ToInt32(nodeListLoadCoconSpace[0].InnerText);
                GlobalClass.GlobalOpenSpeed = Convert.ToInt32(nodeListLoadSpeedOpen[0].InnerText);
                GlobalClass.GlobalCloseSpeed = Convert.ToInt32(nodeListLoadSpeedClose[0].InnerText);
                // GlobalGripCurrent comes from the currenthigh element.
                GlobalClass.GlobalGripCurrent = Convert.ToInt32(nodeListLoadCurrentHigh[0].InnerText);
                // The tag names differ from the globals: changedirtimer feeds
                // GlobalMode15SwBackTime and changetimer feeds GlobalMode14SwTimeLim.
                GlobalClass.GlobalMode15SwBackTime = Convert.ToInt32(nodeListLoadChangeDirTimer[0].InnerText);
                GlobalClass.GlobalMode14SwTimeLim = Convert.ToInt32(nodeListLoadChangeTimer[0].InnerText);
                // The value is read as an integer flag. For example, "2" gives true, while "0" or
                // "-1" gives false.
                if (Convert.ToInt32(nodeListLoadMode0InvSig[0].InnerText) > 0)
                {
                    GlobalClass.GlobalMode0InvertSignal = true;
                }
                else
                {
                    GlobalClass.GlobalMode0InvertSignal = false;
                }
                // Convert.ToBoolean expects "true" or "false" in any letter case. A numeric "1"
                // throws FormatException, which sends the whole load to the fallback.
                GlobalClass.bDeferredReset = Convert.ToBoolean(nodeListLoadDefReset[0].InnerText);
                // openlow feeds GlobalMode1OpenDwellTime, openupp feeds GlobalMode1CloseDwellTime,
                // openmin feeds GlobalMode2DwellThresh and openmax feeds GlobalMode2DwellTime.
                GlobalClass.GlobalMode1OpenDwellTime = Convert.ToInt32(nodeListLoadOpenLow[0].InnerText);
                GlobalClass.GlobalMode1CloseDwellTime = Convert.ToInt32(nodeListLoadOpenUpp[0].InnerText);
                GlobalClass.GlobalMode2DwellThresh = Convert.ToInt32(nodeListLoadOpenMin[0].InnerText);
                GlobalClass.GlobalMode2DwellTime = Convert.ToInt32(nodeListLoadOpenMax[0].InnerText);
                GlobalClass.GlobalMode3DirChangeTime = Convert.ToInt32(nodeListLoadDirChange[0].InnerText);
                // The threshold element feeds GlobalMode45FirstSigThresh.
                GlobalClass.GlobalMode45FirstSigThresh = Convert.ToInt32(nodeListLoadThreshold[0].InnerText);
                GlobalClass.sBluetooth_Name = nodeListLoadBtDongleName[0].InnerText;
                GlobalClass.sRF_Name_RED = nodeListLoadRedRfDongleName[0].InnerText;
                GlobalClass.sRF_Name_BLK = nodeListLoadBlackRfDongleName[0].InnerText;
                Coms.Instance.WMIQuery = nodeListLoadWmiQuery[0].InnerText;
            }
            catch
            {
                // This catches every exception from the steps above. Globals assigned before the
                // failing step keep their loaded values until the caller overwrites them.
                MessageBox.Show(string.Format("An error has occured while loading Default Parameters.\rPlease contact Contoso Limb Systems AG group for support.", new object[0]), GlobalClass.sErrMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Turns on the default and alternate grip radio buttons and their labels across the four
        /// grip groups.
        /// </summary>
        private void vEnableGripPatterns()
        {
            this.rb_OppPriDft_Tripod.Enabled = true;
            this.rb_OppPriDft_Power.Enabled = true;
            this.rb_OppPriDft_Trigger.Enabled = true;
            this.rb_OppPriDft_PrecOpen.Enabled = true;
            this.rb_OppPriDft_PrecClose.Enabled = true;
            this.rb_OppPriAlt_Tripod.Enabled = true;
            this.rb_OppPriAlt_Power.Enabled = true;
            this.rb_OppPriAlt_Trigger.Enabled = true;
            this.rb_OppPriAlt_PrecOpen.Enabled = true;
            this.rb_OppPriAlt_PrecClose.Enabled = true;
            this.lbl_OppPri_Tripod.Enabled = true;
            this.lbl_OppPri_Power.Enabled = true;
            this.lbl_OppPri_Trigger.Enabled = true;
            this.lbl_OppPri_PrecOpen.Enabled = true;
            this.lbl_OppPri_PrecClose.Enabled = true;
            this.rb_NonOppPriDft_Key.Enabled = true;
            this.rb_NonOppPriDft_Finger.Enabled = true;
            this.rb_NonOppPriDft_Mouse.Enabled = true;
            this.rb_NonOppPriDft_Column.Enabled = true;
            this.rb_NonOppPriDft_Relaxed.Enabled = true;
            this.rb_NonOppPriAlt_Key.Enabled = true;
            this.rb_NonOppPriAlt_Finger.Enabled = true;
            this.rb_NonOppPriAlt_Mouse.Enabled = true;
            this.rb_NonOppPriAlt_Column.Enabled = true;
            this.rb_NonOppPriAlt_Relaxed.Enabled = true;
            this.lbl_NonOppPri_Key.Enabled = true;
            this.lbl_NonOppPri_Finger.Enabled = true;
            this.lbl_NonOppPri_Mouse.Enabled = true;
            this.lbl_NonOppPri_Column.Enabled = true;
            this.lbl_NonOppPri_Relaxed.Enabled = true;
            this.rb_OppSecDft_Tripod.Enabled = true;
            this.rb_OppSecDft_Power.Enabled = true;
            this.rb_OppSecDft_Trigger.Enabled = true;
            this.rb_OppSecDft_PrecOpen.Enabled = true;
            this.rb_OppSecDft_PrecClose.Enabled = true;
            this.rb_OppSecAlt_Tripod.Enabled = true;
            this.rb_OppSecAlt_Power.Enabled = true;
            this.rb_OppSecAlt_Trigger.Enabled = true;
            this.rb_OppSecAlt_PrecOpen.Enabled = true;
            this.rb_OppSecAlt_PrecClose.Enabled = true;
            this.lbl_OppSec_Tripod.Enabled = true;
            this.lbl_OppSec_Power.Enabled = true;
            this.lbl_OppSec_Trigger.Enabled = true;
            this.lbl_OppSec_PrecOpen.Enabled = true;
            this.lbl_OppSec_PrecClose.Enabled = true;
            this.rb_NonOppSecDft_Key.Enabled = true;
            this.rb_NonOppSecDft_Finger.Enabled = true;
            this.rb_NonOppSecDft_Mouse.Enabled = true;
            this.rb_NonOppSecDft_Column.Enabled = true;
            this.rb_NonOppSecDft_Relaxed.Enabled = true;
            this.rb_NonOppSecAlt_Key.Enabled = true;
            this.rb_NonOppSecAlt_Finger.Enabled = true;
            this.rb_NonOppSecAlt_Mouse.Enabled = true;
            this.rb_NonOppSecAlt_Column.Enabled = true;
            this.rb_NonOppSecAlt_Relaxed.Enabled = true;
            this.lbl_NonOppSec_Key.Enabled = true;
            this.lbl_NonOppSec_Key.Enabled = true;
            this.lbl_NonOppSec_Mouse.Enabled = true;
            this.lbl_NonOppSec_Column.Enabled = true;
            this.lbl_NonOppSec_Relaxed.Enabled = true;
        }

        /// <summary>
        /// Disables the grip choices, but leaves enabled the default Tripod and Power buttons of
        /// both opposition groups, the primary non-opposition default Key and the secondary
        /// non-opposition default Finger. Those kept choices cover the default grips that
        /// vSetMode0Defaults checks.
        /// </summary>
        private void vDisableGripPatterns()
        {
            this.rb_OppPriDft_Trigger.Enabled = false;
            this.rb_OppPriDft_PrecOpen.Enabled = false;
            this.rb_OppPriDft_PrecClose.Enabled = false;
            this.rb_OppPriAlt_Tripod.Enabled = false;
            this.rb_OppPriAlt_Power.Enabled = false;
            this.rb_OppPriAlt_Trigger.Enabled = false;
            this.rb_OppPriAlt_PrecOpen.Enabled = false;
            this.rb_OppPriAlt_PrecClose.Enabled = false;
            this.lbl_OppPri_Trigger.Enabled = false;
            this.lbl_OppPri_PrecOpen.Enabled = false;
            this.lbl_OppPri_PrecClose.Enabled = false;
            this.rb_NonOppPriDft_Finger.Enabled = false;
            this.rb_NonOppPriDft_Mouse.Enabled = false;
            this.rb_NonOppPriDft_Column.Enabled = false;
            this.rb_NonOppPriDft_Relaxed.Enabled = false;
            this.rb_NonOppPriAlt_Key.Enabled = false;
            this.rb_NonOppPriAlt_Finger.Enabled = false;
            this.rb_NonOppPriAlt_Mouse.Enabled = false;
            this.rb_NonOppPriAlt_Column.Enabled = false;
            this.rb_NonOppPriAlt_Relaxed.Enabled = false;
            this.lbl_NonOppPri_Finger.Enabled = false;
            this.lbl_NonOppPri_Mouse.Enabled = false;
            this.lbl_NonOppPri_Column.Enabled = false;
            this.lbl_NonOppPri_Relaxed.Enabled = false;
            this.rb_OppSecDft_Trigger.Enabled = false;
            this.rb_OppSecDft_PrecOpen.Enabled = false;
            this.rb_OppSecDft_PrecClose.Enabled = false;
            this.rb_OppSecAlt_Tripod.Enabled = false;
            this.rb_OppSecAlt_Power.Enabled = false;
            this.rb_OppSecAlt_Trigger.Enabled = false;
            this.rb_OppSecAlt_PrecOpen.Enabled = false;
            this.rb_OppSecAlt_PrecClose.Enabled = false;
            this.lbl_OppSec_Trigger.Enabled = false;
            this.lbl_OppSec_PrecOpen.Enabled = false;
            this.lbl_OppSec_PrecClose.Enabled = false;
            this.rb_NonOppSecDft_Key.Enabled = false;
            this.rb_NonOppSecDft_Mouse.Enabled = false;
            this.rb_NonOppSecDft_Column.Enabled = false;
            this.rb_NonOppSecDft_Relaxed.Enabled = false;
            this.rb_NonOppSecAlt_Key.Enabled = false;
            this.rb_NonOppSecAlt_Finger.Enabled = false;
            this.rb_NonOppSecAlt_Mouse.Enabled = false;
            this.rb_NonOppSecAlt_Column.Enabled = false;
            this.rb_NonOppSecAlt_Relaxed.Enabled = false;
            this.lbl_NonOppSec_Key.Enabled = false;
            this.lbl_NonOppSec_Mouse.Enabled = false;
            this.lbl_NonOppSec_Column.Enabled = false;
            this.lbl_NonOppSec_Relaxed.Enabled = false;
        }

        /// <summary>
        /// Restores the factory layout: dual-site control in Mode_4 with a proportional signal on
        /// electrode A, beep and vibrate on, a wet-electrode transducer and auto grip off.
        /// </summary>
        private void vSetDefault()
        {
            // Checking rb_DualSite raises its CheckedChanged event when the button was unchecked
            // before, so rb_DualSite_CheckedChanged may rebuild the combo and call SettingsChanged
            // before the lines below run.
            this.rb_DualSite.Checked = true;
            this.vSetOpenCloseStrategy(Mode_4);
            this.rb_OppPriDft_Tripod.Checked = true;
            this.rb_OppPriAlt_Power.Checked = true;
            this.rb_NonOppPriDft_Key.Checked = true;
            this.rb_NonOppPriAlt_Finger.Checked = true;
            this.rb_OppSecDft_Trigger.Checked = true;
            this.rb_OppSecAlt_Tripod.Checked = true;
            this.rb_NonOppSecDft_Column.Checked = true;
            this.rb_NonOppSecAlt_Mouse.Checked = true;
            this.rb_Proportional.Enabled = true;
            this.rb_Threshold.Enabled = true;
            this.rb_Proportional.Checked = true;
            this.rb_Electrode_A.Checked = true;
            this.cb_Beep.Checked = true;
            this.cb_Vibrate.Checked = true;
            GlobalClass.Transducer = (byte)TransducersType.Electrode_Wet;
            GlobalClass.GlobalAutoGrip = 0;
            // The mode handler stays attached here, so cbMode_SelectedIndexChanged may run if the
            // selection changes. GlobalMode is set to Mode_4 only after that point.
            this.cb_Modes.SelectedIndex = 0;
            this.btn_CoconScreen.Enabled = false;
            GlobalClass.GlobalMode = Mode_4;
            this.lbl_GripChangeTxt.Text = LocRM.GetString("BBMAIN_Mode4GripInfo");
        }
        /// <summary>
        /// Mode_0 allows threshold control only. Proportional is cleared and disabled, and
        /// threshold is forced on. The alternate choices of the non-opposition primary and both
        /// secondary groups keep whatever they held before.
        /// </summary>
        private void vSetMode0Defaults()
        {
            this.vSetOpenCloseStrategy(Mode_0);
            this.rb_OppPriDft_Tripod.Checked = true;
            this.rb_OppPriAlt_Power.Checked = true;
            this.rb_NonOppPriDft_Key.Checked = true;
            this.rb_OppSecDft_Power.Checked = true;
            this.rb_NonOppSecDft_Finger.Checked = true;
            // Proportional is unchecked before it is disabled, so a disabled button is never left
            // checked.
            this.rb_Proportional.Checked = false;
            this.rb_Proportional.Enabled = false;
            this.rb_Threshold.Enabled = true;
            this.rb_Threshold.Checked = true;
            GlobalClass.GlobalMode = Mode_0;
            this.lbl_GripChangeTxt.Text = LocRM.GetString("BBMAIN_Mode0GripInfo");
        }

        /// <summary>
        /// Checks the standard grip set for a single-site mode, then sets the signal type and
        /// GlobalMode for that mode. An iMode outside Mode_1 to Mode_3 only updates the electrode
        /// captions and grips, and leaves GlobalMode unchanged.
        /// </summary>
        private void vSetMode123Defaults(int iMode)
        {
            this.vSetOpenCloseStrategy(iMode);
            this.rb_OppPriDft_Tripod.Checked = true;
            this.rb_OppPriAlt_Power.Checked = true;
            this.rb_NonOppPriDft_Key.Checked = true;
            this.rb_NonOppPriAlt_Finger.Checked = true;
            this.rb_OppSecDft_Trigger.Checked = true;
            this.rb_OppSecAlt_Tripod.Checked = true;
            this.rb_NonOppSecDft_Column.Checked = true;
            this.rb_NonOppSecAlt_Mouse.Checked = true;
            switch (iMode)
            {
                // Mode_1 and Mode_2 force proportional control and disable threshold.
                case Mode_1:
                    this.rb_Proportional.Checked = true;
                    this.rb_Proportional.Enabled = true;
                    this.rb_Threshold.Enabled = false;
                    this.rb_Threshold.Checked = false;
                    GlobalClass.GlobalMode = Mode_1;
                    this.lbl_GripChangeTxt.Text = LocRM.GetString("BBMAIN_Mode1GripInfo");
                    break;

                case Mode_2:
                    this.rb_Proportional.Enabled = true;
                    this.rb_Proportional.Checked = true;
                    this.rb_Threshold.Enabled = false;
                    this.rb_Threshold.Checked = false;
                    GlobalClass.GlobalMode = Mode_2;
                    this.lbl_GripChangeTxt.Text = LocRM.GetString("BBMAIN_Mode2GripInfo");
                    break;

                // Mode_3 enables both signal types but leaves their checked state as it was, so
                // the user's earlier choice survives.
                case Mode_3:
                    this.rb_Proportional.Enabled = true;
                    this.rb_Threshold.Enabled = true;
                    GlobalClass.GlobalMode = Mode_3;
                    this.lbl_GripChangeTxt.Text = LocRM.GetString("BBMAIN_Mode3GripInfo");
                    break;
            }
        }

        /// <summary>
        /// Checks the standard grip set for a dual-site mode and enables both signal types. It also
        /// selects the matching cb_Modes entry, so the combo must already hold the two-entry list.
        /// </summary>
        private void vSetMode45Defaults(int iMode)
        {
            this.vSetOpenCloseStrategy(iMode);
            this.rb_OppPriDft_Tripod.Checked = true;
            this.rb_OppPriAlt_Power.Checked = true;
            this.rb_NonOppPriDft_Key.Checked = true;
            this.rb_NonOppPriAlt_Finger.Checked = true;
            this.rb_OppSecDft_Trigger.Checked = true;
            this.rb_OppSecAlt_Tripod.Checked = true;
            this.rb_NonOppSecDft_Column.Checked = true;
            this.rb_NonOppSecAlt_Mouse.Checked = true;
            this.rb_Proportional.Enabled = true;
            this.rb_Threshold.Enabled = true;
            // Any value other than Mode_5 is treated as Mode_4. The cocontraction screen button is
            // enabled only in Mode_5.
            if (iMode == Mode_5)
            {
                this.cb_Modes.SelectedIndex = 1;
                this.btn_CoconScreen.Enabled = true;
                GlobalClass.GlobalMode = Mode_5;
                this.lbl_GripChangeTxt.Text = LocRM.GetString("BBMAIN_Mode5GripInfo");
            }
            else
            {
                this.cb_Modes.SelectedIndex = 0;
                this.btn_CoconScreen.Enabled = false;
                GlobalClass.GlobalMode = Mode_4;
                this.lbl_GripChangeTxt.Text = LocRM.GetString("BBMAIN_Mode4GripInfo");
            }
        }

        /// <summary>
        /// Changes only the electrode captions, using the same split as vUpdateGUILanguages. Other
        /// mode values leave the captions unchanged.
        /// </summary>
        private void vSetOpenCloseStrategy(int iMode)
        {
            switch (iMode)
            {
                case Mode_4:
                case Mode_5:
                    this.rb_Electrode_A.Text = LocRM.GetString("BBMAIN_Elec_A_B");
                    this.rb_Electrode_B.Text = LocRM.GetString("BBMAIN_Elec_B_A");
                    break;

                case Mode_0:
                case Mode_1:
                case Mode_2:
                case Mode_3:
                    this.rb_Electrode_A.Text = LocRM.GetString("BBMAIN_Elec_A");
                    this.rb_Electrode_B.Text = LocRM.GetString("BBMAIN_Elec_B");
                    break;
            }
        }

        /// <summary>
        /// Fills the combo with the two dual-site entries and sets GlobalMode. Any iMode other than
        /// Mode_4 becomes Mode_5.
        /// </summary>
        private void vSetDualSiteComboOptions(int iMode)
        {
            // Clearing the items also drops the current selection, so callers must set
            // SelectedIndex afterwards.
            this.cb_Modes.Items.Clear();
            this.cb_Modes.Items.Add(LocRM.GetString("BBMAIN_MODE_4"));
            this.cb_Modes.Items.Add(LocRM.GetString("BBMAIN_MODE_5"));
            if (iMode == Mode_4)
            {
                GlobalClass.GlobalMode = Mode_4;
                this.lbl_GripChangeTxt.Text = LocRM.GetString("BBMAIN_Mode4GripInfo");
            }
            else
            {
                GlobalClass.GlobalMode = Mode_5;
                this.lbl_GripChangeTxt.Text = LocRM.GetString("BBMAIN_Mode5GripInfo");
            }
        }

        /// <summary>
        /// Fills the combo with the four single-site entries. Only Mode_0 to Mode_3 update
        /// GlobalMode and the grip info text, and any other value leaves both unchanged.
        /// </summary>
        private void vSetSingleSiteComboOptions(int iMode)
        {
            this.cb_Modes.Items.Clear();
            this.cb_Modes.Items.Add(LocRM.GetString("BBMAIN_MODE_0"));
            this.cb_Modes.Items.Add(LocRM.GetString("BBMAIN_MODE_1"));
            this.cb_Modes.Items.Add(LocRM.GetString("BBMAIN_MODE_2"));
            this.cb_Modes.Items.Add(LocRM.GetString("BBMAIN_MODE_3"));
            switch (iMode)
            {
                case Mode_0:
                    GlobalClass.GlobalMode = Mode_0;
                    this.lbl_GripChangeTxt.Text = LocRM.GetString("BBMAIN_Mode0GripInfo");
                    break;

                case Mode_1:
                    GlobalClass.GlobalMode = Mode_1;
                    this.lbl_GripChangeTxt.Text = LocRM.GetString("BBMAIN_Mode1GripInfo");
                    break;

                case Mode_2:
                    GlobalClass.GlobalMode = Mode_2;
                    this.lbl_GripChangeTxt.Text = LocRM.GetString("BBMAIN_Mode2GripInfo");
                    break;

                case Mode_3:
                    GlobalClass.GlobalMode = Mode_3;
                    this.lbl_GripChangeTxt.Text = LocRM.GetString("BBMAIN_Mode3GripInfo");
                    break;
            }
        }

        /// <summary>
        /// The combo list is rebuilt first, because vSetMode45Defaults then selects an index that
        /// exists only in the two-entry list. SettingsChanged runs last, after every control holds
        /// its new value.
        /// </summary>
        private void rb_DualSite_CheckedChanged(object sender, EventArgs e)
        {
            this.vSetDualSiteComboOptions(Mode_4);
            this.vSetMode45Defaults(Mode_4);
            this.cb_Modes.SelectedIndex = 0;
            this.SettingsChanged();
        }

        /// <summary>
        /// The four-entry list is built first so that index 3 exists. vSetMode123Defaults does not
        /// touch the combo selection, so it is set here explicitly.
        /// </summary>
        private void rb_SingleSite_CheckedChanged(object sender, EventArgs e)
        {
            this.vSetSingleSiteComboOptions(Mode_3);
            this.vSetMode123Defaults(Mode_3);
            // Index 3 is the fourth entry, which belongs to Mode_3 and matches the defaults
            // applied just above.
            this.cb_Modes.SelectedIndex = 3;
            this.SettingsChanged();
        }
    }
}
