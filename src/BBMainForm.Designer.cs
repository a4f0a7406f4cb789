namespace synoRix
{
    partial class BBMainForm
    {
        /// <summary>
        /// Disposes the components the layout created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pb_MainImage = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_Language = new System.Windows.Forms.Label();
            this.cb_LanguageBox = new System.Windows.Forms.ComboBox();
            this.imlst_Flags = new System.Windows.Forms.ImageList(this.components);
            this.lbl_ComStatus = new System.Windows.Forms.Label();
            this.pan_Line = new System.Windows.Forms.Panel();
            this.gb_ControlStrategy = new System.Windows.Forms.GroupBox();
            this.rb_SingleSite = new System.Windows.Forms.RadioButton();
            this.rb_DualSite = new System.Windows.Forms.RadioButton();
            this.gb_Modes = new System.Windows.Forms.GroupBox();
            this.lbl_Mode = new System.Windows.Forms.Label();
            this.cb_Modes = new System.Windows.Forms.ComboBox();
            this.lbl_GripChange = new System.Windows.Forms.Label();
            this.lbl_GripChangeTxt = new System.Windows.Forms.Label();
            this.gb_OpenCloseStrat = new System.Windows.Forms.GroupBox();
            this.rb_Electrode_A = new System.Windows.Forms.RadioButton();
            this.rb_Electrode_B = new System.Windows.Forms.RadioButton();
            this.gb_ControlResponse = new System.Windows.Forms.GroupBox();
            this.rb_Proportional = new System.Windows.Forms.RadioButton();
            this.rb_Threshold = new System.Windows.Forms.RadioButton();
            this.gb_ChangeInd = new System.Windows.Forms.GroupBox();
            this.cb_Beep = new System.Windows.Forms.CheckBox();
            this.cb_Vibrate = new System.Windows.Forms.CheckBox();
            this.gb_ControlOptions = new System.Windows.Forms.GroupBox();
            this.lbl_Transducer = new System.Windows.Forms.Label();
            this.btn_ChangeElectrodes = new System.Windows.Forms.Button();
            this.gb_Myonik = new System.Windows.Forms.GroupBox();
            this.lbl_Myonik = new System.Windows.Forms.Label();
            this.lbl_Changes = new System.Windows.Forms.Label();
            this.btn_SendhandActive = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gb_OppPri = new System.Windows.Forms.GroupBox();
            this.lbl_OppPriTitle = new System.Windows.Forms.Label();
            this.lbl_OppPri_Default = new System.Windows.Forms.Label();
            this.lbl_OppPri_Alternate = new System.Windows.Forms.Label();
            this.lbl_OppPri_Tripod = new System.Windows.Forms.Label();
            this.lbl_OppPri_Power = new System.Windows.Forms.Label();
            this.lbl_OppPri_Trigger = new System.Windows.Forms.Label();
            this.lbl_OppPri_PrecOpen = new System.Windows.Forms.Label();
            this.lbl_OppPri_PrecClose = new System.Windows.Forms.Label();
            this.pan_OppPriDft = new System.Windows.Forms.Panel();
            this.rb_OppPriDft_Tripod = new System.Windows.Forms.RadioButton();
            this.rb_OppPriDft_Power = new System.Windows.Forms.RadioButton();
            this.rb_OppPriDft_Trigger = new System.Windows.Forms.RadioButton();
            this.rb_OppPriDft_PrecOpen = new System.Windows.Forms.RadioButton();
            this.rb_OppPriDft_PrecClose = new System.Windows.Forms.RadioButton();
            this.pan_OppPriAlt = new System.Windows.Forms.Panel();
            this.rb_OppPriAlt_Tripod = new System.Windows.Forms.RadioButton();
            this.rb_OppPriAlt_Power = new System.Windows.Forms.RadioButton();
            this.rb_OppPriAlt_Trigger = new System.Windows.Forms.RadioButton();
            this.rb_OppPriAlt_PrecOpen = new System.Windows.Forms.RadioButton();
            this.rb_OppPriAlt_PrecClose = new System.Windows.Forms.RadioButton();
            this.gb_NonOppPri = new System.Windows.Forms.GroupBox();
            this.lbl_NonOppPriTitle = new System.Windows.Forms.Label();
            this.lbl_NonOppPri_Default = new System.Windows.Forms.Label();
            this.lbl_NonOppPri_Alternate = new System.Windows.Forms.Label();
            this.lbl_NonOppPri_Key = new System.Windows.Forms.Label();
            this.lbl_NonOppPri_Finger = new System.Windows.Forms.Label();
            this.lbl_NonOppPri_Mouse = new System.Windows.Forms.Label();
            this.lbl_NonOppPri_Column = new System.Windows.Forms.Label();
            this.lbl_NonOppPri_Relaxed = new System.Windows.Forms.Label();
            this.pan_NonOppPriDft = new System.Windows.Forms.Panel();
            this.rb_NonOppPriDft_Key = new System.Windows.Forms.RadioButton();
            this.rb_NonOppPriDft_Finger = new System.Windows.Forms.RadioButton();
            this.rb_NonOppPriDft_Mouse = new System.Windows.Forms.RadioButton();
            this.rb_NonOppPriDft_Column = new System.Windows.Forms.RadioButton();
            this.rb_NonOppPriDft_Relaxed = new System.Windows.Forms.RadioButton();
            this.pan_NonOppPriAlt = new System.Windows.Forms.Panel();
            this.rb_NonOppPriAlt_Key = new System.Windows.Forms.RadioButton();
            this.rb_NonOppPriAlt_Finger = new System.Windows.Forms.RadioButton();
            this.rb_NonOppPriAlt_Mouse = new System.Windows.Forms.RadioButton();
            this.rb_NonOppPriAlt_Column = new System.Windows.Forms.RadioButton();
            this.rb_NonOppPriAlt_Relaxed = new System.Windows.Forms.RadioButton();
            this.gb_OppSec = new System.Windows.Forms.GroupBox();
            this.lbl_OppSecTitle = new System.Windows.Forms.Label();
            this.lbl_OppSec_Default = new System.Windows.Forms.Label();
            this.lbl_OppSec_Alternate = new System.Windows.Forms.Label();
            this.lbl_OppSec_Tripod = new System.Windows.Forms.Label();
            this.lbl_OppSec_Power = new System.Windows.Forms.Label();
            this.lbl_OppSec_Trigger = new System.Windows.Forms.Label();
            this.lbl_OppSec_PrecOpen = new System.Windows.Forms.Label();
            this.lbl_OppSec_PrecClose = new System.Windows.Forms.Label();
            this.pan_OppSecDft = new System.Windows.Forms.Panel();
            this.rb_OppSecDft_Tripod = new System.Windows.Forms.RadioButton();
            this.rb_OppSecDft_Power = new System.Windows.Forms.RadioButton();
            this.rb_OppSecDft_Trigger = new System.Windows.Forms.RadioButton();
            this.rb_OppSecDft_PrecOpen = new System.Windows.Forms.RadioButton();
            this.rb_OppSecDft_PrecClose = new System.Windows.Forms.RadioButton();
            this.pan_OppSecAlt = new System.Windows.Forms.Panel();
            this.rb_OppSecAlt_Tripod = new System.Windows.Forms.RadioButton();
            this.rb_OppSecAlt_Power = new System.Windows.Forms.RadioButton();
            this.rb_OppSecAlt_Trigger = new System.Windows.Forms.RadioButton();
            this.rb_OppSecAlt_PrecOpen = new System.Windows.Forms.RadioButton();
            this.rb_OppSecAlt_PrecClose = new System.Windows.Forms.RadioButton();
            this.gb_NonOppSec = new System.Windows.Forms.GroupBox();
            this.lbl_NonOppSecTitle = new System.Windows.Forms.Label();
            this.lbl_NonOppSec_Default = new System.Windows.Forms.Label();
            this.lbl_NonOppSec_Alternate = new System.Windows.Forms.Label();
            this.lbl_NonOppSec_Key = new System.Windows.Forms.Label();
            this.lbl_NonOppSec_Finger = new System.Windows.Forms.Label();
            this.lbl_NonOppSec_Mouse = new System.Windows.Forms.Label();
            this.lbl_NonOppSec_Column = new System.Windows.Forms.Label();
            this.lbl_NonOppSec_Relaxed = new System.Windows.Forms.Label();
            this.pan_NonOppSecDft = new System.Windows.Forms.Panel();
            this.rb_NonOppSecDft_Key = new System.Windows.Forms.RadioButton();
            this.rb_NonOppSecDft_Finger = new System.Windows.Forms.RadioButton();
            this.rb_NonOppSecDft_Mouse = new System.Windows.Forms.RadioButton();
            this.rb_NonOppSecDft_Column = new System.Windows.Forms.RadioButton();
            this.rb_NonOppSecDft_Relaxed = new System.Windows.Forms.RadioButton();
            this.pan_NonOppSecAlt = new System.Windows.Forms.Panel();
            this.rb_NonOppSecAlt_Key = new System.Windows.Forms.RadioButton();
            this.rb_NonOppSecAlt_Finger = new System.Windows.Forms.RadioButton();
            this.rb_NonOppSecAlt_Mouse = new System.Windows.Forms.RadioButton();
            this.rb_NonOppSecAlt_Column = new System.Windows.Forms.RadioButton();
            this.rb_NonOppSecAlt_Relaxed = new System.Windows.Forms.RadioButton();
            this.gb_RecordInfo = new System.Windows.Forms.GroupBox();
            this.lbl_RecName = new System.Windows.Forms.Label();
            this.lbl_RecNameData = new System.Windows.Forms.Label();
            this.lbl_RecDescr = new System.Windows.Forms.Label();
            this.lbl_RecDescrData = new System.Windows.Forms.Label();
            this.lbl_RecId = new System.Windows.Forms.Label();
            this.lbl_RecIdData = new System.Windows.Forms.Label();
            this.lbl_RecDate = new System.Windows.Forms.Label();
            this.lbl_RecDateData = new System.Windows.Forms.Label();
            this.lbl_RecSerial = new System.Windows.Forms.Label();
            this.lbl_RecSerialData = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btn_ReadHand = new System.Windows.Forms.Button();
            this.btn_SendHand = new System.Windows.Forms.Button();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_History = new System.Windows.Forms.Button();
            this.btn_RestoreDfts = new System.Windows.Forms.Button();
            this.btn_ElecScreen = new System.Windows.Forms.Button();
            this.btn_CoconScreen = new System.Windows.Forms.Button();
            this.btn_AdvOptions = new System.Windows.Forms.Button();
            this.btn_BTCom = new System.Windows.Forms.Button();
            this.btn_DevInfo = new System.Windows.Forms.Button();
            this.gb_ControlStrategy.SuspendLayout();
            this.gb_Modes.SuspendLayout();
            this.gb_OpenCloseStrat.SuspendLayout();
            this.gb_ControlResponse.SuspendLayout();
            this.gb_ChangeInd.SuspendLayout();
            this.gb_ControlOptions.SuspendLayout();
            this.gb_Myonik.SuspendLayout();
            this.gb_OppPri.SuspendLayout();
            this.pan_OppPriDft.SuspendLayout();
            this.pan_OppPriAlt.SuspendLayout();
            this.gb_NonOppPri.SuspendLayout();
            this.pan_NonOppPriDft.SuspendLayout();
            this.pan_NonOppPriAlt.SuspendLayout();
            this.gb_OppSec.SuspendLayout();
            this.pan_OppSecDft.SuspendLayout();
            this.pan_OppSecAlt.SuspendLayout();
            this.gb_NonOppSec.SuspendLayout();
            this.pan_NonOppSecDft.SuspendLayout();
            this.pan_NonOppSecAlt.SuspendLayout();
            this.gb_RecordInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_MainImage)).BeginInit();
            this.SuspendLayout();
            // 
            // pb_MainImage
            // 
            this.pb_MainImage.Location = new System.Drawing.Point(10, 8);
            this.pb_MainImage.Name = "pb_MainImage";
            this.pb_MainImage.Size = new System.Drawing.Size(48, 48);
            this.pb_MainImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_MainImage.TabIndex = 0;
            this.pb_MainImage.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.SteelBlue;
            this.label1.Location = new System.Drawing.Point(66, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 25);
            this.label1.TabIndex = 1;
            this.label1.Text = "synoRix";
            // 
            // lbl_Language
            // 
            this.lbl_Language.Location = new System.Drawing.Point(520, 22);
            this.lbl_Language.Name = "lbl_Language";
            this.lbl_Language.Size = new System.Drawing.Size(110, 20);
            this.lbl_Language.TabIndex = 2;
            this.lbl_Language.Text = "Language";
            this.lbl_Language.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_LanguageBox
            // 
            this.cb_LanguageBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_LanguageBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_LanguageBox.FormattingEnabled = true;
            this.cb_LanguageBox.ItemHeight = 16;
            this.cb_LanguageBox.Items.AddRange(new object[] {
            "en-US",
            "fr-FR",
            "de-DE",
            "es-ES",
            "pt-PT",
            "it-IT",
            "tr-TR",
            "ru-RU",
            "nl-NL",
            "sv-SE"});
            this.cb_LanguageBox.Location = new System.Drawing.Point(636, 20);
            this.cb_LanguageBox.Name = "cb_LanguageBox";
            this.cb_LanguageBox.Size = new System.Drawing.Size(150, 22);
            this.cb_LanguageBox.TabIndex = 3;
            this.cb_LanguageBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cb_LanguageBox_DrawItem);
            // 
            // imlst_Flags
            // 
            this.imlst_Flags.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imlst_Flags.ImageSize = new System.Drawing.Size(16, 11);
            this.imlst_Flags.TransparentColor = System.Drawing.Color.Transparent;
            this.imlst_Flags.Images.AddRange(new System.Drawing.Image[] {
            new System.Drawing.Bitmap(16, 11),
            new System.Drawing.Bitmap(16, 11),
            new System.Drawing.Bitmap(16, 11),
            new System.Drawing.Bitmap(16, 11),
            new System.Drawing.Bitmap(16, 11),
            new System.Drawing.Bitmap(16, 11),
            new System.Drawing.Bitmap(16, 11),
            new System.Drawing.Bitmap(16, 11),
            new System.Drawing.Bitmap(16, 11),
            new System.Drawing.Bitmap(16, 11)});
            // 
            // lbl_ComStatus
            // 
            this.lbl_ComStatus.BackColor = System.Drawing.Color.Red;
            this.lbl_ComStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ComStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_ComStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ComStatus.Location = new System.Drawing.Point(800, 16);
            this.lbl_ComStatus.Name = "lbl_ComStatus";
            this.lbl_ComStatus.Size = new System.Drawing.Size(190, 30);
            this.lbl_ComStatus.TabIndex = 4;
            this.lbl_ComStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_ComStatus.Click += new System.EventHandler(this.lbl_ComStatus_Click);
            // 
            // pan_Line
            // 
            this.pan_Line.BackColor = System.Drawing.Color.SteelBlue;
            this.pan_Line.Location = new System.Drawing.Point(5, 62);
            this.pan_Line.Name = "pan_Line";
            this.pan_Line.Size = new System.Drawing.Size(990, 3);
            this.pan_Line.TabIndex = 5;
            // 
            // gb_ControlStrategy
            // 
            this.gb_ControlStrategy.Controls.Add(this.rb_DualSite);
            this.gb_ControlStrategy.Controls.Add(this.rb_SingleSite);
            this.gb_ControlStrategy.Location = new System.Drawing.Point(10, 72);
            this.gb_ControlStrategy.Name = "gb_ControlStrategy";
            this.gb_ControlStrategy.Size = new System.Drawing.Size(250, 70);
            this.gb_ControlStrategy.TabIndex = 6;
            this.gb_ControlStrategy.TabStop = false;
            // 
            // rb_SingleSite
            // 
            this.rb_SingleSite.Location = new System.Drawing.Point(12, 20);
            this.rb_SingleSite.Name = "rb_SingleSite";
            this.rb_SingleSite.Size = new System.Drawing.Size(226, 20);
            this.rb_SingleSite.TabIndex = 7;
            this.rb_SingleSite.UseVisualStyleBackColor = true;
            // 
            // rb_DualSite
            // 
            this.rb_DualSite.Checked = true;
            this.rb_DualSite.Location = new System.Drawing.Point(12, 43);
            this.rb_DualSite.Name = "rb_DualSite";
            this.rb_DualSite.Size = new System.Drawing.Size(226, 20);
            this.rb_DualSite.TabIndex = 8;
            this.rb_DualSite.TabStop = true;
            this.rb_DualSite.UseVisualStyleBackColor = true;
            // 
            // gb_Modes
            // 
            this.gb_Modes.Controls.Add(this.lbl_GripChangeTxt);
            this.gb_Modes.Controls.Add(this.lbl_GripChange);
            this.gb_Modes.Controls.Add(this.cb_Modes);
            this.gb_Modes.Controls.Add(this.lbl_Mode);
            this.gb_Modes.Location = new System.Drawing.Point(10, 146);
            this.gb_Modes.Name = "gb_Modes";
            this.gb_Modes.Size = new System.Drawing.Size(250, 160);
            this.gb_Modes.TabIndex = 9;
            this.gb_Modes.TabStop = false;
            // 
            // lbl_Mode
            // 
            this.lbl_Mode.Location = new System.Drawing.Point(10, 20);
            this.lbl_Mode.Name = "lbl_Mode";
            this.lbl_Mode.Size = new System.Drawing.Size(230, 17);
            this.lbl_Mode.TabIndex = 10;
            // 
            // cb_Modes
            // 
            this.cb_Modes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Modes.FormattingEnabled = true;
            this.cb_Modes.Location = new System.Drawing.Point(10, 39);
            this.cb_Modes.Name = "cb_Modes";
            this.cb_Modes.Size = new System.Drawing.Size(230, 21);
            this.cb_Modes.TabIndex = 11;
            // 
            // lbl_GripChange
            // 
            this.lbl_GripChange.Location = new System.Drawing.Point(10, 70);
            this.lbl_GripChange.Name = "lbl_GripChange";
            this.lbl_GripChange.Size = new System.Drawing.Size(230, 17);
            this.lbl_GripChange.TabIndex = 12;
            // 
            // lbl_GripChangeTxt
            // 
            this.lbl_GripChangeTxt.Location = new System.Drawing.Point(10, 90);
            this.lbl_GripChangeTxt.Name = "lbl_GripChangeTxt";
            this.lbl_GripChangeTxt.Size = new System.Drawing.Size(230, 62);
            this.lbl_GripChangeTxt.TabIndex = 13;
            // 
            // gb_OpenCloseStrat
            // 
            this.gb_OpenCloseStrat.Controls.Add(this.rb_Electrode_B);
            this.gb_OpenCloseStrat.Controls.Add(this.rb_Electrode_A);
            this.gb_OpenCloseStrat.Location = new System.Drawing.Point(10, 310);
            this.gb_OpenCloseStrat.Name = "gb_OpenCloseStrat";
            this.gb_OpenCloseStrat.Size = new System.Drawing.Size(250, 70);
            this.gb_OpenCloseStrat.TabIndex = 14;
            this.gb_OpenCloseStrat.TabStop = false;
            // 
            // rb_Electrode_A
            // 
            this.rb_Electrode_A.Location = new System.Drawing.Point(12, 20);
            this.rb_Electrode_A.Name = "rb_Electrode_A";
            this.rb_Electrode_A.Size = new System.Drawing.Size(226, 20);
            this.rb_Electrode_A.TabIndex = 15;
            this.rb_Electrode_A.UseVisualStyleBackColor = true;
            this.rb_Electrode_A.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_Electrode_B
            // 
            this.rb_Electrode_B.Location = new System.Drawing.Point(12, 43);
            this.rb_Electrode_B.Name = "rb_Electrode_B";
            this.rb_Electrode_B.Size = new System.Drawing.Size(226, 20);
            this.rb_Electrode_B.TabIndex = 16;
            this.rb_Electrode_B.UseVisualStyleBackColor = true;
            this.rb_Electrode_B.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // gb_ControlResponse
            // 
            this.gb_ControlResponse.Controls.Add(this.rb_Threshold);
            this.gb_ControlResponse.Controls.Add(this.rb_Proportional);
            this.gb_ControlResponse.Location = new System.Drawing.Point(10, 384);
            this.gb_ControlResponse.Name = "gb_ControlResponse";
            this.gb_ControlResponse.Size = new System.Drawing.Size(250, 70);
            this.gb_ControlResponse.TabIndex = 17;
            this.gb_ControlResponse.TabStop = false;
            // 
            // rb_Proportional
            // 
            this.rb_Proportional.Location = new System.Drawing.Point(12, 20);
            this.rb_Proportional.Name = "rb_Proportional";
            this.rb_Proportional.Size = new System.Drawing.Size(226, 20);
            this.rb_Proportional.TabIndex = 18;
            this.rb_Proportional.UseVisualStyleBackColor = true;
            this.rb_Proportional.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_Threshold
            // 
            this.rb_Threshold.Location = new System.Drawing.Point(12, 43);
            this.rb_Threshold.Name = "rb_Threshold";
            this.rb_Threshold.Size = new System.Drawing.Size(226, 20);
            this.rb_Threshold.TabIndex = 19;
            this.rb_Threshold.UseVisualStyleBackColor = true;
            this.rb_Threshold.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // gb_ChangeInd
            // 
            this.gb_ChangeInd.Controls.Add(this.cb_Vibrate);
            this.gb_ChangeInd.Controls.Add(this.cb_Beep);
            this.gb_ChangeInd.Location = new System.Drawing.Point(10, 458);
            this.gb_ChangeInd.Name = "gb_ChangeInd";
            this.gb_ChangeInd.Size = new System.Drawing.Size(250, 70);
            this.gb_ChangeInd.TabIndex = 20;
            this.gb_ChangeInd.TabStop = false;
            // 
            // cb_Beep
            // 
            this.cb_Beep.Location = new System.Drawing.Point(12, 20);
            this.cb_Beep.Name = "cb_Beep";
            this.cb_Beep.Size = new System.Drawing.Size(226, 20);
            this.cb_Beep.TabIndex = 21;
            this.cb_Beep.UseVisualStyleBackColor = true;
            this.cb_Beep.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // cb_Vibrate
            // 
            this.cb_Vibrate.Location = new System.Drawing.Point(12, 43);
            this.cb_Vibrate.Name = "cb_Vibrate";
            this.cb_Vibrate.Size = new System.Drawing.Size(226, 20);
            this.cb_Vibrate.TabIndex = 22;
            this.cb_Vibrate.UseVisualStyleBackColor = true;
            this.cb_Vibrate.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // gb_ControlOptions
            // 
            this.gb_ControlOptions.Controls.Add(this.btn_ChangeElectrodes);
            this.gb_ControlOptions.Controls.Add(this.lbl_Transducer);
            this.gb_ControlOptions.Location = new System.Drawing.Point(10, 532);
            this.gb_ControlOptions.Name = "gb_ControlOptions";
            this.gb_ControlOptions.Size = new System.Drawing.Size(250, 72);
            this.gb_ControlOptions.TabIndex = 23;
            this.gb_ControlOptions.TabStop = false;
            // 
            // lbl_Transducer
            // 
            this.lbl_Transducer.Location = new System.Drawing.Point(12, 18);
            this.lbl_Transducer.Name = "lbl_Transducer";
            this.lbl_Transducer.Size = new System.Drawing.Size(226, 17);
            this.lbl_Transducer.TabIndex = 24;
            // 
            // btn_ChangeElectrodes
            // 
            this.btn_ChangeElectrodes.Location = new System.Drawing.Point(12, 38);
            this.btn_ChangeElectrodes.Name = "btn_ChangeElectrodes";
            this.btn_ChangeElectrodes.Size = new System.Drawing.Size(226, 26);
            this.btn_ChangeElectrodes.TabIndex = 25;
            this.btn_ChangeElectrodes.UseVisualStyleBackColor = true;
            this.btn_ChangeElectrodes.Click += new System.EventHandler(this.btn_ChangeElectrodes_Click);
            // 
            // gb_Myonik
            // 
            this.gb_Myonik.Controls.Add(this.lbl_Myonik);
            this.gb_Myonik.Location = new System.Drawing.Point(10, 72);
            this.gb_Myonik.Name = "gb_Myonik";
            this.gb_Myonik.Size = new System.Drawing.Size(250, 234);
            this.gb_Myonik.TabIndex = 26;
            this.gb_Myonik.TabStop = false;
            this.gb_Myonik.Visible = false;
            // 
            // lbl_Myonik
            // 
            this.lbl_Myonik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Myonik.Location = new System.Drawing.Point(12, 24);
            this.lbl_Myonik.Name = "lbl_Myonik";
            this.lbl_Myonik.Size = new System.Drawing.Size(226, 196);
            this.lbl_Myonik.TabIndex = 27;
            this.lbl_Myonik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Myonik.Visible = false;
            // 
            // lbl_Changes
            // 
            this.lbl_Changes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Changes.ForeColor = System.Drawing.Color.Red;
            this.lbl_Changes.Location = new System.Drawing.Point(10, 610);
            this.lbl_Changes.Name = "lbl_Changes";
            this.lbl_Changes.Size = new System.Drawing.Size(250, 20);
            this.lbl_Changes.TabIndex = 28;
            this.lbl_Changes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Changes.Visible = false;
            // 
            // btn_SendhandActive
            // 
            this.btn_SendhandActive.BackColor = System.Drawing.Color.Gold;
            this.btn_SendhandActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_SendhandActive.Location = new System.Drawing.Point(10, 632);
            this.btn_SendhandActive.Name = "btn_SendhandActive";
            this.btn_SendhandActive.Size = new System.Drawing.Size(250, 36);
            this.btn_SendhandActive.TabIndex = 29;
            this.btn_SendhandActive.UseVisualStyleBackColor = false;
            this.btn_SendhandActive.Visible = false;
            this.btn_SendhandActive.Click += new System.EventHandler(this.btn_SendHand_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Silver;
            this.panel2.Location = new System.Drawing.Point(266, 72);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(2, 596);
            this.panel2.TabIndex = 30;
            // 
            // gb_OppPri
            // 
            this.gb_OppPri.Controls.Add(this.pan_OppPriAlt);
            this.gb_OppPri.Controls.Add(this.pan_OppPriDft);
            this.gb_OppPri.Controls.Add(this.lbl_OppPri_PrecClose);
            this.gb_OppPri.Controls.Add(this.lbl_OppPri_PrecOpen);
            this.gb_OppPri.Controls.Add(this.lbl_OppPri_Trigger);
            this.gb_OppPri.Controls.Add(this.lbl_OppPri_Power);
            this.gb_OppPri.Controls.Add(this.lbl_OppPri_Tripod);
            this.gb_OppPri.Controls.Add(this.lbl_OppPri_Alternate);
            this.gb_OppPri.Controls.Add(this.lbl_OppPri_Default);
            this.gb_OppPri.Controls.Add(this.lbl_OppPriTitle);
            this.gb_OppPri.Location = new System.Drawing.Point(274, 72);
            this.gb_OppPri.Name = "gb_OppPri";
            this.gb_OppPri.Size = new System.Drawing.Size(355, 190);
            this.gb_OppPri.TabIndex = 31;
            this.gb_OppPri.TabStop = false;
            // 
            // lbl_OppPriTitle
            // 
            this.lbl_OppPriTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_OppPriTitle.Location = new System.Drawing.Point(8, 14);
            this.lbl_OppPriTitle.Name = "lbl_OppPriTitle";
            this.lbl_OppPriTitle.Size = new System.Drawing.Size(339, 18);
            this.lbl_OppPriTitle.TabIndex = 32;
            // 
            // lbl_OppPri_Default
            // 
            this.lbl_OppPri_Default.Location = new System.Drawing.Point(175, 38);
            this.lbl_OppPri_Default.Name = "lbl_OppPri_Default";
            this.lbl_OppPri_Default.Size = new System.Drawing.Size(80, 17);
            this.lbl_OppPri_Default.TabIndex = 33;
            this.lbl_OppPri_Default.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_OppPri_Alternate
            // 
            this.lbl_OppPri_Alternate.Location = new System.Drawing.Point(265, 38);
            this.lbl_OppPri_Alternate.Name = "lbl_OppPri_Alternate";
            this.lbl_OppPri_Alternate.Size = new System.Drawing.Size(80, 17);
            this.lbl_OppPri_Alternate.TabIndex = 34;
            this.lbl_OppPri_Alternate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_OppPri_Tripod
            // 
            this.lbl_OppPri_Tripod.Location = new System.Drawing.Point(12, 60);
            this.lbl_OppPri_Tripod.Name = "lbl_OppPri_Tripod";
            this.lbl_OppPri_Tripod.Size = new System.Drawing.Size(175, 17);
            this.lbl_OppPri_Tripod.TabIndex = 35;
            this.lbl_OppPri_Tripod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_OppPri_Power
            // 
            this.lbl_OppPri_Power.Location = new System.Drawing.Point(12, 84);
            this.lbl_OppPri_Power.Name = "lbl_OppPri_Power";
            this.lbl_OppPri_Power.Size = new System.Drawing.Size(175, 17);
            this.lbl_OppPri_Power.TabIndex = 36;
            this.lbl_OppPri_Power.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_OppPri_Trigger
            // 
            this.lbl_OppPri_Trigger.Location = new System.Drawing.Point(12, 108);
            this.lbl_OppPri_Trigger.Name = "lbl_OppPri_Trigger";
            this.lbl_OppPri_Trigger.Size = new System.Drawing.Size(175, 17);
            this.lbl_OppPri_Trigger.TabIndex = 37;
            this.lbl_OppPri_Trigger.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_OppPri_PrecOpen
            // 
            this.lbl_OppPri_PrecOpen.Location = new System.Drawing.Point(12, 132);
            this.lbl_OppPri_PrecOpen.Name = "lbl_OppPri_PrecOpen";
            this.lbl_OppPri_PrecOpen.Size = new System.Drawing.Size(175, 17);
            this.lbl_OppPri_PrecOpen.TabIndex = 38;
            this.lbl_OppPri_PrecOpen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_OppPri_PrecClose
            // 
            this.lbl_OppPri_PrecClose.Location = new System.Drawing.Point(12, 156);
            this.lbl_OppPri_PrecClose.Name = "lbl_OppPri_PrecClose";
            this.lbl_OppPri_PrecClose.Size = new System.Drawing.Size(175, 17);
            this.lbl_OppPri_PrecClose.TabIndex = 39;
            this.lbl_OppPri_PrecClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pan_OppPriDft
            // 
            this.pan_OppPriDft.Controls.Add(this.rb_OppPriDft_PrecClose);
            this.pan_OppPriDft.Controls.Add(this.rb_OppPriDft_PrecOpen);
            this.pan_OppPriDft.Controls.Add(this.rb_OppPriDft_Trigger);
            this.pan_OppPriDft.Controls.Add(this.rb_OppPriDft_Power);
            this.pan_OppPriDft.Controls.Add(this.rb_OppPriDft_Tripod);
            this.pan_OppPriDft.Location = new System.Drawing.Point(195, 56);
            this.pan_OppPriDft.Name = "pan_OppPriDft";
            this.pan_OppPriDft.Size = new System.Drawing.Size(40, 126);
            this.pan_OppPriDft.TabIndex = 40;
            // 
            // rb_OppPriDft_Tripod
            // 
            this.rb_OppPriDft_Tripod.Location = new System.Drawing.Point(12, 3);
            this.rb_OppPriDft_Tripod.Name = "rb_OppPriDft_Tripod";
            this.rb_OppPriDft_Tripod.Size = new System.Drawing.Size(20, 20);
            this.rb_OppPriDft_Tripod.TabIndex = 41;
            this.rb_OppPriDft_Tripod.UseVisualStyleBackColor = true;
            this.rb_OppPriDft_Tripod.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_OppPriDft_Power
            // 
            this.rb_OppPriDft_Power.Location = new System.Drawing.Point(12, 27);
            this.rb_OppPriDft_Power.Name = "rb_OppPriDft_Power";
            this.rb_OppPriDft_Power.Size = new System.Drawing.Size(20, 20);
            this.rb_OppPriDft_Power.TabIndex = 42;
            this.rb_OppPriDft_Power.UseVisualStyleBackColor = true;
            this.rb_OppPriDft_Power.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_OppPriDft_Trigger
            // 
            this.rb_OppPriDft_Trigger.Location = new System.Drawing.Point(12, 51);
            this.rb_OppPriDft_Trigger.Name = "rb_OppPriDft_Trigger";
            this.rb_OppPriDft_Trigger.Size = new System.Drawing.Size(20, 20);
            this.rb_OppPriDft_Trigger.TabIndex = 43;
            this.rb_OppPriDft_Trigger.UseVisualStyleBackColor = true;
            this.rb_OppPriDft_Trigger.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_OppPriDft_PrecOpen
            // 
            this.rb_OppPriDft_PrecOpen.Location = new System.Drawing.Point(12, 75);
            this.rb_OppPriDft_PrecOpen.Name = "rb_OppPriDft_PrecOpen";
            this.rb_OppPriDft_PrecOpen.Size = new System.Drawing.Size(20, 20);
            this.rb_OppPriDft_PrecOpen.TabIndex = 44;
            this.rb_OppPriDft_PrecOpen.UseVisualStyleBackColor = true;
            this.rb_OppPriDft_PrecOpen.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_OppPriDft_PrecClose
            // 
            this.rb_OppPriDft_PrecClose.Location = new System.Drawing.Point(12, 99);
            this.rb_OppPriDft_PrecClose.Name = "rb_OppPriDft_PrecClose";
            this.rb_OppPriDft_PrecClose.Size = new System.Drawing.Size(20, 20);
            this.rb_OppPriDft_PrecClose.TabIndex = 45;
            this.rb_OppPriDft_PrecClose.UseVisualStyleBackColor = true;
            this.rb_OppPriDft_PrecClose.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // pan_OppPriAlt
            // 
            this.pan_OppPriAlt.Controls.Add(this.rb_OppPriAlt_PrecClose);
            this.pan_OppPriAlt.Controls.Add(this.rb_OppPriAlt_PrecOpen);
            this.pan_OppPriAlt.Controls.Add(this.rb_OppPriAlt_Trigger);
            this.pan_OppPriAlt.Controls.Add(this.rb_OppPriAlt_Power);
            this.pan_OppPriAlt.Controls.Add(this.rb_OppPriAlt_Tripod);
            this.pan_OppPriAlt.Location = new System.Drawing.Point(285, 56);
            this.pan_OppPriAlt.Name = "pan_OppPriAlt";
            this.pan_OppPriAlt.Size = new System.Drawing.Size(40, 126);
            this.pan_OppPriAlt.TabIndex = 46;
            // 
            // rb_OppPriAlt_Tripod
            // 
            this.rb_OppPriAlt_Tripod.Location = new System.Drawing.Point(12, 3);
            this.rb_OppPriAlt_Tripod.Name = "rb_OppPriAlt_Tripod";
            this.rb_OppPriAlt_Tripod.Size = new System.Drawing.Size(20, 20);
            this.rb_OppPriAlt_Tripod.TabIndex = 47;
            this.rb_OppPriAlt_Tripod.UseVisualStyleBackColor = true;
            this.rb_OppPriAlt_Tripod.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_OppPriAlt_Power
            // 
            this.rb_OppPriAlt_Power.Location = new System.Drawing.Point(12, 27);
            this.rb_OppPriAlt_Power.Name = "rb_OppPriAlt_Power";
            this.rb_OppPriAlt_Power.Size = new System.Drawing.Size(20, 20);
            this.rb_OppPriAlt_Power.TabIndex = 48;
            this.rb_OppPriAlt_Power.UseVisualStyleBackColor = true;
            this.rb_OppPriAlt_Power.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_OppPriAlt_Trigger
            // 
            this.rb_OppPriAlt_Trigger.Location = new System.Drawing.Point(12, 51);
            this.rb_OppPriAlt_Trigger.Name = "rb_OppPriAlt_Trigger";
            this.rb_OppPriAlt_Trigger.Size = new System.Drawing.Size(20, 20);
            this.rb_OppPriAlt_Trigger.TabIndex = 49;
            this.rb_OppPriAlt_Trigger.UseVisualStyleBackColor = true;
            this.rb_OppPriAlt_Trigger.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_OppPriAlt_PrecOpen
            // 
            this.rb_OppPriAlt_PrecOpen.Location = new System.Drawing.Point(12, 75);
            this.rb_OppPriAlt_PrecOpen.Name = "rb_OppPriAlt_PrecOpen";
            this.rb_OppPriAlt_PrecOpen.Size = new System.Drawing.Size(20, 20);
            this.rb_OppPriAlt_PrecOpen.TabIndex = 50;
            this.rb_OppPriAlt_PrecOpen.UseVisualStyleBackColor = true;
            this.rb_OppPriAlt_PrecOpen.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_OppPriAlt_PrecClose
            // 
            this.rb_OppPriAlt_PrecClose.Location = new System.Drawing.Point(12, 99);
            this.rb_OppPriAlt_PrecClose.Name = "rb_OppPriAlt_PrecClose";
            this.rb_OppPriAlt_PrecClose.Size = new System.Drawing.Size(20, 20);
            this.rb_OppPriAlt_PrecClose.TabIndex = 51;
            this.rb_OppPriAlt_PrecClose.UseVisualStyleBackColor = true;
            this.rb_OppPriAlt_PrecClose.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // gb_NonOppPri
            // 
            this.gb_NonOppPri.Controls.Add(this.pan_NonOppPriAlt);
            this.gb_NonOppPri.Controls.Add(this.pan_NonOppPriDft);
            this.gb_NonOppPri.Controls.Add(this.lbl_NonOppPri_Relaxed);
            this.gb_NonOppPri.Controls.Add(this.lbl_NonOppPri_Column);
            this.gb_NonOppPri.Controls.Add(this.lbl_NonOppPri_Mouse);
            this.gb_NonOppPri.Controls.Add(this.lbl_NonOppPri_Finger);
            this.gb_NonOppPri.Controls.Add(this.lbl_NonOppPri_Key);
            this.gb_NonOppPri.Controls.Add(this.lbl_NonOppPri_Alternate);
            this.gb_NonOppPri.Controls.Add(this.lbl_NonOppPri_Default);
            this.gb_NonOppPri.Controls.Add(this.lbl_NonOppPriTitle);
            this.gb_NonOppPri.Location = new System.Drawing.Point(639, 72);
            this.gb_NonOppPri.Name = "gb_NonOppPri";
            this.gb_NonOppPri.Size = new System.Drawing.Size(355, 190);
            this.gb_NonOppPri.TabIndex = 52;
            this.gb_NonOppPri.TabStop = false;
            // 
            // lbl_NonOppPriTitle
            // 
            this.lbl_NonOppPriTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_NonOppPriTitle.Location = new System.Drawing.Point(8, 14);
            this.lbl_NonOppPriTitle.Name = "lbl_NonOppPriTitle";
            this.lbl_NonOppPriTitle.Size = new System.Drawing.Size(339, 18);
            this.lbl_NonOppPriTitle.TabIndex = 53;
            // 
            // lbl_NonOppPri_Default
            // 
            this.lbl_NonOppPri_Default.Location = new System.Drawing.Point(175, 38);
            this.lbl_NonOppPri_Default.Name = "lbl_NonOppPri_Default";
            this.lbl_NonOppPri_Default.Size = new System.Drawing.Size(80, 17);
            this.lbl_NonOppPri_Default.TabIndex = 54;
            this.lbl_NonOppPri_Default.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_NonOppPri_Alternate
            // 
            this.lbl_NonOppPri_Alternate.Location = new System.Drawing.Point(265, 38);
            this.lbl_NonOppPri_Alternate.Name = "lbl_NonOppPri_Alternate";
            this.lbl_NonOppPri_Alternate.Size = new System.Drawing.Size(80, 17);
            this.lbl_NonOppPri_Alternate.TabIndex = 55;
            this.lbl_NonOppPri_Alternate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_NonOppPri_Key
            // 
            this.lbl_NonOppPri_Key.Location = new System.Drawing.Point(12, 60);
            this.lbl_NonOppPri_Key.Name = "lbl_NonOppPri_Key";
            this.lbl_NonOppPri_Key.Size = new System.Drawing.Size(175, 17);
            this.lbl_NonOppPri_Key.TabIndex = 56;
            this.lbl_NonOppPri_Key.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_NonOppPri_Finger
            // 
            this.lbl_NonOppPri_Finger.Location = new System.Drawing.Point(12, 84);
            this.lbl_NonOppPri_Finger.Name = "lbl_NonOppPri_Finger";
            this.lbl_NonOppPri_Finger.Size = new System.Drawing.Size(175, 17);
            this.lbl_NonOppPri_Finger.TabIndex = 57;
            this.lbl_NonOppPri_Finger.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_NonOppPri_Mouse
            // 
            this.lbl_NonOppPri_Mouse.Location = new System.Drawing.Point(12, 108);
            this.lbl_NonOppPri_Mouse.Name = "lbl_NonOppPri_Mouse";
            this.lbl_NonOppPri_Mouse.Size = new System.Drawing.Size(175, 17);
            this.lbl_NonOppPri_Mouse.TabIndex = 58;
            this.lbl_NonOppPri_Mouse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_NonOppPri_Column
            // 
            this.lbl_NonOppPri_Column.Location = new System.Drawing.Point(12, 132);
            this.lbl_NonOppPri_Column.Name = "lbl_NonOppPri_Column";
            this.lbl_NonOppPri_Column.Size = new System.Drawing.Size(175, 17);
            this.lbl_NonOppPri_Column.TabIndex = 59;
            this.lbl_NonOppPri_Column.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_NonOppPri_Relaxed
            // 
            this.lbl_NonOppPri_Relaxed.Location = new System.Drawing.Point(12, 156);
            this.lbl_NonOppPri_Relaxed.Name = "lbl_NonOppPri_Relaxed";
            this.lbl_NonOppPri_Relaxed.Size = new System.Drawing.Size(175, 17);
            this.lbl_NonOppPri_Relaxed.TabIndex = 60;
            this.lbl_NonOppPri_Relaxed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pan_NonOppPriDft
            // 
            this.pan_NonOppPriDft.Controls.Add(this.rb_NonOppPriDft_Relaxed);
            this.pan_NonOppPriDft.Controls.Add(this.rb_NonOppPriDft_Column);
            this.pan_NonOppPriDft.Controls.Add(this.rb_NonOppPriDft_Mouse);
            this.pan_NonOppPriDft.Controls.Add(this.rb_NonOppPriDft_Finger);
            this.pan_NonOppPriDft.Controls.Add(this.rb_NonOppPriDft_Key);
            this.pan_NonOppPriDft.Location = new System.Drawing.Point(195, 56);
            this.pan_NonOppPriDft.Name = "pan_NonOppPriDft";
            this.pan_NonOppPriDft.Size = new System.Drawing.Size(40, 126);
            this.pan_NonOppPriDft.TabIndex = 61;
            // 
            // rb_NonOppPriDft_Key
            // 
            this.rb_NonOppPriDft_Key.Location = new System.Drawing.Point(12, 3);
            this.rb_NonOppPriDft_Key.Name = "rb_NonOppPriDft_Key";
            this.rb_NonOppPriDft_Key.Size = new System.Drawing.Size(20, 20);
            this.rb_NonOppPriDft_Key.TabIndex = 62;
            this.rb_NonOppPriDft_Key.UseVisualStyleBackColor = true;
            this.rb_NonOppPriDft_Key.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_NonOppPriDft_Finger
            // 
            this.rb_NonOppPriDft_Finger.Location = new System.Drawing.Point(12, 27);
            this.rb_NonOppPriDft_Finger.Name = "rb_NonOppPriDft_Finger";
            this.rb_NonOppPriDft_Finger.Size = new System.Drawing.Size(20, 20);
            this.rb_NonOppPriDft_Finger.TabIndex = 63;
            this.rb_NonOppPriDft_Finger.UseVisualStyleBackColor = true;
            this.rb_NonOppPriDft_Finger.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_NonOppPriDft_Mouse
            // 
            this.rb_NonOppPriDft_Mouse.Location = new System.Drawing.Point(12, 51);
            this.rb_NonOppPriDft_Mouse.Name = "rb_NonOppPriDft_Mouse";
            this.rb_NonOppPriDft_Mouse.Size = new System.Drawing.Size(20, 20);
            this.rb_NonOppPriDft_Mouse.TabIndex = 64;
            this.rb_NonOppPriDft_Mouse.UseVisualStyleBackColor = true;
            this.rb_NonOppPriDft_Mouse.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_NonOppPriDft_Column
            // 
            this.rb_NonOppPriDft_Column.Location = new System.Drawing.Point(12, 75);
            this.rb_NonOppPriDft_Column.Name = "rb_NonOppPriDft_Column";
            this.rb_NonOppPriDft_Column.Size = new System.Drawing.Size(20, 20);
            this.rb_NonOppPriDft_Column.TabIndex = 65;
            this.rb_NonOppPriDft_Column.UseVisualStyleBackColor = true;
            this.rb_NonOppPriDft_Column.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_NonOppPriDft_Relaxed
            // 
            this.rb_NonOppPriDft_Relaxed.Location = new System.Drawing.Point(12, 99);
            this.rb_NonOppPriDft_Relaxed.Name = "rb_NonOppPriDft_Relaxed";
            this.rb_NonOppPriDft_Relaxed.Size = new System.Drawing.Size(20, 20);
            this.rb_NonOppPriDft_Relaxed.TabIndex = 66;
            this.rb_NonOppPriDft_Relaxed.UseVisualStyleBackColor = true;
            this.rb_NonOppPriDft_Relaxed.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // pan_NonOppPriAlt
            // 
            this.pan_NonOppPriAlt.Controls.Add(this.rb_NonOppPriAlt_Relaxed);
            this.pan_NonOppPriAlt.Controls.Add(this.rb_NonOppPriAlt_Column);
            this.pan_NonOppPriAlt.Controls.Add(this.rb_NonOppPriAlt_Mouse);
            this.pan_NonOppPriAlt.Controls.Add(this.rb_NonOppPriAlt_Finger);
            this.pan_NonOppPriAlt.Controls.Add(this.rb_NonOppPriAlt_Key);
            this.pan_NonOppPriAlt.Location = new System.Drawing.Point(285, 56);
            this.pan_NonOppPriAlt.Name = "pan_NonOppPriAlt";
            this.pan_NonOppPriAlt.Size = new System.Drawing.Size(40, 126);
            this.pan_NonOppPriAlt.TabIndex = 67;
            // 
            // rb_NonOppPriAlt_Key
            // 
            this.rb_NonOppPriAlt_Key.Location = new System.Drawing.Point(12, 3);
            this.rb_NonOppPriAlt_Key.Name = "rb_NonOppPriAlt_Key";
            this.rb_NonOppPriAlt_Key.Size = new System.Drawing.Size(20, 20);
            this.rb_NonOppPriAlt_Key.TabIndex = 68;
            this.rb_NonOppPriAlt_Key.UseVisualStyleBackColor = true;
            this.rb_NonOppPriAlt_Key.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_NonOppPriAlt_Finger
            // 
            this.rb_NonOppPriAlt_Finger.Location = new System.Drawing.Point(12, 27);
            this.rb_NonOppPriAlt_Finger.Name = "rb_NonOppPriAlt_Finger";
            this.rb_NonOppPriAlt_Finger.Size = new System.Drawing.Size(20, 20);
            this.rb_NonOppPriAlt_Finger.TabIndex = 69;
            this.rb_NonOppPriAlt_Finger.UseVisualStyleBackColor = true;
            this.rb_NonOppPriAlt_Finger.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_NonOppPriAlt_Mouse
            // 
            this.rb_NonOppPriAlt_Mouse.Location = new System.Drawing.Point(12, 51);
            this.rb_NonOppPriAlt_Mouse.Name = "rb_NonOppPriAlt_Mouse";
            this.rb_NonOppPriAlt_Mouse.Size = new System.Drawing.Size(20, 20);
            this.rb_NonOppPriAlt_Mouse.TabIndex = 70;
            this.rb_NonOppPriAlt_Mouse.UseVisualStyleBackColor = true;
            this.rb_NonOppPriAlt_Mouse.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_NonOppPriAlt_Column
            // 
            this.rb_NonOppPriAlt_Column.Location = new System.Drawing.Point(12, 75);
            this.rb_NonOppPriAlt_Column.Name = "rb_NonOppPriAlt_Column";
            this.rb_NonOppPriAlt_Column.Size = new System.Drawing.Size(20, 20);
            this.rb_NonOppPriAlt_Column.TabIndex = 71;
            this.rb_NonOppPriAlt_Column.UseVisualStyleBackColor = true;
            this.rb_NonOppPriAlt_Column.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_NonOppPriAlt_Relaxed
            // 
            this.rb_NonOppPriAlt_Relaxed.Location = new System.Drawing.Point(12, 99);
            this.rb_NonOppPriAlt_Relaxed.Name = "rb_NonOppPriAlt_Relaxed";
            this.rb_NonOppPriAlt_Relaxed.Size = new System.Drawing.Size(20, 20);
            this.rb_NonOppPriAlt_Relaxed.TabIndex = 72;
            this.rb_NonOppPriAlt_Relaxed.UseVisualStyleBackColor = true;
            this.rb_NonOppPriAlt_Relaxed.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // gb_OppSec
            // 
            this.gb_OppSec.Controls.Add(this.pan_OppSecAlt);
            this.gb_OppSec.Controls.Add(this.pan_OppSecDft);
            this.gb_OppSec.Controls.Add(this.lbl_OppSec_PrecClose);
            this.gb_OppSec.Controls.Add(this.lbl_OppSec_PrecOpen);
            this.gb_OppSec.Controls.Add(this.lbl_OppSec_Trigger);
            this.gb_OppSec.Controls.Add(this.lbl_OppSec_Power);
            this.gb_OppSec.Controls.Add(this.lbl_OppSec_Tripod);
            this.gb_OppSec.Controls.Add(this.lbl_OppSec_Alternate);
            this.gb_OppSec.Controls.Add(this.lbl_OppSec_Default);
            this.gb_OppSec.Controls.Add(this.lbl_OppSecTitle);
            this.gb_OppSec.Location = new System.Drawing.Point(274, 268);
            this.gb_OppSec.Name = "gb_OppSec";
            this.gb_OppSec.Size = new System.Drawing.Size(355, 190);
            this.gb_OppSec.TabIndex = 73;
            this.gb_OppSec.TabStop = false;
            // 
            // lbl_OppSecTitle
            // 
            this.lbl_OppSecTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_OppSecTitle.Location = new System.Drawing.Point(8, 14);
            this.lbl_OppSecTitle.Name = "lbl_OppSecTitle";
            this.lbl_OppSecTitle.Size = new System.Drawing.Size(339, 18);
            this.lbl_OppSecTitle.TabIndex = 74;
            // 
            // lbl_OppSec_Default
            // 
            this.lbl_OppSec_Default.Location = new System.Drawing.Point(175, 38);
            this.lbl_OppSec_Default.Name = "lbl_OppSec_Default";
            this.lbl_OppSec_Default.Size = new System.Drawing.Size(80, 17);
            this.lbl_OppSec_Default.TabIndex = 75;
            this.lbl_OppSec_Default.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_OppSec_Alternate
            // 
            this.lbl_OppSec_Alternate.Location = new System.Drawing.Point(265, 38);
            this.lbl_OppSec_Alternate.Name = "lbl_OppSec_Alternate";
            this.lbl_OppSec_Alternate.Size = new System.Drawing.Size(80, 17);
            this.lbl_OppSec_Alternate.TabIndex = 76;
            this.lbl_OppSec_Alternate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_OppSec_Tripod
            // 
            this.lbl_OppSec_Tripod.Location = new System.Drawing.Point(12, 60);
            this.lbl_OppSec_Tripod.Name = "lbl_OppSec_Tripod";
            this.lbl_OppSec_Tripod.Size = new System.Drawing.Size(175, 17);
            this.lbl_OppSec_Tripod.TabIndex = 77;
            this.lbl_OppSec_Tripod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_OppSec_Power
            // 
            this.lbl_OppSec_Power.Location = new System.Drawing.Point(12, 84);
            this.lbl_OppSec_Power.Name = "lbl_OppSec_Power";
            this.lbl_OppSec_Power.Size = new System.Drawing.Size(175, 17);
            this.lbl_OppSec_Power.TabIndex = 78;
            this.lbl_OppSec_Power.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_OppSec_Trigger
            // 
            this.lbl_OppSec_Trigger.Location = new System.Drawing.Point(12, 108);
            this.lbl_OppSec_Trigger.Name = "lbl_OppSec_Trigger";
            this.lbl_OppSec_Trigger.Size = new System.Drawing.Size(175, 17);
            this.lbl_OppSec_Trigger.TabIndex = 79;
            this.lbl_OppSec_Trigger.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_OppSec_PrecOpen
            // 
            this.lbl_OppSec_PrecOpen.Location = new System.Drawing.Point(12, 132);
            this.lbl_OppSec_PrecOpen.Name = "lbl_OppSec_PrecOpen";
            this.lbl_OppSec_PrecOpen.Size = new System.Drawing.Size(175, 17);
            this.lbl_OppSec_PrecOpen.TabIndex = 80;
            this.lbl_OppSec_PrecOpen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_OppSec_PrecClose
            // 
            this.lbl_OppSec_PrecClose.Location = new System.Drawing.Point(12, 156);
            this.lbl_OppSec_PrecClose.Name = "lbl_OppSec_PrecClose";
            this.lbl_OppSec_PrecClose.Size = new System.Drawing.Size(175, 17);
            this.lbl_OppSec_PrecClose.TabIndex = 81;
            this.lbl_OppSec_PrecClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pan_OppSecDft
            // 
            this.pan_OppSecDft.Controls.Add(this.rb_OppSecDft_PrecClose);
            this.pan_OppSecDft.Controls.Add(this.rb_OppSecDft_PrecOpen);
            this.pan_OppSecDft.Controls.Add(this.rb_OppSecDft_Trigger);
            this.pan_OppSecDft.Controls.Add(this.rb_OppSecDft_Power);
            this.pan_OppSecDft.Controls.Add(this.rb_OppSecDft_Tripod);
            this.pan_OppSecDft.Location = new System.Drawing.Point(195, 56);
            this.pan_OppSecDft.Name = "pan_OppSecDft";
            this.pan_OppSecDft.Size = new System.Drawing.Size(40, 126);
            this.pan_OppSecDft.TabIndex = 82;
            // 
            // rb_OppSecDft_Tripod
            // 
            this.rb_OppSecDft_Tripod.Location = new System.Drawing.Point(12, 3);
            this.rb_OppSecDft_Tripod.Name = "rb_OppSecDft_Tripod";
            this.rb_OppSecDft_Tripod.Size = new System.Drawing.Size(20, 20);
            this.rb_OppSecDft_Tripod.TabIndex = 83;
            this.rb_OppSecDft_Tripod.UseVisualStyleBackColor = true;
            this.rb_OppSecDft_Tripod.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_OppSecDft_Power
            // 
            this.rb_OppSecDft_Power.Location = new System.Drawing.Point(12, 27);
            this.rb_OppSecDft_Power.Name = "rb_OppSecDft_Power";
            this.rb_OppSecDft_Power.Size = new System.Drawing.Size(20, 20);
            this.rb_OppSecDft_Power.TabIndex = 84;
            this.rb_OppSecDft_Power.UseVisualStyleBackColor = true;
            this.rb_OppSecDft_Power.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_OppSecDft_Trigger
            // 
            this.rb_OppSecDft_Trigger.Location = new System.Drawing.Point(12, 51);
            this.rb_OppSecDft_Trigger.Name = "rb_OppSecDft_Trigger";
            this.rb_OppSecDft_Trigger.Size = new System.Drawing.Size(20, 20);
            this.rb_OppSecDft_Trigger.TabIndex = 85;
            this.rb_OppSecDft_Trigger.UseVisualStyleBackColor = true;
            this.rb_OppSecDft_Trigger.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_OppSecDft_PrecOpen
            // 
            this.rb_OppSecDft_PrecOpen.Location = new System.Drawing.Point(12, 75);
            this.rb_OppSecDft_PrecOpen.Name = "rb_OppSecDft_PrecOpen";
            this.rb_OppSecDft_PrecOpen.Size = new System.Drawing.Size(20, 20);
            this.rb_OppSecDft_PrecOpen.TabIndex = 86;
            this.rb_OppSecDft_PrecOpen.UseVisualStyleBackColor = true;
            this.rb_OppSecDft_PrecOpen.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_OppSecDft_PrecClose
            // 
            this.rb_OppSecDft_PrecClose.Location = new System.Drawing.Point(12, 99);
            this.rb_OppSecDft_PrecClose.Name = "rb_OppSecDft_PrecClose";
            this.rb_OppSecDft_PrecClose.Size = new System.Drawing.Size(20, 20);
            this.rb_OppSecDft_PrecClose.TabIndex = 87;
            this.rb_OppSecDft_PrecClose.UseVisualStyleBackColor = true;
            this.rb_OppSecDft_PrecClose.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // pan_OppSecAlt
            // 
            this.pan_OppSecAlt.Controls.Add(this.rb_OppSecAlt_PrecClose);
            this.pan_OppSecAlt.Controls.Add(this.rb_OppSecAlt_PrecOpen);
            this.pan_OppSecAlt.Controls.Add(this.rb_OppSecAlt_Trigger);
            this.pan_OppSecAlt.Controls.Add(this.rb_OppSecAlt_Power);
            this.pan_OppSecAlt.Controls.Add(this.rb_OppSecAlt_Tripod);
            this.pan_OppSecAlt.Location = new System.Drawing.Point(285, 56);
            this.pan_OppSecAlt.Name = "pan_OppSecAlt";
            this.pan_OppSecAlt.Size = new System.Drawing.Size(40, 126);
            this.pan_OppSecAlt.TabIndex = 88;
            // 
            // rb_OppSecAlt_Tripod
            // 
            this.rb_OppSecAlt_Tripod.Location = new System.Drawing.Point(12, 3);
            this.rb_OppSecAlt_Tripod.Name = "rb_OppSecAlt_Tripod";
            this.rb_OppSecAlt_Tripod.Size = new System.Drawing.Size(20, 20);
            this.rb_OppSecAlt_Tripod.TabIndex = 89;
            this.rb_OppSecAlt_Tripod.UseVisualStyleBackColor = true;
            this.rb_OppSecAlt_Tripod.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_OppSecAlt_Power
            // 
            this.rb_OppSecAlt_Power.Location = new System.Drawing.Point(12, 27);
            this.rb_OppSecAlt_Power.Name = "rb_OppSecAlt_Power";
            this.rb_OppSecAlt_Power.Size = new System.Drawing.Size(20, 20);
            this.rb_OppSecAlt_Power.TabIndex = 90;
            this.rb_OppSecAlt_Power.UseVisualStyleBackColor = true;
            this.rb_OppSecAlt_Power.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_OppSecAlt_Trigger
            // 
            this.rb_OppSecAlt_Trigger.Location = new System.Drawing.Point(12, 51);
            this.rb_OppSecAlt_Trigger.Name = "rb_OppSecAlt_Trigger";
            this.rb_OppSecAlt_Trigger.Size = new System.Drawing.Size(20, 20);
            this.rb_OppSecAlt_Trigger.TabIndex = 91;
            this.rb_OppSecAlt_Trigger.UseVisualStyleBackColor = true;
            this.rb_OppSecAlt_Trigger.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_OppSecAlt_PrecOpen
            // 
            this.rb_OppSecAlt_PrecOpen.Location = new System.Drawing.Point(12, 75);
            this.rb_OppSecAlt_PrecOpen.Name = "rb_OppSecAlt_PrecOpen";
            this.rb_OppSecAlt_PrecOpen.Size = new System.Drawing.Size(20, 20);
            this.rb_OppSecAlt_PrecOpen.TabIndex = 92;
            this.rb_OppSecAlt_PrecOpen.UseVisualStyleBackColor = true;
            this.rb_OppSecAlt_PrecOpen.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_OppSecAlt_PrecClose
            // 
            this.rb_OppSecAlt_PrecClose.Location = new System.Drawing.Point(12, 99);
            this.rb_OppSecAlt_PrecClose.Name = "rb_OppSecAlt_PrecClose";
            this.rb_OppSecAlt_PrecClose.Size = new System.Drawing.Size(20, 20);
            this.rb_OppSecAlt_PrecClose.TabIndex = 93;
            this.rb_OppSecAlt_PrecClose.UseVisualStyleBackColor = true;
            this.rb_OppSecAlt_PrecClose.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // gb_NonOppSec
            // 
            this.gb_NonOppSec.Controls.Add(this.pan_NonOppSecAlt);
            this.gb_NonOppSec.Controls.Add(this.pan_NonOppSecDft);
            this.gb_NonOppSec.Controls.Add(this.lbl_NonOppSec_Relaxed);
            this.gb_NonOppSec.Controls.Add(this.lbl_NonOppSec_Column);
            this.gb_NonOppSec.Controls.Add(this.lbl_NonOppSec_Mouse);
            this.gb_NonOppSec.Controls.Add(this.lbl_NonOppSec_Finger);
            this.gb_NonOppSec.Controls.Add(this.lbl_NonOppSec_Key);
            this.gb_NonOppSec.Controls.Add(this.lbl_NonOppSec_Alternate);
            this.gb_NonOppSec.Controls.Add(this.lbl_NonOppSec_Default);
            this.gb_NonOppSec.Controls.Add(this.lbl_NonOppSecTitle);
            this.gb_NonOppSec.Location = new System.Drawing.Point(639, 268);
            this.gb_NonOppSec.Name = "gb_NonOppSec";
            this.gb_NonOppSec.Size = new System.Drawing.Size(355, 190);
            this.gb_NonOppSec.TabIndex = 94;
            this.gb_NonOppSec.TabStop = false;
            // 
            // lbl_NonOppSecTitle
            // 
            this.lbl_NonOppSecTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_NonOppSecTitle.Location = new System.Drawing.Point(8, 14);
            this.lbl_NonOppSecTitle.Name = "lbl_NonOppSecTitle";
            this.lbl_NonOppSecTitle.Size = new System.Drawing.Size(339, 18);
            this.lbl_NonOppSecTitle.TabIndex = 95;
            // 
            // lbl_NonOppSec_Default
            // 
            this.lbl_NonOppSec_Default.Location = new System.Drawing.Point(175, 38);
            this.lbl_NonOppSec_Default.Name = "lbl_NonOppSec_Default";
            this.lbl_NonOppSec_Default.Size = new System.Drawing.Size(80, 17);
            this.lbl_NonOppSec_Default.TabIndex = 96;
            this.lbl_NonOppSec_Default.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_NonOppSec_Alternate
            // 
            this.lbl_NonOppSec_Alternate.Location = new System.Drawing.Point(265, 38);
            this.lbl_NonOppSec_Alternate.Name = "lbl_NonOppSec_Alternate";
            this.lbl_NonOppSec_Alternate.Size = new System.Drawing.Size(80, 17);
            this.lbl_NonOppSec_Alternate.TabIndex = 97;
            this.lbl_NonOppSec_Alternate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_NonOppSec_Key
            // 
            this.lbl_NonOppSec_Key.Location = new System.Drawing.Point(12, 60);
            this.lbl_NonOppSec_Key.Name = "lbl_NonOppSec_Key";
            this.lbl_NonOppSec_Key.Size = new System.Drawing.Size(175, 17);
            this.lbl_NonOppSec_Key.TabIndex = 98;
            this.lbl_NonOppSec_Key.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_NonOppSec_Finger
            // 
            this.lbl_NonOppSec_Finger.Location = new System.Drawing.Point(12, 84);
            this.lbl_NonOppSec_Finger.Name = "lbl_NonOppSec_Finger";
            this.lbl_NonOppSec_Finger.Size = new System.Drawing.Size(175, 17);
            this.lbl_NonOppSec_Finger.TabIndex = 99;
            this.lbl_NonOppSec_Finger.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_NonOppSec_Mouse
            // 
            this.lbl_NonOppSec_Mouse.Location = new System.Drawing.Point(12, 108);
            this.lbl_NonOppSec_Mouse.Name = "lbl_NonOppSec_Mouse";
            this.lbl_NonOppSec_Mouse.Size = new System.Drawing.Size(175, 17);
            this.lbl_NonOppSec_Mouse.TabIndex = 100;
            this.lbl_NonOppSec_Mouse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_NonOppSec_Column
            // 
            this.lbl_NonOppSec_Column.Location = new System.Drawing.Point(12, 132);
            this.lbl_NonOppSec_Column.Name = "lbl_NonOppSec_Column";
            this.lbl_NonOppSec_Column.Size = new System.Drawing.Size(175, 17);
            this.lbl_NonOppSec_Column.TabIndex = 101;
            this.lbl_NonOppSec_Column.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_NonOppSec_Relaxed
            // 
            this.lbl_NonOppSec_Relaxed.Location = new System.Drawing.Point(12, 156);
            this.lbl_NonOppSec_Relaxed.Name = "lbl_NonOppSec_Relaxed";
            this.lbl_NonOppSec_Relaxed.Size = new System.Drawing.Size(175, 17);
            this.lbl_NonOppSec_Relaxed.TabIndex = 102;
            this.lbl_NonOppSec_Relaxed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pan_NonOppSecDft
            // 
            this.pan_NonOppSecDft.Controls.Add(this.rb_NonOppSecDft_Relaxed);
            this.pan_NonOppSecDft.Controls.Add(this.rb_NonOppSecDft_Column);
            this.pan_NonOppSecDft.Controls.Add(this.rb_NonOppSecDft_Mouse);
            this.pan_NonOppSecDft.Controls.Add(this.rb_NonOppSecDft_Finger);
            this.pan_NonOppSecDft.Controls.Add(this.rb_NonOppSecDft_Key);
            this.pan_NonOppSecDft.Location = new System.Drawing.Point(195, 56);
            this.pan_NonOppSecDft.Name = "pan_NonOppSecDft";
            this.pan_NonOppSecDft.Size = new System.Drawing.Size(40, 126);
            this.pan_NonOppSecDft.TabIndex = 103;
            // 
            // rb_NonOppSecDft_Key
            // 
            this.rb_NonOppSecDft_Key.Location = new System.Drawing.Point(12, 3);
            this.rb_NonOppSecDft_Key.Name = "rb_NonOppSecDft_Key";
            this.rb_NonOppSecDft_Key.Size = new System.Drawing.Size(20, 20);
            this.rb_NonOppSecDft_Key.TabIndex = 104;
            this.rb_NonOppSecDft_Key.UseVisualStyleBackColor = true;
            this.rb_NonOppSecDft_Key.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_NonOppSecDft_Finger
            // 
            this.rb_NonOppSecDft_Finger.Location = new System.Drawing.Point(12, 27);
            this.rb_NonOppSecDft_Finger.Name = "rb_NonOppSecDft_Finger";
            this.rb_NonOppSecDft_Finger.Size = new System.Drawing.Size(20, 20);
            this.rb_NonOppSecDft_Finger.TabIndex = 105;
            this.rb_NonOppSecDft_Finger.UseVisualStyleBackColor = true;
            this.rb_NonOppSecDft_Finger.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_NonOppSecDft_Mouse
            // 
            this.rb_NonOppSecDft_Mouse.Location = new System.Drawing.Point(12, 51);
            this.rb_NonOppSecDft_Mouse.Name = "rb_NonOppSecDft_Mouse";
            this.rb_NonOppSecDft_Mouse.Size = new System.Drawing.Size(20, 20);
            this.rb_NonOppSecDft_Mouse.TabIndex = 106;
            this.rb_NonOppSecDft_Mouse.UseVisualStyleBackColor = true;
            this.rb_NonOppSecDft_Mouse.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_NonOppSecDft_Column
            // 
            this.rb_NonOppSecDft_Column.Location = new System.Drawing.Point(12, 75);
            this.rb_NonOppSecDft_Column.Name = "rb_NonOppSecDft_Column";
            this.rb_NonOppSecDft_Column.Size = new System.Drawing.Size(20, 20);
            this.rb_NonOppSecDft_Column.TabIndex = 107;
            this.rb_NonOppSecDft_Column.UseVisualStyleBackColor = true;
            this.rb_NonOppSecDft_Column.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_NonOppSecDft_Relaxed
            // 
            this.rb_NonOppSecDft_Relaxed.Location = new System.Drawing.Point(12, 99);
            this.rb_NonOppSecDft_Relaxed.Name = "rb_NonOppSecDft_Relaxed";
            this.rb_NonOppSecDft_Relaxed.Size = new System.Drawing.Size(20, 20);
            this.rb_NonOppSecDft_Relaxed.TabIndex = 108;
            this.rb_NonOppSecDft_Relaxed.UseVisualStyleBackColor = true;
            this.rb_NonOppSecDft_Relaxed.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // pan_NonOppSecAlt
            // 
            this.pan_NonOppSecAlt.Controls.Add(this.rb_NonOppSecAlt_Relaxed);
            this.pan_NonOppSecAlt.Controls.Add(this.rb_NonOppSecAlt_Column);
            this.pan_NonOppSecAlt.Controls.Add(this.rb_NonOppSecAlt_Mouse);
            this.pan_NonOppSecAlt.Controls.Add(this.rb_NonOppSecAlt_Finger);
            this.pan_NonOppSecAlt.Controls.Add(this.rb_NonOppSecAlt_Key);
            this.pan_NonOppSecAlt.Location = new System.Drawing.Point(285, 56);
            this.pan_NonOppSecAlt.Name = "pan_NonOppSecAlt";
            this.pan_NonOppSecAlt.Size = new System.Drawing.Size(40, 126);
            this.pan_NonOppSecAlt.TabIndex = 109;
            // 
            // rb_NonOppSecAlt_Key
            // 
            this.rb_NonOppSecAlt_Key.Location = new System.Drawing.Point(12, 3);
            this.rb_NonOppSecAlt_Key.Name = "rb_NonOppSecAlt_Key";
            this.rb_NonOppSecAlt_Key.Size = new System.Drawing.Size(20, 20);
            this.rb_NonOppSecAlt_Key.TabIndex = 110;
            this.rb_NonOppSecAlt_Key.UseVisualStyleBackColor = true;
            this.rb_NonOppSecAlt_Key.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_NonOppSecAlt_Finger
            // 
            this.rb_NonOppSecAlt_Finger.Location = new System.Drawing.Point(12, 27);
            this.rb_NonOppSecAlt_Finger.Name = "rb_NonOppSecAlt_Finger";
            this.rb_NonOppSecAlt_Finger.Size = new System.Drawing.Size(20, 20);
            this.rb_NonOppSecAlt_Finger.TabIndex = 111;
            this.rb_NonOppSecAlt_Finger.UseVisualStyleBackColor = true;
            this.rb_NonOppSecAlt_Finger.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_NonOppSecAlt_Mouse
            // 
            this.rb_NonOppSecAlt_Mouse.Location = new System.Drawing.Point(12, 51);
            this.rb_NonOppSecAlt_Mouse.Name = "rb_NonOppSecAlt_Mouse";
            this.rb_NonOppSecAlt_Mouse.Size = new System.Drawing.Size(20, 20);
            this.rb_NonOppSecAlt_Mouse.TabIndex = 112;
            this.rb_NonOppSecAlt_Mouse.UseVisualStyleBackColor = true;
            this.rb_NonOppSecAlt_Mouse.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_NonOppSecAlt_Column
            // 
            this.rb_NonOppSecAlt_Column.Location = new System.Drawing.Point(12, 75);
            this.rb_NonOppSecAlt_Column.Name = "rb_NonOppSecAlt_Column";
            this.rb_NonOppSecAlt_Column.Size = new System.Drawing.Size(20, 20);
            this.rb_NonOppSecAlt_Column.TabIndex = 113;
            this.rb_NonOppSecAlt_Column.UseVisualStyleBackColor = true;
            this.rb_NonOppSecAlt_Column.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_NonOppSecAlt_Relaxed
            // 
            this.rb_NonOppSecAlt_Relaxed.Location = new System.Drawing.Point(12, 99);
            this.rb_NonOppSecAlt_Relaxed.Name = "rb_NonOppSecAlt_Relaxed";
            this.rb_NonOppSecAlt_Relaxed.Size = new System.Drawing.Size(20, 20);
            this.rb_NonOppSecAlt_Relaxed.TabIndex = 114;
            this.rb_NonOppSecAlt_Relaxed.UseVisualStyleBackColor = true;
            this.rb_NonOppSecAlt_Relaxed.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // gb_RecordInfo
            // 
            this.gb_RecordInfo.Controls.Add(this.lbl_RecSerialData);
            this.gb_RecordInfo.Controls.Add(this.lbl_RecSerial);
            this.gb_RecordInfo.Controls.Add(this.lbl_RecDateData);
            this.gb_RecordInfo.Controls.Add(this.lbl_RecDate);
            this.gb_RecordInfo.Controls.Add(this.lbl_RecIdData);
            this.gb_RecordInfo.Controls.Add(this.lbl_RecId);
            this.gb_RecordInfo.Controls.Add(this.lbl_RecDescrData);
            this.gb_RecordInfo.Controls.Add(this.lbl_RecDescr);
            this.gb_RecordInfo.Controls.Add(this.lbl_RecNameData);
            this.gb_RecordInfo.Controls.Add(this.lbl_RecName);
            this.gb_RecordInfo.Location = new System.Drawing.Point(274, 464);
            this.gb_RecordInfo.Name = "gb_RecordInfo";
            this.gb_RecordInfo.Size = new System.Drawing.Size(720, 100);
            this.gb_RecordInfo.TabIndex = 115;
            this.gb_RecordInfo.TabStop = false;
            this.gb_RecordInfo.Visible = false;
            // 
            // lbl_RecName
            // 
            this.lbl_RecName.Location = new System.Drawing.Point(10, 22);
            this.lbl_RecName.Name = "lbl_RecName";
            this.lbl_RecName.Size = new System.Drawing.Size(110, 18);
            this.lbl_RecName.TabIndex = 116;
            // 
            // lbl_RecNameData
            // 
            this.lbl_RecNameData.ForeColor = System.Drawing.Color.Navy;
            this.lbl_RecNameData.Location = new System.Drawing.Point(125, 22);
            this.lbl_RecNameData.Name = "lbl_RecNameData";
            this.lbl_RecNameData.Size = new System.Drawing.Size(230, 18);
            this.lbl_RecNameData.TabIndex = 117;
            // 
            // lbl_RecDescr
            // 
            this.lbl_RecDescr.Location = new System.Drawing.Point(10, 46);
            this.lbl_RecDescr.Name = "lbl_RecDescr";
            this.lbl_RecDescr.Size = new System.Drawing.Size(110, 18);
            this.lbl_RecDescr.TabIndex = 118;
            // 
            // lbl_RecDescrData
            // 
            this.lbl_RecDescrData.ForeColor = System.Drawing.Color.Navy;
            this.lbl_RecDescrData.Location = new System.Drawing.Point(125, 46);
            this.lbl_RecDescrData.Name = "lbl_RecDescrData";
            this.lbl_RecDescrData.Size = new System.Drawing.Size(230, 18);
            this.lbl_RecDescrData.TabIndex = 119;
            // 
            // lbl_RecId
            // 
            this.lbl_RecId.Location = new System.Drawing.Point(10, 70);
            this.lbl_RecId.Name = "lbl_RecId";
            this.lbl_RecId.Size = new System.Drawing.Size(110, 18);
            this.lbl_RecId.TabIndex = 120;
            // 
            // lbl_RecIdData
            // 
            this.lbl_RecIdData.ForeColor = System.Drawing.Color.Navy;
            this.lbl_RecIdData.Location = new System.Drawing.Point(125, 70);
            this.lbl_RecIdData.Name = "lbl_RecIdData";
            this.lbl_RecIdData.Size = new System.Drawing.Size(230, 18);
            this.lbl_RecIdData.TabIndex = 121;
            // 
            // lbl_RecDate
            // 
            this.lbl_RecDate.Location = new System.Drawing.Point(370, 22);
            this.lbl_RecDate.Name = "lbl_RecDate";
            this.lbl_RecDate.Size = new System.Drawing.Size(110, 18);
            this.lbl_RecDate.TabIndex = 122;
            // 
            // lbl_RecDateData
            // 
            this.lbl_RecDateData.ForeColor = System.Drawing.Color.Navy;
            this.lbl_RecDateData.Location = new System.Drawing.Point(485, 22);
            this.lbl_RecDateData.Name = "lbl_RecDateData";
            this.lbl_RecDateData.Size = new System.Drawing.Size(225, 18);
            this.lbl_RecDateData.TabIndex = 123;
            // 
            // lbl_RecSerial
            // 
            this.lbl_RecSerial.Location = new System.Drawing.Point(370, 46);
            this.lbl_RecSerial.Name = "lbl_RecSerial";
            this.lbl_RecSerial.Size = new System.Drawing.Size(110, 18);
            this.lbl_RecSerial.TabIndex = 124;
            // 
            // lbl_RecSerialData
            // 
            this.lbl_RecSerialData.ForeColor = System.Drawing.Color.Navy;
            this.lbl_RecSerialData.Location = new System.Drawing.Point(485, 46);
            this.lbl_RecSerialData.Name = "lbl_RecSerialData";
            this.lbl_RecSerialData.Size = new System.Drawing.Size(225, 18);
            this.lbl_RecSerialData.TabIndex = 125;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Silver;
            this.panel3.Location = new System.Drawing.Point(274, 570);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(720, 2);
            this.panel3.TabIndex = 126;
            // 
            // btn_ReadHand
            // 
            this.btn_ReadHand.Location = new System.Drawing.Point(274, 578);
            this.btn_ReadHand.Name = "btn_ReadHand";
            this.btn_ReadHand.Size = new System.Drawing.Size(136, 40);
            this.btn_ReadHand.TabIndex = 127;
            this.btn_ReadHand.UseVisualStyleBackColor = true;
            this.btn_ReadHand.Click += new System.EventHandler(this.btn_ReadHand_Click);
            // 
            // btn_SendHand
            // 
            this.btn_SendHand.Location = new System.Drawing.Point(420, 578);
            this.btn_SendHand.Name = "btn_SendHand";
            this.btn_SendHand.Size = new System.Drawing.Size(136, 40);
            this.btn_SendHand.TabIndex = 128;
            this.btn_SendHand.UseVisualStyleBackColor = true;
            this.btn_SendHand.Click += new System.EventHandler(this.btn_SendHand_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(566, 578);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(136, 40);
            this.btn_Save.TabIndex = 129;
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_History
            // 
            this.btn_History.Location = new System.Drawing.Point(712, 578);
            this.btn_History.Name = "btn_History";
            this.btn_History.Size = new System.Drawing.Size(136, 40);
            this.btn_History.TabIndex = 130;
            this.btn_History.UseVisualStyleBackColor = true;
            this.btn_History.Click += new System.EventHandler(this.btn_History_Click);
            // 
            // btn_RestoreDfts
            // 
            this.btn_RestoreDfts.Location = new System.Drawing.Point(858, 578);
            this.btn_RestoreDfts.Name = "btn_RestoreDfts";
            this.btn_RestoreDfts.Size = new System.Drawing.Size(136, 40);
            this.btn_RestoreDfts.TabIndex = 131;
            this.btn_RestoreDfts.UseVisualStyleBackColor = true;
            this.btn_RestoreDfts.Click += new System.EventHandler(this.btn_RestoreDfts_Click);
            // 
            // btn_ElecScreen
            // 
            this.btn_ElecScreen.Location = new System.Drawing.Point(274, 626);
            this.btn_ElecScreen.Name = "btn_ElecScreen";
            this.btn_ElecScreen.Size = new System.Drawing.Size(136, 40);
            this.btn_ElecScreen.TabIndex = 132;
            this.btn_ElecScreen.UseVisualStyleBackColor = true;
            this.btn_ElecScreen.Click += new System.EventHandler(this.btn_ElecScreen_Click);
            // 
            // btn_CoconScreen
            // 
            this.btn_CoconScreen.Location = new System.Drawing.Point(420, 626);
            this.btn_CoconScreen.Name = "btn_CoconScreen";
            this.btn_CoconScreen.Size = new System.Drawing.Size(136, 40);
            this.btn_CoconScreen.TabIndex = 133;
            this.btn_CoconScreen.UseVisualStyleBackColor = true;
            this.btn_CoconScreen.Click += new System.EventHandler(this.btn_CoconScreen_Click);
            // 
            // btn_AdvOptions
            // 
            this.btn_AdvOptions.Location = new System.Drawing.Point(566, 626);
            this.btn_AdvOptions.Name = "btn_AdvOptions";
            this.btn_AdvOptions.Size = new System.Drawing.Size(136, 40);
            this.btn_AdvOptions.TabIndex = 134;
            this.btn_AdvOptions.UseVisualStyleBackColor = true;
            this.btn_AdvOptions.Click += new System.EventHandler(this.btn_Advanced_Click);
            // 
            // btn_BTCom
            // 
            this.btn_BTCom.Location = new System.Drawing.Point(712, 626);
            this.btn_BTCom.Name = "btn_BTCom";
            this.btn_BTCom.Size = new System.Drawing.Size(136, 40);
            this.btn_BTCom.TabIndex = 135;
            this.btn_BTCom.UseVisualStyleBackColor = true;
            this.btn_BTCom.Click += new System.EventHandler(this.btn_Coms_Click);
            // 
            // btn_DevInfo
            // 
            this.btn_DevInfo.Location = new System.Drawing.Point(858, 626);
            this.btn_DevInfo.Name = "btn_DevInfo";
            this.btn_DevInfo.Size = new System.Drawing.Size(136, 40);
            this.btn_DevInfo.TabIndex = 136;
            this.btn_DevInfo.UseVisualStyleBackColor = true;
            this.btn_DevInfo.Click += new System.EventHandler(this.btn_DevInfo_Click);
            // 
            // BBMainForm
            // 
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(this.btn_DevInfo);
            this.Controls.Add(this.btn_BTCom);
            this.Controls.Add(this.btn_AdvOptions);
            this.Controls.Add(this.btn_CoconScreen);
            this.Controls.Add(this.btn_ElecScreen);
            this.Controls.Add(this.btn_RestoreDfts);
            this.Controls.Add(this.btn_History);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_SendHand);
            this.Controls.Add(this.btn_ReadHand);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.gb_RecordInfo);
            this.Controls.Add(this.gb_NonOppSec);
            this.Controls.Add(this.gb_OppSec);
            this.Controls.Add(this.gb_NonOppPri);
            this.Controls.Add(this.gb_OppPri);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btn_SendhandActive);
            this.Controls.Add(this.lbl_Changes);
            this.Controls.Add(this.gb_ControlOptions);
            this.Controls.Add(this.gb_ChangeInd);
            this.Controls.Add(this.gb_ControlResponse);
            this.Controls.Add(this.gb_OpenCloseStrat);
            this.Controls.Add(this.gb_Modes);
            this.Controls.Add(this.gb_ControlStrategy);
            this.Controls.Add(this.gb_Myonik);
            this.Controls.Add(this.pan_Line);
            this.Controls.Add(this.lbl_ComStatus);
            this.Controls.Add(this.cb_LanguageBox);
            this.Controls.Add(this.lbl_Language);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pb_MainImage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "BBMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BBMainForm_FormClosing);
            this.Load += new System.EventHandler(this.BBMainForm_Load);
            this.gb_ControlStrategy.ResumeLayout(false);
            this.gb_Modes.ResumeLayout(false);
            this.gb_OpenCloseStrat.ResumeLayout(false);
            this.gb_ControlResponse.ResumeLayout(false);
            this.gb_ChangeInd.ResumeLayout(false);
            this.gb_ControlOptions.ResumeLayout(false);
            this.gb_Myonik.ResumeLayout(false);
            this.gb_OppPri.ResumeLayout(false);
            this.pan_OppPriDft.ResumeLayout(false);
            this.pan_OppPriAlt.ResumeLayout(false);
            this.gb_NonOppPri.ResumeLayout(false);
            this.pan_NonOppPriDft.ResumeLayout(false);
            this.pan_NonOppPriAlt.ResumeLayout(false);
            this.gb_OppSec.ResumeLayout(false);
            this.pan_OppSecDft.ResumeLayout(false);
            this.pan_OppSecAlt.ResumeLayout(false);
            this.gb_NonOppSec.ResumeLayout(false);
            this.pan_NonOppSecDft.ResumeLayout(false);
            this.pan_NonOppSecAlt.ResumeLayout(false);
            this.gb_RecordInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_MainImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
