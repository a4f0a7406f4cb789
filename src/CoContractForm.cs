using System;
using System.Windows.Forms;

namespace synoRix
{
    /// <summary>
    /// Window of the co-contraction screen, which is the WPF control CoContractionWPF.Instance.
    /// The main window creates it once and shows it again on later clicks.
    /// </summary>
    public partial class CoContractForm : Form
    {
        private readonly System.Resources.ResourceManager LocRM = new System.Resources.ResourceManager("synoRix.MainResource", typeof(BBMainForm).Assembly);

        public CoContractForm()
        {
            InitializeComponent();
        }

        private void CoContractForm_Load(object sender, EventArgs e)
        {
            this.Text = LocRM.GetString("COMMON_CoconElecTitle");
        }

        /// <summary>
        /// The control asks about unsent changes; its false keeps the window open.
        /// </summary>
        private void CoContractForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (CoContractionWPF.Instance.Window_Closing() == false)
            {
                e.Cancel = true;
            }
        }
    }
}
