namespace synoRix
{
    partial class Advanced
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbl_OpenSpeed = new System.Windows.Forms.Label();
            this.nud_OpenSpeed = new System.Windows.Forms.NumericUpDown();
            this.lbl_CloseSpeed = new System.Windows.Forms.Label();
            this.nud_CloseSpeed = new System.Windows.Forms.NumericUpDown();
            this.lbl_GripCurrent = new System.Windows.Forms.Label();
            this.nud_GripCurrent = new System.Windows.Forms.NumericUpDown();
            this.lbl_SwBackTime = new System.Windows.Forms.Label();
            this.nud_SwBackTime = new System.Windows.Forms.NumericUpDown();
            this.lbl_SwTimeLimit = new System.Windows.Forms.Label();
            this.nud_SwTimeLimit = new System.Windows.Forms.NumericUpDown();
            this.lbl_OpenDwellTime = new System.Windows.Forms.Label();
            this.nud_OpenDwellTime = new System.Windows.Forms.NumericUpDown();
            this.lbl_CloseDwellTime = new System.Windows.Forms.Label();
            this.nud_CloseDwellTime = new System.Windows.Forms.NumericUpDown();
            this.lbl_DwellThresh = new System.Windows.Forms.Label();
            this.nud_DwellThresh = new System.Windows.Forms.NumericUpDown();
            this.lbl_DwellTime = new System.Windows.Forms.Label();
            this.nud_DwellTime = new System.Windows.Forms.NumericUpDown();
            this.lbl_DirChangeTime = new System.Windows.Forms.Label();
            this.nud_DirChangeTime = new System.Windows.Forms.NumericUpDown();
            this.lbl_FirstSigThresh = new System.Windows.Forms.Label();
            this.nud_FirstSigThresh = new System.Windows.Forms.NumericUpDown();
            this.cb_AutoGrip = new System.Windows.Forms.CheckBox();
            this.cb_InvertSignal = new System.Windows.Forms.CheckBox();
            this.cb_DeferredReset = new System.Windows.Forms.CheckBox();
            this.cb_ExternalControl = new System.Windows.Forms.CheckBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nud_OpenSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CloseSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_GripCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_SwBackTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_SwTimeLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_OpenDwellTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CloseDwellTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_DwellThresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_DwellTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_DirChangeTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_FirstSigThresh)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_OpenSpeed
            // 
            this.lbl_OpenSpeed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_OpenSpeed.Location = new System.Drawing.Point(12, 16);
            this.lbl_OpenSpeed.Name = "lbl_OpenSpeed";
            this.lbl_OpenSpeed.Size = new System.Drawing.Size(230, 20);
            this.lbl_OpenSpeed.TabIndex = 0;
            this.lbl_OpenSpeed.Text = "Opening Speed";
            // 
            // nud_OpenSpeed
            // 
            this.nud_OpenSpeed.Location = new System.Drawing.Point(250, 14);
            this.nud_OpenSpeed.Maximum = BBMainForm.cOpenSpeed_MAX;
            this.nud_OpenSpeed.Minimum = BBMainForm.cOpenSpeed_MIN;
            this.nud_OpenSpeed.Name = "nud_OpenSpeed";
            this.nud_OpenSpeed.Size = new System.Drawing.Size(80, 20);
            this.nud_OpenSpeed.TabIndex = 1;
            // 
            // lbl_CloseSpeed
            // 
            this.lbl_CloseSpeed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_CloseSpeed.Location = new System.Drawing.Point(12, 44);
            this.lbl_CloseSpeed.Name = "lbl_CloseSpeed";
            this.lbl_CloseSpeed.Size = new System.Drawing.Size(230, 20);
            this.lbl_CloseSpeed.TabIndex = 2;
            this.lbl_CloseSpeed.Text = "Closing Speed";
            // 
            // nud_CloseSpeed
            // 
            this.nud_CloseSpeed.Location = new System.Drawing.Point(250, 42);
            this.nud_CloseSpeed.Maximum = BBMainForm.cCloseSpeed_MAX;
            this.nud_CloseSpeed.Minimum = BBMainForm.cCloseSpeed_MIN;
            this.nud_CloseSpeed.Name = "nud_CloseSpeed";
            this.nud_CloseSpeed.Size = new System.Drawing.Size(80, 20);
            this.nud_CloseSpeed.TabIndex = 3;
            // 
            // lbl_GripCurrent
            // 
            this.lbl_GripCurrent.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_GripCurrent.Location = new System.Drawing.Point(12, 72);
            this.lbl_GripCurrent.Name = "lbl_GripCurrent";
            this.lbl_GripCurrent.Size = new System.Drawing.Size(230, 20);
            this.lbl_GripCurrent.TabIndex = 4;
            this.lbl_GripCurrent.Text = "Grip Current";
            // 
            // nud_GripCurrent
            // 
            this.nud_GripCurrent.Location = new System.Drawing.Point(250, 70);
            this.nud_GripCurrent.Maximum = BBMainForm.cGripCurrent_MAX;
            this.nud_GripCurrent.Minimum = BBMainForm.cGripCurrent_MIN;
            this.nud_GripCurrent.Name = "nud_GripCurrent";
            this.nud_GripCurrent.Size = new System.Drawing.Size(80, 20);
            this.nud_GripCurrent.TabIndex = 5;
            // 
            // lbl_SwBackTime
            // 
            this.lbl_SwBackTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_SwBackTime.Location = new System.Drawing.Point(12, 100);
            this.lbl_SwBackTime.Name = "lbl_SwBackTime";
            this.lbl_SwBackTime.Size = new System.Drawing.Size(230, 20);
            this.lbl_SwBackTime.TabIndex = 6;
            this.lbl_SwBackTime.Text = "Mode 12345 Switch Back Time (ms)";
            // 
            // nud_SwBackTime
            // 
            this.nud_SwBackTime.Location = new System.Drawing.Point(250, 98);
            this.nud_SwBackTime.Maximum = BBMainForm.cMode12345SwBackTime_MAX;
            this.nud_SwBackTime.Minimum = BBMainForm.cMode12345SwBackTime_MIN;
            this.nud_SwBackTime.Name = "nud_SwBackTime";
            this.nud_SwBackTime.Size = new System.Drawing.Size(80, 20);
            this.nud_SwBackTime.TabIndex = 7;
            // 
            // lbl_SwTimeLimit
            // 
            this.lbl_SwTimeLimit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_SwTimeLimit.Location = new System.Drawing.Point(12, 128);
            this.lbl_SwTimeLimit.Name = "lbl_SwTimeLimit";
            this.lbl_SwTimeLimit.Size = new System.Drawing.Size(230, 20);
            this.lbl_SwTimeLimit.TabIndex = 8;
            this.lbl_SwTimeLimit.Text = "Mode 1234 Switch Time Limit (ms)";
            // 
            // nud_SwTimeLimit
            // 
            this.nud_SwTimeLimit.Location = new System.Drawing.Point(250, 126);
            this.nud_SwTimeLimit.Maximum = BBMainForm.ccMode1234SwTimeLimit_MAX;
            this.nud_SwTimeLimit.Minimum = BBMainForm.ccMode1234SwTimeLimit_MIN;
            this.nud_SwTimeLimit.Name = "nud_SwTimeLimit";
            this.nud_SwTimeLimit.Size = new System.Drawing.Size(80, 20);
            this.nud_SwTimeLimit.TabIndex = 9;
            // 
            // lbl_OpenDwellTime
            // 
            this.lbl_OpenDwellTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_OpenDwellTime.Location = new System.Drawing.Point(12, 156);
            this.lbl_OpenDwellTime.Name = "lbl_OpenDwellTime";
            this.lbl_OpenDwellTime.Size = new System.Drawing.Size(230, 20);
            this.lbl_OpenDwellTime.TabIndex = 10;
            this.lbl_OpenDwellTime.Text = "Mode 1 Open Dwell Time (ms)";
            // 
            // nud_OpenDwellTime
            // 
            this.nud_OpenDwellTime.Location = new System.Drawing.Point(250, 154);
            this.nud_OpenDwellTime.Maximum = BBMainForm.cMode1LODwellTime_MAX;
            this.nud_OpenDwellTime.Minimum = BBMainForm.cMode1LODwellTime_MIN;
            this.nud_OpenDwellTime.Name = "nud_OpenDwellTime";
            this.nud_OpenDwellTime.Size = new System.Drawing.Size(80, 20);
            this.nud_OpenDwellTime.TabIndex = 11;
            // 
            // lbl_CloseDwellTime
            // 
            this.lbl_CloseDwellTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_CloseDwellTime.Location = new System.Drawing.Point(12, 184);
            this.lbl_CloseDwellTime.Name = "lbl_CloseDwellTime";
            this.lbl_CloseDwellTime.Size = new System.Drawing.Size(230, 20);
            this.lbl_CloseDwellTime.TabIndex = 12;
            this.lbl_CloseDwellTime.Text = "Mode 1 Close Dwell Time (ms)";
            // 
            // nud_CloseDwellTime
            // 
            this.nud_CloseDwellTime.Location = new System.Drawing.Point(250, 182);
            this.nud_CloseDwellTime.Maximum = BBMainForm.cMode1HIDwellTime_MAX;
            this.nud_CloseDwellTime.Minimum = BBMainForm.cMode1HIDwellTime_MIN;
            this.nud_CloseDwellTime.Name = "nud_CloseDwellTime";
            this.nud_CloseDwellTime.Size = new System.Drawing.Size(80, 20);
            this.nud_CloseDwellTime.TabIndex = 13;
            // 
            // lbl_DwellThresh
            // 
            this.lbl_DwellThresh.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_DwellThresh.Location = new System.Drawing.Point(12, 212);
            this.lbl_DwellThresh.Name = "lbl_DwellThresh";
            this.lbl_DwellThresh.Size = new System.Drawing.Size(230, 20);
            this.lbl_DwellThresh.TabIndex = 14;
            this.lbl_DwellThresh.Text = "Mode 2 Dwell Threshold";
            // 
            // nud_DwellThresh
            // 
            this.nud_DwellThresh.Location = new System.Drawing.Point(250, 210);
            this.nud_DwellThresh.Maximum = BBMainForm.cMode2MinDwellThresh_MAX;
            this.nud_DwellThresh.Minimum = BBMainForm.cMode2MinDwellThresh_MIN;
            this.nud_DwellThresh.Name = "nud_DwellThresh";
            this.nud_DwellThresh.Size = new System.Drawing.Size(80, 20);
            this.nud_DwellThresh.TabIndex = 15;
            // 
            // lbl_DwellTime
            // 
            this.lbl_DwellTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_DwellTime.Location = new System.Drawing.Point(12, 240);
            this.lbl_DwellTime.Name = "lbl_DwellTime";
            this.lbl_DwellTime.Size = new System.Drawing.Size(230, 20);
            this.lbl_DwellTime.TabIndex = 16;
            this.lbl_DwellTime.Text = "Mode 2 Dwell Time (ms)";
            // 
            // nud_DwellTime
            // 
            this.nud_DwellTime.Location = new System.Drawing.Point(250, 238);
            this.nud_DwellTime.Maximum = BBMainForm.cMode2MaxDwellTime_MAX;
            this.nud_DwellTime.Minimum = BBMainForm.cMode2MaxDwellTime_MIN;
            this.nud_DwellTime.Name = "nud_DwellTime";
            this.nud_DwellTime.Size = new System.Drawing.Size(80, 20);
            this.nud_DwellTime.TabIndex = 17;
            // 
            // lbl_DirChangeTime
            // 
            this.lbl_DirChangeTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_DirChangeTime.Location = new System.Drawing.Point(12, 268);
            this.lbl_DirChangeTime.Name = "lbl_DirChangeTime";
            this.lbl_DirChangeTime.Size = new System.Drawing.Size(230, 20);
            this.lbl_DirChangeTime.TabIndex = 18;
            this.lbl_DirChangeTime.Text = "Mode 3 Direction Change Time (ms)";
            // 
            // nud_DirChangeTime
            // 
            this.nud_DirChangeTime.Location = new System.Drawing.Point(250, 266);
            this.nud_DirChangeTime.Maximum = BBMainForm.cMode3DirChange_MAX;
            this.nud_DirChangeTime.Minimum = BBMainForm.cMode3DirChange_MIN;
            this.nud_DirChangeTime.Name = "nud_DirChangeTime";
            this.nud_DirChangeTime.Size = new System.Drawing.Size(80, 20);
            this.nud_DirChangeTime.TabIndex = 19;
            // 
            // lbl_FirstSigThresh
            // 
            this.lbl_FirstSigThresh.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_FirstSigThresh.Location = new System.Drawing.Point(12, 296);
            this.lbl_FirstSigThresh.Name = "lbl_FirstSigThresh";
            this.lbl_FirstSigThresh.Size = new System.Drawing.Size(230, 20);
            this.lbl_FirstSigThresh.TabIndex = 20;
            this.lbl_FirstSigThresh.Text = "Mode 45 First Signal Threshold";
            // 
            // nud_FirstSigThresh
            // 
            this.nud_FirstSigThresh.Location = new System.Drawing.Point(250, 294);
            this.nud_FirstSigThresh.Maximum = 255;
            this.nud_FirstSigThresh.Minimum = 0;
            this.nud_FirstSigThresh.Name = "nud_FirstSigThresh";
            this.nud_FirstSigThresh.Size = new System.Drawing.Size(80, 20);
            this.nud_FirstSigThresh.TabIndex = 21;
            // 
            // cb_AutoGrip
            // 
            this.cb_AutoGrip.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb_AutoGrip.Location = new System.Drawing.Point(12, 328);
            this.cb_AutoGrip.Name = "cb_AutoGrip";
            this.cb_AutoGrip.Size = new System.Drawing.Size(318, 22);
            this.cb_AutoGrip.TabIndex = 22;
            this.cb_AutoGrip.Text = "Mode 45 Auto Grip";
            this.cb_AutoGrip.UseVisualStyleBackColor = true;
            // 
            // cb_InvertSignal
            // 
            this.cb_InvertSignal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb_InvertSignal.Location = new System.Drawing.Point(12, 354);
            this.cb_InvertSignal.Name = "cb_InvertSignal";
            this.cb_InvertSignal.Size = new System.Drawing.Size(318, 22);
            this.cb_InvertSignal.TabIndex = 23;
            this.cb_InvertSignal.Text = "Mode 0 Invert Signal";
            this.cb_InvertSignal.UseVisualStyleBackColor = true;
            // 
            // cb_DeferredReset
            // 
            this.cb_DeferredReset.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb_DeferredReset.Location = new System.Drawing.Point(12, 380);
            this.cb_DeferredReset.Name = "cb_DeferredReset";
            this.cb_DeferredReset.Size = new System.Drawing.Size(318, 22);
            this.cb_DeferredReset.TabIndex = 24;
            this.cb_DeferredReset.Text = "Deferred Reset";
            this.cb_DeferredReset.UseVisualStyleBackColor = true;
            // 
            // cb_ExternalControl
            // 
            this.cb_ExternalControl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb_ExternalControl.Location = new System.Drawing.Point(12, 406);
            this.cb_ExternalControl.Name = "cb_ExternalControl";
            this.cb_ExternalControl.Size = new System.Drawing.Size(318, 22);
            this.cb_ExternalControl.TabIndex = 25;
            this.cb_ExternalControl.Text = "External Control";
            this.cb_ExternalControl.UseVisualStyleBackColor = true;
            // 
            // btn_OK
            // 
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_OK.Location = new System.Drawing.Point(90, 446);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(114, 32);
            this.btn_OK.TabIndex = 26;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_Cancel.Location = new System.Drawing.Point(216, 446);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(114, 32);
            this.btn_Cancel.TabIndex = 27;
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // Advanced
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(342, 490);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.cb_ExternalControl);
            this.Controls.Add(this.cb_DeferredReset);
            this.Controls.Add(this.cb_InvertSignal);
            this.Controls.Add(this.cb_AutoGrip);
            this.Controls.Add(this.nud_FirstSigThresh);
            this.Controls.Add(this.lbl_FirstSigThresh);
            this.Controls.Add(this.nud_DirChangeTime);
            this.Controls.Add(this.lbl_DirChangeTime);
            this.Controls.Add(this.nud_DwellTime);
            this.Controls.Add(this.lbl_DwellTime);
            this.Controls.Add(this.nud_DwellThresh);
            this.Controls.Add(this.lbl_DwellThresh);
            this.Controls.Add(this.nud_CloseDwellTime);
            this.Controls.Add(this.lbl_CloseDwellTime);
            this.Controls.Add(this.nud_OpenDwellTime);
            this.Controls.Add(this.lbl_OpenDwellTime);
            this.Controls.Add(this.nud_SwTimeLimit);
            this.Controls.Add(this.lbl_SwTimeLimit);
            this.Controls.Add(this.nud_SwBackTime);
            this.Controls.Add(this.lbl_SwBackTime);
            this.Controls.Add(this.nud_GripCurrent);
            this.Controls.Add(this.lbl_GripCurrent);
            this.Controls.Add(this.nud_CloseSpeed);
            this.Controls.Add(this.lbl_CloseSpeed);
            this.Controls.Add(this.nud_OpenSpeed);
            this.Controls.Add(this.lbl_OpenSpeed);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Advanced";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.Advanced_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nud_OpenSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CloseSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_GripCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_SwBackTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_SwTimeLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_OpenDwellTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CloseDwellTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_DwellThresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_DwellTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_DirChangeTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_FirstSigThresh)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbl_OpenSpeed;
        private System.Windows.Forms.NumericUpDown nud_OpenSpeed;
        private System.Windows.Forms.Label lbl_CloseSpeed;
        private System.Windows.Forms.NumericUpDown nud_CloseSpeed;
        private System.Windows.Forms.Label lbl_GripCurrent;
        private System.Windows.Forms.NumericUpDown nud_GripCurrent;
        private System.Windows.Forms.Label lbl_SwBackTime;
        private System.Windows.Forms.NumericUpDown nud_SwBackTime;
        private System.Windows.Forms.Label lbl_SwTimeLimit;
        private System.Windows.Forms.NumericUpDown nud_SwTimeLimit;
        private System.Windows.Forms.Label lbl_OpenDwellTime;
        private System.Windows.Forms.NumericUpDown nud_OpenDwellTime;
        private System.Windows.Forms.Label lbl_CloseDwellTime;
        private System.Windows.Forms.NumericUpDown nud_CloseDwellTime;
        private System.Windows.Forms.Label lbl_DwellThresh;
        private System.Windows.Forms.NumericUpDown nud_DwellThresh;
        private System.Windows.Forms.Label lbl_DwellTime;
        private System.Windows.Forms.NumericUpDown nud_DwellTime;
        private System.Windows.Forms.Label lbl_DirChangeTime;
        private System.Windows.Forms.NumericUpDown nud_DirChangeTime;
        private System.Windows.Forms.Label lbl_FirstSigThresh;
        private System.Windows.Forms.NumericUpDown nud_FirstSigThresh;
        private System.Windows.Forms.CheckBox cb_AutoGrip;
        private System.Windows.Forms.CheckBox cb_InvertSignal;
        private System.Windows.Forms.CheckBox cb_DeferredReset;
        private System.Windows.Forms.CheckBox cb_ExternalControl;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
    }
}
