/*
 * Copies the configuration blocks read from the hand (GlobalClass.bBlock1, bBlock2 and bBlock3)
 * into the main form's controls and into GlobalClass settings. vUpdateMainControls queues its work
 * onto the form's thread with BeginInvoke. That work copies each block's payload from offset 3 and
 * decodes the blocks in order 1, 2, 3, stopping early if block 1 or block 2 fails. The block
 * decoders clamp each field to a range and replace out-of-range values with fixed defaults; some
 * fields are read as big-endian 16-bit byte pairs. The grip radio-button helpers turn a single
 * byte into a pair of default and alternate selections. Afterwards, vUpdateMainControls waits for
 * the progress form and removes itself from Coms.UpdateBBMainGUIEvent.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace synoRix
{
    public partial class BBMainForm : Form
    {
        ///**************************************************************************\
        /// behterm compatible downloads to/from hands and config files
        private bool bUpdateOppSecRadioButtons(byte opp_sec)
        {
            // Any exception while checking the buttons is reported in a message box and turned
            // into a false result, which makes bUpdateControlsBlock1 stop decoding.
            try
            {
                // A byte is already 0..255, so in practice only values above 24 are replaced. They
                // fall back to 10, which is the Trigger default with the Tripod alternate.
                int iOppSec = ((int)opp_sec);
                if (iOppSec > 24)
                    iOppSec = 10;
                else if(iOppSec < 0)
                    iOppSec = 10;

                // The index packs two choices: default = index / 5 and alternate = index % 5, each
                // in the order Tripod, Power, Trigger, PrecOpen, PrecClose. For example, 13 gives
                // 13 / 5 = 2 (Trigger) and 13 % 5 = 3 (PrecOpen), which matches case 13.
                switch (iOppSec)
                {
                    case 0:
                        rb_OppSecDft_Tripod.Checked = true;
                        rb_OppSecAlt_Tripod.Checked = true;
                        break;
                    case 1:
                        rb_OppSecDft_Tripod.Checked = true;
                        rb_OppSecAlt_Power.Checked = true;
                        break;
                    case 2:
                        rb_OppSecDft_Tripod.Checked = true;
                        rb_OppSecAlt_Trigger.Checked = true;
                        break;
                    case 3:
                        rb_OppSecDft_Tripod.Checked = true;
                        rb_OppSecAlt_PrecOpen.Checked = true;
                        break;
                    case 4:
                        rb_OppSecDft_Tripod.Checked = true;
                        rb_OppSecAlt_PrecClose.Checked = true;
                        break;
                    case 5:
                        rb_OppSecDft_Power.Checked = true;
                        rb_OppSecAlt_Tripod.Checked = true;
                        break;
                    case 6:
                        rb_OppSecDft_Power.Checked = true;
                        rb_OppSecAlt_Power.Checked = true;
                        break;
                    case 7:
                        rb_OppSecDft_Power.Checked = true;
                        rb_OppSecAlt_Trigger.Checked = true;
                        break;
                    case 8:
                        rb_OppSecDft_Power.Checked = true;
                        rb_OppSecAlt_PrecOpen.Checked = true;
                        break;
                    case 9:
                        rb_OppSecDft_Power.Checked = true;
                        rb_OppSecAlt_PrecClose.Checked = true;
                        break;
                    case 10:
                        rb_OppSecDft_Trigger.Checked = true;
                        rb_OppSecAlt_Tripod.Checked = true;
                        break;
                    case 11:
                        rb_OppSecDft_Trigger.Checked = true;
                        rb_OppSecAlt_Power.Checked = true;
                        break;
                    case 12:
                        rb_OppSecDft_Trigger.Checked = true;
                        rb_OppSecAlt_Trigger.Checked = true;
                        break;
                    case 13:
                        rb_OppSecDft_Trigger.Checked = true;
                        rb_OppSecAlt_PrecOpen.Checked = true;
                        break;
                    case 14:
                        rb_OppSecDft_Trigger.Checked = true;
                        rb_OppSecAlt_PrecClose.Checked = true;
                        break;
                    case 15:
                        rb_OppSecDft_PrecOpen.Checked = true;
                        rb_OppSecAlt_Tripod.Checked = true;
                        break;
                    case 16:
                        rb_OppSecDft_PrecOpen.Checked = true;
                        rb_OppSecAlt_Power.Checked = true;
                        break;
                    case 17:
                        rb_OppSecDft_PrecOpen.Checked = true;
                        rb_OppSecAlt_Trigger.Checked = true;
                        break;
                    case 18:
                        rb_OppSecDft_PrecOpen.Checked = true;
                        rb_OppSecAlt_PrecOpen.Checked = true;
                        break;
                    case 19:
                        rb_OppSecDft_PrecOpen.Checked = true;
                        rb_OppSecAlt_PrecClose.Checked = true;
                        break;
                    case 20:
                        rb_OppSecDft_PrecClose.Checked = true;
                        rb_OppSecAlt_Tripod.Checked = true;
                        break;
                    case 21:
                        rb_OppSecDft_PrecClose.Checked = true;
                        rb_OppSecAlt_Power.Checked = true;
                        break;
                    case 22:
                        rb_OppSecDft_PrecClose.Checked = true;
                        rb_OppSecAlt_Trigger.Checked = true;
                        break;
                    case 23:
                        rb_OppSecDft_PrecClose.Checked = true;
                        rb_OppSecAlt_PrecOpen.Checked = true;
                        break;
                    case 24:
                        rb_OppSecDft_PrecClose.Checked = true;
                        rb_OppSecAlt_PrecClose.Checked = true;
                        break;
                }

                // True tells bUpdateControlsBlock1 to go on to the next field.
                return true;
            }
            catch (Exception ex)
            {
                // Only the exception text is shown; the buttons keep whatever state they had
                // reached when it was thrown.
                MessageBox.Show("An error has occured while updating Opposed Secondary Data\nError: " + ex.Message, GlobalClass.sProgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// Clear the radio buttons
        private void vClrNonOppSecRadioButtons()
        {
            // Unchecks all ten buttons of both the default and alternate groups, so afterwards
            // neither group shows a selection until a pair is checked again.
            rb_NonOppSecDft_Key.Checked = false;
            rb_NonOppSecDft_Finger.Checked = false;
            rb_NonOppSecDft_Mouse.Checked = false;
            rb_NonOppSecDft_Column.Checked = false;
            rb_NonOppSecDft_Relaxed.Checked = false;

            rb_NonOppSecAlt_Key.Checked = false;
            rb_NonOppSecAlt_Finger.Checked = false;
            rb_NonOppSecAlt_Mouse.Checked = false;
            rb_NonOppSecAlt_Column.Checked = false;
            rb_NonOppSecAlt_Relaxed.Checked = false;
        }

        private bool bUpdateNonOppSecRadioButtons(byte non_opp_sec)
        {
            try
            {
                // The byte is widened to int so it can be range-checked and switched on like the
                // opposed-secondary value.
                int iNonOppSec = ((int)non_opp_sec);

                // Values above 24 fall back to 17, which is the Column default with the Mouse
                // alternate.
                if (iNonOppSec > 24)
                    iNonOppSec = 17;
                else if(iNonOppSec < 0)
                    iNonOppSec = 17;

                // Same packing as the opposed groups: default = index / 5 and alternate = index %
                // 5, in the order Key, Finger, Mouse, Column, Relaxed. For example, 17 gives 3
                // (Column) and 2 (Mouse).
                switch (iNonOppSec)
                {
                    case 0:
                        rb_NonOppSecDft_Key.Checked = true;
                        rb_NonOppSecAlt_Key.Checked = true;
                        break;
                    case 1:
                        rb_NonOppSecDft_Key.Checked = true;
                        rb_NonOppSecAlt_Finger.Checked = true;
                        break;
                    case 2:
                        rb_NonOppSecDft_Key.Checked = true;
                        rb_NonOppSecAlt_Mouse.Checked = true;
                        break;
                    case 3:
                        rb_NonOppSecDft_Key.Checked = true;
                        rb_NonOppSecAlt_Column.Checked = true;
                        break;
                    case 4:
                        rb_NonOppSecDft_Key.Checked = true;
                        rb_NonOppSecAlt_Relaxed.Checked = true;
                        break;
                    case 5:
                        rb_NonOppSecDft_Finger.Checked = true;
                        rb_NonOppSecAlt_Key.Checked = true;
                        break;
                    case 6:
                        rb_NonOppSecDft_Finger.Checked = true;
                        rb_NonOppSecAlt_Finger.Checked = true;
                        break;
                    case 7:
                        rb_NonOppSecDft_Finger.Checked = true;
                        rb_NonOppSecAlt_Mouse.Checked = true;
                        break;
                    case 8:
                        rb_NonOppSecDft_Finger.Checked = true;
                        rb_NonOppSecAlt_Column.Checked = true;
                        break;
                    case 9:
                        rb_NonOppSecDft_Finger.Checked = true;
                        rb_NonOppSecAlt_Relaxed.Checked = true;
                        break;
                    case 10:
                        rb_NonOppSecDft_Mouse.Checked = true;
                        rb_NonOppSecAlt_Key.Checked = true;
                        break;
                    case 11:
                        rb_NonOppSecDft_Mouse.Checked = true;
                        rb_NonOppSecAlt_Finger.Checked = true;
                        break;
                    case 12:
                        rb_NonOppSecDft_Mouse.Checked = true;
                        rb_NonOppSecAlt_Mouse.Checked = true;
                        break;
                    case 13:
                        rb_NonOppSecDft_Mouse.Checked = true;
                        rb_NonOppSecAlt_Column.Checked = true;
                        break;
                    case 14:
                        rb_NonOppSecDft_Mouse.Checked = true;
                        rb_NonOppSecAlt_Relaxed.Checked = true;
                        break;
                    case 15:
                        rb_NonOppSecDft_Column.Checked = true;
                        rb_NonOppSecAlt_Key.Checked = true;
                        break;
                    case 16:
                        rb_NonOppSecDft_Column.Checked = true;
                        rb_NonOppSecAlt_Finger.Checked = true;
                        break;
                    case 17:
                        rb_NonOppSecDft_Column.Checked = true;
                        rb_NonOppSecAlt_Mouse.Checked = true;
                        break;
                    case 18:
                        rb_NonOppSecDft_Column.Checked = true;
                        rb_NonOppSecAlt_Column.Checked = true;
                        break;
                    case 19:
                        rb_NonOppSecDft_Column.Checked = true;
                        rb_NonOppSecAlt_Relaxed.Checked = true;
                        break;
                    case 20:
                        rb_NonOppSecDft_Relaxed.Checked = true;
                        rb_NonOppSecAlt_Key.Checked = true;
                        break;
                    case 21:
                        rb_NonOppSecDft_Relaxed.Checked = true;
                        rb_NonOppSecAlt_Finger.Checked = true;
                        break;
                    case 22:
                        rb_NonOppSecDft_Relaxed.Checked = true;
                        rb_NonOppSecAlt_Mouse.Checked = true;
                        break;
                    case 23:
                        rb_NonOppSecDft_Relaxed.Checked = true;
                        rb_NonOppSecAlt_Column.Checked = true;
                        break;
                    case 24:
                        rb_NonOppSecDft_Relaxed.Checked = true;
                        rb_NonOppSecAlt_Relaxed.Checked = true;
                        break;
                }

                // True lets bUpdateControlsBlock1 continue with the opposed primary field.
                return true;
            }
            catch (Exception ex)
            {
                // On failure the user sees the exception message, and the false result stops the
                // rest of block 1 from being applied.
                MessageBox.Show("An error has occured while updating Non-Opposed Secondary grip patterns\nError: " + ex.Message, GlobalClass.sProgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        //-------------------------------------------------------------------------

        /// --------------------------------
        /// Update the controls on the main GUI with data read from the hand.
        /// Make sure it's done on the PC thread instead of a background data thread
        private void vUpdateMainControls()
        {
            // This try covers only queuing the UI work and the wait loop. The lambda body runs
            // later on the form's thread, so exceptions thrown inside it are not caught here.
            try
            {
                //Dispatch the following code to the form's thread.
                this.BeginInvoke(new Action(() =>
                {
                    // Without a completed hand read, the blocks hold nothing to show, so no
                    // control is touched. The wait loop and the unsubscribe below still run.
                    if (!GlobalClass.bHandRead)
                        return;

                    // The record-info panel is hidden whenever hand data is shown.
                    if (gb_RecordInfo.Visible == true)
                        gb_RecordInfo.Visible = false;

                    // Update gb_Control Strategy (Block1)
                    byte[] bBlockData = new byte[16];
                    // Each block's payload starts at offset 3. Block 1 needs bytes 3..18, so
                    // bBlock1 must hold at least 19 bytes or Array.Copy throws.
                    Array.Copy(GlobalClass.bBlock1, 3, bBlockData, 0, 16);
                    // A failed block 1 skips blocks 2 and 3 and all visibility changes, leaving
                    // the screen as it was.
                    if (!bUpdateControlsBlock1(bBlockData))
                        return;

                    // Update grip opening and closing strategy (Block2)
                    byte[] bBlockData2 = new byte[7];
                    // Block 2 takes bytes 3..9, so bBlock2 needs at least 10 bytes.
                    Array.Copy(GlobalClass.bBlock2, 3, bBlockData2, 0, 7);
                    // A failed block 2 also skips block 3 and the visibility update below.
                    if (!bUpdateControlsBlock2(bBlockData2))
                        return;

                    // Update Control Response (Block3)
                    byte[] bBlockData3 = new byte[11];
                    // Block 3 takes bytes 3..13, so bBlock3 needs at least 14 bytes.
                    Array.Copy(GlobalClass.bBlock3, 3, bBlockData3, 0, 11);
                    // The result is ignored, so a block 3 failure still lets the visibility update
                    // and flag resets run.
                    bUpdateControlsBlock3(bBlockData3);

                    // In Myonik mode every configuration group is hidden and the electrode screen
                    // button is disabled, leaving only the Myonik panel and label.
                    if (GlobalClass.myonikmode)
                    {
                        // If user is in Myonik Mode; while configuring and receiving. Make everything invisible and show, "Hand is in Myonik Mode" label
                        gb_ControlStrategy.Visible = false;
                        // gb_ControlStrategy, hidden just above, and these groups are made visible
                        // again in the else branch. Any group added here needs a matching line
                        // there.
                        gb_Modes.Visible = false;
                        gb_OpenCloseStrat.Visible = false;
                        gb_ControlOptions.Visible = false;
                        gb_ControlResponse.Visible = false;
                        gb_ChangeInd.Visible = false;
                        btn_ElecScreen.Enabled = false;
                        gb_Myonik.Visible = true;
                        lbl_Myonik.Visible = true;
                    }
                    else
                    {
                        // Make all controls visible while hand is not in Myonik Mode.
                        gb_ControlStrategy.Visible = true;
                        gb_Modes.Visible = true;
                        gb_OpenCloseStrat.Visible = true;
                        gb_ControlResponse.Visible = true;
                        gb_ChangeInd.Visible = true;
                        btn_ElecScreen.Enabled = true;
                        lbl_Myonik.Visible = false;
                        gb_Myonik.Visible = false;

                        // The transducer type decides the label text and whether electrode changes
                        // and control options are offered. For a type other than Linear or
                        // Electrode_FSR, lbl_Transducer keeps its previous text.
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
                    }
                    
                    // The form now matches the hand, so the pending-change label and send button
                    // are hidden and the changed and closed flags are reset.
                    lbl_Changes.Visible = false;
                    btn_SendhandActive.Visible = false;
                    GlobalClass.connectionclosed = false;
                    GlobalClass.settingschanged = false;
                }));

                // While the progress form is open, this polls every 100 ms. Count grows from 0
                // until it reaches 51, so the wait ends after at most 51 sleeps, about 5.1
                // seconds, even if the form stays open.
                int count = 0;
                while (true)
                {
                    if (GlobalClass.bProgressFormOpen == true && count <= 50)
                    {
                        count++;
                        // The sleep blocks the calling thread, so this method must not be called
                        // on the form's thread. If it were, the queued UI work could not run
                        // during the wait.
                        System.Threading.Thread.Sleep(100);
                    }
                    else
                    {
                        // The notice is queued after the control update queued above, so the
                        // form's thread handles them in that order.
                        this.BeginInvoke(new Action(() =>
                        {
                            // The notice appears only when the hand is in Myonik mode and is not
                            // using default settings.
                            if (GlobalClass.defaultsettings == false && GlobalClass.myonikmode == true)
                            {
                                MessageBox.Show(LocRM.GetString("COM_Defaultmsg"), GlobalClass.sProgTitle, MessageBoxButtons.OK);
                            }
                        }));
                        break;
                    }
                }
            }
            catch
            {
                // Reached only if queuing the work fails or the wait loop throws; errors inside
                // the queued lambdas are not reported here.
                MessageBox.Show(string.Format("Unable to update {0} GUI", GlobalClass.sProgTitle), GlobalClass.sErrMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // This sits outside the try, so the handler always detaches itself and each
            // subscription handles one update event. The queued UI work may not have run yet at
            // this point.
            Coms.UpdateBBMainGUIEvent -= new Action(vUpdateMainControls);
        }

        /// ---------------------
        /// Block 1
        private bool bUpdateControlsBlock1(byte[] bBlockData)
        {
            /// Mode
            try
            {
                // The control-strategy part of the GUI is updated from the mode byte before the
                // mode combo is set.
                vUpdateControlStrategy_GUI(bBlockData[0]);	// now done through this function

                // Four mode values are used directly as combo indexes, so their enum values must
                // equal their positions in cb_Modes. The two encapsulated variants map to indexes
                // 0 and 1, and any other mode leaves the selection unchanged.
                switch (bBlockData[0])
                {
                    case (int)ModeType.Suppr:
                    case (int)ModeType.Opened_Pri:
                    case (int)ModeType.Opened_Inc:
                    case (int)ModeType.Hunt:
                        // A mode value beyond the combo's item count makes SelectedIndex throw,
                        // and the catch turns that into false.
                        cb_Modes.SelectedIndex = (int)Convert.ToInt16(bBlockData[0]);
                        break;
                    case (int)ModeType.Encaps_Supp:
                        cb_Modes.SelectedIndex = 0;
                        break;
                    case (int)ModeType.Encaps_Hunt:
                        cb_Modes.SelectedIndex = 1;
                        break;
                }
                // Forces the combo to repaint now rather than waiting for the next paint cycle.
                cb_Modes.Refresh();
            }
            catch
            {
                /// Error occured so return false
                return false;
            }
            /// ----

            /// Transducer
            vUpdateControlOptions_GUI(bBlockData[0], bBlockData[1]);
            /// ----

            /// Non-opposed primary
            if (bUpdateNonOppPriRadioButtons(bBlockData[2]) == false)
                /// Error occured so return false
                return false;
            /// ----

            /// Non-opposed secondary
            if (bUpdateNonOppSecRadioButtons(bBlockData[3]) == false)
                /// Error occured so return false
                return false;
            /// ----

            /// Opposed primary
            if (bUpdateOppPriRadioButtons(bBlockData[4]) == false)
                /// Error occured so return false
                return false;
            /// ----

            /// Opposed secondary
            if (bUpdateOppSecRadioButtons(bBlockData[5]) == false)
                /// Error occured so return false
                return false;
            /// ----

            /// Grip strength
            try
            {
                // Byte 6 is stored as read, with no range check, so any value 0..255 passes.
                GlobalClass.GlobalGripCurrent = bBlockData[6];
            }
            catch
            {
                /// Error occured so return false
                return false;
            }
            /// ----

            /// Opening Speed
            try
            {
                // The opening speed must be 1..100. Both 0 and anything above 100 become 100, so a
                // raw 0 or 150 gives 100, while 40 stays 40.
                speedOpen = (int)bBlockData[7];
                if (speedOpen > 100)
                    speedOpen = 100;
                else if (speedOpen < 1)
                    speedOpen = 100;

                // The clamped value is kept in the form's speedOpen field and mirrored into
                // GlobalClass.
                GlobalClass.GlobalOpenSpeed = this.speedOpen;
            }
            catch
            {
                /// Error occured so return false
                return false;
            }
            /// ----

            /// Closing Speed
            try
            {
                // Closing speed follows the same rule as opening speed: 0 or above 100 becomes
                // 100.
                speedClose = (int)bBlockData[8];
                if (speedClose > 100)
                    speedClose = 100;
                else if (speedClose < 1)
                    speedClose = 100;
                GlobalClass.GlobalCloseSpeed = this.speedClose;
            }
            catch
            {
                /// Error occured so return false
                return false;
            }
            /// -----

            /// Signal Assignment
            try
            {
                int iSignalAssignment = bBlockData[9];
                if (iSignalAssignment < 0 || iSignalAssignment > 2)
                    iSignalAssignment = 0;
            }
            catch
            {
                /// Error occured so return false
                return false;
            }
            /// ---

            /// cntrl_thres_on_1
            try
            {
                // This relies on GlobalClass.Transducer holding the current type when it runs. For
                // a Linear transducer the raw byte is doubled before the range check, so raw 100
                // gives 200 and is kept, while raw 130 gives 260 and falls back to 60.
                GlobalClass.GlobalThreshOn1 = (int)bBlockData[10];
                if (GlobalClass.Transducer == (int)TransducersType.Linear)	// Linear transducer
                    GlobalClass.GlobalThreshOn1 *= 2;

                if (GlobalClass.GlobalThreshOn1 > 255)
                    GlobalClass.GlobalThreshOn1 = 60;
                else if (GlobalClass.GlobalThreshOn1 < 0)
                    GlobalClass.GlobalThreshOn1 = 60;
            }
            catch
            {
                /// Error occured so return false
                return false;
            }
            /// ---

            /// cntrl_thres_max
            try
            {
                // Same doubling rule as the first threshold, but an out-of-range result falls back
                // to 179.
                GlobalClass.GlobalThreshMax1 = (int)bBlockData[11];
                if (GlobalClass.Transducer == (int)TransducersType.Linear)	// Linear transducer
                    GlobalClass.GlobalThreshMax1 *= 2;

                if (GlobalClass.GlobalThreshMax1 > 255)
                    GlobalClass.GlobalThreshMax1 = 179;
                else if (GlobalClass.GlobalThreshMax1 < 0)
                    GlobalClass.GlobalThreshMax1 = 179;
            }
            catch
            {
                /// Error occured so return false
                return false;
            }
            /// ---

            /// cntrl_thres_on_2
            try
            {
                // Doubled for Linear; an out-of-range result falls back to 179.
                GlobalClass.GlobalThreshOn2 = (int)bBlockData[12];
                if (GlobalClass.Transducer == (int)TransducersType.Linear)	// Linear transducer
                    GlobalClass.GlobalThreshOn2 *= 2;

                if (GlobalClass.GlobalThreshOn2 > 255)
                    GlobalClass.GlobalThreshOn2 = 179;
                else if (GlobalClass.GlobalThreshOn2 < 0)
                    GlobalClass.GlobalThreshOn2 = 179;
            }
            catch
            {
                /// Error occured so return false
                return false;
            }
            /// ---

            /// cntrl_thres_min
            try
            {
                // Byte 13 fills GlobalThreshMax2. It is doubled for Linear and falls back to 60
                // when out of range.
                GlobalClass.GlobalThreshMax2 = (int)bBlockData[13];
                if (GlobalClass.Transducer == (int)TransducersType.Linear)	// Linear transducer
                    GlobalClass.GlobalThreshMax2 *= 2;

                if (GlobalClass.GlobalThreshMax2 > 255)
                    GlobalClass.GlobalThreshMax2 = 60;
                else if (GlobalClass.GlobalThreshMax2 < 0)
                    GlobalClass.GlobalThreshMax2 = 60;
            }
            catch
            {
                // Error occured so return false
                return false;
            }
            /// ----

            /// cntrl_evoke_vib
            try
            {
                // Byte 14 drives cb_Beep; any nonzero value checks it.
                if ((((int)bBlockData[14]) > 0))
                    cb_Beep.Checked = true;
                else
                    cb_Beep.Checked = false;
                cb_Beep.Refresh();
            }
            catch
            {
                /// Error occured so return false
                return false;
            }
            /// ----

            /// cntrl_evoke_beep
            try
            {
                // Byte 15 drives cb_Vibrate; any nonzero value checks it.
                if ((bBlockData[15] > 0))
                    cb_Vibrate.Checked = true;
                else
                    cb_Vibrate.Checked = false;
                cb_Vibrate.Refresh();
            }
            catch
            {
                /// Error occured so return false
                return false;
            }
            /// -----

            return true;
        }

        /// Update Block2 in BB2s memory
        /// -----------------------
        /// Update Block2
        private bool bUpdateControlsBlock2(byte[] bBlockData)
        {
            /// Mode15SwBackTime
            try
            {
                // Byte 0 must be 0..60; anything larger becomes 0.
                GlobalClass.GlobalMode15SwBackTime = bBlockData[0];
                if (GlobalClass.GlobalMode15SwBackTime > 60)
                    GlobalClass.GlobalMode15SwBackTime = 0;
                else if (GlobalClass.GlobalMode15SwBackTime < 0)
                    GlobalClass.GlobalMode15SwBackTime = 0;
            }
            catch
            {
                // Error occured so return false
                return false;
            }
            /// ----

            /// Mode14SwTimeLim
            try
            {
                // Bytes 1 and 2 form a big-endian 16-bit value that must lie in 50..2000. For
                // example, 0x01, 0xF4 gives 500 and is kept, while 0x00, 0x20 gives 32 and becomes
                // 1000.
                GlobalClass.GlobalMode14SwTimeLim = bBlockData[1] << 8;
                GlobalClass.GlobalMode14SwTimeLim += bBlockData[2];
                if (GlobalClass.GlobalMode14SwTimeLim > 2000)
                    GlobalClass.GlobalMode14SwTimeLim = 1000;
                else if (GlobalClass.GlobalMode14SwTimeLim < 50)
                    GlobalClass.GlobalMode14SwTimeLim = 1000;
            }
            catch
            {
                /// Error occured so return false
                return false;
            }
            /// ----

            /// Mode16AutoGrip
            try
            {
                // Only 0 or 1 is accepted; any other byte becomes 0.
                GlobalClass.GlobalAutoGrip = bBlockData[3];
                if (GlobalClass.GlobalAutoGrip < 0 || GlobalClass.GlobalAutoGrip > 1)
                    GlobalClass.GlobalAutoGrip = 0;
            }
            catch
            {
                /// Error occured so return false
                return false;
            }
            /// ----

            /// Mode15
            GlobalClass.GlobalMode45SigSel = bBlockData[4];
            // Bytes 4 and 5 are stored without range checks.
            GlobalClass.GlobalMode45FirstSigThresh = bBlockData[5];
            /// ----

            /// Additional Mode settings (pos & dir)
            if ((bBlockData[6] & 0x01) > 0)
                GlobalClass.GlobalMode0InvertSignal = true;
            else
                GlobalClass.GlobalMode0InvertSignal = false;

            // Byte 6 is a bit set: bit 0 sets the signal inversion, bit 1 the deferred reset and
            // bit 2 external control, and higher bits are ignored. For example, 0x05 sets
            // inversion and external control and clears deferred reset.
            if ((bBlockData[6] & 0x02) > 0)
                GlobalClass.bDeferredReset = true;
            else
                GlobalClass.bDeferredReset = false;

            if ((bBlockData[6] & 0x04) > 0)
                GlobalClass.bExternalControl = true;
            else
                GlobalClass.bExternalControl = false;
            /// ------

            return true;
        }

        /// Update Block3
        private bool bUpdateControlsBlock3(byte[] bBlockData)
        {
            /// Mode1OpenDwellTime
            try
            {
                // Byte 0 must be 10..100; values outside that range become 50.
                GlobalClass.GlobalMode1OpenDwellTime = bBlockData[0];
                if (GlobalClass.GlobalMode1OpenDwellTime > 100)
                    GlobalClass.GlobalMode1OpenDwellTime = 50;
                else if (GlobalClass.GlobalMode1OpenDwellTime < 10)
                    GlobalClass.GlobalMode1OpenDwellTime = 50;
            }
            catch
            {
                /// Error occured so return false
                return false;
            }
            /// ----

            /// Mode1CloseDwellTime
            try
            {
                // Bytes 1 and 2 form a big-endian value that must lie in 50..500, otherwise it
                // becomes 350. For example, 0x01, 0x2C gives 300 and is kept.
                GlobalClass.GlobalMode1CloseDwellTime = bBlockData[1] << 8;
                GlobalClass.GlobalMode1CloseDwellTime += bBlockData[2];
                if (GlobalClass.GlobalMode1CloseDwellTime > 500)
                    GlobalClass.GlobalMode1CloseDwellTime = 350;
                else if (GlobalClass.GlobalMode1CloseDwellTime < 50)
                    GlobalClass.GlobalMode1CloseDwellTime = 350;
            }
            catch
            {
                /// Error occured so return false
                return false;
            }
            /// ----

            /// Mode2DwellThresh
            try
            {
                // Byte 3 is stored as read; its fallback is 50.
                GlobalClass.GlobalMode2DwellThresh = bBlockData[3];
                if (GlobalClass.GlobalMode2DwellThresh > 255)
                    GlobalClass.GlobalMode2DwellThresh = 50;
                else if (GlobalClass.GlobalMode2DwellThresh < 0)
                    GlobalClass.GlobalMode2DwellThresh = 50;
            }
            catch
            {
                /// Error occured so return false
                return false;
            }
            /// ----

            /// Mode2DwellTime
            try
            {
                // Byte 4 is stored as read; its fallback is 50.
                GlobalClass.GlobalMode2DwellTime = bBlockData[4];
                if (GlobalClass.GlobalMode2DwellTime > 255)
                    GlobalClass.GlobalMode2DwellTime = 50;
                else if (GlobalClass.GlobalMode2DwellTime < 0)
                    GlobalClass.GlobalMode2DwellTime = 50;
            }
            catch
            {
                /// Error occured so return false
                return false;
            }
            /// ----

            /// Mode3DirChangeTime
            try
            {
                // Bytes 5 and 6 form a big-endian value in 50..2000, and values outside fall back
                // to 50. For example, 0x07, 0xD0 gives 2000 and is kept, while 0x07, 0xD1 gives
                // 2001 and becomes 50.
                GlobalClass.GlobalMode3DirChangeTime = bBlockData[5] << 8;
                GlobalClass.GlobalMode3DirChangeTime += bBlockData[6];
                if (GlobalClass.GlobalMode3DirChangeTime > 2000)
                    GlobalClass.GlobalMode3DirChangeTime = 50;
                else if (GlobalClass.GlobalMode3DirChangeTime < 50)
                    GlobalClass.GlobalMode3DirChangeTime = 50;
            }
            catch
            {
                /// Error occured so return false
                return false;
            }
            /// ----

            /// Cocon
            /// -----
            /// Threshold1
            try
            {
                // Byte 7 is stored as read, with 128 as its fallback.
                GlobalClass.GlobalCoconThreshold1 = bBlockData[7];
                if (GlobalClass.GlobalCoconThreshold1 > 255)
                    GlobalClass.GlobalCoconThreshold1 = 128;
                else if (GlobalClass.GlobalCoconThreshold1 < 0)
                    GlobalClass.GlobalCoconThreshold1 = 128;
            }
            catch
            {
                /// Error occured so return false
                return false;
            }
            /// -------

            /// Threshold2
            try
            {
                // Byte 8 is stored as read, with 128 as its fallback.
                GlobalClass.GlobalCoconThreshold2 = bBlockData[8];
                if (GlobalClass.GlobalCoconThreshold2 > 255)
                    GlobalClass.GlobalCoconThreshold2 = 128;
                else if (GlobalClass.GlobalCoconThreshold2 < 0)
                    GlobalClass.GlobalCoconThreshold2 = 128;
            }
            catch
            {
                /// Error occured so return false
                return false;
            }
            /// -------

            /// TimeLimit
            try
            {
                // Big-endian 16-bit value from bytes 9 and 10, as bCollectTxData sends
                // GlobalCoconSpace. For example 0x03, 0xE8 gives 1000.
                GlobalClass.GlobalCoconSpace = bBlockData[9] << 8;
                GlobalClass.GlobalCoconSpace += bBlockData[10];
                if (GlobalClass.GlobalCoconSpace > 65535)
                    GlobalClass.GlobalCoconSpace = 80;
                else if (GlobalClass.GlobalCoconSpace < 0)
                    GlobalClass.GlobalCoconSpace = 80;
            }
            catch
            {
                /// Error occured so return false
                return false;
            }
            /// -------

            this.Refresh();

            // Reached only when every block 3 field decoded, so the form repaint above happens
            // only on success; vUpdateMainControls does not look at this result.
            return true;
        }

    }
}
