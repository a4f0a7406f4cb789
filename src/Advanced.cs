using System;
using System.Windows.Forms;

namespace synoRix
{
    /// <summary>
    /// Edits the parameters bCollectTxData sends that no other screen edits. Each box keeps its
    /// value within the bounds of its constants in BBMainForm. OK stores the values in GlobalClass
    /// and marks the settings as changed; Cancel leaves GlobalClass as it was.
    /// </summary>
    public partial class Advanced : Form
    {
        private readonly System.Resources.ResourceManager LocRM = new System.Resources.ResourceManager("synoRix.MainResource", typeof(BBMainForm).Assembly);

        public Advanced()
        {
            InitializeComponent();
        }

        private void Advanced_Load(object sender, EventArgs e)
        {
            this.Text = LocRM.GetString("BBMAIN_AdvOptions");
            btn_Cancel.Text = LocRM.GetString("PROGRESS_BtnCancel");

            vShowValue(nud_OpenSpeed, GlobalClass.GlobalOpenSpeed);
            vShowValue(nud_CloseSpeed, GlobalClass.GlobalCloseSpeed);
            vShowValue(nud_GripCurrent, GlobalClass.GlobalGripCurrent);
            vShowValue(nud_SwBackTime, GlobalClass.GlobalMode15SwBackTime);
            vShowValue(nud_SwTimeLimit, GlobalClass.GlobalMode14SwTimeLim);
            vShowValue(nud_OpenDwellTime, GlobalClass.GlobalMode1OpenDwellTime);
            vShowValue(nud_CloseDwellTime, GlobalClass.GlobalMode1CloseDwellTime);
            vShowValue(nud_DwellThresh, GlobalClass.GlobalMode2DwellThresh);
            vShowValue(nud_DwellTime, GlobalClass.GlobalMode2DwellTime);
            vShowValue(nud_DirChangeTime, GlobalClass.GlobalMode3DirChangeTime);
            vShowValue(nud_FirstSigThresh, GlobalClass.GlobalMode45FirstSigThresh);

            // The auto grip byte is sent as 1 only for the value 1.
            cb_AutoGrip.Checked = (GlobalClass.GlobalAutoGrip == 1);
            cb_InvertSignal.Checked = GlobalClass.GlobalMode0InvertSignal;
            cb_DeferredReset.Checked = GlobalClass.bDeferredReset;
            cb_ExternalControl.Checked = GlobalClass.bExternalControl;
        }

        /// <summary>
        /// A box refuses a value outside its bounds, so a value read from a hand outside them is
        /// shown at the nearest bound.
        /// </summary>
        private void vShowValue(NumericUpDown nud, int iValue)
        {
            nud.Value = Math.Min(Math.Max(iValue, nud.Minimum), nud.Maximum);
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            GlobalClass.GlobalOpenSpeed = (int)nud_OpenSpeed.Value;
            GlobalClass.GlobalCloseSpeed = (int)nud_CloseSpeed.Value;
            GlobalClass.GlobalGripCurrent = (int)nud_GripCurrent.Value;
            GlobalClass.GlobalMode15SwBackTime = (int)nud_SwBackTime.Value;
            GlobalClass.GlobalMode14SwTimeLim = (int)nud_SwTimeLimit.Value;
            GlobalClass.GlobalMode1OpenDwellTime = (int)nud_OpenDwellTime.Value;
            GlobalClass.GlobalMode1CloseDwellTime = (int)nud_CloseDwellTime.Value;
            GlobalClass.GlobalMode2DwellThresh = (int)nud_DwellThresh.Value;
            GlobalClass.GlobalMode2DwellTime = (int)nud_DwellTime.Value;
            GlobalClass.GlobalMode3DirChangeTime = (int)nud_DirChangeTime.Value;
            GlobalClass.GlobalMode45FirstSigThresh = (int)nud_FirstSigThresh.Value;

            if (cb_AutoGrip.Checked == true)
            {
                GlobalClass.GlobalAutoGrip = 1;
            }
            else
            {
                GlobalClass.GlobalAutoGrip = 0;
            }
            GlobalClass.GlobalMode0InvertSignal = cb_InvertSignal.Checked;
            GlobalClass.bDeferredReset = cb_DeferredReset.Checked;
            GlobalClass.bExternalControl = cb_ExternalControl.Checked;

            BBMainForm.Instance.SettingsChanged();
        }
    }
}
