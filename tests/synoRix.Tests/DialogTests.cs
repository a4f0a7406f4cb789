/*
 * These tests show each dialog modally and drive it from its Shown event, using TestHelpers.Field
 * to reach the private controls. Each test then checks the DialogResult and the values left in
 * GlobalClass. The Advanced OK test goes on to run BBMainForm.bCollectTxData, to see the stored
 * values land at their byte positions in the data blocks.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace synoRix.Tests
{
    // The dialogs are shown modally, as their callers show them, and answered from their Shown
    // event by clicking a button.
    public class DialogTests
    {
        /// <summary>
        /// Shown fires inside ShowDialog's modal loop. A click that sets DialogResult therefore
        /// ends the loop, and ShowDialog returns that result.
        /// </summary>
        private static DialogResult ShowAndDo(Form frm, Action aOnShown)
        {
            frm.Shown += (s, e) => aOnShown();
            return frm.ShowDialog();
        }

        [Fact]
        public void CustomMessageBox_EachButtonGivesItsAnswer_AndClosingGivesCancel()
        {
            string[] sButtons = { "btn_Yes", "btn_No", "btn_Cancel" };
            // Matched to sButtons by index.
            DialogResult[] drExpected = { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };

            for (int i = 0; i < sButtons.Length; i++)
            {
                CustomMessageBox cm = new CustomMessageBox("Send the changes?", "Send", "Discard", "Cancel");
                // The lambda reads i, but ShowDialog does not return until the dialog closes, so
                // it always sees the current iteration's value.
                DialogResult dr = ShowAndDo(cm, () => TestHelpers.Field<Button>(cm, sButtons[i]).PerformClick());
                Assert.Equal(drExpected[i], dr);
            }

            CustomMessageBox cmClosed = new CustomMessageBox("Send the changes?", "Send", "Discard", "Cancel");
            // Closing with no button clicked must still give Cancel.
            Assert.Equal(DialogResult.Cancel, ShowAndDo(cmClosed, () => cmClosed.Close()));
        }

        [Fact]
        public void Advanced_Ok_StoresTheValuesThatSendTransmits()
        {
            // Known starting values, so the value shown by the dialog and each change it makes can
            // be told apart.
            GlobalClass.GlobalOpenSpeed = 40;
            GlobalClass.GlobalMode14SwTimeLim = 1000;
            GlobalClass.GlobalAutoGrip = 0;
            GlobalClass.bExternalControl = false;

            Advanced frm = new Advanced();
            decimal dShownSpeed = 0;
            DialogResult dr = ShowAndDo(frm, () =>
            {
                // Read before the change, so it proves the dialog loads GlobalOpenSpeed (40) when
                // shown.
                dShownSpeed = TestHelpers.Field<NumericUpDown>(frm, "nud_OpenSpeed").Value;
                TestHelpers.Field<NumericUpDown>(frm, "nud_OpenSpeed").Value = 75;
                TestHelpers.Field<NumericUpDown>(frm, "nud_SwTimeLimit").Value = 1500;
                TestHelpers.Field<CheckBox>(frm, "cb_AutoGrip").Checked = true;
                TestHelpers.Field<CheckBox>(frm, "cb_ExternalControl").Checked = true;
                TestHelpers.Field<Button>(frm, "btn_OK").PerformClick();
            });

            Assert.Equal(DialogResult.OK, dr);
            Assert.Equal(40, dShownSpeed);
            Assert.Equal(75, GlobalClass.GlobalOpenSpeed);
            Assert.Equal(1500, GlobalClass.GlobalMode14SwTimeLim);
            // A checked auto grip box is stored as 1.
            Assert.Equal(1, GlobalClass.GlobalAutoGrip);
            Assert.True(GlobalClass.bExternalControl);

            // Send transmits what bCollectTxData collects. The main window's Load sets the hand's
            // identity placeholders that go with it; its log file is not wanted here.
            GlobalClass.GlobalSerialNo = "N/A       ";
            GlobalClass.GlobalModelNo = "N/A     ";
            GlobalClass.GlobalFirmwareRev = "0000000000";
            GlobalClass.GlobalHardwareRev = "0000";
            Logs.bEnableTxLogFiles = false;
            Assert.True(BBMainForm.Instance.bCollectTxData());
            // Byte 7 of block 1 holds the open speed.
            Assert.Equal(75, GlobalClass.bDataBlock1[7]);
            // 1500 is 0x05DC and is stored high byte first in bytes 1 and 2 of block 2, followed
            // by the auto grip flag in byte 3.
            Assert.Equal(new byte[] { 0x05, 0xDC, 1 }, new byte[] { GlobalClass.bDataBlock2[1], GlobalClass.bDataBlock2[2], GlobalClass.bDataBlock2[3] });
            // External control is bit 2 (value 4) of byte 6. The mask ignores the other bits in
            // that byte.
            Assert.Equal(4, GlobalClass.bDataBlock2[6] & 4);
        }

        [Fact]
        public void Advanced_Cancel_LeavesGlobalClass()
        {
            // Cancel must leave this value at 60 even though the control is moved to 90.
            GlobalClass.GlobalCloseSpeed = 60;

            Advanced frm = new Advanced();
            ShowAndDo(frm, () =>
            {
                TestHelpers.Field<NumericUpDown>(frm, "nud_CloseSpeed").Value = 90;
                TestHelpers.Field<Button>(frm, "btn_Cancel").PerformClick();
            });

            Assert.Equal(60, GlobalClass.GlobalCloseSpeed);
        }

        [Fact]
        public void Advanced_TypedSpeedAbove100_IsStoredAs100()
        {
            GlobalClass.GlobalOpenSpeed = 40;

            Advanced frm = new Advanced();
            ShowAndDo(frm, () =>
            {
                NumericUpDown nud = TestHelpers.Field<NumericUpDown>(frm, "nud_OpenSpeed");
                nud.Focus();
                // Setting Value above Maximum throws, so the text is typed instead. Focus is given
                // first so that the typed text is parsed and clamped to the control's Maximum when
                // OK is clicked.
                nud.Text = "150";
                TestHelpers.Field<Button>(frm, "btn_OK").PerformClick();
            });

            Assert.Equal(BBMainForm.cOpenSpeed_MAX, GlobalClass.GlobalOpenSpeed);
        }

        [Fact]
        public void BuildStd_WithoutHand_ShowsNotAvailable()
        {
            // A real-looking serial number, so "N/A" on the label can only come from there being
            // no hand.
            GlobalClass.GlobalSerialNo = "1234567890";

            BuildStd frm = new BuildStd();
            string sSerial = null;
            string sVersion = null;
            ShowAndDo(frm, () =>
            {
                sSerial = TestHelpers.Field<Label>(frm, "lbl_SerialNoVal").Text;
                sVersion = TestHelpers.Field<Label>(frm, "lbl_VersionVal").Text;
                TestHelpers.Field<Button>(frm, "btn_Close").PerformClick();
            });

            // The label checks rely on no hand being connected.
            Assert.False(Coms.Instance.boConnectedToHand);
            Assert.Equal("N/A", sSerial);
            // The version label shows the assembly version.
            Assert.Equal(typeof(BuildStd).Assembly.GetName().Version.ToString(), sVersion);
        }
    }
}
