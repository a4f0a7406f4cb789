/*
 * Holds the main form's event handlers and the helpers that put configuration values back into its
 * controls. The transducer radio handlers and the change-electrodes button each build a
 * configuration index: an electrode A member, plus one when electrode B is checked. They pass that
 * index and GlobalClass.GlobalMode to vUpdateControlOptions_GUI, which sets the transducer label
 * and the strategy and electrode radio buttons. The button handlers open dialogs or start hand
 * transfers through Coms, and each one does nothing while GlobalClass.bProgressFormOpen is set.
 * State is shared through static GlobalClass and RecordDatabase fields, whose record counter is
 * one-based, and through readinghand, which hides the unsent-changes indicator during a hand read.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using System.Text;
using System.Management;
using System.IO;
using System.Drawing.Drawing2D;
using System.Linq;

namespace synoRix
{
    public partial class BBMainForm : Form
    {
       //*********************************************************************************************************************/
       // GUI EVENT HANDLERS.
       //*********************************************************************************************************************/


          //*********************************************************************************************************************/
          // Transducer & Electrode events.
          //*********************************************************************************************************************/
          private void rb_Linear_CheckedChanged(object sender, EventArgs e)
          {
             // elecAorB starts at 0, but both branches below overwrite it, so the value passed on
             // is always a linear electrode A member, optionally plus one.
             byte elecAorB = 0;

             // Transducer is written before vUpdateControlOptions_GUI runs because that method's
             // first switch reads it to choose the transducer label and whether
             // btn_ChangeElectrodes and gb_ControlOptions are shown.
             GlobalClass.Transducer = (byte)TransducersType.Linear;

             // Only ModeType.Suppr takes the suppression threshold linear index; every other mode,
             // the opened and encapsulated modes included, takes the Hunt proportional linear
             // index.
             if (GlobalClass.GlobalMode == (int)ModeType.Suppr) 
             {
                //Suppresion mode
                elecAorB = (byte)BB_Configurations.SUP_THRLD_LINEAR_ELEC_A;
             }
             else
             {
                //Hunting mode
                elecAorB = (byte)BB_Configurations.HU_PROP_LINEAR_ELEC_A;
             }
             // Electrode B is decided by the electrode radio button rather than by the sender, so
             // changing transducer keeps the current A/B choice.
             if (rb_Electrode_B.Checked == true)
             {
                // This relies on each B member directly following its A member, so
                // HU_PROP_LINEAR_ELEC_A + 1 is matched as HU_PROP_LINEAR_ELEC_B by the Hunt branch
                // of vUpdateControlOptions_GUI.
                elecAorB++;//Electrode_n + 1 = Electrode_B
             }
             // vUpdateControlOptions_GUI checks strategy and electrode buttons only when the index
             // is one of the members listed under the current mode; any other index leaves those
             // buttons as they were, and only the label, visibility and change indicator are
             // refreshed.
             vUpdateControlOptions_GUI((byte)GlobalClass.GlobalMode, elecAorB);

          }

          private void rb_Electrodes_CheckedChanged(object sender, EventArgs e)
          {
             byte elecAorB = 0;

             // In vUpdateControlOptions_GUI, Electrode_Wet is not one of the first switch's cases,
             // so the default branch hides btn_ChangeElectrodes and gb_ControlOptions and leaves
             // lbl_Transducer text unchanged.
             GlobalClass.Transducer = (byte)TransducersType.Electrode_Wet;

             // Opened modes go straight to the opened proportional wet index, whatever the
             // strategy radio buttons currently show.
             if (GlobalClass.GlobalMode == (int)ModeType.Opened_Pri || GlobalClass.GlobalMode == (int)ModeType.Opened_Inc)
             {
                //Open mode
                elecAorB = (byte)BB_Configurations.OPEN_PROP_WET_ELEC_A;
             }
             else
             {
                //Non-Opened mode
                if (rb_Proportional.Checked == true && GlobalClass.GlobalMode >= (int)ModeType.Hunt && GlobalClass.GlobalMode <= (int)ModeType.Encaps_Hunt)
                {
                   // Proportional wet is chosen only when the proportional button is checked and
                   // the mode lies numerically between Hunt and Encaps_Hunt inclusive, so this
                   // test depends on the order of the ModeType members.
                   elecAorB = (byte)BB_Configurations.NOPEN_PROP_WET_ELEC_A;
                }
                else
                {
                   // Every other non-opened case, such as Suppr or a mode with the proportional
                   // button unchecked, takes the non-opened threshold wet index.
                   elecAorB = (byte)BB_Configurations.NOPEN_THRLD_WET_ELEC_A;
                }
             }
             if (rb_Electrode_B.Checked == true)
             {
                elecAorB++;//Electrode_n + 1 = Electrode_B
             }
             vUpdateControlOptions_GUI((byte)GlobalClass.GlobalMode, elecAorB);
          }

          private void rb_FSR_CheckedChanged(object sender, EventArgs e)
          {
             byte elecAorB = 0;

             // The FSR transducer is stored first for the same reason as in the linear handler:
             // the label switch in vUpdateControlOptions_GUI reads it on entry.
             GlobalClass.Transducer = (byte)TransducersType.Electrode_FSR;

             // The strict greater-than excludes Suppr itself. Modes numerically above Suppr and up
             // to Encaps_Hunt take the Hunt proportional FSR index; Suppr and anything outside
             // that range take the suppression threshold FSR index.
             if (GlobalClass.GlobalMode > (int)ModeType.Suppr && GlobalClass.GlobalMode <= (int)ModeType.Encaps_Hunt) 
             {
                //Hunting mode
                elecAorB = (byte)BB_Configurations.HU_PROP_FSR_ELEC_A;
             }
             else
             {
                //Suppresion mode
                elecAorB = (byte)BB_Configurations.SUP_THRLD_FSR_ELEC_A;
             }
             if (rb_Electrode_B.Checked == true)
             {
                elecAorB++;//Electrode_n + 1 = Electrode_B
             }
             vUpdateControlOptions_GUI((byte)GlobalClass.GlobalMode, elecAorB);
          }

          //*********************************************************************************************************************/
          // Control Strategy events.
          //*********************************************************************************************************************/
          private void rb_CheckedChanged(object sender, EventArgs e)
          {
             SettingsChanged();
          }

          //*********************************************************************************************************************/
          // CONTROL OPTIONS OTHER EVENTS:
          //*********************************************************************************************************************/

          private void cbMode_SelectedIndexChanged(object sender, EventArgs e)
          {
             // With dual site (co-contraction) checked, only the Suppr index and index 1 are
             // mapped, both to encapsulated modes; any other index changes nothing except the
             // change indicator below.
             if (rb_DualSite.Checked == true)
             {//Co-Contraction - encapsulated Use only
                if (cb_Modes.SelectedIndex == (int)ModeRbButtonsType.Suppr)//Suppr
                {
                   vEnableGripPatterns();
                   // In both dual-site branches grip patterns are enabled before the encapsulated
                   // defaults are applied; only single-site suppression disables them.
                   vSetMode45Defaults((int)ModeType.Encaps_Supp);
                }
                else if (cb_Modes.SelectedIndex == 1)  //Hunt
                {
                   vEnableGripPatterns();
                   vSetMode45Defaults((int)ModeType.Encaps_Hunt);
                }
             }
             else
             {
                // Control Strategies
                switch (cb_Modes.SelectedIndex)
                {
                   case (int)ModeRbButtonsType.Suppr://Suppr
                      // Suppression is the only single-site choice that disables grip patterns,
                      // and it has its own defaults routine with no mode argument.
                      vDisableGripPatterns();
                      vSetMode0Defaults();
                      break;
                   case (int)ModeRbButtonsType.Open_Pri://Open Pri
                      vEnableGripPatterns();
                      // Open Pri, Open Inc and Hunt share vSetMode123Defaults and differ only in
                      // the ModeType value passed to it.
                      vSetMode123Defaults((int)ModeType.Opened_Pri);
                      break;
                   case (int)ModeRbButtonsType.Open_Inc://Open Inc
                      vEnableGripPatterns();
                      vSetMode123Defaults((int)ModeType.Opened_Inc);
                      break;
                   case (int)ModeRbButtonsType.Hunt://Hunt
                      vEnableGripPatterns();
                      vSetMode123Defaults((int)ModeType.Hunt);
                      break;
                   // Indices not listed, including -1 when nothing is selected, leave the mode
                   // defaults and grip patterns as they were.
                   default:
                      break;
                }
             }

             // A mode change counts as unsent only while connected to the hand and not during a
             // hand read, so index changes made while readinghand is true do not raise the
             // indicator; settingschanged is set here but never cleared.
             if (Coms.Instance.boConnectedToHand == true && readinghand == false)
             {
                GlobalClass.settingschanged = true;

                lbl_Changes.Visible = true;
                btn_SendhandActive.Visible = true;
             }

          }

          //*********************************************************************************************************************/
          // LANGUAGE OPTIONS EVENTS:
          //*********************************************************************************************************************/

          /// <summary>
          /// Draw the specific flag and language
          /// </summary>
          private void cb_LanguageBox_DrawItem(object sender, DrawItemEventArgs e)
          {
             // Background and focus are drawn for every call, including the index -1 call WinForms
             // makes when there is no item to draw, so highlighting stays correct even when
             // nothing else is drawn.
             e.DrawBackground();
             e.DrawFocusRectangle();

             // A new font and brush are created for each item drawn and disposed at the end of
             // this handler.
             Font MyFont = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
             SolidBrush MyBrush = new SolidBrush(Color.Black); // Black brush

             // The guard skips index -1 and any index beyond the flag image list. CountryStrings
             // is indexed with the same value, so it needs at least as many entries as the image
             // list allows.
             if (e.Index > -1 && imlst_Flags.Images.Count > e.Index)
             {
                // The flag sits at the item's left edge and the country name 20 pixels to its
                // right, both 2 pixels below the item top. For example, bounds at (0, 40) put the
                // flag at (0, 42) and the text at (20, 42).
                e.Graphics.DrawImage(imlst_Flags.Images[e.Index], new PointF(e.Bounds.X, (e.Bounds.Y + 2)));
                e.Graphics.DrawString(Languages.Instance.CountryStrings[e.Index], MyFont, MyBrush, new PointF((e.Bounds.X + 20), (e.Bounds.Y + 2)));
             }
             MyFont.Dispose();
             MyBrush.Dispose();

          }


          private void cb_LanguageBox_SelectedIndexChanged(object sender, EventArgs e)
          {
             String sLang = null;
             // The combo index order must match the language order here. Each index from 0 to 9
             // pairs a culture name with a help file whose two-letter suffix names the language,
             // in a Help folder under sAppPath.
             switch (cb_LanguageBox.SelectedIndex)
             {
                case 0: // english
                   sLang = "en-US";
                   // The help path is built by concatenation with the platform separator, for
                   // example <app path>\Help\Bebalance Help US.chm on Windows; the file's
                   // existence is not checked here.
                   GlobalClass.GlobalHelp = sAppPath + Path.DirectorySeparatorChar + "Help" + Path.DirectorySeparatorChar + "Bebalance Help US.chm";
                   break;

                case 1: // france
                   sLang = "fr-FR";
                   GlobalClass.GlobalHelp = sAppPath + Path.DirectorySeparatorChar + "Help" + Path.DirectorySeparatorChar + "Bebalance Help FR.chm";
                   break;

                case 2: // germany
                   sLang = "de-DE";
                   GlobalClass.GlobalHelp = sAppPath + Path.DirectorySeparatorChar + "Help" + Path.DirectorySeparatorChar + "Bebalance Help DE.chm";
                   break;

                case 3: // spanish
                   sLang = "es-ES";
                   GlobalClass.GlobalHelp = sAppPath + Path.DirectorySeparatorChar + "Help" + Path.DirectorySeparatorChar + "Bebalance Help ES.chm";
                   break;

                case 4: // portugues
                   sLang = "pt-PT";
                   GlobalClass.GlobalHelp = sAppPath + Path.DirectorySeparatorChar + "Help" + Path.DirectorySeparatorChar + "Bebalance Help PT.chm";
                   break;

                case 5: // italian
                   sLang = "it-IT";
                   GlobalClass.GlobalHelp = sAppPath + Path.DirectorySeparatorChar + "Help" + Path.DirectorySeparatorChar + "Bebalance Help IT.chm";
                   break;

                case 6: // turkish
                   sLang = "tr-TR";
                   GlobalClass.GlobalHelp = sAppPath + Path.DirectorySeparatorChar + "Help" + Path.DirectorySeparatorChar + "Bebalance Help TR.chm";
                   break;

                case 7: // russian
                   sLang = "ru-RU";
                   GlobalClass.GlobalHelp = sAppPath + Path.DirectorySeparatorChar + "Help" + Path.DirectorySeparatorChar + "Bebalance Help RU.chm";
                   break;

                case 8: // dutch
                   sLang = "nl-NL";
                   GlobalClass.GlobalHelp = sAppPath + Path.DirectorySeparatorChar + "Help" + Path.DirectorySeparatorChar + "Bebalance Help NL.chm";
                   break;

                case 9: // swedish
                   sLang = "sv-SE";
                   GlobalClass.GlobalHelp = sAppPath + Path.DirectorySeparatorChar + "Help" + Path.DirectorySeparatorChar + "Bebalance Help SV.chm";
                   break;
             }

             // For an index outside 0 to 9 no case matches, so sLang stays null and GlobalHelp
             // keeps its previous path when SetLanguage is called.
             Languages.Instance.SetLanguage(sLang); // set the selected internal language

             // The internal language is set before vUpdateGUILanguages runs, so the refreshed
             // texts use the newly selected language.
             vUpdateGUILanguages(); // update the languages in the app

             // Refresh repaints the combo box, which runs cb_LanguageBox_DrawItem again for the
             // visible items with the current CountryStrings.
             cb_LanguageBox.Refresh();//redraw all the cb

             // The null-conditional call skips the event when no handler is attached.
             ChangeLanguageEvent?.Invoke(); // notifie the error class

          }

          /// <summary>
          /// click to RESTORE from the default patient file
          /// </summary>
          private void btn_RestoreDfts_Click(object sender, EventArgs e)
          {
             // Every button and label click handler in this file does nothing while
             // GlobalClass.bProgressFormOpen is set, so no dialog, transfer or reset can start
             // while a progress window is open.
             if (GlobalClass.bProgressFormOpen == true)
             {
                return;
             }

             // The localized format string is filled with the numeric GlobalMode. Cancel, or
             // closing the box (which also returns Cancel), leaves all settings untouched.
             if (MessageBox.Show(string.Format(LocRM.GetString("BBMAIN_RestoreDfts_L1"), GlobalClass.GlobalMode.ToString()), GlobalClass.sErrMsgTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
             {
                return;
             }

             vSetDefault();
             ReadDefaultParameters();

             // The record info panel is hidden because the values now shown no longer come from
             // the displayed patient record.
             if (gb_RecordInfo.Visible)
             {
                gb_RecordInfo.Visible = false;
             }
          }

          /// <summary>
          /// click to EDIT the Advenced Parameters
          /// </summary>
          private void btn_Advanced_Click(object sender, EventArgs e)
          {
             if (GlobalClass.bProgressFormOpen == true)
             {
                return;
             }

             // The dialog is disposed explicitly because a form shown with ShowDialog is only
             // hidden, not disposed, when it closes.
             Advanced frm_Advanced = new Advanced();
             frm_Advanced.ShowDialog(); // open the form to edit
             frm_Advanced.Dispose();
          }

          /// <summary>
          /// click to SEND th BeBalance  Parameters to the hand
          /// </summary>
          private void btn_SendHand_Click(object sender, EventArgs e)
          {
             // Sending needs an open hand connection; without one, the click is ignored without
             // any message.
             if (Coms.Instance.boConnectedToHand == false || GlobalClass.bProgressFormOpen == true)
             {
                return;
             }

             // If bCollectTxData fails, the handler stops before any button is disabled or any
             // event handler is attached, so the GUI stays usable.
             if (bCollectTxData() == false)
             {
                return;
             }

             GlobalClass.CancelTxRxCmd = false;
             // Buttons are disabled and vEnableAllButtons is attached to the static
             // Coms.EnableGUIButtonsEvent before the send starts, so the re-enable handler is
             // already in place whenever Coms raises that event.
             vDisableAllButtons(); // disable all the buttons during the send
             Coms.EnableGUIButtonsEvent += vEnableAllButtons; // add the enable, when the transfer is finish
             Coms.Instance.vSendHandData(); // send the data
          }

          /// <summary>
          /// click to READ the BeBalance  Parameters from the hand
          /// </summary>
          private void btn_ReadHand_Click(object sender, EventArgs e)
          {
             // Unlike the send handler, this one does not check boConnectedToHand before starting
             // the read.
             if (GlobalClass.bProgressFormOpen == true)
             {
                return;
             }

             vDisableAllButtons(); // disable all the buttons during the send
             Coms.EnableGUIButtonsEvent += vEnableAllButtons; // add the enable, when the transfer is finish
             // vUpdateMainControls is attached so the controls can be filled when Coms raises
             // UpdateBBMainGUIEvent with the data read.
             Coms.UpdateBBMainGUIEvent += vUpdateMainControls; // add the function to update the GUI
             // readinghand is set before the read starts. While it is true,
             // cbMode_SelectedIndexChanged and vUpdateControlOptions_GUI keep the unsent-changes
             // indicator hidden, so controls filled from the hand are not reported as local edits.
             // Nothing in this file clears it.
             readinghand = true; // set reading mode
             Coms.Instance.vReadHandData(); // read the data

          }

          /// <summary>
          /// click to open the BeBalance  Parameters DATABASE.
          /// If a record was selected, read the data blocks of that patient record and update the GUI with its data.
          /// </summary>
          private void btn_History_Click(object sender, EventArgs e)
          {
             if (GlobalClass.bProgressFormOpen == true)
             {
                return;
             }

             // The modal database dialog reports back through static flags,
             // RecordDatabase.bCurRecDel and GlobalClass.UpdateGUI, which are read after it
             // closes.
             PatientDatabase frm_History = new PatientDatabase(false);
             frm_History.ShowDialog();
             frm_History.Dispose();

             // The deletion flag is reset once handled, so a later closing of the dialog does not
             // hide the panel again.
             if (RecordDatabase.bCurRecDel == true)
             {
                //if yes delete current patient: If current patient has been deleted, hide options  
                RecordDatabase.bCurRecDel = false;
                gb_RecordInfo.Visible = false;
             }

             try
             {
                // UpdateGUI is cleared before the copy, so a failure in the copy or update does
                // not leave it set for the next time a dialog closes.
                if (GlobalClass.UpdateGUI == true)
                {
                   GlobalClass.UpdateGUI = false;
                   // iRecordNum is one-based, so record 3 is at cPatientRec[2]. Each copy takes
                   // the record block's length: a shorter global block, a null block or an
                   // iRecordNum of 0 throws, and the catch turns that into the read error message.
                   Array.Copy(RecordDatabase.cPatientRec[RecordDatabase.iRecordNum - 1].DataBlock1, GlobalClass.bBlock1, RecordDatabase.cPatientRec[RecordDatabase.iRecordNum - 1].DataBlock1.Length);
                   Array.Copy(RecordDatabase.cPatientRec[RecordDatabase.iRecordNum - 1].DataBlock2, GlobalClass.bBlock2, RecordDatabase.cPatientRec[RecordDatabase.iRecordNum - 1].DataBlock2.Length);
                   Array.Copy(RecordDatabase.cPatientRec[RecordDatabase.iRecordNum - 1].DataBlock3, GlobalClass.bBlock3, RecordDatabase.cPatientRec[RecordDatabase.iRecordNum - 1].DataBlock3.Length);
                   // The blocks are pushed into the controls in order 1, 2, 3, after all three
                   // copies are done. The boolean results are not checked, and the record panel is
                   // refreshed in any case.
                   bUpdateControlsBlock1(GlobalClass.bBlock1);
                   bUpdateControlsBlock2(GlobalClass.bBlock2);
                   bUpdateControlsBlock3(GlobalClass.bBlock3);
                   vUpdateRecordInfo();
                }
             }
             catch
             {
                // Any exception in the copies or updates ends here, so the controls may already
                // hold part of the record's data when the message is shown.
                MessageBox.Show(LocRM.GetString("BBMAIN_ERR_ReadData"), GlobalClass.sErrMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
             }

          }

          /// <summary>
          /// click to SAVE the BeBalance  Parameters on the patient file
          /// </summary>
          private void btn_Save_Click(object sender, EventArgs e)
          {
             if (GlobalClass.bProgressFormOpen == true)
             {
                return;
             }

             // The current control values are gathered before the database form opens, so that
             // form saves what is on screen. If collecting them fails, nothing is saved.
             if (bCollectTxData() == false) // save all the current data
             {
                return;
             }
             PatientDatabase frm_History = new PatientDatabase(true);
             frm_History.ShowDialog(); // save the new data on the file
             frm_History.Dispose();
             try
             {
                // The record panel is refreshed only when the dialog sets UpdateGUI, using the
                // record that RecordDatabase.iRecordNum points to.
                if (GlobalClass.UpdateGUI == true)
                {
                   GlobalClass.UpdateGUI = false;
                   vUpdateRecordInfo();
                }
             }
             catch
             {
                // vUpdateRecordInfo catches its own exceptions, so this message appears only for
                // failures outside that method.
                MessageBox.Show(LocRM.GetString("BBMAIN_ERR_SaveData"), GlobalClass.sErrMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
             }

          }

          /// <summary>
          /// screen to TEST electrodes
          /// </summary>
          private void btn_ElecScreen_Click(object sender, EventArgs e)
          {
             if (GlobalClass.bProgressFormOpen == true)
             {
                return;
             }

             // Like the other one-shot dialogs, the electrode test form is created fresh and
             // disposed as soon as it closes.
             ElectrodeForm frm_Electrode = new ElectrodeForm();
             frm_Electrode.ShowDialog();
             frm_Electrode.Dispose();
          }

          /// <summary>
          /// screen to TEST cocontraction
          /// </summary>
          private void btn_CoconScreen_Click(object sender, EventArgs e)
          {

             if (GlobalClass.bProgressFormOpen == true)
             {
                return;
             }

             //update the frmcocontraction with the current data
             bCollectTxData();

             // The co-contraction form is built only once and then reused; frm_Cocontraction_flag
             // records that it exists. The form is not disposed here, so its state persists
             // between openings.
             if (frm_Cocontraction_flag == false)
             {
                frm_Cocontraction = new CoContractForm();
                frm_Cocontraction_flag = true;
             }

             // A form shown with ShowDialog is hidden rather than disposed when it closes, which
             // is why the same instance can be shown again on the next click.
             frm_Cocontraction.ShowDialog();

          }

          /// <summary>
          /// screen to watch the RECEIVED trames between the device and USB stick
          /// </summary>
          private void btn_Coms_Click(object sender, EventArgs e)
          {
             if (GlobalClass.bProgressFormOpen == true)
             {
                return;
             }

             // OpenForms looks a form up by its Name, so a new window is created only when none
             // named ComWin is open; a click while one is open does nothing.
             if (Application.OpenForms["ComWin"] == null)
             {
                frm_ComWin = new ComWin();
                // Show is modeless, so the main form stays usable while the com window is open.
                frm_ComWin.Show(); // open the comwin
             }
          }

          /// <summary>
          /// screen to show the id, version and date of build
          /// </summary>
          private void btn_DevInfo_Click(object sender, EventArgs e)
          {
             if (GlobalClass.bProgressFormOpen == true)
             {
                return;
             }
             // The build info form is created for each click and disposed after its modal display.
             BuildStd frm_BuildStd = new BuildStd();
             frm_BuildStd.ShowDialog();
             frm_BuildStd.Dispose();
          }

          /// <summary>
          /// screen to watch the RECEIVED trames between the device and USB stick
          /// </summary>
          private void lbl_ComStatus_Click(object sender, EventArgs e)
          {
             if (GlobalClass.bProgressFormOpen == true)
             {
                return;
             }

             // Uses the same lookup as btn_Coms_Click but opens the window modally, so the main
             // form is blocked until the com window closes.
             if (Application.OpenForms["ComWin"] == null)
             {
                frm_ComWin = new ComWin();
                frm_ComWin.ShowDialog();
             }

          }

          /// <summary>
          /// all the electrodes settings will return to default
          /// </summary>
          private void btn_ChangeElectrodes_Click(object sender, EventArgs e)
          {
             if (GlobalClass.bProgressFormOpen == true)
             {
                return;
             }

             // The localized warning is filled with the numeric GlobalMode; answering No leaves
             // the transducer and settings unchanged.
             if (MessageBox.Show(string.Format(LocRM.GetString("BBMAIN_SetIrreversableDialogue"), GlobalClass.GlobalMode.ToString()), GlobalClass.sErrMsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
             {
                return;
             }

             byte elecAorB = 0;

             // settingschanged is raised only when the transducer actually changes, so a second
             // press with Transducer already 0 leaves the flag as it was.
             if (GlobalClass.Transducer != 0)
                GlobalClass.settingschanged = true;
             GlobalClass.Transducer = 0;             

             // This index choice mirrors rb_Electrodes_CheckedChanged branch for branch, so a
             // change to one should be matched in the other.
             if (GlobalClass.GlobalMode == (int)ModeType.Opened_Pri || GlobalClass.GlobalMode == (int)ModeType.Opened_Inc)
             {
                //Open mode
                elecAorB = (byte)BB_Configurations.OPEN_PROP_WET_ELEC_A;
             }
             else
             {
                //Non-Opened mode
                if (rb_Proportional.Checked == true && GlobalClass.GlobalMode >= (int)ModeType.Hunt && GlobalClass.GlobalMode <= (int)ModeType.Encaps_Hunt)
                {
                   elecAorB = (byte)BB_Configurations.NOPEN_PROP_WET_ELEC_A;
                }
                else
                {
                   elecAorB = (byte)BB_Configurations.NOPEN_THRLD_WET_ELEC_A;
                }
             }
             if (rb_Electrode_B.Checked == true)
             {
                elecAorB++;//Electrode_n + 1 = Electrode_B
             }
             vUpdateGUILanguages();
             // Unlike the transducer radio handlers, this path re-localizes the GUI first and then
             // redraws the control options for the reset transducer.
             vUpdateControlOptions_GUI((byte)GlobalClass.GlobalMode, elecAorB);
          }


          //*********************************************************************************************************************/
          // USER INTERFACE FUNCTIONS:
          //*********************************************************************************************************************/
          private void vUpdateRecordInfo()
          {
             try
             {
                // Every field comes from record iRecordNum - 1. With iRecordNum at 0, or beyond
                // the list, the first access throws, the catch shows the read error, and the
                // panel's visibility stays as it was.
                lbl_RecNameData.Text = RecordDatabase.cPatientRec[RecordDatabase.iRecordNum - 1].Name;
                lbl_RecDescrData.Text = RecordDatabase.cPatientRec[RecordDatabase.iRecordNum - 1].Description;
                lbl_RecDateData.Text = RecordDatabase.cPatientRec[RecordDatabase.iRecordNum - 1].Date;
                // Param1 bytes are decoded as ASCII, so any byte above 127 appears as a question
                // mark.
                lbl_RecSerialData.Text = Encoding.ASCII.GetString(RecordDatabase.cPatientRec[RecordDatabase.iRecordNum - 1].Param1);
                // Shows position over total, for example record 3 of 10 as "3 / 10".
                lbl_RecIdData.Text = RecordDatabase.iRecordNum.ToString() + " / " + RecordDatabase.iMaxRecordNum.ToString();
                // The panel becomes visible only after all five labels have been filled.
                gb_RecordInfo.Visible = true;

             }
             catch
             {
                MessageBox.Show(LocRM.GetString("BBMAIN_ERR_ReadData"), GlobalClass.sErrMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
             }

          }

          /// <summary>
          /// process and select the correct control strategy
          /// </summary>
          private void vUpdateControlStrategy_GUI(byte mode)
          {
             // Updates Control Strategy in GUI
             try
             {
                // Both site radio buttons are set in every listed case, so the pair stays
                // consistent. A mode value that is not listed leaves both unchanged.
                switch (mode)
                {
                   case (int)ModeType.Suppr:
                   case (int)ModeType.Opened_Pri:
                   case (int)ModeType.Opened_Inc:
                   case (int)ModeType.Hunt:
                      rb_DualSite.Checked = false;
                      rb_SingleSite.Checked = true;
                      break;
                   case (int)ModeType.Encaps_Supp:
                   case (int)ModeType.Encaps_Hunt:
                      rb_DualSite.Checked = true;
                      rb_SingleSite.Checked = false;
                      break;
                   default:
                      break;
                }
             }
             catch (Exception e)
             {
                MessageBox.Show("An error has occured while updating Control Strategy\nError: " + e.Message, GlobalClass.sErrMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
             }
          }

          /// <summary>
          /// process and select the correct 
          /// - transsducer type
          /// - control option
          /// - electrode 
          /// </summary>
          private void vUpdateControlOptions_GUI(byte mode, byte elec_indx)
          {
             //Updates Control Options in GUI
             try
             {
                //TRANSDUCER
                switch (GlobalClass.Transducer)
                {
                   // The label switch reads Transducer as it stands on entry. The mode switch
                   // below may change GlobalClass.Transducer, but the label and visibility are not
                   // recomputed, so they reflect the caller's value. Wet electrodes and any value
                   // that is not listed take the default branch.
                   case (int)TransducersType.Linear://Linear.
                      lbl_Transducer.Text = "- " + LocRM.GetString("BBMAIN_LinearTrans");
                      btn_ChangeElectrodes.Visible = true;
                      gb_ControlOptions.Visible = true;
                      break;
                   case (int)TransducersType.Electrode_FSR://Electrodes FSR.
                      lbl_Transducer.Text = "- " + LocRM.GetString("BBMAIN_FSR");
                      btn_ChangeElectrodes.Visible = true;
                      gb_ControlOptions.Visible = true;
                      break;
                   default:
                      btn_ChangeElectrodes.Visible = false;
                      gb_ControlOptions.Visible = false;
                      break;
                }

                //MODE
                switch (mode)
                {
                   // In Suppr, rb_Proportional is disabled before matching, so even an index that
                   // is not listed still disables it while leaving the other buttons as they were.
                   case (int)ModeType.Suppr://Suppression.
                      rb_Proportional.Enabled = false; // only threshold is possible.
                      // Each case sets GlobalClass.Transducer from the index itself, so the index
                      // overrides the stored transducer; for example, SUP_THRLD_FSR_ELEC_B sets
                      // Electrode_FSR and checks threshold and electrode B.
                      switch (elec_indx)
                      {
                         case (byte)BB_Configurations.SUP_THRLD_LINEAR_ELEC_A://Linear_A.
                            GlobalClass.Transducer = (byte)TransducersType.Linear;
                            // Setting Checked on a radio button raises its CheckedChanged event,
                            // so any handlers wired to these buttons run during this update.
                            rb_Threshold.Checked = true;
                            rb_Electrode_A.Checked = true;
                            break;
                         case (byte)BB_Configurations.SUP_THRLD_LINEAR_ELEC_B://Linear B.
                            GlobalClass.Transducer = (byte)TransducersType.Linear;
                            rb_Threshold.Checked = true;
                            rb_Electrode_B.Checked = true;
                            break;
                         case (byte)BB_Configurations.SUP_THRLD_WET_ELEC_A://Wet A.
                            GlobalClass.Transducer = (byte)TransducersType.Electrode_Wet;
                            rb_Threshold.Checked = true;
                            rb_Electrode_A.Checked = true;
                            break;
                         case (byte)BB_Configurations.SUP_THRLD_WET_ELEC_B://Wet B.
                            GlobalClass.Transducer = (byte)TransducersType.Electrode_Wet;
                            rb_Threshold.Checked = true;
                            rb_Electrode_B.Checked = true;
                            break;
                         case (byte)BB_Configurations.SUP_THRLD_FSR_ELEC_A://FSR A.
                            GlobalClass.Transducer = (byte)TransducersType.Electrode_FSR;
                            rb_Threshold.Checked = true;
                            rb_Electrode_A.Checked = true;
                            break;
                         case (byte)BB_Configurations.SUP_THRLD_FSR_ELEC_B://FSR B.
                            GlobalClass.Transducer = (byte)TransducersType.Electrode_FSR;
                            rb_Threshold.Checked = true;
                            rb_Electrode_B.Checked = true;
                            break;
                      }
                      break;
                   case (int)ModeType.Opened_Pri://Opened Primary.
                   case (int)ModeType.Opened_Inc://Opened Incremental.
                      // Both opened modes share one branch: threshold is disabled before matching,
                      // and every case checks proportional.
                      rb_Threshold.Enabled = false;//Only proportional is possible.
                      switch (elec_indx)
                      {
                         case (byte)BB_Configurations.OPEN_PROP_WET_ELEC_A://Wet A.
                            GlobalClass.Transducer = (byte)TransducersType.Electrode_Wet;
                            rb_Proportional.Checked = true;
                            rb_Electrode_A.Checked = true;
                            break;
                         case (byte)BB_Configurations.OPEN_PROP_WET_ELEC_B://Wet B.
                            GlobalClass.Transducer = (byte)TransducersType.Electrode_Wet;
                            rb_Proportional.Checked = true;
                            rb_Electrode_B.Checked = true;
                            break;
                         case (byte)BB_Configurations.OPEN_PROP_LINEAR_ELEC_A://Linear A.
                            GlobalClass.Transducer = (byte)TransducersType.Linear;
                            rb_Proportional.Checked = true;
                            rb_Electrode_A.Checked = true;
                            break;
                         case (byte)BB_Configurations.OPEN_PROP_LINEAR_ELEC_B://Linear B.
                            GlobalClass.Transducer = (byte)TransducersType.Linear;
                            rb_Proportional.Checked = true;
                            rb_Electrode_B.Checked = true;
                            break;
                         case (byte)BB_Configurations.OPEN_PROP_FSR_ELEC_A://FSR A.
                            GlobalClass.Transducer = (byte)TransducersType.Electrode_FSR;
                            rb_Proportional.Checked = true;
                            rb_Electrode_A.Checked = true;
                            break;
                         case (byte)BB_Configurations.OPEN_PROP_FSR_ELEC_B://FSR B.
                            GlobalClass.Transducer = (byte)TransducersType.Electrode_FSR;
                            rb_Proportional.Checked = true;
                            rb_Electrode_B.Checked = true;
                            break;                         
                      }
                      break;
                   case (int)ModeType.Hunt://Hunting.
                      // In Hunt, the wet cases leave rb_Threshold's Enabled state alone, while the
                      // proportional linear and FSR cases disable it after checking proportional.
                      switch (elec_indx)
                      {
                         case (byte)BB_Configurations.HU_THRLD_WET_ELEC_A://Wet A.
                            GlobalClass.Transducer = (byte)TransducersType.Electrode_Wet;
                            rb_Threshold.Checked = true;
                            rb_Electrode_A.Checked = true;
                            break;
                         case (byte)BB_Configurations.HU_THRLD_WET_ELEC_B://Wet B.
                            GlobalClass.Transducer = (byte)TransducersType.Electrode_Wet;
                            rb_Threshold.Checked = true;
                            rb_Electrode_B.Checked = true;
                            break;
                         case (byte)BB_Configurations.HU_PROP_WET_ELEC_A://Wet A.
                            GlobalClass.Transducer = (byte)TransducersType.Electrode_Wet;
                            rb_Proportional.Checked = true;
                            rb_Electrode_A.Checked = true;
                            break;
                         case (byte)BB_Configurations.HU_PROP_WET_ELEC_B://Wet B.
                            GlobalClass.Transducer = (byte)TransducersType.Electrode_Wet;
                            rb_Proportional.Checked = true;
                            rb_Electrode_B.Checked = true;
                            break;
                         case (byte)BB_Configurations.HU_PROP_LINEAR_ELEC_A://Linear A.
                            GlobalClass.Transducer = (byte)TransducersType.Linear;
                            rb_Proportional.Checked = true;
                            rb_Threshold.Enabled = false;//Only proportional is possible.
                            rb_Electrode_A.Checked = true;
                            break;
                         case (byte)BB_Configurations.HU_PROP_LINEAR_ELEC_B://Linear B.
                            GlobalClass.Transducer = (byte)TransducersType.Linear;
                            rb_Proportional.Checked = true;
                            rb_Threshold.Enabled = false;//Only proportional is possible.
                            rb_Electrode_B.Checked = true;
                            break;
                         case (byte)BB_Configurations.HU_PROP_FSR_ELEC_A://FSR A.
                            GlobalClass.Transducer = (byte)TransducersType.Electrode_FSR;
                            rb_Proportional.Checked = true;
                            rb_Threshold.Enabled = false;//Only proportional is possible.
                            rb_Electrode_A.Checked = true;
                            break;
                         case (byte)BB_Configurations.HU_PROP_FSR_ELEC_B://FSR B.
                            GlobalClass.Transducer = (byte)TransducersType.Electrode_FSR;
                            rb_Proportional.Checked = true;
                            rb_Threshold.Enabled = false;//Only proportional is possible.
                            rb_Electrode_B.Checked = true;
                            break;
                      }
                      break;
                   case (int)ModeType.Encaps_Supp://Encapsulated Suppr.
                   case (int)ModeType.Encaps_Hunt://Encapsulated Hunt.
                      // Both encapsulated modes share this branch. rb_Threshold is re-enabled only
                      // in the wet threshold electrode A case; the other wet cases leave its
                      // Enabled state as it was.
                      switch (elec_indx)
                      {
                         case (byte)BB_Configurations.NOPEN_PROP_LINEAR_ELEC_A://Linear A.
                            GlobalClass.Transducer = (byte)TransducersType.Linear;
                            rb_Proportional.Checked = true;
                            rb_Electrode_A.Checked = true;
                            rb_Threshold.Enabled = false;//Only proportional is possible.
                            break;
                         case (byte)BB_Configurations.NOPEN_PROP_LINEAR_ELEC_B://Linear B.
                            GlobalClass.Transducer = (byte)TransducersType.Linear;
                            rb_Proportional.Checked = true;
                            rb_Electrode_B.Checked = true;
                            rb_Threshold.Enabled = false;//Only proportional is possible.
                            break;
                         case (byte)BB_Configurations.NOPEN_THRLD_WET_ELEC_A://Wet A.
                            GlobalClass.Transducer = (byte)TransducersType.Electrode_Wet;
                            rb_Threshold.Checked = true;
                            rb_Electrode_A.Checked = true;
                            rb_Threshold.Enabled = true;
                            break;
                         case (byte)BB_Configurations.NOPEN_THRLD_WET_ELEC_B://Wet B.
                            GlobalClass.Transducer = (byte)TransducersType.Electrode_Wet;
                            rb_Threshold.Checked = true;
                            rb_Electrode_B.Checked = true;
                            break;
                         case (byte)BB_Configurations.NOPEN_PROP_WET_ELEC_A://Wet A.
                            GlobalClass.Transducer = (byte)TransducersType.Electrode_Wet;
                            rb_Proportional.Checked = true;
                            rb_Electrode_A.Checked = true;
                            break;
                         case (byte)BB_Configurations.NOPEN_PROP_WET_ELEC_B://Wet B.
                            GlobalClass.Transducer = (byte)TransducersType.Electrode_Wet;
                            rb_Proportional.Checked = true;
                            rb_Electrode_B.Checked = true;
                            break;
                         case (byte)BB_Configurations.NOPEN_PROP_FSR_ELEC_A://FSR A.
                            GlobalClass.Transducer = (byte)TransducersType.Electrode_FSR;
                            rb_Proportional.Checked = true;
                            rb_Electrode_A.Checked = true;
                            rb_Threshold.Enabled = false;//Only proportional is possible.
                            break;
                         case (byte)BB_Configurations.NOPEN_PROP_FSR_ELEC_B://FSR B.
                            GlobalClass.Transducer = (byte)TransducersType.Electrode_FSR;
                            rb_Proportional.Checked = true;
                            rb_Electrode_B.Checked = true;
                            rb_Threshold.Enabled = false;//Only proportional is possible.
                            break;
                      }
                      break;
                }

                // The indicator needs all three conditions. Any one failing hides both lbl_Changes
                // and btn_SendhandActive; for example, a lost connection hides them even while
                // settingschanged is still true.
                if (GlobalClass.settingschanged == true && Coms.Instance.boConnectedToHand == true && readinghand == false)
                {
                   lbl_Changes.Visible = true;
                   btn_SendhandActive.Visible = true;
                }
                else
                {
                   lbl_Changes.Visible = false;
                   btn_SendhandActive.Visible = false;
                }
                // Refresh forces an immediate repaint of the form and its child controls instead
                // of waiting for the next paint message.
                this.Refresh();
             }
             catch (Exception e)
             {
                MessageBox.Show("An error has occured while updating Control Options\nError: " + e.Message, GlobalClass.sErrMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
             }
          }

          /// <summary>
          /// Unchecks all ten non-opposed primary buttons; setting Checked to false checks no other
          /// button, so afterwards neither the default nor the alternate group has a selection.
          /// </summary>
          private void vClrNonOppPriRadioButtons()
          {
             rb_NonOppPriDft_Key.Checked = false;
             rb_NonOppPriDft_Finger.Checked = false;
             rb_NonOppPriDft_Mouse.Checked = false;
             rb_NonOppPriDft_Column.Checked = false;
             rb_NonOppPriDft_Relaxed.Checked = false;
             rb_NonOppPriAlt_Key.Checked = false;
             rb_NonOppPriAlt_Finger.Checked = false;
             rb_NonOppPriAlt_Mouse.Checked = false;
             rb_NonOppPriAlt_Column.Checked = false;
             rb_NonOppPriAlt_Relaxed.Checked = false;
          }

          /// <summary>
          /// update the radio button for the no-opposable primary grip
          /// </summary>
          private Boolean bUpdateNonOppPriRadioButtons(byte non_opp_pri)
          {
             try
             {
                int iNonOppPri = (int)non_opp_pri;
                // The byte packs the pair as default * 5 + alternate, each in the order Key,
                // Finger, Mouse, Column, Relaxed, so 0 to 24 covers all 25 pairs; for example, 13
                // = 2 * 5 + 3 gives default Mouse and alternate Column.
                if (iNonOppPri > 24)//Between 0 and 24.
                {
                   // Any value above 24 is replaced by 1, which decodes to default Key with
                   // alternate Finger.
                   iNonOppPri = 1;
                }
                else if (iNonOppPri < 0)
                {
                   iNonOppPri = 1;
                }
                // Buttons are only set to true here and none are cleared; clearing both groups is
                // what vClrNonOppPriRadioButtons does.
                switch (iNonOppPri)
                {
                   case 0:
                      rb_NonOppPriDft_Key.Checked = true;
                      rb_NonOppPriAlt_Key.Checked = true;
                      break;
                   case 1:
                      rb_NonOppPriDft_Key.Checked = true;
                      rb_NonOppPriAlt_Finger.Checked = true;
                      break;
                   case 2:
                      rb_NonOppPriDft_Key.Checked = true;
                      rb_NonOppPriAlt_Mouse.Checked = true;
                      break;
                   case 3:
                      rb_NonOppPriDft_Key.Checked = true;
                      rb_NonOppPriAlt_Column.Checked = true;
                      break;
                   case 4:
                      rb_NonOppPriDft_Key.Checked = true;
                      rb_NonOppPriAlt_Relaxed.Checked = true;
                      break;
                   case 5:
                      rb_NonOppPriDft_Finger.Checked = true;
                      rb_NonOppPriAlt_Key.Checked = true;
                      break;
                   case 6:
                      rb_NonOppPriDft_Finger.Checked = true;
                      rb_NonOppPriAlt_Finger.Checked = true;
                      break;
                   case 7:
                      rb_NonOppPriDft_Finger.Checked = true;
                      rb_NonOppPriAlt_Mouse.Checked = true;
                      break;
                   case 8:
                      rb_NonOppPriDft_Finger.Checked = true;
                      rb_NonOppPriAlt_Column.Checked = true;
                      break;
                   case 9:
                      rb_NonOppPriDft_Finger.Checked = true;
                      rb_NonOppPriAlt_Relaxed.Checked = true;
                      break;
                   case 10:
                      rb_NonOppPriDft_Mouse.Checked = true;
                      rb_NonOppPriAlt_Key.Checked = true;
                      break;
                   case 11:
                      rb_NonOppPriDft_Mouse.Checked = true;
                      rb_NonOppPriAlt_Finger.Checked = true;
                      break;
                   case 12:
                      rb_NonOppPriDft_Mouse.Checked = true;
                      rb_NonOppPriAlt_Mouse.Checked = true;
                      break;
                   case 13:
                      rb_NonOppPriDft_Mouse.Checked = true;
                      rb_NonOppPriAlt_Column.Checked = true;
                      break;
                   case 14:
                      rb_NonOppPriDft_Mouse.Checked = true;
                      rb_NonOppPriAlt_Relaxed.Checked = true;
                      break;
                   case 15:
                      rb_NonOppPriDft_Column.Checked = true;
                      rb_NonOppPriAlt_Key.Checked = true;
                      break;
                   case 16:
                      rb_NonOppPriDft_Column.Checked = true;
                      rb_NonOppPriAlt_Finger.Checked = true;
                      break;
                   case 17:
                      rb_NonOppPriDft_Column.Checked = true;
                      rb_NonOppPriAlt_Mouse.Checked = true;
                      break;
                   case 18:
                      rb_NonOppPriDft_Column.Checked = true;
                      rb_NonOppPriAlt_Column.Checked = true;
                      break;
                   case 19:
                      rb_NonOppPriDft_Column.Checked = true;
                      rb_NonOppPriAlt_Relaxed.Checked = true;
                      break;
                   case 20:
                      rb_NonOppPriDft_Relaxed.Checked = true;
                      rb_NonOppPriAlt_Key.Checked = true;
                      break;
                   case 21:
                      rb_NonOppPriDft_Relaxed.Checked = true;
                      rb_NonOppPriAlt_Finger.Checked = true;
                      break;
                   case 22:
                      rb_NonOppPriDft_Relaxed.Checked = true;
                      rb_NonOppPriAlt_Mouse.Checked = true;
                      break;
                   case 23:
                      rb_NonOppPriDft_Relaxed.Checked = true;
                      rb_NonOppPriAlt_Column.Checked = true;
                      break;
                   case 24:
                      rb_NonOppPriDft_Relaxed.Checked = true;
                      rb_NonOppPriAlt_Relaxed.Checked = true;
                      break;
                }
             }
             catch (Exception e)
             {
                MessageBox.Show("An error has occured while updating Non-Opposed Primary Data\nError: " + e.Message, GlobalClass.sErrMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returns false after showing the error and true otherwise, so a caller can tell
                // whether the grip buttons were set.
                return false;
             }
             return true;
          }

          /// <summary>
          /// Unchecks all ten opposed primary buttons, leaving neither the default nor the
          /// alternate group with a selection.
          /// </summary>
          private void vClrOppPriRadioButtons()
          {
             rb_OppPriDft_Tripod.Checked = false;
             rb_OppPriDft_Power.Checked = false;
             rb_OppPriDft_Trigger.Checked = false;
             rb_OppPriDft_PrecOpen.Checked = false;
             rb_OppPriDft_PrecClose.Checked = false;
             rb_OppPriAlt_Tripod.Checked = false;
             rb_OppPriAlt_Power.Checked = false;
             rb_OppPriAlt_Trigger.Checked = false;
             rb_OppPriAlt_PrecOpen.Checked = false;
             rb_OppPriAlt_PrecClose.Checked = false;
          }


          /// <summary>
          /// update the radio button for the opposible primary grip
          /// </summary>
          private Boolean bUpdateOppPriRadioButtons(byte opp_pri)
          {
             try
             {
                int iOppPri = (int)opp_pri;
                // Uses the same packing as the non-opposed grip, default * 5 + alternate, in the
                // order Tripod, Power, Trigger, PrecOpen, PrecClose; for example, 7 = 1 * 5 + 2
                // gives default Power and alternate Trigger.
                if (iOppPri > 24)//Between 0 and 24.
                {
                   // Any value above 24 is replaced by 1, which decodes to default Tripod with
                   // alternate Power.
                   iOppPri = 1;
                }
                else if (iOppPri < 0)
                {
                   iOppPri = 1;
                }
                switch (iOppPri)
                {
                   case 0:
                      rb_OppPriDft_Tripod.Checked = true;
                      rb_OppPriAlt_Tripod.Checked = true;
                      break;
                   case 1:
                      rb_OppPriDft_Tripod.Checked = true;
                      rb_OppPriAlt_Power.Checked = true;
                      break;
                   case 2:
                      rb_OppPriDft_Tripod.Checked = true;
                      rb_OppPriAlt_Trigger.Checked = true;
                      break;
                   case 3:
                      rb_OppPriDft_Tripod.Checked = true;
                      rb_OppPriAlt_PrecOpen.Checked = true;
                      break;
                   case 4:
                      rb_OppPriDft_Tripod.Checked = true;
                      rb_OppPriAlt_PrecClose.Checked = true;
                      break;
                   case 5:
                      rb_OppPriDft_Power.Checked = true;
                      rb_OppPriAlt_Tripod.Checked = true;
                      break;
                   case 6:
                      rb_OppPriDft_Power.Checked = true;
                      rb_OppPriAlt_Power.Checked = true;
                      break;
                   case 7:
                      rb_OppPriDft_Power.Checked = true;
                      rb_OppPriAlt_Trigger.Checked = true;
                      break;
                   case 8:
                      rb_OppPriDft_Power.Checked = true;
                      rb_OppPriAlt_PrecOpen.Checked = true;
                      break;
                   case 9:
                      rb_OppPriDft_Power.Checked = true;
                      rb_OppPriAlt_PrecClose.Checked = true;
                      break;
                   case 10:
                      rb_OppPriDft_Trigger.Checked = true;
                      rb_OppPriAlt_Tripod.Checked = true;
                      break;
                   case 11:
                      rb_OppPriDft_Trigger.Checked = true;
                      rb_OppPriAlt_Power.Checked = true;
                      break;
                   case 12:
                      rb_OppPriDft_Trigger.Checked = true;
                      rb_OppPriAlt_Trigger.Checked = true;
                      break;
                   case 13:
                      rb_OppPriDft_Trigger.Checked = true;
                      rb_OppPriAlt_PrecOpen.Checked = true;
                      break;
                   case 14:
                      rb_OppPriDft_Trigger.Checked = true;
                      rb_OppPriAlt_PrecClose.Checked = true;
                      break;
                   case 15:
                      rb_OppPriDft_PrecOpen.Checked = true;
                      rb_OppPriAlt_Tripod.Checked = true;
                      break;
                   case 16:
                      rb_OppPriDft_PrecOpen.Checked = true;
                      rb_OppPriAlt_Power.Checked = true;
                      break;
                   case 17:
                      rb_OppPriDft_PrecOpen.Checked = true;
                      rb_OppPriAlt_Trigger.Checked = true;
                      break;
                   case 18:
                      rb_OppPriDft_PrecOpen.Checked = true;
                      rb_OppPriAlt_PrecOpen.Checked = true;
                      break;
                   case 19:
                      rb_OppPriDft_PrecOpen.Checked = true;
                      rb_OppPriAlt_PrecClose.Checked = true;
                      break;
                   case 20:
                      rb_OppPriDft_PrecClose.Checked = true;
                      rb_OppPriAlt_Tripod.Checked = true;
                      break;
                   case 21:
                      rb_OppPriDft_PrecClose.Checked = true;
                      rb_OppPriAlt_Power.Checked = true;
                      break;
                   case 22:
                      rb_OppPriDft_PrecClose.Checked = true;
                      rb_OppPriAlt_Trigger.Checked = true;
                      break;
                   case 23:
                      rb_OppPriDft_PrecClose.Checked = true;
                      rb_OppPriAlt_PrecOpen.Checked = true;
                      break;
                   case 24:
                      rb_OppPriDft_PrecClose.Checked = true;
                      rb_OppPriAlt_PrecClose.Checked = true;
                      break;
                }
             }
             catch (Exception e)
             {
                MessageBox.Show("An error has occured while updating Opposed Primary Data\nError: " + e.Message, GlobalClass.sProgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
             }
             // Reaching here means the switch ran without an exception, including for a value that
             // matched no case.
             return true;
          }

          /// <summary>
          /// Unchecks all ten opposed secondary default and alternate buttons, leaving both groups
          /// with no selection.
          /// </summary>
          private void vClrOppSecRadioButtons()
          {
             rb_OppSecDft_Tripod.Checked = false;
             rb_OppSecDft_Power.Checked = false;
             rb_OppSecDft_Trigger.Checked = false;
             rb_OppSecDft_PrecOpen.Checked = false;
             rb_OppSecDft_PrecClose.Checked = false;
             rb_OppSecAlt_Tripod.Checked = false;
             rb_OppSecAlt_Power.Checked = false;
             rb_OppSecAlt_Trigger.Checked = false;
             rb_OppSecAlt_PrecOpen.Checked = false;
             rb_OppSecAlt_PrecClose.Checked = false;
          }

    }
}
