using System.Windows.Forms;
using Xunit;

namespace synoRix.Tests
{
    public class LanguageTests
    {
        // The flag list switches the main window's captions, as a user picking Deutsch and then
        // English does: the German text comes from the de-DE satellite, the English from the
        // neutral resources.
        [Fact]
        public void LanguageBox_SwitchesMainWindowCaptions()
        {
            TestHelpers.sUseTempDataFolder();
            BBMainForm frm = BBMainForm.Instance;
            frm.Show();
            Application.DoEvents();
            ComboBox cbLanguage = TestHelpers.Field<ComboBox>(frm, "cb_LanguageBox");
            Button btnSendHand = TestHelpers.Field<Button>(frm, "btn_SendHand");

            cbLanguage.SelectedIndex = 2;
            Assert.Equal("An Hand senden", btnSendHand.Text);

            cbLanguage.SelectedIndex = 0;
            Assert.Equal("Send to Hand", btnSendHand.Text);
        }
    }
}
