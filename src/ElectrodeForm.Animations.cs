/*
 * Animates a hand by stepping finger and thumb values. AnimTimer_Tick picks a grip method by
 * ANIM_GRIP_PATTERN. Each grip method shown here is a looping state machine: it moves AnimData
 * values by small steps, keeps its current step in ANIM_GRIP_STATE (0 means idle) and uses counter
 * fields for holds. While the fingers move, vSimulateElectrode sets the two VuMeter levels to show
 * which electrode would be active. The form also restores threshold defaults from an XML file,
 * enables Restore only while its thresholds differ from the GlobalClass values, locks controls
 * during sends and unlocks them from a one-shot event handler. tmr_Init runs once to send the
 * start command, and tmr_ComsTimer resends the pending start or stop command up to ten times.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Drawing;
using System.Resources;

namespace synoRix
{
    public partial class ElectrodeForm : Form
    {
        #region Animation Grip Simulations

        /// <summary>
        /// Advances the key-grip cycle by one tick: fingers close together, the thumb closes, a
        /// hold, the thumb opens, the fingers open, another hold, then it repeats. ANIM_GRIP_STATE
        /// keeps the current step between ticks.
        /// </summary>
        private void vAnimate_KeyGrip()
        {
            switch (ANIM_GRIP_STATE)
            {
                case 0:
                    //Do nothing, demo not selected
                    break;

                case KEY_FINGERS_CLOSE:
                    // The right level is set on every closing tick, not only on entry, so the
                    // meter stays at 90 for the whole closing phase.
                    vSimulateElectrode((int)ELEC_SIMULATE.RIGHT);
                    // Finger adduction
                    if (AnimData.Finger1++ >= 40)
                    {
                        // The post-increment compares the old value, so the switch happens on the
                        // tick that starts at 40 and leaves Finger1 at 41. Starting from 4, that
                        // is 37 closing ticks, with no clamp.
                        ANIM_GRIP_STATE = KEY_THUMB_CLOSE;
                    }
                    // Fingers 2 to 4 copy Finger1 after the step, so all four move as one,
                    // including on the tick that switches state.
                    AnimData.Finger2 = AnimData.Finger1;
                    AnimData.Finger3 = AnimData.Finger1;
                    AnimData.Finger4 = AnimData.Finger1;
                    break;

                case KEY_THUMB_CLOSE:
                    // Thumb flexion
                    if (AnimData.Thumb++ >= 17)
                    {
                        // Uses the same post-increment test: the state switches once the old Thumb
                        // is 17 or more, leaving it one step past. The meters drop to zero for the
                        // hold.
                        ANIM_GRIP_STATE = KEY_CLOSE_WAIT;
                        vSimulateElectrode((int)ELEC_SIMULATE.NONE);
                    }
                    break;

                case KEY_CLOSE_WAIT:
                    // The test fires when the old count is 15, which is the 16th tick from 0.
                    // Resetting the counter to 0 makes the next cycle's hold just as long.
                    if (KEY_CLOSE_WAIT_TIMER++ > 14)
                    {
                        KEY_CLOSE_WAIT_TIMER = 0;
                        ANIM_GRIP_STATE = KEY_THUMB_OPEN;
                        vSimulateElectrode((int)ELEC_SIMULATE.LEFT);
                    }
                    break;

                case KEY_THUMB_OPEN:
                    // Post-decrement: on the tick whose old value is 2 or less, Thumb drops once
                    // more, so it is clamped back to 2, the open rest position.
                    if (AnimData.Thumb-- <= 2)
                    {
                        AnimData.Thumb = 2;
                        ANIM_GRIP_STATE = KEY_FINGERS_OPEN;
                    }
                    break;

                case KEY_FINGERS_OPEN:
                    // Finger1 opens until its old value is 4 or less and is then clamped to 4. The
                    // meters are zeroed for the open hold.
                    if (AnimData.Finger1-- <= 4)
                    {
                        AnimData.Finger1 = 4;
                        ANIM_GRIP_STATE = KEY_OPEN_WAIT;
                        // STOP ALL TONES
                        vSimulateElectrode((int)ELEC_SIMULATE.NONE);
                    }
                    AnimData.Finger2 = AnimData.Finger1;
                    AnimData.Finger3 = AnimData.Finger1;
                    AnimData.Finger4 = AnimData.Finger1;
                    break;

                case KEY_OPEN_WAIT:
                    // The same 16-tick hold as the closed wait, with its own counter, before the
                    // loop restarts at finger closing.
                    if (KEY_OPEN_WAIT_TIMER++ > 14)
                    {
                        KEY_OPEN_WAIT_TIMER = 0;
                        ANIM_GRIP_STATE = KEY_FINGERS_CLOSE;
                    }
                    break;
            }
        }


        /// <summary>
        /// Finger-point cycle. Finger1 is never changed here, so the index stays where it is while
        /// Finger2 drives fingers 2 to 4 closed and the thumb follows.
        /// </summary>
        private void vAnimate_FingerPointGrip()
        {
            switch (this.ANIM_GRIP_STATE)
            {
                case 0:
                    //Do nothing, demo not selected
                    break;

                case FINGER_FINGERS_CLOSE:
                    this.vSimulateElectrode((int)ELEC_SIMULATE.RIGHT);
                    // Finger adduction
                    if (AnimData.Finger2++ >= 79)
                    {
                        // The clamp comes after the post-increment: the old value 79 has already
                        // become 80, so it is set back to 79 as the closed limit.
                        AnimData.Finger2 = 79;
                        this.ANIM_GRIP_STATE = FINGER_THUMB_CLOSE;
                    }
                    AnimData.Finger3 = AnimData.Finger2;
                    AnimData.Finger4 = AnimData.Finger2;
                    break;

                case FINGER_THUMB_CLOSE:
                    // Thumb flexion
                    AnimData.Thumb += 0.8;
                    // The thumb moves 0.8 per tick with no clamp. From 2 it needs 22 ticks (2 + 22
                    // × 0.8 ≈ 19.6) to reach 19, and the opening phase starts from that value.
                    if (AnimData.Thumb >= 19)
                    {
                        this.ANIM_GRIP_STATE = FINGER_CLOSE_WAIT;
                        this.vSimulateElectrode((int)ELEC_SIMULATE.NONE);
                    }
                    break;

                case FINGER_CLOSE_WAIT:
                    // A 16-tick hold with the same counter rule as the key grip. The left level is
                    // then shown while the thumb opens.
                    if (FINGER_CLOSE_WAIT_TIMER++ > 14)
                    {
                        FINGER_CLOSE_WAIT_TIMER = 0;
                        this.ANIM_GRIP_STATE = FINGER_THUMB_OPEN;
                        this.vSimulateElectrode((int)ELEC_SIMULATE.LEFT);
                    }
                    break;

                case FINGER_THUMB_OPEN:
                    // Opens by 1 per tick from about 19.6. The step whose old value is at most 2
                    // overshoots and is clamped to 2.
                    if (AnimData.Thumb-- <= 2)
                    {
                        AnimData.Thumb = 2;
                        this.ANIM_GRIP_STATE = FINGER_FINGERS_OPEN;
                    }
                    break;

                case FINGER_FINGERS_OPEN:
                    // Only Finger2 drives the opening. Fingers 3 and 4 copy it after the clamp, so
                    // they also end at exactly 4.
                    if (AnimData.Finger2-- <= 4)
                    {
                        AnimData.Finger2 = 4;
                        this.ANIM_GRIP_STATE = FINGER_OPEN_WAIT;
                        // STOP ALL TONES
                        this.vSimulateElectrode((int)ELEC_SIMULATE.NONE);
                    }
                    AnimData.Finger3 = AnimData.Finger2;
                    AnimData.Finger4 = AnimData.Finger2;
                    break;

                case FINGER_OPEN_WAIT:
                    // The same 16-tick open hold before curling again.
                    if (FINGER_OPEN_WAIT_TIMER++ > 14)
                    {
                        FINGER_OPEN_WAIT_TIMER = 0;
                        this.ANIM_GRIP_STATE = FINGER_FINGERS_CLOSE;
                    }
                    break;
            }
        }

        /// <summary>
        /// Mouse grip: the little finger closes, the thumb closes, the index taps twice, then the
        /// thumb and little finger reopen and the loop starts again.
        /// </summary>
        private void vAnimate_MouseGrip()
        {
            switch (ANIM_GRIP_STATE)
            {
                case 0:
                    //Do nothing, demo not selected
                    break;

                case MOUSE_LITTLE_CLOSE:
                    this.vSimulateElectrode((int)ELEC_SIMULATE.RIGHT);
                    // Finger adduction
                    AnimData.Finger4 += 1.6;
                    // Steps of 1.6 from 4 need 47 ticks to pass 79 (4 + 47 × 1.6 = 79.2), then the
                    // value is clamped to 79.
                    if (AnimData.Finger4 >= 79)
                    {
                        AnimData.Finger4 = 79;
                        ANIM_GRIP_STATE = MOUSE_THUMB_CLOSE;
                    }
                    break;

                case MOUSE_THUMB_CLOSE:
                    // Thumb adduction
                    AnimData.Thumb += 1;
                    // Thumb rises by 1 until it is above 17. It is not clamped, so from 2 it ends
                    // at 18.
                    if (AnimData.Thumb > 17)
                    {
                        ANIM_GRIP_STATE = MOUSE_INDEX_CLOSE;
                    }
                    break;

                case MOUSE_INDEX_CLOSE:
                    // Every tap-closing tick shows the right level. From 4 in steps of 1.6,
                    // Finger1 passes 40 after 23 ticks (40.8), and the opening then shows the left
                    // level.
                    this.vSimulateElectrode((int)ELEC_SIMULATE.RIGHT);
                    // Finger abduction
                    AnimData.Finger1 += 1.6;
                    if (AnimData.Finger1 >= 40)
                    {
                        ANIM_GRIP_STATE = MOUSE_INDEX_OPEN;
                        this.vSimulateElectrode((int)ELEC_SIMULATE.LEFT);
                    }
                    break;

                case MOUSE_INDEX_OPEN:
                    AnimData.Finger1 -= 1.6;
                    if (AnimData.Finger1 <= 4)
                    {
                        AnimData.Finger1 = 4;
                        ANIM_GRIP_STATE = MOUSE_INDEX_CLOSE;
                        // MOUSE_CLOSE_RETRIES counts taps. After the first opening, the old value
                        // 0 fails the test and becomes 1, so the index closes again. After the
                        // second opening, the old value 1 passes, the counter resets and the thumb
                        // starts opening, giving two taps per cycle.
                        if (MOUSE_CLOSE_RETRIES++ > 0)
                        {
                            MOUSE_CLOSE_RETRIES = 0;
                            ANIM_GRIP_STATE = MOUSE_THUMB_OPEN;
                        }
                    }
                    break;

                case MOUSE_THUMB_OPEN:
                    // Neither this state nor the little-finger opening changes a level, so the
                    // left level from the last tap stays until the next closing tick sets right.
                    if (AnimData.Thumb-- <= 2)
                    {
                        AnimData.Thumb = 2;
                        ANIM_GRIP_STATE = MOUSE_LITTLE_OPEN;
                    }
                    break;

                case MOUSE_LITTLE_OPEN:
                    AnimData.Finger4 -= 1.6;
                    if (AnimData.Finger4 <= 4)
                    {
                        AnimData.Finger4 = 4;
                        ANIM_GRIP_STATE = MOUSE_LITTLE_CLOSE;
                    }
                    break;

                case MOUSE_INDEX_OPEN_WAIT:
                    break;
            }
        }

        /// <summary>
        /// Column grip: the thumb closes first, then the fingers close and open, the thumb opens,
        /// and a short hold comes before the next cycle.
        /// </summary>
        private void vAnimate_ColumnGrip()
        {
            // Do nothing, demo not selected
            switch (this.ANIM_GRIP_STATE)
            {
                case 0:
                    break;

                case COLUMN_THUMB_CLOSE:
                    // Thumb flexion
                    AnimData.Thumb += 0.6;
                    // At 0.6 per tick from 2, the thumb passes 19 after 29 ticks (2 + 29 × 0.6 =
                    // 19.4) and is clamped to 19.
                    if (AnimData.Thumb >= 19)
                    {
                        AnimData.Thumb = 19;
                        this.ANIM_GRIP_STATE = COLUMN_FINGERS_CLOSE;
                    }
                    break;

                case COLUMN_FINGERS_CLOSE:
                    // Finger adduction
                    this.vSimulateElectrode((int)ELEC_SIMULATE.RIGHT);
                    // Finger1 and Finger2 rise at the same rate but stop at different limits:
                    // Finger1 holds at 36 while Finger2 goes on to 79. From 4, that takes 32 and
                    // 75 ticks.
                    AnimData.Finger1 += 1;
                    if (AnimData.Finger1 >= 36)
                    {
                        AnimData.Finger1 = 36;
                    }
                    AnimData.Finger2 += 1;
                    if (AnimData.Finger2 >= 79)
                    {
                        AnimData.Finger2 = 79;
                    }
                    AnimData.Finger3 = AnimData.Finger2;
                    AnimData.Finger4 = AnimData.Finger2;
                    // The exact comparison works because both values were clamped to those limits.
                    // The state moves on only once both have arrived.
                    if ((AnimData.Finger1 == 36) && (AnimData.Finger2 == 79))
                    {
                        ANIM_GRIP_STATE = COLUMN_FINGERS_OPEN;                        
                        this.vSimulateElectrode((int)ELEC_SIMULATE.LEFT);
                    }
                    break;
                case COLUMN_FINGERS_OPEN:
                    // Finger abduction
                    AnimData.Finger1 -= 0.8;
                    // The opening rates differ: 0.8 for the index and 1.5 for the others. From 36
                    // and 79, the index needs about 40 ticks and the others 50, and each stops at
                    // 4.
                    if (AnimData.Finger1 <= 4)
                    {
                        AnimData.Finger1 = 4;
                    }
                    AnimData.Finger2 -= 1.5;
                    if (AnimData.Finger2 <= 4)
                    {
                        AnimData.Finger2 = 4;
                    }
                    AnimData.Finger3 = AnimData.Finger2;
                    AnimData.Finger4 = AnimData.Finger2;
                    // The thumb opens only after both values have reached 4.
                    if ((AnimData.Finger1 <= 4) && (AnimData.Finger2 <= 4))
                    {
                        ANIM_GRIP_STATE = COLUMN_THUMB_OPEN;
                    }
                    break;
                case COLUMN_THUMB_OPEN:
                    // Thumb extension
                    AnimData.Thumb -= 0.6;
                    // The thumb returns by 0.6 a tick and is clamped to 2, its open position.
                    if (AnimData.Thumb <= 2)
                    {
                        AnimData.Thumb = 2;
                        this.ANIM_GRIP_STATE = COLUMN_OPEN_WAIT;
                    }
                    break;
                case COLUMN_OPEN_WAIT:
                    // Fires when the old count is 11, on the 12th tick, a shorter hold than the 16
                    // ticks used by the other grips.
                    if (this.COLUMN_OPEN_WAIT_TIMER++ > 10)
                    {
                        this.COLUMN_OPEN_WAIT_TIMER = 0;
                        this.ANIM_GRIP_STATE = COLUMN_THUMB_CLOSE;
                    }
                    break;
            }
        }

        /// <summary>
        /// Relaxed grip: the fingers and thumb close partway, hold, the fingers close fully, hold,
        /// then the fingers and thumb open.
        /// </summary>
        private void vAnimate_RelaxedGrip()
        {
            switch (ANIM_GRIP_STATE)
            {
                case 0:
                    //Do nothing, demo not selected
                    break;

                case RELAX_FINGERS_CLOSE:
                    // Only this state sets an electrode level. The other states leave the meters
                    // as they are, so after the first cycle the right level stays shown.
                    vSimulateElectrode((int)ELEC_SIMULATE.RIGHT);
                    // Finger adduction
                    AnimData.Finger1 += 1;
                    AnimData.Finger2 = AnimData.Finger1;
                    AnimData.Finger3 = AnimData.Finger1;
                    AnimData.Finger4 = AnimData.Finger1;
                    // Tested after the copy, so all four fingers reach 40 together. From 4 that
                    // takes 36 ticks, with no clamp.
                    if (AnimData.Finger1 >= 40)
                    {
                        ANIM_GRIP_STATE = RELAX_THUMB_CLOSE;
                    }
                    break;

                case RELAX_THUMB_CLOSE:
                    // Thumb flexion
                    AnimData.Thumb += 0.8;
                    // From 2 in steps of 0.8, Thumb passes 15 after 17 ticks, at about 15.6.
                    if (AnimData.Thumb > 15)
                    {
                        this.ANIM_GRIP_STATE = RELAX_WAIT_MID_WAY;
                    }
                    break;

                case RELAX_WAIT_MID_WAY:
                    // RELAX_WAIT_TIMER is shared with the close wait below. It is reset to 0 on
                    // each exit, so both holds last 9 ticks (the old value 8 passes the > 7 test).
                    if (this.RELAX_WAIT_TIMER++ > 7)
                    {
                        this.RELAX_WAIT_TIMER = 0;
                        this.ANIM_GRIP_STATE = RELAX_FINGERS_CLOSE_FULLY;
                    }
                    break;

                case RELAX_FINGERS_CLOSE_FULLY:
                    AnimData.Finger1 += 1;
                    // Continues from 40 to 79 by 1 a tick (39 ticks) and clamps. Fingers 2 to 4
                    // copy the result.
                    if (AnimData.Finger1 >= 79)
                    {
                        AnimData.Finger1 = 79;
                        this.ANIM_GRIP_STATE = RELAX_CLOSE_WAIT;
                    }
                    //Fingers abduction
                    AnimData.Finger2 = AnimData.Finger1;
                    AnimData.Finger3 = AnimData.Finger1;
                    AnimData.Finger4 = AnimData.Finger1;
                    break;

                case RELAX_CLOSE_WAIT:
                    if (this.RELAX_WAIT_TIMER++ > 7)
                    {
                        this.RELAX_WAIT_TIMER = 0;
                        this.ANIM_GRIP_STATE = RELAX_FINGER_OPEN;
                    }
                    break;

                case RELAX_FINGER_OPEN:        
                    // Opens from 79 to 4 by 1 a tick (75 ticks). Fingers 2 to 4 are copied after
                    // the clamp.
                    AnimData.Finger1 -= 1;
                    if (AnimData.Finger1 <= 4)
                    {
                        AnimData.Finger1 = 4;
                        this.ANIM_GRIP_STATE = RELAX_THUMB_OPEN;
                    }
                    //MIRRORED Fingers abduction
                    AnimData.Finger2 = AnimData.Finger1;
                    AnimData.Finger3 = AnimData.Finger1;
                    AnimData.Finger4 = AnimData.Finger1;
                    break;

                case RELAX_THUMB_OPEN:
                    //Thumb extension
                    AnimData.Thumb -= 0.8;
                    // The thumb opens last, and its clamp to 2 restarts the cycle with the fingers
                    // already at 4.
                    if (AnimData.Thumb <= 2)
                    {
                        AnimData.Thumb = 2;
                        this.ANIM_GRIP_STATE = RELAX_FINGERS_CLOSE;
                    }
                    break;
            }
        }

        /// <summary>
        /// Maps a direction to the two meter levels: LEFT puts 90 on level 2, RIGHT puts 90 on
        /// level 1, and any other value, NONE included, zeros both. It takes an int, so callers
        /// cast the ELEC_SIMULATE value.
        /// </summary>
        private void vSimulateElectrode(int dir)
        {
            switch (dir)
            {
                case (int)ELEC_SIMULATE.LEFT:
                    VuMeter_Level_1 = 0;
                    VuMeter_Level_2 = 90;
                    break;
                case (int)ELEC_SIMULATE.RIGHT:
                    VuMeter_Level_1 = 90;
                    VuMeter_Level_2 = 0;
                    break;
                default:
                    VuMeter_Level_1 = 0;
                    VuMeter_Level_2 = 0;
                    break;
            }
        }

        #endregion

        #region Control Electrode Meters

        /// <summary>
        /// Shows the connection state on lbl_ComStatus. True gives a green label with the connected
        /// text, and false gives a red label with the disconnected text; both texts are looked up
        /// by key in LocRM.
        /// </summary>
        private void vConnectionStatusIndicator(bool state)
        {
            bool LED_ON = true;
            if ((state == LED_ON) && (state == LED_ON))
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

        private bool bHaveElectrodesChanged()
        {
            // Returns true when any of the four form thresholds differs from its GlobalClass
            // value. All four being equal means nothing has changed.
            if ((iThreshOn1 == GlobalClass.GlobalThreshOn1) &&
                (iThreshMax1 == GlobalClass.GlobalThreshMax1) &&
                (iThreshOn2 == GlobalClass.GlobalThreshOn2) &&
                (iThreshMax2 == GlobalClass.GlobalThreshMax2))
            {
                return (false);
            }
            else
                return (true);
        }

        private void vCheckElectrodeValues()
        {
            // Restore is enabled only while the form's thresholds differ from the global ones.
            if (bHaveElectrodesChanged())
            {
                btn_Restore.Enabled = true;
            }
            else
            {
                btn_Restore.Enabled = false;
            }
        }

        #endregion

        #region Animation Knowledge

        #region Read Default Values from Config files

        /// <summary>
        /// Loads default thresholds and co-contraction values from DefaultParameters.xml under
        /// GlobalClass.dataPath. It returns false on any failure and true once all seven values are
        /// read.
        /// </summary>
        private bool bReadDefaultParameters()
        {
            XmlDocument xmlDoc;
            string rootDir;
            string xmlRelativeFilePath;
            string sLoad;
            XmlNodeList nodeListLoadTreshMax1;

            try
            {
                // START OF READ XML FILE ****
                xmlDoc = new XmlDocument();
                // A null XmlResolver stops the loader from fetching external resources, such as a
                // DTD the file references.
                xmlDoc.XmlResolver = null;
                rootDir = GlobalClass.dataPath;
                // The path is joined by plain concatenation, giving
                // <dataPath>\Bin\DefaultParameters.xml.
                xmlRelativeFilePath = "\\Bin\\DefaultParameters.xml";
                if (!File.Exists((rootDir + xmlRelativeFilePath)))
                {
                    // A missing file shows an error naming both the relative and the full path,
                    // then returns false before any value is changed.
                    MessageBox.Show((LocRM.GetString("BBMAIN_ERR_CannotFindFile") + xmlRelativeFilePath + "'\n" + rootDir + xmlRelativeFilePath), GlobalClass.sErrMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return (false);
                }

                try
                {
                    // A file that is not well-formed XML is reported with a fixed message and also
                    // returns false.
                    xmlDoc.Load(rootDir + xmlRelativeFilePath);
                }
                catch
                {
                    MessageBox.Show("Unable to restore default values", GlobalClass.sErrMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // ****  Threshold 1 Values  ****
                sLoad = "threshmax1";
                // GetElementsByTagName searches the whole document, so only the tag name matters;
                // the first match of each tag is used below.
                nodeListLoadTreshMax1 = xmlDoc.GetElementsByTagName(sLoad);
                sLoad = "threshon";
                XmlNodeList nodeListLoadTreshOn = xmlDoc.GetElementsByTagName(sLoad);
                // ******

                // ****  Threshold 2 Values  ****
                sLoad = "threshmax2";
                XmlNodeList nodeListLoadTreshMax2 = xmlDoc.GetElementsByTagName(sLoad);
                sLoad = "threshon2";
                XmlNodeList nodeListLoadTreshOn2 = xmlDoc.GetElementsByTagName(sLoad);
                // ******

                // ****  Coconstract Values  ****
                sLoad = "coconspace";
                XmlNodeList nodeListLoadCoconSpace = xmlDoc.GetElementsByTagName(sLoad);
                sLoad = "coconthreshold1";
                XmlNodeList nodeListLoadCoconAmount1 = xmlDoc.GetElementsByTagName(sLoad);
                sLoad = "coconthreshold2";
                XmlNodeList nodeListLoadCoconAmount2 = xmlDoc.GetElementsByTagName(sLoad);
                // ******

                iThreshOn1 = Convert.ToInt32(nodeListLoadTreshOn[0].InnerText);
                // A missing tag gives a null first item, and non-numeric text makes
                // Convert.ToInt32 throw; either case ends in the outer catch. Values are assigned
                // one at a time, so fields set before a failing line keep their new values.
                iThreshOn2 = Convert.ToInt32(nodeListLoadTreshOn2[0].InnerText);
                iThreshMax1 = Convert.ToInt32(nodeListLoadTreshMax1[0].InnerText);
                iThreshMax2 = Convert.ToInt32(nodeListLoadTreshMax2[0].InnerText);
                // The co-contraction values go straight into GlobalClass. The thresholds go into
                // the form fields that bHaveElectrodesChanged compares against GlobalClass.
                GlobalClass.GlobalCoconThreshold1 = Convert.ToInt32(nodeListLoadCoconAmount1[0].InnerText);
                GlobalClass.GlobalCoconThreshold2 = Convert.ToInt32(nodeListLoadCoconAmount2[0].InnerText);
                GlobalClass.GlobalCoconSpace = Convert.ToInt32(nodeListLoadCoconSpace[0].InnerText);
            }
            catch
            {
                // Any exception while reading values becomes false, and no message is shown for
                // it.
                return (false); //Returns unsuccessful read
            }

            return (true);
        }

        #endregion

        #endregion

        #region Commands for window

        /*FUNCTION USED TO LISTEN FOR KEY PRESSES */
        private void ElectrodeForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form; other keys are ignored here.
            if (e.KeyCode == Keys.Escape)
            {                
                this.Close();
            }
        }

        #endregion

        /// <summary>
        /// Locks the controls while a send is in progress. vEnableAllControls reverses this, except
        /// for cb_AnimGrips and cb_Animate, which it leaves disabled.
        /// </summary>
        private void vDisableAllControls()
        {
            //Disable in progress controls
            btn_SendHand.Enabled = false;
            btn_Cancel.Enabled = false;

            btn_ClearMaxLevel.Enabled = false;
            btn_Close.Enabled = false;
            btn_Restore.Enabled = false;

            tb_Ea_MAX.Enabled = false;
            tb_Ea_ON.Enabled = false;
            tb_Eb_Max.Enabled = false;
            tb_Eb_ON.Enabled = false;
            cb_FlipHand.Enabled = false;
            cb_AnimGrips.Enabled = false;
            cb_Animate.Enabled = false;
        }

        /*FUNCTION USED TO REACTIVATE UI SO USER CAN SEND MORE COMMANDS*/
        private void vEnableAllControls()
        {
            // BeginInvoke queues the body onto the form's UI thread and returns at once, so the
            // unsubscribe below runs before the body.
            this.BeginInvoke(new Action(() =>
            {
                // Both 400 ms sleeps block the UI thread. The start-animation command is sent
                // between them only when GlobalClass.currentlySending is false.
                System.Threading.Thread.Sleep(400);
                if (!GlobalClass.currentlySending)
                {
                    this.vSendStartAnimationCmd();
                }
                System.Threading.Thread.Sleep(400);

                //Enable GUI buttons
                this.btn_SendHand.Enabled = true;
                this.btn_Cancel.Enabled = true;
                this.btn_ClearMaxLevel.Enabled = true;
                this.btn_Close.Enabled = true;
                this.btn_Restore.Enabled = true;
                this.tb_Ea_MAX.Enabled = true;
                this.tb_Ea_ON.Enabled = true;
                this.tb_Eb_Max.Enabled = true;
                this.tb_Eb_ON.Enabled = true;
                this.cb_FlipHand.Enabled = true;

                // The change markers are cleared and the main form is told only when the send was
                // not cancelled; the controls are re-enabled either way.
                if (!GlobalClass.CancelTxRxCmd)
                {
                    this.lbl_Changes.Visible = false;
                    this.btn_SendHandActive.Visible = false;

                    BBMainForm.Instance.NoChanges(); //Inform Main UI changes have been sent
                }
            }));

            // Removing the handler makes it one-shot: a later EnableGUIButtonsEvent won't call it
            // unless it is subscribed again. Delegate removal matches by target and method, so
            // this new Action removes the earlier subscription.
            Coms.EnableGUIButtonsEvent -= new Action(this.vEnableAllControls);
        }

        /*FUNCTION USED FOR TIMER TO HANDLE ANIMATION EVENTS*/
        private void AnimTimer_Tick(object sender, EventArgs e)
        {
            // Each tick advances one step of the selected grip's state machine. A pattern with no
            // matching case simply skips that step.
            switch (ANIM_GRIP_PATTERN)
            {
                case (int)sDemoGrips.OpenAllDigits:
                    vAnimate_OpenAllDigits();
                    break;
                case (int)sDemoGrips.Tripod:
                    vAnimate_TripodGrip();
                    break;
                case (int)sDemoGrips.Power:
                    vAnimate_PowerGrip();
                    break;
                case (int)sDemoGrips.Trigger:
                    vAnimate_TriggerGrip();
                    break;
                case (int)sDemoGrips.PrecOpen:
                    vAnimate_PrecOpenGrip();
                    break;
                case (int)sDemoGrips.PrecClose:
                    vAnimate_PrecCloseGrip();
                    break;
                case (int)sDemoGrips.Key:
                    vAnimate_KeyGrip();
                    break;
                case (int)sDemoGrips.FingerPoint:
                    vAnimate_FingerPointGrip();
                    break;
                case (int)sDemoGrips.Mouse:
                    vAnimate_MouseGrip();
                    break;
                case (int)sDemoGrips.Column:
                    vAnimate_ColumnGrip();
                    break;
                case (int)sDemoGrips.Relaxed:
                    vAnimate_RelaxedGrip();
                    break;
            }
            // These calls run on every tick, after the grip step, so they see the positions just
            // updated. The paint handler is called directly with a null sender and null args.
            vCheckAnimValues();
            ElectrodeForm_Paint(null, null);
        }

        /*FUNCTION USED TO TIME LENGTH ELEC INDICATORS ARE SHOWN*/
        private void tmr_VuMeter_Tick(object sender, EventArgs e)
        {
            // Stops itself on its first tick, so each enable lasts a single interval.
            tmr_VuMeter.Enabled = false;
        }

        /*FUNCTION USED TO WAIT FOR ANIMATE ON/OFF COMMANDS TO BE ACKNOWLEDGED*/
        private void tmr_ComsTimer_Tick(object sender, EventArgs e)
        {
            // Pre-increment: ticks 1 to 10 resend the pending command, and tick 11 gives up.
            if (++iRetryCnt > 10)
            {
                iRetryCnt = 0;
                tmr_ComsTimer.Enabled = false;

                btn_Cancel.Text = LocRM.GetString("COMMON_Close");
                // Refresh paints the Close text immediately, because the 2 s sleep that follows
                // blocks the UI thread; the cancel text is restored afterwards.
                this.Refresh();
                System.Threading.Thread.Sleep(2000);
                pan_CmdRetry.Visible = false;
                btn_Cancel.Text = LocRM.GetString("PROGRESS_BtnCancel");

                // Resets the progress title for whichever command was pending, then calls
                // vHandSimEnabled.
                switch (this.COMS_ANIM_STATE)
                {
                    case CAS_START:
                        this.lbl_ProgTitle.Text = "Starting Animation...";
                        break;
                    case CAS_STOP:
                        this.lbl_ProgTitle.Text = "Stopping Animation...";
                        break;
                }
                vHandSimEnabled();
                return;
            }

            // Each retry shows the retry panel and resends the start or stop command chosen by
            // COMS_ANIM_STATE.
            this.pan_CmdRetry.Visible = true;
            switch (this.COMS_ANIM_STATE)
            {
                case CAS_START:
                    this.vSendStartAnimationCmd();
                    break;
                case CAS_STOP:
                    this.vSendStopAnimationCmd();
                    break;
            }
        }

        /*FUNCTION USED TO WAIT FOR INITIAL COM PORT SETUP IS COMPLETED*/
        private void tmr_Init_Tick(object sender, EventArgs e)
        {

            //Wait for initial comport setup
            if (Coms.Instance.boConnectedToHand == true)
            {
                // When connected, vHandSimDisabled is called, the start command is sent once, and
                // the retry timer is started with CAS_START as the pending command. Otherwise
                // vHandSimEnabled is called.
                this.vHandSimDisabled();
                
                this.vSendStartAnimationCmd();
                this.COMS_ANIM_STATE = CAS_START;
                this.tmr_ComsTimer.Enabled = true;
            }
            else
            {
                this.vHandSimEnabled();
            }

            // Coms events are registered in both cases, and the timer then turns itself off so
            // this handler runs only once.
            vRegisterComsEvents();
            this.tmr_Init.Enabled = false; //Only used once then disabled
        }

        /// <summary>
        /// Disposes the designer's components container when disposing is true, then lets the base
        /// Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
