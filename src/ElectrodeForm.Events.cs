/*
 * Lets the user set ON and MAX thresholds for two electrode channels, A and B, and shows a
 * simulated hand. Trackbar handlers keep each ON/MAX pair apart, scale the values into the iThresh
 * fields, redraw the channel and reveal the send controls when a hand is connected. Coms and USB
 * events are queued onto the form's thread with BeginInvoke, which switches the form between live
 * mode and demo mode. Each vAnimate_ method moves one grip pattern by a single step per call,
 * using ANIM_GRIP_STATE and the shared AnimData positions. Selecting a grip and disconnecting both
 * start with OpenAllDigits, which then hands over to the queued NXT_ pattern and state.
 */
namespace synoRix
{
    using System;
    using System.Windows.Forms;
    using System.Threading;
    using System.Resources;

    public partial class ElectrodeForm : Form
    {
        #region Control Events
        /// <summary>
        /// Trackbar Ea_Threshold_ON . Value Scroll
        /// </summary>
        void tb_Ea_ON_Scroll(object sender, EventArgs e)
        {
            // Any exception ends the handler in the empty catch and leaves the threshold and
            // drawing as they were. This includes the one TrackBar throws when Value is set
            // outside its Minimum..Maximum.
            try
            {
                if (tb_Ea_ON.Value < iOnMin)
                {
                    tb_Ea_ON.Value = iOnMin;
                }

                // ON is held at least iOnBuf below MAX, so the two thresholds never meet. For
                // example, with MAX at 80 and a buffer of 10, ON stops at 70.
                if (tb_Ea_ON.Value >= tb_Ea_MAX.Value - iOnBuf)
                {
                    tb_Ea_ON.Value = tb_Ea_MAX.Value - iOnBuf;
                }

                // Scales the slider position to the threshold value, adding 0.5 before
                // Convert.ToInt32 rounds. A position of 50 gives 50 × 2.55 + 0.5 ≈ 128.
                iThreshOn1 = Convert.ToInt32((tb_Ea_ON.Value * 2.55) + 0.5);
                // The floor applies to the scaled value, not to the slider, so the stored
                // threshold can sit above what the slider position alone would give.
                if (iThreshOn1 < MIN_ADC_VALUE)
                {
                    iThreshOn1 = MIN_ADC_VALUE;
                }

                vDrawElecChanA();

                // The unsent-changes label and send button are only revealed while a hand is
                // connected; nothing in these handlers hides them again.
                if (Coms.Instance.boConnectedToHand)
                {
                    lbl_Changes.Visible = true;
                    btn_SendHandActive.Visible = true;
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Trackbar Ea_Threshold_MAX . Value Scroll
        /// </summary>
        void tb_Ea_MAX_Scroll(object sender, EventArgs e)
        {
            try
            {
                // MAX is pushed up to stay at least iOnBuf above ON, which is the ON handler's
                // rule enforced from the other side.
                if (tb_Ea_MAX.Value <= tb_Ea_ON.Value + iOnBuf)
                {
                    tb_Ea_MAX.Value = tb_Ea_ON.Value + iOnBuf;
                }

                // Same 2.55 scaling and rounding as ON, but MAX gets no MIN_ADC_VALUE floor.
                iThreshMax1 = Convert.ToInt32((tb_Ea_MAX.Value * 2.55) + 0.5);
                vDrawElecChanA();

                if (Coms.Instance.boConnectedToHand)
                {
                    lbl_Changes.Visible = true;
                    btn_SendHandActive.Visible = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Trackbar Eb_Threshold_ON . Value Scroll
        /// </summary>
        void tb_Eb_ON_Scroll(object sender, EventArgs e)
        {
            // Same steps as the channel A ON handler, applied to tb_Eb_ON, iThreshOn2 and
            // vDrawElecChanB.
            try
            {
                if (tb_Eb_ON.Value < iOnMin)
                {
                    tb_Eb_ON.Value = iOnMin;
                }

                if (tb_Eb_ON.Value >= tb_Eb_Max.Value - iOnBuf)
                {
                    tb_Eb_ON.Value = tb_Eb_Max.Value - iOnBuf;
                }

                iThreshOn2 = Convert.ToInt32((tb_Eb_ON.Value * 2.55) + 0.5);
                if (iThreshOn2 < MIN_ADC_VALUE)
                {
                    iThreshOn2 = MIN_ADC_VALUE;
                }

                vDrawElecChanB();

                if (Coms.Instance.boConnectedToHand)
                {
                    lbl_Changes.Visible = true;
                    btn_SendHandActive.Visible = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Trackbar Eb_Threahold_MAX . Value Scroll
        /// </summary>
        void tb_EbMax_Scroll(object sender, EventArgs e)
        {
            try
            {
                // Keeps channel B's MAX at least iOnBuf above its ON, as for channel A.
                if (tb_Eb_Max.Value <= tb_Eb_ON.Value + iOnBuf)
                {
                    tb_Eb_Max.Value = tb_Eb_ON.Value + iOnBuf;
                }

                iThreshMax2 = Convert.ToInt32((tb_Eb_Max.Value * 2.55) + 0.5);
                vDrawElecChanB();

                if (Coms.Instance.boConnectedToHand)
                {
                    lbl_Changes.Visible = true;
                    btn_SendHandActive.Visible = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Close Button Click Event. 
        /// </summary>
        void btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Button to clear VU meter levels Click Event. 
        /// </summary>
        void btn_ClearMaxLevel_Click(object sender, EventArgs e)
        {
            // Resets the peak markers that bDisplayNewElectrodeValues raises, so the next incoming
            // level becomes the new peak.
            iHighOn1 = 0;
            iHighOn2 = 0;
        }

        /// <summary>
        /// Default Button Click Event. 
        /// </summary>
        void btn_Restore_Click(object sender, EventArgs e)
        {
            // Only a Yes answer reloads the defaults; any other result leaves the sliders
            // untouched.
            DialogResult response = MessageBox.Show(LocRM.GetString("ELEC_RestoreDefaultsQuest"), GlobalClass.sErrMsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (response == DialogResult.No) return;
            if (response == DialogResult.Yes)
            {
                bReadDefaultParameters();

                // The threshold fields read after bReadDefaultParameters are turned back into
                // slider positions by dividing by 2.55 (128 / 2.55 ≈ 50.2, rounded to 50). Setting
                // Value from code does not raise Scroll, so the handlers above do not clamp or
                // rescale these positions.
                tb_Ea_ON.Value = Convert.ToInt32(iThreshOn1 / 2.55);
                tb_Ea_MAX.Value = Convert.ToInt32(iThreshMax1 / 2.55);

                tb_Eb_ON.Value = Convert.ToInt32(iThreshOn2 / 2.55);
                tb_Eb_Max.Value = Convert.ToInt32(iThreshMax2 / 2.55);

                // Invalidate queues a full repaint; the two channels and the hand are also drawn
                // directly, at once.
                Invalidate();

                vDrawElecChanA();
                vDrawElecChanB();
                vDrawHand(AnimData.Finger1, AnimData.Finger2, AnimData.Finger3, AnimData.Finger4, AnimData.Thumb, AnimData.ThumbPos);

                if (Coms.Instance.boConnectedToHand)
                {
                    lbl_Changes.Visible = true;
                    btn_SendHandActive.Visible = true;
                }

            }
        }

        /// <summary>
        /// Cancel Button Click Event. 
        /// </summary>
        void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Abandons a pending command. vHandSimEnabled re-enables the demo controls, and the
            // command timer, retry panel and retry count are reset.
            vHandSimEnabled();
            tmr_ComsTimer.Enabled = false;
            pan_CmdRetry.Visible = false;
            iRetryCnt = 0;
        }

        /// <summary>
        /// Send User Parameters Click Event. 
        /// </summary>
        void btn_SendHand_Click(object sender, EventArgs e)
        {
            // Ignored while the progress form is open.
            if (!GlobalClass.bProgressFormOpen)
            {
                GlobalClass.CancelTxRxCmd = false;

                // The thresholds are copied into GlobalClass before bCollectTxData is consulted.
                // If that returns false, the method stops with the controls still enabled and
                // nothing sent.
                GlobalClass.GlobalThreshOn1 = iThreshOn1;
                GlobalClass.GlobalThreshMax1 = iThreshMax1;
                GlobalClass.GlobalThreshOn2 = iThreshOn2;
                GlobalClass.GlobalThreshMax2 = iThreshMax2;

                if (!BBMainForm.Instance.bCollectTxData()) return;

                // Controls stay disabled until Coms raises EnableGUIButtonsEvent, which runs
                // vEnableAllControls. Subscribing before vSendHandData means the event is caught
                // even if it is raised during the send.
                vDisableAllControls();
                Coms.EnableGUIButtonsEvent += vEnableAllControls;
                Coms.Instance.vSendHandData();
            }
        }

        /// <summary>
        /// Flip right/left hand Event. 
        /// </summary>
        void cb_FlipHand_CheckedChanged(object sender, EventArgs e)
        {
            if (!cb_FlipHand.Checked)
            {
                cb_FlipHand.Text = LocRM.GetString("ELEC_LeftHand");
            }

            // The hand is redrawn on every change so the drawing follows the checkbox.
            vDrawHand(AnimData.Finger1, AnimData.Finger2, AnimData.Finger3, AnimData.Finger4, AnimData.Thumb, AnimData.ThumbPos);
        }

        /// <summary>
        /// Animation Combo Button Click Event. 
        /// </summary>
        void cb_AnimGrips_SelectedValueChanged(object sender, EventArgs e)
        {
            int iSelectedGrip = cb_AnimGrips.SelectedIndex;

            // Re-selecting the pattern that is already current does nothing.
            if (ANIM_GRIP_PATTERN == iSelectedGrip)
            {
                return;
            }
            // The chosen grip is queued in the NXT_ fields and the current pattern becomes
            // OpenAllDigits at state 1. The hand therefore opens fully before
            // vAnimate_OpenAllDigits swaps the queued grip in.
            NXT_ANIM_GRIP_PATTERN = iSelectedGrip;
            ANIM_GRIP_PATTERN = (int)sDemoGrips.OpenAllDigits;
            ANIM_GRIP_STATE = 1;
            // The timer starts even when Animate is unchecked. In that case vAnimate_OpenAllDigits
            // turns it off once the hand is open, so the hand ends at rest.
            AnimTimer.Enabled = true;

            // Each case sets the title and the first state of the chosen grip. Trigger and the two
            // precision grips also zero their retry counters, so the index cycle starts from its
            // first pass.
            switch (iSelectedGrip)
            {
                case (int)sDemoGrips.Tripod:
                    lbl_AnimGripTitle.Text = LocRM.GetString("BBMAIN_TripodGrip").ToUpper();
                    NXT_ANIM_GRIP_STATE = TRI_INDEX_MIDDLE_CLOSE;
                    break;
                case (int)sDemoGrips.Power:
                    lbl_AnimGripTitle.Text = LocRM.GetString("BBMAIN_PowerGrip").ToUpper();
                    NXT_ANIM_GRIP_STATE = POW_FINGERS_CLOSE;
                    break;
                case (int)sDemoGrips.Trigger:
                    lbl_AnimGripTitle.Text = LocRM.GetString("BBMAIN_TriggerGrip").ToUpper();
                    NXT_ANIM_GRIP_STATE = TRIG_FINGERS_CLOSE;
                    TRIG_RETRIES = 0;
                    break;
                case (int)sDemoGrips.PrecOpen:
                    lbl_AnimGripTitle.Text = LocRM.GetString("BBMAIN_PrecOpenGrip").ToUpper();
                    NXT_ANIM_GRIP_STATE = PREC_OPEN_THUMB_CLOSE;
                    PREC_OPEN_RETRIES = 0;
                    break;
                case (int)sDemoGrips.PrecClose:
                    lbl_AnimGripTitle.Text = LocRM.GetString("BBMAIN_PrecCloseGrip").ToUpper();
                    NXT_ANIM_GRIP_STATE = PREC_CLOSE_FINGERS_CLOSE;
                    PREC_CLOSE_RETRIES = 0;
                    break;
                case (int)sDemoGrips.Key:
                    lbl_AnimGripTitle.Text = LocRM.GetString("BBMAIN_KeyGrip").ToUpper();
                    NXT_ANIM_GRIP_STATE = KEY_FINGERS_CLOSE;
                    break;
                case (int)sDemoGrips.FingerPoint:
                    lbl_AnimGripTitle.Text = LocRM.GetString("BBMAIN_FingerPointGrip").ToUpper();
                    NXT_ANIM_GRIP_STATE = FINGER_FINGERS_CLOSE;
                    break;
                case (int)sDemoGrips.Mouse:
                    lbl_AnimGripTitle.Text = LocRM.GetString("BBMAIN_MouseGrip").ToUpper();
                    NXT_ANIM_GRIP_STATE = MOUSE_LITTLE_CLOSE;
                    break;
                case (int)sDemoGrips.Column:
                    lbl_AnimGripTitle.Text = LocRM.GetString("BBMAIN_ColumnGrip").ToUpper();
                    NXT_ANIM_GRIP_STATE = COLUMN_THUMB_CLOSE;
                    break;
                case (int)sDemoGrips.Relaxed:
                    lbl_AnimGripTitle.Text = LocRM.GetString("BBMAIN_RelaxedGrip").ToUpper();
                    NXT_ANIM_GRIP_STATE = RELAX_FINGERS_CLOSE;
                    break;
            }

            // The localized pattern suffix is appended to whatever title the switch produced.
            lbl_AnimGripTitle.Text = lbl_AnimGripTitle.Text + " " + LocRM.GetString("ELEC_LANG_Grip_Pattern").ToUpper();
        }

        /// <summary>
        /// User checking the Animate checkbox. 
        /// </summary>
        void cb_Animate_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking stops the timer at once, clears the simulated electrode input with NONE
            // and redraws both channels. Checking only restarts the timer, resuming from the
            // current pattern and state.
            if (!cb_Animate.Checked)
            {
                AnimTimer.Enabled = false;
                vSimulateElectrode((int)ELEC_SIMULATE.NONE);
                vDrawElecChanA();
                vDrawElecChanB();
                return;
            }

            AnimTimer.Enabled = true;
        }

        #endregion

        #region Commands/Events to For the Hand

        /// <summary>
        /// Does nothing without a connected hand. Otherwise it blocks the calling thread for 500
        /// ms, writes a banner to the connection log when logging is on, then asks Coms to start
        /// the animation stream. Any exception is shown as an error box.
        /// </summary>
        private void vSendStartAnimationCmd()
        {
            try
            {
                if (!Coms.Instance.boConnectedToHand)
                    return;

                Thread.Sleep(500);

                if (GlobalClass.bEnableSerialComsLogging)
                {
                    Logs.vLogConnections(Coms.Instance.seperator);
                    Logs.vLogConnections(" STREAM ANIMATION DATA");
                    Logs.vLogConnections(Coms.Instance.seperator);
                }
                Coms.Instance.bStartAnimation();
            }
            catch
            {
                MessageBox.Show(LocRM.GetString("COMWIN_ERR_UnexpectedProblem"), GlobalClass.sErrMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Stop counterpart of vSendStartAnimationCmd, with no delay and no logging.
        /// </summary>
        private void vSendStopAnimationCmd()
        {
            try
            {
                if (!Coms.Instance.boConnectedToHand)
                {
                    return;
                }

                Coms.Instance.bStopAnimation();
            }
            catch
            {
                MessageBox.Show(LocRM.GetString("COMWIN_ERR_UnexpectedProblem"), GlobalClass.sErrMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Takes the latest raw byte level of each channel and updates its VU meter. A changed
        /// value raises the channel's peak, is kept in AnimData.PrevElecEa or PrevElecEb, and is
        /// scaled to 0..99 by value × 100 / 256: 128 gives 50 and 255 gives 99.
        /// </summary>
        private bool bDisplayNewElectrodeValues(byte bElec_Ea, byte bElec_Eb)
        {
            try
            {
                // An unchanged value skips the update, but the channel is still redrawn below.
                if (bElec_Ea != AnimData.PrevElecEa)
                {
                    if (bElec_Ea > iHighOn1) iHighOn1 = bElec_Ea;            // save  highest level written

                    AnimData.PrevElecEa = bElec_Ea;
                    VuMeter_Level_1 = bElec_Ea * 100 / 256;
                    // Levels 0 to 2 all scale to 0. A zero level enables tmr_VuMeter and any other
                    // level disables it; both channels share the timer, so the later changed
                    // channel decides its state.
                    if (VuMeter_Level_1 == 0) tmr_VuMeter.Enabled = true;
                    else tmr_VuMeter.Enabled = false;
                }
            }
            catch
            {
                // On an exception the level is zeroed and false is returned at once. A failure on
                // channel B therefore returns after channel A has already been drawn.
                VuMeter_Level_1 = 0;
                return false;
            }
            vDrawElecChanA();

            try
            {
                if (bElec_Eb != AnimData.PrevElecEb)
                {
                    if (bElec_Eb > iHighOn2) iHighOn2 = bElec_Eb;            // save  highest level written

                    AnimData.PrevElecEb = bElec_Eb;
                    VuMeter_Level_2 = bElec_Eb * 100 / 256;
                    if (VuMeter_Level_2 == 0) tmr_VuMeter.Enabled = true;
                    else tmr_VuMeter.Enabled = false;
                }
            }
            catch
            {
                VuMeter_Level_2 = 0;
                return false;
            }
            vDrawElecChanB();

            return true;
        }
        #endregion



        #region Functions
        /// <summary>
        /// Demo mode after the hand drops. The status indicator goes off, the peak-clear and
        /// animation controls are enabled, and Send is disabled. The animation is queued to open
        /// the hand and then run Tripod.
        /// </summary>
        private void vDisconnected()
        {
            try
            {
                vConnectionStatusIndicator(false);
                GlobalClass.GlobalProgressState = 64;
                btn_ClearMaxLevel.Enabled = true;
                lbl_AnimGripTitle.Visible = true;
                cb_Animate.Enabled = true;
                lbl_Grips.Enabled = true;
                cb_AnimGrips.Enabled = true;
                ANIM_GRIP_PATTERN = (int)sDemoGrips.OpenAllDigits;
                ANIM_GRIP_STATE = 1;
                NXT_ANIM_GRIP_PATTERN = (int)sDemoGrips.Tripod;
                NXT_ANIM_GRIP_STATE = TRI_INDEX_MIDDLE_CLOSE;
                // The timer runs although Animate ends unchecked, so the hand animates open and
                // vAnimate_OpenAllDigits then stops the timer.
                AnimTimer.Enabled = true;

                // The handler is detached while Checked is set so that cb_Animate_CheckedChanged
                // does not run; it would disable the AnimTimer that was just enabled.
                cb_Animate.CheckedChanged -= this.cb_Animate_CheckedChanged;
                cb_Animate.Checked = false;
                cb_Animate.CheckedChanged += this.cb_Animate_CheckedChanged;

                btn_SendHand.Enabled = false;
            }
            catch
            {                
            }
        }
        /// <summary>
        /// Live mode: peaks are reset, demo controls disabled, the animation timer stopped and Send
        /// enabled.
        /// </summary>
        private void vConnected()
        {
            try
            {              
                vConnectionStatusIndicator(true);
                iHighOn1 = 0;
                iHighOn2 = 0;
                btn_ClearMaxLevel.Enabled = false;
                lbl_AnimGripTitle.Visible = false;
                cb_Animate.Enabled = false;
                lbl_Grips.Enabled = false;
                cb_AnimGrips.Enabled = false;
                AnimTimer.Enabled = false;

                // Detached for the same reason as in vDisconnected, so unchecking here does not
                // simulate NONE and redraw.
                cb_Animate.CheckedChanged -= this.cb_Animate_CheckedChanged;
                cb_Animate.Checked = false;
                cb_Animate.CheckedChanged += this.cb_Animate_CheckedChanged;

                btn_SendHand.Enabled = true;
            }
            catch
            {              
            }
        }
        private void ElectrodeForm_ConnectedEventHandler(object sender, Coms.HandConnectedEventArgs e)
        {
            try
            {
                // BeginInvoke queues vConnected onto the thread that owns the controls and returns
                // at once, so this handler can be raised on any thread. An exception such as
                // calling BeginInvoke before the handle exists is discarded.
                lbl_ComStatus.BeginInvoke(new Action(() => vConnected()));             
            }
            catch
            {              
            }
        }

        private void ElectrodeForm_DisconnectedEventHandler(object sender, Coms.HandDisconnectedEventArgs e)
        {
            try
            {
                // vDisconnected runs first and leaves Animate unchecked. The later unchecking in
                // vHandSimEnabled is then no change, so CheckedChanged does not fire.
                this.BeginInvoke(new Action(() =>
                {
                    vDisconnected();
                    vHandSimEnabled();
                }));
            }
            catch
            {              
            }
        }
        private void AnimationRxData_EventHandler()
        {           
            try
            {
                // Each received animation packet calls the form's paint handler directly, on the
                // form's thread, with null event arguments.
                this.BeginInvoke(new Action(() =>
                {
                    ElectrodeForm_Paint(this, null);
                }));               
            }
            catch
            {            
            }
        }
        private void AnimationStart_EventHandler()
        {            
            try
            {
                // On the form's thread, this stops the command timer and blocks that thread for
                // 1.5 s. It then hides the retry panel and zeroes the retry count.
                this.BeginInvoke(new Action(() =>
                {
                    tmr_ComsTimer.Enabled = false;
                    Thread.Sleep(1500);
                    pan_CmdRetry.Visible = false;
                    iRetryCnt = 0;
                    // The flag stops a second subscription, which would make each packet repaint
                    // twice.
                    if (!bRxData_Subscribed)
                    {
                        bRxData_Subscribed = true;
                        Coms.AnimationRxData_Event += AnimationRxData_EventHandler;
                    }
                }));
            }
            catch { }
        }
        private void AnimationStop_EventHandler()
        {
            // Ignored while GlobalClass.currentlySending is set; otherwise the command timer is
            // stopped and the form closes on its own thread.
            if (GlobalClass.currentlySending) return;

            try
            {
                this.BeginInvoke(new Action(() => 
                {
                    tmr_ComsTimer.Enabled = false;
                    Close();
                }));              
            }
            catch
            {              
            }           
        }
        private void Usb_DeviceRemoved()
        {
            // A removed USB device is handled as a hand disconnect. The handler does not read its
            // event args, so null is passed.
            ElectrodeForm_DisconnectedEventHandler(this, null);
        }
        /// <summary>
        /// Each subscription here is removed by vUnRegisterComsEvents. Until then, the static
        /// events on Coms and BBMainForm and those on the Coms instance keep this form reachable
        /// and keep calling it.
        /// </summary>
        private void vRegisterComsEvents()
        {
            Coms.Instance.HandConnectedEvent += ElectrodeForm_ConnectedEventHandler;
            Coms.Instance.HandDisconnectedEvent += ElectrodeForm_DisconnectedEventHandler;
            Coms.AnimationRxData_Event += AnimationRxData_EventHandler;
            // Marks the RxData handler as subscribed so AnimationStart_EventHandler does not add
            // it again.
            bRxData_Subscribed = true;
            Coms.AnimationStart_Event += AnimationStart_EventHandler;
            Coms.AnimationStop_Event += AnimationStop_EventHandler;
            BBMainForm.USBDeviceRemovedEvent += Usb_DeviceRemoved;

        }
        private void vUnRegisterComsEvents()
        {
            Coms.Instance.HandConnectedEvent -= ElectrodeForm_ConnectedEventHandler;
            Coms.Instance.HandDisconnectedEvent -= ElectrodeForm_DisconnectedEventHandler;
            Coms.AnimationRxData_Event -= AnimationRxData_EventHandler;
            Coms.AnimationStart_Event -= AnimationStart_EventHandler;
            Coms.AnimationStop_Event -= AnimationStop_EventHandler;
            BBMainForm.USBDeviceRemovedEvent -= Usb_DeviceRemoved;

        }
        /// <summary>
        /// Disables the demo controls but leaves Animate's checked state and AnimTimer unchanged.
        /// </summary>
        private void vHandSimDisabled()
        {
            cb_Animate.Enabled = false;
            cb_AnimGrips.Enabled = false;
            lbl_Grips.Enabled = false;            
            lbl_AnimGripTitle.Visible = false;
        }
        /// <summary>
        /// Setting Checked to false raises CheckedChanged only if Animate was checked; the handler
        /// then stops AnimTimer and clears the simulated input.
        /// </summary>
        private void vHandSimEnabled()
        {
            cb_Animate.Enabled = true;
            cb_AnimGrips.Enabled = true;
            cb_Animate.Checked = false;
            pan_CmdRetry.Visible = false;
        }
        #endregion

        #region Animation Functions

        /// <summary>
        /// Clamps every digit into its drawable range. Fingers below 4 become 4 and fingers at 80
        /// or more become 79; a thumb below 2 becomes 2 and one at 30 or more becomes 29. A value
        /// such as 79.5 is left as it is.
        /// </summary>
        private void vCheckAnimValues()
        {
            if (AnimData.Finger1 < 4)
                AnimData.Finger1 = 4;
            if (AnimData.Finger2 < 4)
                AnimData.Finger2 = 4;
            if (AnimData.Finger3 < 4)
                AnimData.Finger3 = 4;
            if (AnimData.Finger4 < 4)
                AnimData.Finger4 = 4;
            if (AnimData.Thumb < 2)
                AnimData.Thumb = 2;
            if (AnimData.Thumb >= 30)
                AnimData.Thumb = 29;

            if (AnimData.Finger1 >= 80)
                AnimData.Finger1 = 79;
            if (AnimData.Finger2 >= 80)
                AnimData.Finger2 = 79;
            if (AnimData.Finger3 >= 80)
                AnimData.Finger3 = 79;
            if (AnimData.Finger4 >= 80)
                AnimData.Finger4 = 79;
        }
        /// <summary>
        /// The only state is 1. Each call moves every finger one unit and the thumb 0.4 toward
        /// rest, which is 4 and 2. A hand closed at fingers 79 and thumb 29 needs 75 calls, and the
        /// fingers arrive last.
        /// </summary>
        private void vAnimate_OpenAllDigits()
        {
            switch (ANIM_GRIP_STATE)
            {
                case 1:
                    //							fingers
                    AnimData.Finger1--;
                    if (AnimData.Finger1 < 4)
                        AnimData.Finger1 = 4;

                    AnimData.Finger2--;
                    if (AnimData.Finger2 < 4)
                        AnimData.Finger2 = 4;

                    AnimData.Finger3--;
                    if (AnimData.Finger3 < 4)
                        AnimData.Finger3 = 4;

                    AnimData.Finger4--;
                    if (AnimData.Finger4 < 4)
                        AnimData.Finger4 = 4;

                    AnimData.Thumb -= .4;
                    if (AnimData.Thumb < 2)
                        AnimData.Thumb = 2;

                    if (AnimData.Finger1 <= 4 && AnimData.Finger2 <= 4 && AnimData.Finger3 <= 4 && AnimData.Finger4 <= 4 && AnimData.Thumb <= 2)
                    {
                        // With everything at rest, the queued pattern and state take over. The
                        // thumb-position flag becomes false for patterns at or after Key in
                        // sDemoGrips, and true otherwise.
                        ANIM_GRIP_PATTERN = NXT_ANIM_GRIP_PATTERN;
                        ANIM_GRIP_STATE = NXT_ANIM_GRIP_STATE;

                        if (ANIM_GRIP_PATTERN >= (int)sDemoGrips.Key)
                            AnimData.ThumbPos = false;
                        else
                            AnimData.ThumbPos = true;

                        // With Animate unchecked, the timer stops here, leaving the hand open and
                        // the queued grip as the current pattern.
                        if (!cb_Animate.Checked)
                        {
                            AnimTimer.Enabled = false;
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Tripod cycle: index, middle and thumb close together, then ring and little finish
        /// closing, wait, everything opens, wait, and repeat. TRI_WAIT_TIMER serves both waits and
        /// is reset on each exit.
        /// </summary>
        private void vAnimate_TripodGrip()
        {
            switch (ANIM_GRIP_STATE)
            {
                case TRI_INDEX_MIDDLE_CLOSE:

                    vSimulateElectrode((int)ELEC_SIMULATE.RIGHT);


                    AnimData.Finger1++;
                    AnimData.Finger2++;
                    AnimData.Finger3++;
                    AnimData.Finger4++;
                    // All four fingers rise one unit per call, but only Finger1 and Finger2 are
                    // capped, at 34 and 36; the thumb is capped at 14. From rest the caps are
                    // reached after 30 and 32 calls, and about 30 calls for the thumb, so the
                    // state advances around call 32.
                    AnimData.Thumb += .4;
                    if (AnimData.Finger1 > 34)
                        AnimData.Finger1 = 34;
                    if (AnimData.Finger2 > 36)
                        AnimData.Finger2 = 36;

                    if (AnimData.Thumb >= 14)
                        AnimData.Thumb = 14;

                    // The caps store exact values, so these equality tests can succeed despite the
                    // fractional thumb step.
                    if (AnimData.Finger1 == 34 && AnimData.Finger2 == 36 && AnimData.Thumb == 14)
                        ANIM_GRIP_STATE = TRI_FINGERS_CLOSE;

                    if (AnimData.Thumb >= 30)
                        AnimData.Thumb = 29;

                    break;
                case TRI_FINGERS_CLOSE:

                    AnimData.Finger3++;
                    AnimData.Finger4++;
                    // From 36, ring and little reach 79 after 43 more calls.
                    if (AnimData.Finger3 >= 79 && AnimData.Finger4 >= 79)
                    {
                        ANIM_GRIP_STATE = TRI_CLOSE_WAIT;
                    }

                    break;
                case TRI_CLOSE_WAIT:
                    // The post-increment compares the old count, so counts 0 to 10 fail and the
                    // 12th call moves on. The open wait, with > 14, takes 16 calls.
                    if (TRI_WAIT_TIMER++ > 10)
                    {
                        TRI_WAIT_TIMER = 0;
                        ANIM_GRIP_STATE = TRI_FINGERS_OPEN;
                    }

                    break;
                case TRI_FINGERS_OPEN:
                    //							fingers
                    AnimData.Finger1 = AnimData.Finger1 - .8;
                    if (AnimData.Finger1 < 4)
                        AnimData.Finger1 = 4;

                    AnimData.Finger2 = AnimData.Finger1;

                    AnimData.Finger3 = AnimData.Finger3 - 2.5;
                    if (AnimData.Finger3 < 4)
                        AnimData.Finger3 = 4;

                    AnimData.Finger4 = AnimData.Finger3;

                    AnimData.Thumb--;
                    if (AnimData.Thumb < 2)
                        AnimData.Thumb = 2;
                    // The simulated input is LEFT on every opening step; closing started with
                    // RIGHT.
                    vSimulateElectrode((int)ELEC_SIMULATE.LEFT);
                    if (AnimData.Finger1 == 4 && AnimData.Finger2 == 4 && AnimData.Finger3 == 4 && AnimData.Finger4 == 4 && AnimData.Thumb == 2)
                    {
                        ANIM_GRIP_STATE = TRI_OPEN_WAIT;
                    }
                    break;
                case TRI_OPEN_WAIT:
                    if (TRI_WAIT_TIMER++ > 14)
                    {
                        TRI_WAIT_TIMER = 0;
                        ANIM_GRIP_STATE = TRI_INDEX_MIDDLE_CLOSE;
                    }
                    break;
            }
        }
        /// <summary>
        /// Power cycle: fingers close, thumb closes, wait, thumb opens, fingers open, wait. Only
        /// Finger1 is stepped, and the other three fingers copy it after every call, in every
        /// state.
        /// </summary>
        private void vAnimate_PowerGrip()
        {
            switch (ANIM_GRIP_STATE)
            {
                case POW_FINGERS_CLOSE:
                    vSimulateElectrode((int)ELEC_SIMULATE.RIGHT);

                    AnimData.Finger1++;
                    // From 4, Finger1 reaches 80 after 76 calls.
                    if (AnimData.Finger1 >= 80)
                        ANIM_GRIP_STATE = POW_THUMB_CLOSE;
                    break;
                case POW_THUMB_CLOSE:
                    // At 0.8 per call from 2, the thumb takes about 35 calls to reach 30.
                    AnimData.Thumb += .8;

                    if (AnimData.Thumb >= 30)
                    {
                        ANIM_GRIP_STATE = POW_CLOSE_WAIT;
                        vSimulateElectrode((int)ELEC_SIMULATE.LEFT);
                    }

                    break;
                case POW_CLOSE_WAIT: // wait before going back
                    // Both waits share POW_WAIT_TIMER; > 10 on the old count means the 12th call
                    // moves on.
                    if (POW_WAIT_TIMER++ > 10)
                    {
                        POW_WAIT_TIMER = 0;
                        ANIM_GRIP_STATE = POW_THUMB_OPEN;
                    }
                    break;
                case POW_THUMB_OPEN:
                    AnimData.Thumb = AnimData.Thumb - .8;

                    if (AnimData.Thumb <= 2)
                        ANIM_GRIP_STATE = POW_FINGERS_OPEN;
                    break;
                case POW_FINGERS_OPEN:
                    AnimData.Finger1--;
                    if (AnimData.Finger1 <= 4)
                    {
                        ANIM_GRIP_STATE = POW_OPEN_WAIT;
                        vSimulateElectrode((int)ELEC_SIMULATE.RIGHT);
                    }
                    break;
                case POW_OPEN_WAIT:

                    if (POW_WAIT_TIMER++ > 10)
                    {
                        POW_WAIT_TIMER = 0;
                        ANIM_GRIP_STATE = POW_FINGERS_CLOSE;
                    }
                    break;
            }

            AnimData.Finger2 = AnimData.Finger1;
            AnimData.Finger3 = AnimData.Finger1;
            AnimData.Finger4 = AnimData.Finger1;
        }
        /// <summary>
        /// Trigger cycle: middle, ring and little close, the thumb closes, the index flexes to 46
        /// and back twice, the thumb opens, the fingers open, and the cycle repeats.
        /// </summary>
        private void vAnimate_TriggerGrip()
        {
            switch (ANIM_GRIP_STATE)
            {
                case TRIG_FINGERS_CLOSE:
                    vSimulateElectrode((int)ELEC_SIMULATE.RIGHT);

                    AnimData.Finger2++;
                    if (AnimData.Finger2 >= 79)
                        ANIM_GRIP_STATE = TRIG_THUMB_CLOSE;

                    // Ring and little copy the middle finger inside the state, so they follow it
                    // only while this state and TRIG_FINGERS_OPEN run.
                    AnimData.Finger3 = AnimData.Finger2;
                    AnimData.Finger4 = AnimData.Finger2;

                    break;
                case TRIG_THUMB_CLOSE:
                    AnimData.Thumb++;

                    if (AnimData.Thumb >= 29)
                        ANIM_GRIP_STATE = TRIG_INDEX_CLOSE;

                    break;
                case TRIG_INDEX_CLOSE:
                    // At 1.2 per call from 4, the index reaches 46 after about 35 calls.
                    AnimData.Finger1 += 1.2;

                    if (AnimData.Finger1 >= 46)
                    {
                        ANIM_GRIP_STATE = TRIG_INDEX_OPEN;
                        vSimulateElectrode((int)ELEC_SIMULATE.LEFT);
                    }

                    break;
                case TRIG_INDEX_OPEN:
                    AnimData.Finger1 -= 1.2;

                    if (AnimData.Finger1 < 4)
                    {
                        AnimData.Finger1 = 4;

                        ANIM_GRIP_STATE = TRIG_INDEX_CLOSE;

                        // TRIG_RETRIES is compared before it is incremented. The first return to 4
                        // (count 0) sends the index back to TRIG_INDEX_CLOSE with RIGHT; the
                        // second (count 1) resets the counter and opens the thumb with LEFT.
                        if (TRIG_RETRIES++ > 0)
                        {
                            TRIG_RETRIES = 0;
                            ANIM_GRIP_STATE = TRIG_THUMB_OPEN;
                            vSimulateElectrode((int)ELEC_SIMULATE.LEFT);
                        }
                        else
                        {
                            vSimulateElectrode((int)ELEC_SIMULATE.RIGHT);
                        }
                    }

                    break;
                case TRIG_THUMB_OPEN:

                    AnimData.Thumb--;

                    if (AnimData.Thumb < 2)
                    {
                        AnimData.Thumb = 2;
                        ANIM_GRIP_STATE = TRIG_FINGERS_OPEN;
                    }

                    break;
                case TRIG_FINGERS_OPEN:
                    AnimData.Finger2--;
                    if (AnimData.Finger2 < 4)
                    {
                        AnimData.Finger2 = 4;
                        ANIM_GRIP_STATE = TRIG_FINGERS_CLOSE;
                    }

                    AnimData.Finger3 = AnimData.Finger2;
                    AnimData.Finger4 = AnimData.Finger2;

                    break;
            }
        }
        /// <summary>
        /// Precision-open cycle: thumb closes, index closes, a short wait, the index opens and
        /// recloses once more, the thumb opens, a wait, repeat. Middle, ring and little are never
        /// moved here.
        /// </summary>
        private void vAnimate_PrecOpenGrip()
        {
            switch (ANIM_GRIP_STATE)
            {
                case PREC_OPEN_THUMB_CLOSE:
                    vSimulateElectrode((int)ELEC_SIMULATE.RIGHT);

                    // The post-increment tests the value before the step. From 2, the thumb
                    // advances when the old value 13 passes 12, ending at 14.
                    if ((AnimData.Thumb++) > 12)
                        ANIM_GRIP_STATE = PREC_OPEN_INDEX_CLOSE;
                    break;
                case PREC_OPEN_INDEX_CLOSE:
                    // Likewise, the index moves on when its old value 33 passes 32, ending at 34.
                    if ((AnimData.Finger1++) > 32)
                        ANIM_GRIP_STATE = PREC_OPEN_INDEX_WAIT;
                    break;
                case PREC_OPEN_INDEX_WAIT:
                    if (PREC_OPEN_WAIT_TIMER++ > 5)
                    {
                        PREC_OPEN_WAIT_TIMER = 0;
                        ANIM_GRIP_STATE = PREC_OPEN_INDEX_OPEN;
                        vSimulateElectrode((int)ELEC_SIMULATE.LEFT);

                    }
                    break;
                case PREC_OPEN_INDEX_OPEN:

                    // The test uses the value before the decrement, so a finger at 4 drops to 3
                    // and is reset to 4.
                    if ((AnimData.Finger1--) <= 4)
                    {
                        AnimData.Finger1 = 4;
                        ANIM_GRIP_STATE = PREC_OPEN_INDEX_CLOSE;

                        // Same two-pass rule as the Trigger grip, using PREC_OPEN_RETRIES.
                        if (PREC_OPEN_RETRIES++ > 0)
                        {
                            PREC_OPEN_RETRIES = 0;
                            ANIM_GRIP_STATE = PREC_OPEN_THUMB_OPEN;
                            vSimulateElectrode((int)ELEC_SIMULATE.LEFT);
                        }
                        else
                        {
                            vSimulateElectrode((int)ELEC_SIMULATE.RIGHT);
                        }
                    }

                    break;
                case PREC_OPEN_THUMB_OPEN:
                    if ((AnimData.Thumb--) <= 2)
                    {
                        AnimData.Thumb = 2;
                        ANIM_GRIP_STATE = PREC_OPEN_THUMB_OPEN_WAIT;
                    }
                    break;
                case PREC_OPEN_THUMB_OPEN_WAIT:
                    // PREC_OPEN_WAIT_TIMER serves both waits; > 5 on the old count means the 7th
                    // call moves on.
                    if (PREC_OPEN_WAIT_TIMER++ > 5)
                    {
                        PREC_OPEN_WAIT_TIMER = 0;
                        ANIM_GRIP_STATE = PREC_OPEN_THUMB_CLOSE;
                    }
                    break;
            }
        }
        /// <summary>
        /// Precision-close cycle: middle, ring and little close to 79, then the same thumb and
        /// two-pass index steps as precision-open. After that the thumb opens, there is a wait, and
        /// the three fingers open.
        /// </summary>
        private void vAnimate_PrecCloseGrip()
        {
            switch (ANIM_GRIP_STATE)
            {
                case PREC_CLOSE_FINGERS_CLOSE:
                    vSimulateElectrode((int)ELEC_SIMULATE.RIGHT);

                    // Finger2 is pinned to 79 once its pre-step value reaches 79, and ring and
                    // little copy it on every call.
                    if ((AnimData.Finger2++) >= 79)
                    {
                        AnimData.Finger2 = 79;
                        ANIM_GRIP_STATE = PREC_CLOSE_THUMB_CLOSE;
                    }

                    AnimData.Finger3 = AnimData.Finger2;
                    AnimData.Finger4 = AnimData.Finger2;

                    break;
                case PREC_CLOSE_THUMB_CLOSE:
                    if ((AnimData.Thumb++) > 12)
                        ANIM_GRIP_STATE = PREC_CLOSE_INDEX_CLOSE;
                    break;
                case PREC_CLOSE_INDEX_CLOSE:
                    if ((AnimData.Finger1++) > 32)
                    {
                        ANIM_GRIP_STATE = PREC_CLOSE_INDEX_WAIT;
                        // The wait counter is cleared when the index arrives, so the index wait
                        // starts from 0.
                        PREC_CLOSE_WAIT_TIMER = 0;
                    }
                    break;
                case PREC_CLOSE_INDEX_WAIT:
                    if (PREC_CLOSE_WAIT_TIMER++ > 5)
                    {
                        PREC_CLOSE_WAIT_TIMER = 0;
                        ANIM_GRIP_STATE = PREC_CLOSE_INDEX_OPEN;
                        vSimulateElectrode((int)ELEC_SIMULATE.LEFT);

                    }
                    break;
                case PREC_CLOSE_INDEX_OPEN:

                    if ((AnimData.Finger1--) <= 4)
                    {
                        AnimData.Finger1 = 4;
                        ANIM_GRIP_STATE = PREC_CLOSE_INDEX_CLOSE;

                        // Same two-pass index rule, using PREC_CLOSE_RETRIES.
                        if (PREC_CLOSE_RETRIES++ > 0)
                        {
                            PREC_CLOSE_RETRIES = 0;
                            ANIM_GRIP_STATE = PREC_CLOSE_THUMB_OPEN;
                            vSimulateElectrode((int)ELEC_SIMULATE.LEFT);
                        }
                        else
                        {
                            vSimulateElectrode((int)ELEC_SIMULATE.RIGHT);
                        }
                    }

                    break;
                case PREC_CLOSE_THUMB_OPEN:
                    if ((AnimData.Thumb--) <= 2)
                    {
                        AnimData.Thumb = 2;
                        ANIM_GRIP_STATE = PREC_CLOSE_THUMB_OPEN_WAIT;
                    }
                    break;
                case PREC_CLOSE_THUMB_OPEN_WAIT:
                    if (PREC_CLOSE_WAIT_TIMER++ > 5)
                    {
                        PREC_CLOSE_WAIT_TIMER = 0;
                        ANIM_GRIP_STATE = PREC_CLOSE_FINGERS_OPEN;
                    }
                    break;
                case PREC_CLOSE_FINGERS_OPEN:
                    // Opens with the same pre-step test as the closing, so Finger2 ends at exactly
                    // 4 before the cycle restarts.
                    if ((AnimData.Finger2--) <= 4)
                    {
                        AnimData.Finger2 = 4;
                        ANIM_GRIP_STATE = PREC_CLOSE_FINGERS_CLOSE;
                    }

                    AnimData.Finger3 = AnimData.Finger2;
                    AnimData.Finger4 = AnimData.Finger2;

                    break;
            }
        }
        #endregion
    }
}
