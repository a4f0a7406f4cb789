namespace synoRix
{
    partial class PatientDatabase
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatientDatabase));
            this.btn_LoadSave = new System.Windows.Forms.Button();
            this.gb_LoadSave = new System.Windows.Forms.GroupBox();
            this.tb_Search = new System.Windows.Forms.TextBox();
            this.lbl_Search = new System.Windows.Forms.Label();
            this.tb_Descrip = new System.Windows.Forms.TextBox();
            this.lbl_Descrip = new System.Windows.Forms.Label();
            this.btn_Clear = new System.Windows.Forms.Button();
            this.tb_Name = new System.Windows.Forms.TextBox();
            this.lbl_Name = new System.Windows.Forms.Label();
            this.ts_RecordNo = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ts_SearchResults = new System.Windows.Forms.ToolStripLabel();
            this.tv_RecordList = new System.Windows.Forms.TreeView();
            this.btn_DeleteRec = new System.Windows.Forms.Button();
            this.btn_Close = new System.Windows.Forms.Button();
            this.gb_LoadSave.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_LoadSave
            // 
            resources.ApplyResources(this.btn_LoadSave, "btn_LoadSave");
            this.btn_LoadSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_LoadSave.Name = "btn_LoadSave";
            this.btn_LoadSave.UseVisualStyleBackColor = true;
            this.btn_LoadSave.Click += new System.EventHandler(this.btn_LoadSave_Click);
            // 
            // gb_LoadSave
            // 
            this.gb_LoadSave.Controls.Add(this.tb_Search);
            this.gb_LoadSave.Controls.Add(this.lbl_Search);
            this.gb_LoadSave.Controls.Add(this.tb_Descrip);
            this.gb_LoadSave.Controls.Add(this.lbl_Descrip);
            this.gb_LoadSave.Controls.Add(this.btn_Clear);
            this.gb_LoadSave.Controls.Add(this.tb_Name);
            this.gb_LoadSave.Controls.Add(this.lbl_Name);
            resources.ApplyResources(this.gb_LoadSave, "gb_LoadSave");
            this.gb_LoadSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gb_LoadSave.Name = "gb_LoadSave";
            this.gb_LoadSave.TabStop = false;
            // 
            // tb_Search
            // 
            resources.ApplyResources(this.tb_Search, "tb_Search");
            this.tb_Search.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tb_Search.Name = "tb_Search";
            this.tb_Search.TextChanged += new System.EventHandler(this.tb_Search_TextChanged);
            this.tb_Search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_Search_KeyDown);
            // 
            // lbl_Search
            // 
            resources.ApplyResources(this.lbl_Search, "lbl_Search");
            this.lbl_Search.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_Search.Name = "lbl_Search";
            // 
            // tb_Descrip
            // 
            resources.ApplyResources(this.tb_Descrip, "tb_Descrip");
            this.tb_Descrip.Name = "tb_Descrip";
            // 
            // lbl_Descrip
            // 
            resources.ApplyResources(this.lbl_Descrip, "lbl_Descrip");
            this.lbl_Descrip.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_Descrip.Name = "lbl_Descrip";
            // 
            // btn_Clear
            // 
            resources.ApplyResources(this.btn_Clear, "btn_Clear");
            this.btn_Clear.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.UseVisualStyleBackColor = true;
            this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
            // 
            // tb_Name
            // 
            resources.ApplyResources(this.tb_Name, "tb_Name");
            this.tb_Name.Name = "tb_Name";
            this.tb_Name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_Name_KeyDown);
            // 
            // lbl_Name
            // 
            resources.ApplyResources(this.lbl_Name, "lbl_Name");
            this.lbl_Name.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_Name.Name = "lbl_Name";
            // 
            // ts_RecordNo
            // 
            this.ts_RecordNo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ts_RecordNo.Name = "ts_RecordNo";
            resources.ApplyResources(this.ts_RecordNo, "ts_RecordNo");
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.CanOverflow = false;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_RecordNo,
            this.toolStripSeparator1,
            this.ts_SearchResults});
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Stretch = true;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // ts_SearchResults
            // 
            this.ts_SearchResults.Name = "ts_SearchResults";
            resources.ApplyResources(this.ts_SearchResults, "ts_SearchResults");
            // 
            // tv_RecordList
            // 
            resources.ApplyResources(this.tv_RecordList, "tv_RecordList");
            this.tv_RecordList.Name = "tv_RecordList";
            this.tv_RecordList.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("tv_RecordList.Nodes")))});
            this.tv_RecordList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tv_RecordList_AfterSelect);
            // 
            // btn_DeleteRec
            // 
            resources.ApplyResources(this.btn_DeleteRec, "btn_DeleteRec");
            this.btn_DeleteRec.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_DeleteRec.Name = "btn_DeleteRec";
            this.btn_DeleteRec.UseVisualStyleBackColor = true;
            this.btn_DeleteRec.Click += new System.EventHandler(this.btn_DeleteRec_Click);
            // 
            // btn_Close
            // 
            resources.ApplyResources(this.btn_Close, "btn_Close");
            this.btn_Close.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // PatientDatabase
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_DeleteRec);
            this.Controls.Add(this.btn_LoadSave);
            this.Controls.Add(this.tv_RecordList);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.gb_LoadSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PatientDatabase";
            this.Load += new System.EventHandler(this.PatientDatabase_Load);
            this.Shown += new System.EventHandler(this.PatientDatabase_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PatientDatabase_KeyDown);
            this.gb_LoadSave.ResumeLayout(false);
            this.gb_LoadSave.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btn_LoadSave;
        private System.Windows.Forms.GroupBox gb_LoadSave;
        private System.Windows.Forms.Label lbl_Name;
        private System.Windows.Forms.TextBox tb_Descrip;
        private System.Windows.Forms.Label lbl_Descrip;
        private System.Windows.Forms.TextBox tb_Name;
        private System.Windows.Forms.ToolStripLabel ts_RecordNo;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.TreeView tv_RecordList;
        private System.Windows.Forms.Button btn_DeleteRec;
        private System.Windows.Forms.Button btn_Clear;
        private System.Windows.Forms.TextBox tb_Search;
        private System.Windows.Forms.Label lbl_Search;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel ts_SearchResults;
    }
}
