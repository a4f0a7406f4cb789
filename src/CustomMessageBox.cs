using System;
using System.Windows.Forms;

namespace synoRix
{
    /// <summary>
    /// Question with three answers of the caller's wording: the buttons answer Yes, No and
    /// Cancel. Closing the box any other way answers Cancel.
    /// </summary>
    public partial class CustomMessageBox : Form
    {
        public CustomMessageBox(string sText, string sYesText, string sNoText, string sCancelText)
        {
            InitializeComponent();

            this.Text = GlobalClass.sProgTitle;
            lbl_Text.Text = sText;
            btn_Yes.Text = sYesText;
            btn_No.Text = sNoText;
            btn_Cancel.Text = sCancelText;
        }
    }
}
