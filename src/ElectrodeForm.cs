/*
 * Shows and edits the threshold and maximum levels for two electrode channels, and draws an
 * animated hand preview. Load copies the four levels from GlobalClass, converts them to trackbar
 * percentages and localises every label. Shown allocates the off-screen bitmaps and Graphics
 * objects that every draw method reuses, and only then hooks Paint and the grip combo. Each
 * channel is drawn in full into its back buffer and then copied onto its panel. The hand is built
 * from ImageList frames and copied the same way. Closing may first stop animation streaming, then
 * offers to send changed levels to the hand or writes them straight back to GlobalClass.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;


namespace synoRix
{
    public partial class ElectrodeForm : Form
    {
        #region BITMAPS

        /// <summary>
        /// Composed hand picture, iImageSize_X by iImageSize_Y (158 by 250). vDrawHand redraws it
        /// in full each time before copying it to pan_Hand.
        /// </summary>
        private Bitmap offScreenBmp = null;
        /// <summary>
        /// Back buffer for channel 1, sized to pan_Elec_A in ElectrodeForm_Shown; vDrawElecChanA
        /// draws into it and then copies it to the panel in one call.
        /// </summary>
        private Bitmap bmp_Elec_A = null;
        private Bitmap bmp_Elec_B = null;

        /// <summary>
        /// These Graphics objects wrap the three bitmaps above and live as long as the form; they
        /// stay null until Shown, so no draw method may run before then.
        /// </summary>
        private Graphics offScreenDC = null;
        private Graphics gfx_Elec_A = null;
        private Graphics gfx_Elec_B = null;

        #endregion

        #region CONSTANTS          

        /// <summary>
        /// Passed to vConnectionStatusIndicator in Load, depending on whether Coms reports a
        /// connected hand.
        /// </summary>
        private const bool RFSI_CONNECTED = true;
        private const bool RFSI_DISCONECTED = false;

        /// <summary>
        /// Status codes for electrode start and stop results.
        /// </summary>
        private const int ELEC_FAIL = 0;
        private const int ELEC_START_OK = 1;
        private const int ELEC_STOP_OK = 2;

        // animation data packet stuff (maps states to the array we're sending in the packet)
        private const int iOnMin = 8;
        private const int iOnBuf = 10; // 10% buffer to the electrodes threshold line
        /// <summary>
        /// Every user-visible string on the form is looked up by key in the "synoRix.MainResource"
        /// resources of the assembly that holds BBMainForm.
        /// </summary>
        private readonly System.Resources.ResourceManager LocRM = new System.Resources.ResourceManager("synoRix.MainResource", typeof(BBMainForm).Assembly);


        // these are used to select what anim data to display in the visual anim window
        // we can request to display data either from the sent data or from the received data
        // we already know the data we sent, but do not know the received data because of the handshake method between PC and V1
        private int ANIM_GRIP_STATE = 1; // ANIM_GRIP state variable
        /// <summary>
        /// Grip state and pattern for the animation, with a current pair and a next (transition)
        /// pair.
        /// </summary>
        private int ANIM_GRIP_PATTERN;
        private int NXT_ANIM_GRIP_STATE = 1; // Transition ANIM_GRIP state variable
        private int NXT_ANIM_GRIP_PATTERN;

        /// <summary>
        /// Grip indices. AS_TRIPOD to AS_RELAXED (0 to 9) follow the same order as the entries Load
        /// adds to cb_AnimGrips. AS_OPEN_ALL_DIGITS (10) has no combo entry.
        /// </summary>
        private const int AS_TRIPOD = 0;
        private const int AS_POWER = 1;
        private const int AS_TRIGGER = 2;
        private const int AS_PREC_OPEN = 3;
        private const int AS_PREC_CLOSE = 4;
        private const int AS_KEY = 5;
        private const int AS_FINGER = 6;
        private const int AS_MOUSE = 7;
        private const int AS_COLUMN = 8;
        private const int AS_RELAXED = 9;
        private const int AS_OPEN_ALL_DIGITS = 10;

        // KEY FRAME Images
        private const int DIR_NONE = 0;
        /// <summary>
        /// Direction a key frame moves in: none, opening or closing.
        /// </summary>
        private const int DIR_OPEN = 1;
        private const int DIR_CLOSE = 2;
        private const int OPEN_FINGERS_THUMB = 1;

        // ANIMATION CONSTANTS
        private const int TRI_INDEX_MIDDLE_CLOSE = 1;
        /// <summary>
        /// Step numbers of the tripod grip animation. Each grip below has its own numbered step
        /// set, plus counters for wait timers or retries.
        /// </summary>
        private const int TRI_FINGERS_CLOSE = 2;
        private const int TRI_FINGERS_OPEN = 3;
        private const int TRI_THUMB_CLOSE = 4;
        private const int TRI_THUMB_OPEN = 5;
        private const int TRI_OPEN_WAIT = 6;
        private const int TRI_CLOSE_WAIT = 7;
        /// <summary>
        /// Counter for the tripod open and close wait steps.
        /// </summary>
        private int TRI_WAIT_TIMER;

        private const int POW_FINGERS_CLOSE = 1;
        private const int POW_THUMB_CLOSE = 2;
        private const int POW_CLOSE_WAIT = 3;
        private const int POW_THUMB_OPEN = 4;
        private const int POW_FINGERS_OPEN = 5;
        private const int POW_OPEN_WAIT = 6;
        private int POW_WAIT_TIMER;

        // trigger GRIP
        public const int TRIG_FINGERS_CLOSE = 1;
        public const int TRIG_THUMB_CLOSE = 2;
        public const int TRIG_INDEX_CLOSE = 3;
        public const int TRIG_INDEX_OPEN = 4;
        public const int TRIG_THUMB_OPEN = 5;
        public const int TRIG_FINGERS_OPEN = 6;
        public int TRIG_RETRIES;

        // Precision Open
        public const int PREC_OPEN_INDEX_CLOSE = 1;
        public const int PREC_OPEN_THUMB_CLOSE = 2;
        public const int PREC_OPEN_INDEX_OPEN = 3;
        public const int PREC_OPEN_THUMB_OPEN = 4;
        public const int PREC_OPEN_INDEX_WAIT = 5;
        public const int PREC_OPEN_THUMB_OPEN_WAIT = 8;
        public int PREC_OPEN_RETRIES;
        public int PREC_OPEN_WAIT_TIMER;


        // Precision Close
        public const int PREC_CLOSE_FINGERS_CLOSE = 1;
        public const int PREC_CLOSE_INDEX_CLOSE = 2;
        public const int PREC_CLOSE_THUMB_CLOSE = 3;
        public const int PREC_CLOSE_INDEX_OPEN = 4;
        public const int PREC_CLOSE_THUMB_OPEN = 5;
        public const int PREC_CLOSE_INDEX_WAIT = 6;
        public const int PREC_CLOSE_THUMB_OPEN_WAIT = 7;
        public const int PREC_CLOSE_FINGERS_OPEN = 8;

        public int PREC_CLOSE_RETRIES;
        public int PREC_CLOSE_WAIT_TIMER;


        // Key GRIP
        public const int KEY_FINGERS_CLOSE = 1;
        public const int KEY_THUMB_CLOSE = 2;
        public const int KEY_CLOSE_WAIT = 3;
        public const int KEY_THUMB_OPEN = 4;
        public const int KEY_FINGERS_OPEN = 5;
        public const int KEY_OPEN_WAIT = 6;
        public int KEY_CLOSE_WAIT_TIMER;
        public int KEY_OPEN_WAIT_TIMER;

        // Finger GRIP
        public const int FINGER_FINGERS_CLOSE = 1;
        public const int FINGER_THUMB_CLOSE = 2;
        public const int FINGER_CLOSE_WAIT = 3;
        public const int FINGER_THUMB_OPEN = 4;
        public const int FINGER_FINGERS_OPEN = 5;
        public const int FINGER_OPEN_WAIT = 6;
        public int FINGER_CLOSE_WAIT_TIMER;
        public int FINGER_OPEN_WAIT_TIMER;

        // Mouse GRIP
        public const int MOUSE_LITTLE_CLOSE = 1;
        public const int MOUSE_THUMB_CLOSE = 2;
        public const int MOUSE_INDEX_CLOSE = 3;
        public const int MOUSE_INDEX_OPEN = 4;
        public const int MOUSE_INDEX_OPEN_WAIT = 5;
        public const int MOUSE_THUMB_OPEN = 6;
        public const int MOUSE_LITTLE_OPEN = 7;
        public int MOUSE_CLOSE_RETRIES;

        // Column GRIP
        public const int COLUMN_THUMB_CLOSE = 1;
        public const int COLUMN_FINGERS_CLOSE = 2;
        public const int COLUMN_FINGERS_OPEN = 3;
        public const int COLUMN_THUMB_OPEN = 4;
        public const int COLUMN_OPEN_WAIT = 5;
        public int COLUMN_OPEN_WAIT_TIMER;

        // Relaxed GRIP
        public const int RELAX_FINGERS_CLOSE = 1;
        public const int RELAX_THUMB_CLOSE = 2;
        public const int RELAX_WAIT_MID_WAY = 3;
        public const int RELAX_FINGERS_CLOSE_FULLY = 4;
        public const int RELAX_CLOSE_WAIT = 5;
        public const int RELAX_FINGER_OPEN = 6;
        public const int RELAX_THUMB_OPEN = 7;
        public int RELAX_WAIT_TIMER;



        /// <summary>
        /// Zoom limits in percent. ElectrodeForm_Shown raises iPrcnt to at least iMinZoom.
        /// </summary>
        private const int iMaxZoom = 120;
        private const int iMinZoom = 50;
        private const int iZoomSteps = 5;

        #endregion

        #region Threshold and Max Level Objects

        /// <summary>
        /// Levels on the 0 to 255 scale that GlobalClass uses. Load divides each by 2.55 to set its
        /// trackbar as a percentage, so 255 maps to 100 and 128 maps to 50.
        /// </summary>
        private int iThreshOn1 = 0;   // Thershold 1 And channel 1
        private int iThreshMax1 = 0;  // Max level 1 And channel 1
        private int iThreshOn2 = 0;  // Thershold 2 And channel 2
        private int iThreshMax2 = 0;  // Max level 2 And channel 2

        /// <summary>
        /// Lowest threshold value written back on close while connected. Any threshold below it is
        /// set to (int)(20 * 1.02), which is 20.
        /// </summary>
        private const int MIN_ADC_VALUE = 20;

        /// <summary>
        /// Highest signal level seen on each channel, on a 0 to 256 scale. vDrawMaxLevel turns it
        /// into a dark green marker line.
        /// </summary>
        private int iHighOn1 = 0;
        private int iHighOn2 = 0;


        /// <summary>
        /// Scaled hand size, set once in Shown and used only to centre the hand in pan_Hand.
        /// </summary>
        private int iWidth;
        private int iHeight;

        /// <summary>
        /// Values for the thumb-position flag that vDrawHand receives as ThumbPos.
        /// </summary>
        private const bool OPPOSED = true;
        private const bool NON_OPPOSED = false;

        #endregion

        #region CLASS VARIABLES

        #region Electrode Monitor Controls

        /// <summary>
        /// Drawable width and height, taken from pan_Elec_A in Load and used for both channels. The
        /// height stops iLineWidth + 2 pixels short of the panel.
        /// </summary>
        private int i16PanScrSizeX;
        private int i16PanScrSizeY;
        private int iLineWidth;
        /// <summary>
        /// Current signal level of each channel in percent. The channel draw methods add the VU
        /// bars only when this is above 0.
        /// </summary>
        private int VuMeter_Level_1 = 0;
        private int VuMeter_Level_2 = 0;

        #endregion

        #region COMS Animation

        /// <summary>
        /// Communication states for the animation and electrode exchange with the hand, plus the
        /// kind of data being streamed.
        /// </summary>
        private const int CS_IDLE = 1;
        private const int CS_TX_ELEC_ANIM = 2;
        private const int CS_RX_ELEC_ANIM = 3;

        private const int CS_TX_ELEC = 4;
        private const int CS_RX_ELEC = 5;
        private const int CS_NO_CONNECTION = 6;

        private const int CS_DONE = 7;
        private const int ST_NONE = 0;
        private const int ST_ANIM_DATA = 1;
        private const int ST_ELECTRODES_ONLY = 2;

        /// <summary>
        /// Number of retries for the current command. FormClosing resets it when it starts the
        /// stop-animation sequence.
        /// </summary>
        private int iRetryCnt = 0;

        #endregion

        private bool bRxData_Subscribed = false;

        /// <summary>
        /// Current step of the animation command exchange. Starts at CS_IDLE; FormClosing sets it
        /// to CAS_STOP before starting tmr_ComsTimer.
        /// </summary>
        private int COMS_ANIM_STATE = CS_IDLE;

        /// <summary>
        /// Animation command states: idle, start and stop.
        /// </summary>
        private const int CAS_IDLE = 1;
        private const int CAS_START = 2;
        private const int CAS_STOP = 3;

        /// <summary>
        /// Set by the first close attempt, so the stop-streaming step in FormClosing runs at most
        /// once per form.
        /// </summary>
        private bool bCloseForm;

        // hand image size and zoom
        private int iImageSize_X = 158;
        /// <summary>
        /// Native hand image height. iPrcnt is the zoom percentage that Shown clamps to 50..150
        /// before it scales the hand size.
        /// </summary>
        private int iImageSize_Y = 250;
        private int iPrcnt = 130;

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel pan_Elec_A;
        private System.Windows.Forms.TrackBar tb_Ea_ON;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lbl_Thresh_Ch_1;
        private System.Windows.Forms.Label lbl_Signal_Ch1;
        private System.Windows.Forms.Label lbl_Channel_1;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.Label lbl_Max_Ch_1;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.TrackBar tb_Ea_MAX;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lbl_Max_Ch_2;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.TrackBar tb_Eb_Max;
        private System.Windows.Forms.Label lbl_Thresh_Ch_2;
        private System.Windows.Forms.Label lbl_Signal_Ch2;
        private System.Windows.Forms.Label lbl_Channel_2;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.TrackBar tb_Eb_ON;
        private System.Windows.Forms.Panel pan_Elec_B;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.Label lbl_Chan1_Thresh_Prcnt;
        private System.Windows.Forms.Label lbl_Chan2_Max_Prcnt;
        private System.Windows.Forms.Label lbl_Chan2_Thresh_Prcnt;
        private System.Windows.Forms.Label lbl_Chan1_Max_Prcnt;
        private System.Windows.Forms.Label lbl_ComStatus;
        private System.Windows.Forms.Timer tmr_VuMeter;
        private System.Windows.Forms.CheckBox cb_Animate;
        private System.Windows.Forms.ImageList imlst_Finger1;
        private System.Windows.Forms.ImageList imlst_Finger2;
        private System.Windows.Forms.ImageList imlst_Finger3;
        private System.Windows.Forms.ImageList imlst_Finger4;
        private System.Windows.Forms.ImageList imlst_Thumb_Opp;
        private System.Windows.Forms.ImageList imlst_Palm_Opp;
        private System.Windows.Forms.Panel pan_Hand;
        private System.Windows.Forms.ImageList imlst_Thumb_NonOpp;
        private System.Windows.Forms.ImageList imlst_Palm_NonOpp;
        private System.Windows.Forms.Button btn_Restore;
        private System.Windows.Forms.Button btn_ClearMaxLevel;
        private System.Windows.Forms.GroupBox gb_DigitPos;
        private System.Windows.Forms.Label lbl_ThumbVal;
        private System.Windows.Forms.Label lbl_LittleVal;
        private System.Windows.Forms.Label lbl_RingVal;
        private System.Windows.Forms.Label lbl_MiddleVal;
        private System.Windows.Forms.Label lbl_IndexVal;
        private System.Windows.Forms.Label lbl_Thumb;
        private System.Windows.Forms.Label lbl_Little;
        private System.Windows.Forms.Label lbl_Ring;
        private System.Windows.Forms.Label lbl_Middle;
        private System.Windows.Forms.Label lbl_Index;
        private System.Windows.Forms.Label lbl_AnimGripTitle;
        public System.Windows.Forms.Timer AnimTimer;
        private System.Windows.Forms.Label lbl_Eb_Val;
        private System.Windows.Forms.Label lbl_Eb;
        private System.Windows.Forms.Label lbl_Ea_Val;
        private System.Windows.Forms.Label lbl_Ea;
        private System.Windows.Forms.Label lbl_Line;
        private System.Windows.Forms.ComboBox cb_AnimGrips;
        private System.Windows.Forms.Label lbl_Grips;
        private System.Windows.Forms.CheckBox cb_FlipHand;
        private System.Windows.Forms.Label lbl_HandVer;
        private System.Windows.Forms.Panel pan_CmdRetry;
        private System.Windows.Forms.Label lbl_ProgTitle;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Timer tmr_ComsTimer;
        private NewProgressBar pb_ElecRetry;
        private System.Windows.Forms.Timer tmr_Init;
        private System.Windows.Forms.Button btn_SendHand;
        private System.Windows.Forms.Label lbl_Changes;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btn_SendHandActive;

        #endregion

        #region Constructors

        /// <summary>
        /// Builds the designer controls only; bitmaps and handlers are created later, in Shown.
        /// </summary>
        public ElectrodeForm()
        {
            InitializeComponent();
            
        }
        #endregion

        #region Private Events

        #region Form Events

        #region Basic

        /// <summary>
        /// Localises the form, fills the grip list, loads the four levels from GlobalClass into the
        /// trackbars and sets up the VU meter sizes. It draws nothing, because the bitmaps don't
        /// exist until Shown.
        /// </summary>
        private void Load_BBElectrodeForm(object sender, EventArgs e)
        {
            // Any failure here, such as a level that falls outside its trackbar's range, ends the
            // rest of the setup and shows a generic error box instead.
            try
            {
                // Translation
                this.Text = LocRM.GetString("ELEC_FormTitle");
                btn_Close.Text = LocRM.GetString("COMMON_Close");
                btn_Restore.Text = LocRM.GetString("BBMAIN_RestoreDfts");
                lbl_Title.Text = LocRM.GetString("COMMON_CoconElecTitle");
                btn_SendHand.Text = LocRM.GetString("BBMAIN_SendHand");
                btn_SendHandActive.Text = LocRM.GetString("BBMAIN_SendHand");
                lbl_Changes.Text = LocRM.GetString("BBMAIN_Changes");
                lbl_Channel_1.Text = LocRM.GetString("ELEC_Channel1");
                lbl_Channel_2.Text = LocRM.GetString("ELEC_Channel2");
                lbl_Max_Ch_2.Text = LocRM.GetString("ELEC_Maximum");
                lbl_Max_Ch_1.Text = LocRM.GetString("ELEC_Maximum");
                lbl_Thresh_Ch_1.Text = LocRM.GetString("ELEC_Threshold");
                lbl_Thresh_Ch_2.Text = LocRM.GetString("ELEC_Threshold");
                lbl_Signal_Ch1.Text = LocRM.GetString("ELEC_Signal");
                lbl_Signal_Ch2.Text = LocRM.GetString("ELEC_Signal");
                cb_Animate.Text = LocRM.GetString("ELEC_Animate");
                cb_FlipHand.Text = LocRM.GetString("ELEC_LeftHand");
                btn_ClearMaxLevel.Text = LocRM.GetString("PATDB_BtnClear");
                
                // The title shows the tripod grip, which matches the SelectedIndex 0 chosen below.
                String title = LocRM.GetString("BBMAIN_TripodGrip") + " " + LocRM.GetString("ELEC_LANG_Grip_Pattern");
                lbl_AnimGripTitle.Text = title.ToUpper();
                lbl_Grips.Text = LocRM.GetString("ELEC_LANG_Grip_Pattern");

                this.cb_AnimGrips.Items.Add(LocRM.GetString("BBMAIN_TripodGrip"));      //Must keep in same order as AnimData.Tripod (etc.)
                this.cb_AnimGrips.Items.Add(LocRM.GetString("BBMAIN_PowerGrip"));       //Must keep in same order as AnimData.Power (etc.)
                this.cb_AnimGrips.Items.Add(LocRM.GetString("BBMAIN_TriggerGrip"));     //Must keep in same order as AnimData.Trigger (etc.)
                this.cb_AnimGrips.Items.Add(LocRM.GetString("BBMAIN_PrecOpenGrip"));    //Must keep in same order as AnimData.PrecOpen (etc.)
                this.cb_AnimGrips.Items.Add(LocRM.GetString("BBMAIN_PrecCloseGrip"));   //Must keep in same order as AnimData.PrecClose (etc.)
                this.cb_AnimGrips.Items.Add(LocRM.GetString("BBMAIN_KeyGrip"));         //Must keep in same order as AnimData.Key (etc.)
                this.cb_AnimGrips.Items.Add(LocRM.GetString("BBMAIN_FingerPointGrip")); //Must keep in same order as AnimData.Finger (etc.)
                this.cb_AnimGrips.Items.Add(LocRM.GetString("BBMAIN_MouseGrip"));       //Must keep in same order as AnimData.Mouse (etc.)
                this.cb_AnimGrips.Items.Add(LocRM.GetString("BBMAIN_ColumnGrip"));      //Must keep in same order as AnimData.Column (etc.)
                this.cb_AnimGrips.Items.Add(LocRM.GetString("BBMAIN_RelaxedGrip"));     //Must keep in same order as AnimData.Relaxed (etc.)

                // This is set before Shown subscribes SelectedValueChanged, so the first selection
                // does not run the grip-change handler.
                this.cb_AnimGrips.SelectedIndex = 0;


                // The form edits local copies. GlobalClass is updated only on close: after a Yes
                // answer when connected, or directly when disconnected.
                this.iThreshOn1 = GlobalClass.GlobalThreshOn1;
                this.iThreshMax1 = GlobalClass.GlobalThreshMax1;
                this.iThreshOn2 = GlobalClass.GlobalThreshOn2;
                this.iThreshMax2 = GlobalClass.GlobalThreshMax2;

                // Electrode Scroll bars
                tb_Ea_ON.Value = (System.Convert.ToInt32(iThreshOn1 / 2.55));
                // Convert.ToInt32 rounds the quotient, so a stored value of 200 gives 200 / 2.55 =
                // 78.43, which becomes 78%.
                tb_Ea_MAX.Value = (System.Convert.ToInt32(iThreshMax1 / 2.55));
                tb_Eb_ON.Value = (System.Convert.ToInt32(iThreshOn2 / 2.55));
                tb_Eb_Max.Value = (System.Convert.ToInt32(iThreshMax2 / 2.55));

                // The percent labels start out in step with the trackbars; the channel draw
                // methods refresh them on every redraw.
                lbl_Chan1_Thresh_Prcnt.Text = tb_Ea_ON.Value.ToString() + "%";
                lbl_Chan1_Max_Prcnt.Text = tb_Ea_MAX.Value.ToString() + "%";
                lbl_Chan2_Thresh_Prcnt.Text = tb_Eb_ON.Value.ToString() + "%";
                lbl_Chan2_Max_Prcnt.Text = tb_Eb_Max.Value.ToString() + "%";


                // Connection indicator
                if (Coms.Instance.boConnectedToHand)
                {
                    // Sending to the hand is allowed only while Coms reports a connection.
                    vConnectionStatusIndicator(RFSI_CONNECTED);
                    btn_SendHand.Enabled = true;
                }
                else
                {
                    vConnectionStatusIndicator(RFSI_DISCONECTED);
                    btn_SendHand.Enabled = false;
                }


                // The VU meter timer fires every 500 ms.
                tmr_VuMeter.Interval = 500;
                // VU bars are 5 px thick. Leaving iLineWidth + 2 pixels below i16PanScrSizeY keeps
                // the bottom bar, which is drawn centred on that y, inside the bitmap. For
                // example, a 107 px panel gives a drawable height of 100.
                iLineWidth = 5;
                i16PanScrSizeX = pan_Elec_A.Width;
                // Channel B is drawn with these same sizes, so both panels need to match channel
                // A's size.
                i16PanScrSizeY = pan_Elec_A.Height - iLineWidth - 2;
                VuMeter_Level_1 = 0;
                VuMeter_Level_2 = 0;

                // The digit position readout and hand version label start hidden.
                gb_DigitPos.Visible = false;

                lbl_HandVer.Visible = false;
            }
            catch
            {
                // Any exception during setup is reported in a message box instead of escaping from
                // the Load event.
                MessageBox.Show(LocRM.GetString("COMWIN_ERR_UnexpectedProblem"), GlobalClass.sErrMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Creates the drawing surfaces, draws the first view and only then wires up Paint and the
        /// grip combo. This order means a paint event can't reach the Graphics fields while they
        /// are still null.
        /// </summary>
        private void ElectrodeForm_Shown(object sender, EventArgs e)
        {
            // The hand bitmap uses the native image size. The channel bitmaps copy the panels'
            // current sizes, so resizing the panels later would not resize them.
            offScreenBmp = new Bitmap(iImageSize_X, iImageSize_Y);
            bmp_Elec_A = new Bitmap(pan_Elec_A.Size.Width, pan_Elec_A.Size.Height);
            bmp_Elec_B = new Bitmap(pan_Elec_B.Size.Width, pan_Elec_B.Size.Height);

            offScreenDC = Graphics.FromImage(offScreenBmp);
            gfx_Elec_A = Graphics.FromImage(bmp_Elec_A);
            gfx_Elec_B = Graphics.FromImage(bmp_Elec_B);

            // Keeps the zoom between iMinZoom (50) and 150.
            if (iPrcnt < iMinZoom)
            {
                iPrcnt = iMinZoom;
            }
            else if (iPrcnt > 150)
            {
                iPrcnt = 150;
            }

            // Integer division runs first: 158 / 100 = 1 and 250 / 100 = 2, so at 130% iWidth
            // becomes 130 and iHeight becomes 260.
            this.iWidth = this.iImageSize_X / 100 * this.iPrcnt;
            this.iHeight = this.iImageSize_Y / 100 * this.iPrcnt;

            // Resets the shared animation values, so the first hand drawn uses AnimData's reset
            // state.
            AnimData.vResetAllValues();

            // First draw of both channels with the levels that Load set; the VU meter is not drawn
            // yet because both levels are 0.
            vDrawElecChanA();
            vDrawElecChanB();

            // Draws the hand from AnimData's finger, thumb and thumb-position values.
            vDrawHand(AnimData.Finger1, AnimData.Finger2, AnimData.Finger3,
                  AnimData.Finger4, AnimData.Thumb, AnimData.ThumbPos);

            // WARNING!!!!  Making these connections outside of constructor lets the system trigger it before construction.
            this.Paint += new PaintEventHandler(ElectrodeForm_Paint);

            // Subscribing here, after Load set SelectedIndex, means only selections made by the
            // user raise the handler.
            cb_AnimGrips.SelectedValueChanged += new EventHandler(cb_AnimGrips_SelectedValueChanged);

            // The init timer starts last, after every surface and handler is ready.
            tmr_Init.Enabled = true;
        }

        /// <summary>
        /// Closing runs in up to three stages. A close during an ongoing send is refused. The first
        /// close while animation data is streaming sends a stop and cancels itself. A later close
        /// asks about unsent changes and writes the levels back.
        /// </summary>
        private void ElectrodeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Closing is refused outright while GlobalClass reports a send in progress.
                if (GlobalClass.currentlySending)
                {
                    e.Cancel = true;
                    return;
                }

                // Only the first close request can enter this block; after that bCloseForm stays
                // true and later requests go straight to the save prompt.
                if (!this.bCloseForm)
                {
                    this.bCloseForm = true;
                    if (Coms.Instance.boConnectedToHand)
                    {
                        if (Coms.Instance.boAnimationDataIsStreaming)
                        {
                            // Sends the stop command and hands control to tmr_ComsTimer in the
                            // CAS_STOP state with a fresh retry count. The form stays open for
                            // now.
                            this.vSendStopAnimationCmd();
                            this.COMS_ANIM_STATE = CAS_STOP;
                            this.tmr_ComsTimer.Enabled = true;
                            this.iRetryCnt = 0;
                            // Cancelling keeps the form alive while the stop exchange runs. The
                            // user or other code has to close it again afterwards.
                            e.Cancel = true;
                            return;
                        }
                    }
                }

                //---------- Attempt to Stop Animation ------------------
                if (AnimTimer.Enabled)
                {
                    // We are closing the form and Animation is happening
                    // user may have repeated grips and not stopped so we need to
                    // stop animation if we are connected
                    AnimTimer.Enabled = false;
                }

                // Prompt if anything has changed
                if (Coms.Instance.boConnectedToHand)
                {
                    // rescale the threshold up to "full range"
                    if (this.iThreshOn1 < MIN_ADC_VALUE)
                        this.iThreshOn1 = (int)(MIN_ADC_VALUE * 1.02);
                    // Both thresholds are raised to at least MIN_ADC_VALUE before the comparison,
                    // so a threshold below 20 counts as a change and is saved as 20.
                    if (this.iThreshOn2 < MIN_ADC_VALUE)
                        this.iThreshOn2 = (int)(MIN_ADC_VALUE * 1.02);

                    // The prompt appears when any level differs from GlobalClass or when
                    // lbl_Changes is visible, which marks other pending changes.
                    if ((iThreshOn1 != GlobalClass.GlobalThreshOn1) ||
                        (iThreshMax1 != GlobalClass.GlobalThreshMax1) ||
                        (iThreshOn2 != GlobalClass.GlobalThreshOn2) ||
                        (iThreshMax2 != GlobalClass.GlobalThreshMax2) ||
                        lbl_Changes.Visible)
                    {
                        CustomMessageBox msgBox = new CustomMessageBox(LocRM.GetString("BBMAIN_ExitSendHand"),
                            LocRM.GetString("BBMAIN_ExitSafe"),
                            LocRM.GetString("BBMAIN_ExitDiscard"),
                            LocRM.GetString("PROGRESS_BtnCancel"));

                        // The dialog offers three outcomes: Cancel keeps the form open, Yes saves
                        // and sends, and any other result closes without touching GlobalClass.
                        DialogResult result = msgBox.ShowDialog();
                        if (result == DialogResult.Cancel)
                        {
                            e.Cancel = true;
                            return;
                        }
                        else if (result == DialogResult.Yes)
                        {
                            // The globals are updated before bCollectTxData runs, so the data it
                            // collects includes the new levels.
                            GlobalClass.GlobalThreshOn1 = iThreshOn1;
                            GlobalClass.GlobalThreshMax1 = iThreshMax1;
                            GlobalClass.GlobalThreshOn2 = iThreshOn2;
                            GlobalClass.GlobalThreshMax2 = iThreshMax2;
                            // The hand data is sent only when bCollectTxData returns true. After
                            // the send, BBMainForm's change state is cleared.
                            if (BBMainForm.Instance.bCollectTxData())
                            {
                                GlobalClass.CancelTxRxCmd = false;
                                Coms.Instance.vSendHandData();
                                BBMainForm.Instance.NoChanges();
                            }
                        }
                    }
                }
                else
                {
                    // With no connection, the levels are saved without a prompt and without
                    // raising thresholds below MIN_ADC_VALUE.
                    GlobalClass.GlobalThreshOn1 = iThreshOn1;
                    GlobalClass.GlobalThreshMax1 = iThreshMax1;
                    GlobalClass.GlobalThreshOn2 = iThreshOn2;
                    GlobalClass.GlobalThreshMax2 = iThreshMax2;
                }
                //--------------------Clean up -------------------

                // always unregister electrodes
                vUnRegisterComsEvents();
             
            }
            catch
            {
                throw;
            }
        }


        #endregion

        #region Buttons

        #endregion

        #region Drawing and Display

        /// <summary>
        /// Redraws channel 1 into its back buffer. Grey bands fill everything below the threshold
        /// and above the maximum, leaving the band between them white. A blue threshold line, a red
        /// maximum line, the VU bars and the peak marker follow, and the finished bitmap is copied
        /// to the panel.
        /// </summary>
        private void vDrawElecChanA()
        {
            try
            {
                // compute bar sizes
                float fPos = (tb_Ea_ON.Value / 100f) * i16PanScrSizeY;
                // A trackbar percentage becomes a height in pixels: 50% of a 100 px area gives 50,
                // drawn at y = 100 - 50 = 50, since y grows downwards.
                float fMax = (tb_Ea_MAX.Value / 100f) * i16PanScrSizeY;

                // Draw force level background
                gfx_Elec_A.Clear(Color.WhiteSmoke);

                // The brush is disposed by hand below. If a draw call throws before that, the
                // empty catch skips the Dispose call.
                SolidBrush SB = new SolidBrush(Color.LightGray);
                gfx_Elec_A.FillRectangle(SB,
                                        0,
                                        i16PanScrSizeY - fPos,
                                        i16PanScrSizeX,
                                        fPos);


                // Top band, from y = 0 down to the maximum line.
                gfx_Elec_A.FillRectangle(SB,
                                        0,
                                        0,
                                        i16PanScrSizeX,
                                        i16PanScrSizeY - fMax);
                // The brush is released once both bands are filled, before the lines are drawn
                // with their own pens.
                SB.Dispose();


                //Draw threshold line
                using (Pen p = new Pen(System.Drawing.Color.Blue, 3))
                {
                    // The threshold and maximum lines are 60 px long and 3 px thick, drawn over
                    // the grey bands.
                    gfx_Elec_A.DrawLine(p, 0, i16PanScrSizeY - fPos,
                                        60, i16PanScrSizeY - fPos);
                }
                //Draw max level line
                using (Pen pR = new Pen(System.Drawing.Color.Red, 3))
                {
                    gfx_Elec_A.DrawLine(pR, 0, i16PanScrSizeY - fMax,
                                        60, i16PanScrSizeY - fMax);
                }

                // lbl - percentages
                lbl_Chan1_Thresh_Prcnt.Text = tb_Ea_ON.Value.ToString() + "%";
                lbl_Chan1_Max_Prcnt.Text = tb_Ea_MAX.Value.ToString() + "%";



                // vDrawVuMeter also returns at once for 0, so this check just avoids the call.
                if (VuMeter_Level_1 > 0)
                    vDrawVuMeter(VuMeter_Level_1, gfx_Elec_A);

                // The peak marker is drawn after the VU bars, so it stays visible on top of them.
                vDrawMaxLevel(iHighOn1, gfx_Elec_A);

                // Paint the panel to reflect graph changes
                using (Graphics gPanel = pan_Elec_A.CreateGraphics())
                {
                    // The finished buffer is copied onto the panel in one call, so no half-drawn
                    // frame appears on screen. Any exception anywhere in this method is ignored.
                    gPanel.DrawImage(bmp_Elec_A, 0, 0);
                }

            }
            catch { }
        }


        /// <summary>
        /// Same drawing as vDrawElecChanA, using channel 2's trackbars, VU level, peak and bitmap.
        /// </summary>
        private void vDrawElecChanB()
        {
            try
            {

                // compute bar sizes
                float fPos = (tb_Eb_ON.Value / 100f) * i16PanScrSizeY;
                float fMax = (tb_Eb_Max.Value / 100f) * i16PanScrSizeY;

                // Draw force level background
                gfx_Elec_B.Clear(Color.WhiteSmoke);

                SolidBrush SB = new SolidBrush(Color.LightGray);
                gfx_Elec_B.FillRectangle(SB,
                    0,
                    i16PanScrSizeY - fPos,
                    i16PanScrSizeX,
                    fPos);


                gfx_Elec_B.FillRectangle(SB,
                                        0,
                                        0,
                                        i16PanScrSizeX,
                                        i16PanScrSizeY - fMax);
                SB.Dispose();


                //Draw threshold line
                using (Pen p = new Pen(System.Drawing.Color.Blue, 3))
                {
                    gfx_Elec_B.DrawLine(p, 0, i16PanScrSizeY - fPos,
                                        60, i16PanScrSizeY - fPos);
                }
                //Draw max level line
                using (Pen pR = new Pen(System.Drawing.Color.Red, 3))
                {
                    gfx_Elec_B.DrawLine(pR, 0, i16PanScrSizeY - fMax,
                                        60, i16PanScrSizeY - fMax);
                }

                // lbl - percentages
                lbl_Chan2_Thresh_Prcnt.Text = tb_Eb_ON.Value.ToString() + "%";
                lbl_Chan2_Max_Prcnt.Text = tb_Eb_Max.Value.ToString() + "%";


                if (VuMeter_Level_2 > 0)
                    vDrawVuMeter(VuMeter_Level_2, gfx_Elec_B);

                vDrawMaxLevel(iHighOn2, gfx_Elec_B);

                // Paint the panel to reflect graph changes
                using (Graphics gPanel = pan_Elec_B.CreateGraphics())
                {
                    gPanel.DrawImage(bmp_Elec_B, 0, 0);
                }
            }
            catch { }
        }

        /// <summary>
        /// vDrawVuMeter
        /// </summary>
        /// <param name="iPrcnt"></param>
        /// <param name="gfx_Dest"></param>
        private void vDrawVuMeter(int iPrcnt, Graphics gfx_Dest)
        {
            // Draws the VU bars: lime lines iLineWidth thick, spaced iLineWidth + 2 px apart, from
            // the bottom of the area up to iPrcnt percent of its height. Values above 100 draw
            // nothing.
            try
            {
                // Sanity Check
                if (iPrcnt > 100)
                    return;
                // Nothing is drawn for 0%, and negative values still draw the single bottom bar,
                // because the loop below always runs once.
                if (iPrcnt == 0)
                    return; // nothing to draw

                // The target height is truncated to whole pixels. For example, 50% of 100 px gives
                // 50.
                double dIter = (int)(i16PanScrSizeY / 100d * iPrcnt);

                // draw line based on calculated width
                Int32 i32YPos = 0;
                Int32 i32Space = 2;

                // Bars are drawn at y offsets 0, 7, 14 and so on while the offset stays below the
                // target: for a target of 50 that is 8 bars, at 0 to 49.
                do
                {
                    using (Pen p = new Pen(System.Drawing.Color.Lime, iLineWidth))
                    {
                        gfx_Dest.DrawLine(p, 0, i16PanScrSizeY - i32YPos, i16PanScrSizeX, i16PanScrSizeY - i32YPos);
                    }

                    // Each step moves up by the gap plus the bar thickness, 2 + 5 = 7 px.
                    i32YPos += i32Space;
                    i32YPos += iLineWidth;
                }
                while (i32YPos < dIter);
            }
            catch
            {
                MessageBox.Show(LocRM.GetString("COMWIN_ERR_UnexpectedProblem"), GlobalClass.sErrMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// vDrawMaxLevel
        /// </summary>
        /// <param name="gfx_Dest"></param>
        private void vDrawMaxLevel(int iHigh, Graphics gfx_Dest)
        {
            // Turns a peak value on a 0 to 256 scale into a percentage and draws one dark green
            // line at that height. Peaks under iOnMin percent or over 100 percent are not drawn.
            try
            {
                // Sanity Check || Only display hgih levels above x
                float fPrcnt =  (float)(iHigh * 100 / 256);
                // The percentage uses integer division before the cast, so a peak of 20 gives 2000
                // / 256 = 7, which is below iOnMin (8) and draws nothing; a peak of 128 gives 50.
                if (fPrcnt > 100 || fPrcnt < iOnMin)
                    return;
                
                // The line sits at the same height a trackbar at this percentage would give.
                float fPos = (fPrcnt / 100f) * i16PanScrSizeY;

                // Drawn across the full width with the VU bar thickness.
                using (Pen p_High = new Pen(System.Drawing.Color.DarkGreen, iLineWidth))
                {
                    gfx_Dest.DrawLine(p_High, 0, i16PanScrSizeY - fPos, i16PanScrSizeX, i16PanScrSizeY - fPos);
                }
            }
            catch
            {
                MessageBox.Show(LocRM.GetString("COMWIN_ERR_UnexpectedProblem"), GlobalClass.sErrMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// vDrawHand
        /// </summary>
        /// <param name="Fin1"></param>
        /// <param name="Fin2"></param>
        /// <param name="Fin3"></param>
        /// <param name="Fin4"></param>
        /// <param name="Thumb"></param>
        /// <param name="ThumbPos"></param>
        private void vDrawHand(double Fin1, double Fin2, double Fin3,
                       double Fin4, double Thumb, bool ThumbPos)
        {
            // Builds the hand in offScreenBmp from one ImageList frame per digit, chosen by each
            // rounded position, and then copies it centred onto pan_Hand. When cb_FlipHand is
            // checked the copy is mirrored. An index outside an ImageList is caught and silently
            // ends the draw.
            try
            {

                // ++ +0.5f rounds FIV so we get a proper inetegr to index the array
                // we are alwyas opening towards 0.0 
                Fin1 += 0.5f;
                // Adding 0.5 before the (int) cast below rounds to the nearest frame for
                // non-negative values: 2.6 becomes 3.1, which selects frame 3.
                Fin2 += 0.5f;
                Fin3 += 0.5f;
                Fin4 += 0.5f;
                Thumb += 0.5f;

                // The whole off-screen image is cleared first, so frames from the last call never
                // show through.
                offScreenDC.Clear(Color.WhiteSmoke);

                //Draw hand, thumb in index 1 position
                if (ThumbPos)
                {
                    // thumb opposiotn - Draw the Hand based on grip kind
                    offScreenDC.DrawImage(imlst_Palm_Opp.Images[(int)Thumb], new Point(0, 95));
                }
                else
                {
                    // thumb non opposition - Draw the Hand based on grip kind

                    offScreenDC.DrawImage(imlst_Palm_NonOpp.Images[(int)Thumb], new Point(0, 95));
                    // For a thumb that is not opposed, the palm and thumb are drawn before the
                    // fingers, so the fingers overlap them. An opposed thumb is instead drawn
                    // after the fingers, on top.
                    offScreenDC.DrawImage(imlst_Thumb_NonOpp.Images[(int)Thumb], new Point(63, 75));
                }




                // Process all digits and paint.
                offScreenDC.DrawImage(
                    imlst_Finger1.Images[(int)Fin1],
                    new Point(64, 16)); // Little

                // Each finger frame is drawn at a fixed offset inside the 158 by 250 image.
                offScreenDC.DrawImage(
                imlst_Finger2.Images[(int)Fin2],
                new Point(42, 0)); // Ring

                offScreenDC.DrawImage(
                imlst_Finger3.Images[(int)Fin3],
                new Point(21, 3)); // Middle

                offScreenDC.DrawImage(
                 imlst_Finger4.Images[(int)Fin4],
                 new Point(0, 25)); // Index

                // Thumb Position Opposition
                if (ThumbPos)
                {
                    // The opposed thumb comes last and covers the fingers it overlaps.
                    offScreenDC.DrawImage(
                        imlst_Thumb_Opp.Images[(int)Thumb],
                        new Point(61, 71)); // Thumb
                }

                // Step 3 - Paint it all up.
                Int32 x1, y1;

                // The panel's Graphics is created for this draw only and disposed below.
                Graphics g = pan_Hand.CreateGraphics();

                if (!cb_FlipHand.Checked)
                {
                    // Center image horizontally 
                    x1 = (this.pan_Hand.Size.Width / 2) - (iWidth / 2);
                    // Center image vertically
                    y1 = (this.pan_Hand.Size.Height / 2) - (iHeight / 2);
                    // draw the right hand
                    g.DrawImage(this.offScreenBmp, x1, y1, iImageSize_X, iImageSize_Y);
                }
                else
                {
                    // Center image horizontally                                                       
                    x1 = (this.pan_Hand.Size.Width / 2) - (iWidth / 2);
                    // A negative destination width mirrors the image around x1. Shifting x1 by the
                    // image width first makes the mirrored copy cover the same span as the
                    // unflipped one.
                    x1 += iImageSize_X;
                    // Center image vertically
                    y1 = (this.pan_Hand.Size.Height / 2) - (iHeight / 2);
                    // draw the left hand
                    g.DrawImage(this.offScreenBmp, x1, y1, -iImageSize_X, iImageSize_Y);

                }
                // If a draw throws before this line, the empty catch skips the Dispose call.
                g.Dispose();
            }
            catch { }
        }

        #endregion Drawing

        #region  Paint Events
        /// <summary>
        /// Repaints the form. When connected, the latest channel values from AnimData go to
        /// bDisplayNewElectrodeValues; otherwise both channels are redrawn from their trackbars.
        /// The hand is redrawn in both cases.
        /// </summary>
        private void ElectrodeForm_Paint(object sender, PaintEventArgs e)
        {
            // Choose the channel refresh by connection state.
            if (Coms.Instance.boConnectedToHand)
            {
                bDisplayNewElectrodeValues(AnimData.ElecEa, AnimData.ElecEb);
            }
            else
            {
                vDrawElecChanA();
                vDrawElecChanB();
            }


            // The hand is drawn last, from the current AnimData values.
            vDrawHand(AnimData.Finger1, AnimData.Finger2, AnimData.Finger3,
                      AnimData.Finger4, AnimData.Thumb, AnimData.ThumbPos);
        }
        #endregion

        #endregion Events

        #endregion
    }
}
