namespace synoRix
{
    partial class CoContractForm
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
            this.eh_Cocontraction = new System.Windows.Forms.Integration.ElementHost();
            this.SuspendLayout();
            // 
            // eh_Cocontraction
            // 
            this.eh_Cocontraction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eh_Cocontraction.Location = new System.Drawing.Point(0, 0);
            this.eh_Cocontraction.Name = "eh_Cocontraction";
            this.eh_Cocontraction.Size = new System.Drawing.Size(900, 640);
            this.eh_Cocontraction.TabIndex = 0;
            this.eh_Cocontraction.Child = CoContractionWPF.Instance;
            // 
            // CoContractForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Controls.Add(this.eh_Cocontraction);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CoContractForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.CoContractForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CoContractForm_FormClosing);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Integration.ElementHost eh_Cocontraction;
    }
}
