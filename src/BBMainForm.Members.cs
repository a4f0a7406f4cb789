using System;
using System.Drawing;
using System.Windows.Forms;

namespace synoRix
{
    public partial class BBMainForm : Form
    {
        /// <summary>
        /// Raised after the language has changed, once the main form shows the new texts. It may
        /// have no listener.
        /// </summary>
        public static event Action ChangeLanguageEvent;

        /// <summary>
        /// Green with the connected text while a hand is connected, red with the disconnected
        /// text otherwise, as on the electrode screen.
        /// </summary>
        private void vConnectionStatusIndicator(bool state)
        {
            if (state == RFSI_CONNECTED)
            {
                lbl_ComStatus.BackColor = Color.LimeGreen;
                lbl_ComStatus.Text = LocRM.GetString("COMWIN_Connected");
            }
            else
            {
                lbl_ComStatus.BackColor = Color.Red;
                lbl_ComStatus.Text = LocRM.GetString("BBMAIN_Disconnected");
            }
        }

        /// <summary>
        /// Marks the settings as unsent, only while connected and not while a read from the hand
        /// is filling the controls: the same rule as at the end of cbMode_SelectedIndexChanged.
        /// The advanced options dialog calls it too.
        /// </summary>
        public void SettingsChanged()
        {
            if (Coms.Instance.boConnectedToHand == true && readinghand == false)
            {
                GlobalClass.settingschanged = true;

                lbl_Changes.Visible = true;
                btn_SendhandActive.Visible = true;
            }
        }

        /// <summary>
        /// Clears the unsent-changes flag and marker. The electrode and co-contraction screens
        /// call it after they have sent the settings.
        /// </summary>
        public void NoChanges()
        {
            GlobalClass.settingschanged = false;

            lbl_Changes.Visible = false;
            btn_SendhandActive.Visible = false;
        }

        private void vRegisterComsEvents()
        {
            Coms.Instance.HandConnectedEvent += BBMainFormHand_ConnectedEventHandler;
            Coms.Instance.HandDisconnectedEvent += BBMainFormHand_DisconnectedEventHandler;
        }

        private void vUnRegisterComsEvents()
        {
            Coms.Instance.HandConnectedEvent -= BBMainFormHand_ConnectedEventHandler;
            Coms.Instance.HandDisconnectedEvent -= BBMainFormHand_DisconnectedEventHandler;
        }

        private void BBMainFormHand_ConnectedEventHandler(object sender, Coms.HandConnectedEventArgs e)
        {
            try
            {
                // Raised from the link's thread, so the work is queued on the UI thread.
                this.BeginInvoke(new Action(() =>
                {
                    vConnectionStatusIndicator(RFSI_CONNECTED);
                }));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Usb_DeviceRemoved calls this with null args, which are not read.
        /// </summary>
        private void BBMainFormHand_DisconnectedEventHandler(object sender, Coms.HandDisconnectedEventArgs e)
        {
            try
            {
                this.BeginInvoke(new Action(() =>
                {
                    vConnectionStatusIndicator(RFSI_DISCONECTED);
                    // FormClosing reads this to ask before unsent changes are lost.
                    GlobalClass.connectionclosed = true;
                }));
            }
            catch
            {
            }
        }

        private void vDisableAllButtons()
        {
            //Disable in progress buttons
            btn_Save.Enabled = false;
            btn_ReadHand.Enabled = false;
            btn_SendHand.Enabled = false;
            btn_SendhandActive.Enabled = false;
            btn_History.Enabled = false;
            btn_RestoreDfts.Enabled = false;
            btn_ElecScreen.Enabled = false;
            btn_CoconScreen.Enabled = false;
            btn_AdvOptions.Enabled = false;
            btn_BTCom.Enabled = false;
            btn_DevInfo.Enabled = false;
            btn_ChangeElectrodes.Enabled = false;
        }

        /// <summary>
        /// Subscribed to Coms.EnableGUIButtonsEvent for one transfer. The buttons come back on the
        /// UI thread; the electrode screen stays off in myonik mode and the co-contraction screen
        /// is on only in mode 5, as the rest of the form sets them.
        /// </summary>
        private void vEnableAllButtons()
        {
            this.BeginInvoke(new Action(() =>
            {
                //Enable GUI buttons
                btn_Save.Enabled = true;
                btn_ReadHand.Enabled = true;
                btn_SendHand.Enabled = true;
                btn_SendhandActive.Enabled = true;
                btn_History.Enabled = true;
                btn_RestoreDfts.Enabled = true;
                btn_ElecScreen.Enabled = !GlobalClass.myonikmode;
                btn_CoconScreen.Enabled = (GlobalClass.GlobalMode == Mode_5);
                btn_AdvOptions.Enabled = true;
                btn_BTCom.Enabled = true;
                btn_DevInfo.Enabled = true;
                btn_ChangeElectrodes.Enabled = true;

                // The read, if one ran, has filled the controls by now, so later changes count.
                readinghand = false;

                // A transfer that was not cancelled leaves the hand matching the form.
                if (!GlobalClass.CancelTxRxCmd)
                {
                    NoChanges();
                }
            }));

            // Unsubscribes right after queuing the work, so each subscription reacts to one event.
            Coms.EnableGUIButtonsEvent -= new Action(this.vEnableAllButtons);
        }

        /// <summary>
        /// Fills the four parameters a saved record carries with the ASCII bytes of the hand's
        /// serial number, model, firmware and hardware revisions.
        /// </summary>
        private bool bAssembleParameters()
        {
            try
            {
                GlobalClass.bParam1 = GlobalClass.bConvertToByteArray(GlobalClass.GlobalSerialNo);
                GlobalClass.bParam2 = GlobalClass.bConvertToByteArray(GlobalClass.GlobalModelNo);
                GlobalClass.bParam3 = GlobalClass.bConvertToByteArray(GlobalClass.GlobalFirmwareRev);
                GlobalClass.bParam4 = GlobalClass.bConvertToByteArray(GlobalClass.GlobalHardwareRev);
            }
            catch
            {
                return false;
            }
            return true;
        }
    }
}
