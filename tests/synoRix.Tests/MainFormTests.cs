using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace synoRix.Tests
{
    public class MainFormTests : IDisposable
    {
        private readonly BBMainForm frm;

        // The main window as Program starts it: the one instance, shown, so its Load has run.
        // The fresh folder gets the logs folder Load makes, for the transmit log.
        public MainFormTests()
        {
            Directory.CreateDirectory(Path.Combine(TestHelpers.sUseTempDataFolder(), "Logs"));
            frm = BBMainForm.Instance;
            frm.Show();
            Application.DoEvents();
        }

        // Each test leaves the window as Restore defaults does.
        public void Dispose()
        {
            TestHelpers.Invoke(frm, "vSetDefault");
        }

        private RadioButton rb(string sName)
        {
            return TestHelpers.Field<RadioButton>(frm, sName);
        }

        // The window opens in dual-site mode 4 with the default grip of each group and its
        // alternate both checked: each sits in its own panel.
        [Fact]
        public void Start_ShowsMode4Defaults()
        {
            Assert.True(rb("rb_DualSite").Checked);
            Assert.Equal(0, TestHelpers.Field<ComboBox>(frm, "cb_Modes").SelectedIndex);
            Assert.Equal(4, GlobalClass.GlobalMode);
            foreach (string sName in new[] { "rb_OppPriDft_Tripod", "rb_OppPriAlt_Power", "rb_NonOppPriDft_Key", "rb_NonOppPriAlt_Finger",
                                             "rb_OppSecDft_Trigger", "rb_OppSecAlt_Tripod", "rb_NonOppSecDft_Column", "rb_NonOppSecAlt_Mouse" })
            {
                Assert.True(rb(sName).Checked, sName);
            }
            Assert.False(TestHelpers.Field<Button>(frm, "btn_CoconScreen").Enabled);
        }

        // A logs folder that cannot be made (a file stands in its place) turns the transmit log
        // off, and the window still starts.
        [Fact]
        public void Start_LogsFolderCannotBeMade_TurnsTxLogOff()
        {
            File.WriteAllText(Path.Combine(TestHelpers.sUseTempDataFolder(), "Logs"), "");
            Logs.bEnableTxLogFiles = true;
            BBMainForm frmStart = new BBMainForm();
            TestHelpers.vAnswerMessageBoxes(DialogResult.OK);

            frmStart.Show();
            Application.DoEvents();
            TestHelpers.vStopAnsweringMessageBoxes();

            Assert.True(frmStart.Visible);
            Assert.False(Logs.bEnableTxLogFiles);
            frmStart.Close();
        }

        // Send and close, with data that cannot be collected (here the transmit log cannot be
        // written), keeps the window open, and the next close asks again.
        [Fact]
        public void Close_SendFailing_NextCloseAsksAgain()
        {
            TestHelpers.sUseTempDataFolder();
            Logs.bEnableTxLogFiles = true;
            Coms.Instance.boConnectedToHand = true;
            GlobalClass.settingschanged = true;
            FormClosingEventArgs eSend = new FormClosingEventArgs(CloseReason.UserClosing, false);
            FormClosingEventArgs eAgain = new FormClosingEventArgs(CloseReason.UserClosing, false);
            TestHelpers.vAnswerMessageBoxes(DialogResult.Yes, DialogResult.Cancel);

            TestHelpers.Invoke(frm, "BBMainForm_FormClosing", frm, eSend);
            TestHelpers.Invoke(frm, "BBMainForm_FormClosing", frm, eAgain);
            TestHelpers.vStopAnsweringMessageBoxes();
            Coms.Instance.boConnectedToHand = false;

            Assert.True(eSend.Cancel);
            Assert.True(eAgain.Cancel);
        }

        // Mode 5, threshold control with electrode B and four grip pairs give the documented
        // block 1 bytes: mode, electrode code, then default * 5 + alternate for each group.
        [Fact]
        public void CollectTxData_SendsChosenGripsModeAndElectrode()
        {
            TestHelpers.Field<ComboBox>(frm, "cb_Modes").SelectedIndex = 1;
            rb("rb_NonOppPriDft_Mouse").Checked = true;
            rb("rb_NonOppPriAlt_Column").Checked = true;
            rb("rb_NonOppSecDft_Finger").Checked = true;
            rb("rb_NonOppSecAlt_Relaxed").Checked = true;
            rb("rb_OppPriDft_Power").Checked = true;
            rb("rb_OppPriAlt_PrecOpen").Checked = true;
            rb("rb_OppSecDft_PrecClose").Checked = true;
            rb("rb_OppSecAlt_Trigger").Checked = true;
            rb("rb_Threshold").Checked = true;
            rb("rb_Electrode_B").Checked = true;
            TestHelpers.Field<CheckBox>(frm, "cb_Beep").Checked = false;

            Assert.True(frm.bCollectTxData());

            Assert.Equal(new byte[] { 5, 1, 13, 9, 8, 22 }, GlobalClass.bDataBlock1.Take(6).ToArray());
            Assert.Equal(0, GlobalClass.bDataBlock1[14]);
            Assert.Equal(1, GlobalClass.bDataBlock1[15]);
        }

        // A block as the hand or a record gives it checks the matching controls; speeds of 0 or
        // above 100 become 100.
        [Fact]
        public void UpdateControlsBlock1_ChecksGripsAndClampsSpeeds()
        {
            byte[] bBlock = { 1, 3, 13, 9, 8, 22, 2, 150, 0, 0, 60, 179, 60, 179, 1, 0 };

            Assert.True((bool)TestHelpers.Invoke(frm, "bUpdateControlsBlock1", bBlock));

            Assert.True(rb("rb_SingleSite").Checked);
            Assert.Equal(1, TestHelpers.Field<ComboBox>(frm, "cb_Modes").SelectedIndex);
            Assert.True(rb("rb_Proportional").Checked);
            Assert.True(rb("rb_Electrode_B").Checked);
            Assert.True(rb("rb_NonOppPriDft_Mouse").Checked && rb("rb_NonOppPriAlt_Column").Checked);
            Assert.True(rb("rb_NonOppSecDft_Finger").Checked && rb("rb_NonOppSecAlt_Relaxed").Checked);
            Assert.True(rb("rb_OppPriDft_Power").Checked && rb("rb_OppPriAlt_PrecOpen").Checked);
            Assert.True(rb("rb_OppSecDft_PrecClose").Checked && rb("rb_OppSecAlt_Trigger").Checked);
            Assert.Equal(100, GlobalClass.GlobalOpenSpeed);
            Assert.Equal(100, GlobalClass.GlobalCloseSpeed);
            Assert.False(TestHelpers.Field<CheckBox>(frm, "cb_Vibrate").Checked);
        }

        // With the linear transducer the hand's thresholds are shown doubled and sent halved:
        // a second collect (Save, then Send) sends the same bytes as the first.
        [Fact]
        public void CollectTxData_LinearTransducer_SendsSameThresholdsTwice()
        {
            byte[] bBlock = { 4, 6, 1, 17, 1, 10, 1, 100, 100, 2, 100, 120, 90, 110, 1, 1 };
            Assert.True((bool)TestHelpers.Invoke(frm, "bUpdateControlsBlock1", bBlock));
            Assert.Equal(1, GlobalClass.Transducer);

            Assert.True(frm.bCollectTxData());
            byte[] bFirst = GlobalClass.bDataBlock1.Skip(10).Take(4).ToArray();
            Assert.True(frm.bCollectTxData());

            Assert.Equal(new byte[] { 100, 120, 90, 110 }, bFirst);
            Assert.Equal(bFirst, GlobalClass.bDataBlock1.Skip(10).Take(4).ToArray());
        }

        // A read that fails (here: no hand) keeps the unsent changes marked, so closing still asks.
        [Fact]
        public void ReadHand_Failing_KeepsUnsentChanges()
        {
            GlobalClass.settingschanged = true;
            Button btnRead = TestHelpers.Field<Button>(frm, "btn_ReadHand");
            TestHelpers.vAnswerMessageBoxes(DialogResult.OK);

            TestHelpers.Invoke(frm, "btn_ReadHand_Click", btnRead, EventArgs.Empty);
            for (int i = 0; i < 100 && !btnRead.Enabled; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            Coms.UpdateBBMainGUIEvent -= (Action)Delegate.CreateDelegate(typeof(Action), frm, "vUpdateMainControls");

            Assert.True(btnRead.Enabled);
            Assert.True(GlobalClass.settingschanged);
        }

        // The co-contraction time limit sent as bytes 9-10 of block 3 reads back whole.
        [Fact]
        public void UpdateControlsBlock3_ReadsBackSentCoconTimeLimit()
        {
            GlobalClass.GlobalCoconSpace = 1000;
            Assert.True(frm.bCollectTxData());
            GlobalClass.GlobalCoconSpace = 80;

            Assert.True((bool)TestHelpers.Invoke(frm, "bUpdateControlsBlock3", (byte[])GlobalClass.bDataBlock3.Clone()));

            Assert.Equal(1000, GlobalClass.GlobalCoconSpace);
        }
    }
}
