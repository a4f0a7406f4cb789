using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace synoRix
{
    /// <summary>
    /// Shows the identity of the connected hand and the version and build date of this program.
    /// With no hand connected, the hand's fields show "N/A".
    /// </summary>
    public partial class BuildStd : Form
    {
        private readonly System.Resources.ResourceManager LocRM = new System.Resources.ResourceManager("synoRix.MainResource", typeof(BBMainForm).Assembly);

        private const string sNotAvailable = "N/A";

        public BuildStd()
        {
            InitializeComponent();
        }

        private void BuildStd_Load(object sender, EventArgs e)
        {
            this.Text = LocRM.GetString("BBMAIN_DeviceInfo");
            btn_Close.Text = LocRM.GetString("COMMON_Close");

            // The GlobalClass fields are padded to their lengths, hence the Trim.
            if (Coms.Instance.boConnectedToHand == true)
            {
                lbl_SerialNoVal.Text = GlobalClass.GlobalSerialNo.Trim();
                lbl_ModelNoVal.Text = GlobalClass.GlobalModelNo.Trim();
                lbl_FirmwareVal.Text = GlobalClass.GlobalFirmwareRev.Trim();
                lbl_HardwareVal.Text = GlobalClass.GlobalHardwareRev.Trim();
            }
            else
            {
                lbl_SerialNoVal.Text = sNotAvailable;
                lbl_ModelNoVal.Text = sNotAvailable;
                lbl_FirmwareVal.Text = sNotAvailable;
                lbl_HardwareVal.Text = sNotAvailable;
            }

            // The build date is the last write time of the program file.
            Assembly aProgram = typeof(BuildStd).Assembly;
            lbl_VersionVal.Text = aProgram.GetName().Version.ToString();
            lbl_BuildDateVal.Text = File.GetLastWriteTime(aProgram.Location).ToShortDateString();
        }
    }
}
