/*
 * These tests cover ElectrodeForm's threshold trackbars, demo animation, default loading and
 * saving on close. Handlers are reached by invoking the controls' protected OnScroll and OnTick
 * through TestHelpers.Invoke, so they fire through the form's own wiring. A trackbar step becomes
 * a threshold as step × 2.55 + 0.5 converted to int. Tests that need Load and Shown open the form
 * with frmOpenScreen and must close it with vCloseScreen.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace synoRix.Tests
{
    public class ElectrodeFormTests
    {
        // Scroll and Tick are raised on the controls themselves, so they reach the handlers
        // through the layout's wiring.

        // The screen as btn_ElecScreen opens it, with no hand: Load and Shown have run.
        private static ElectrodeForm frmOpenScreen()
        {
            // Show runs Load; DoEvents then lets the posted Shown event run before the form is
            // returned.
            ElectrodeForm frm = new ElectrodeForm();
            frm.Show();
            Application.DoEvents();
            return frm;
        }

        private static void vCloseScreen(ElectrodeForm frm)
        {
            // The timer is stopped first so no tick runs against a form that is closing.
            TestHelpers.Field<Timer>(frm, "AnimTimer").Enabled = false;
            frm.Close();
            frm.Dispose();
        }

        [Fact]
        public void OnTrackbarStopsAtFloorOfEight()
        {
            // Not shown, so Load never runs; only the scroll handler's rules are tested.
            ElectrodeForm frm = new ElectrodeForm();
            TrackBar tbOn = TestHelpers.Field<TrackBar>(frm, "tb_Ea_ON");
            // The max is set well above the floor of 8, so the ten-step gap rule does not move ON
            // here.
            TestHelpers.Field<TrackBar>(frm, "tb_Ea_MAX").Value = 60;

            tbOn.Value = 3;
            TestHelpers.Invoke(tbOn, "OnScroll", EventArgs.Empty);

            Assert.Equal(8, tbOn.Value);
            // 8 steps of 2.55 (+0.5) give 21, above the ADC floor of 20
            Assert.Equal(21, TestHelpers.Field<int>(frm, "iThreshOn1"));
            frm.Dispose();
        }

        [Fact]
        public void OnAndMaxTrackbarsKeepTenStepsApart()
        {
            ElectrodeForm frm = new ElectrodeForm();
            TrackBar tbOn = TestHelpers.Field<TrackBar>(frm, "tb_Eb_ON");
            TrackBar tbMax = TestHelpers.Field<TrackBar>(frm, "tb_Eb_Max");
            // With the max at 60, an ON value above 50 breaks the ten-step gap.
            tbMax.Value = 60;

            // 55 is within 10 steps of 60, so ON is pulled down to 50.
            tbOn.Value = 55;
            TestHelpers.Invoke(tbOn, "OnScroll", EventArgs.Empty);
            Assert.Equal(50, tbOn.Value);

            // 52 is below ON (50) + 10, so the max is pushed up to 60.
            tbMax.Value = 52;
            TestHelpers.Invoke(tbMax, "OnScroll", EventArgs.Empty);
            Assert.Equal(60, tbMax.Value);
            // The expected thresholds use the same step × 2.55 + 0.5 formula on the final
            // positions 50 and 60.
            Assert.Equal(Convert.ToInt32((50 * 2.55) + 0.5), TestHelpers.Field<int>(frm, "iThreshOn2"));
            Assert.Equal(Convert.ToInt32((60 * 2.55) + 0.5), TestHelpers.Field<int>(frm, "iThreshMax2"));
            frm.Dispose();
        }

        [Fact]
        public void DemoTickMovesHandAsPowerGripFirstState()
        {
            ElectrodeForm frm = frmOpenScreen();
            try
            {
                // Power grip: the hand opens first (pattern 10), then state 1 closes the fingers
                // one step per tick with the right meter high.
                TestHelpers.Field<ComboBox>(frm, "cb_AnimGrips").SelectedIndex = 1;
                Timer tmrAnim = TestHelpers.Field<Timer>(frm, "AnimTimer");
                // The first tick opens the hand, leaving Finger1 at 4.
                TestHelpers.Invoke(tmrAnim, "OnTick", EventArgs.Empty);
                Assert.Equal(4, AnimData.Finger1);

                // The second tick is state 1: every finger closes one step to 5, the thumb sits at
                // 2, meter 1 reads 90 and meter 2 reads 0.
                TestHelpers.Invoke(tmrAnim, "OnTick", EventArgs.Empty);

                Assert.Equal(5, AnimData.Finger1);
                Assert.Equal(5, AnimData.Finger2);
                Assert.Equal(5, AnimData.Finger3);
                Assert.Equal(5, AnimData.Finger4);
                Assert.Equal(2, AnimData.Thumb);
                Assert.True(AnimData.ThumbPos);
                Assert.Equal(90, TestHelpers.Field<int>(frm, "VuMeter_Level_1"));
                Assert.Equal(0, TestHelpers.Field<int>(frm, "VuMeter_Level_2"));
            }
            finally
            {
                vCloseScreen(frm);
            }
        }

        // Trigger and key grip, picked after precision open (which starts in state 2), start
        // from state 1 once the hand is open.
        [Fact]
        public void GripPickedAfterPrecisionOpenStartsInFirstState()
        {
            ElectrodeForm frm = frmOpenScreen();
            try
            {
                ComboBox cbGrips = TestHelpers.Field<ComboBox>(frm, "cb_AnimGrips");
                Timer tmrAnim = TestHelpers.Field<Timer>(frm, "AnimTimer");
                foreach (int iGrip in new[] { 2, 5 })
                {
                    // Precision open (index 3) is picked first, then the grip under test, on each
                    // pass.
                    cbGrips.SelectedIndex = 3;
                    cbGrips.SelectedIndex = iGrip;
                    TestHelpers.Invoke(tmrAnim, "OnTick", EventArgs.Empty);

                    // The grip pattern follows the combo index, and the state must be reset to 1.
                    Assert.Equal(iGrip, TestHelpers.Field<int>(frm, "ANIM_GRIP_PATTERN"));
                    Assert.Equal(1, TestHelpers.Field<int>(frm, "ANIM_GRIP_STATE"));
                }
            }
            finally
            {
                vCloseScreen(frm);
            }
        }

        [Fact]
        public void RestoreReadsThresholdsFromDefaultParameters()
        {
            // Switches to a fresh data folder and edits its Bin/DefaultParameters.xml. The odd
            // values ensure the read-back can only have come from this file.
            string sDir = TestHelpers.sUseTempDataFolder();
            string sFile = Path.Combine(sDir, "Bin", "DefaultParameters.xml");
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(sFile);
            // Index 0 takes the first element with that tag.
            xmlDoc.GetElementsByTagName("threshon")[0].InnerText = "31";
            xmlDoc.GetElementsByTagName("threshmax1")[0].InnerText = "201";
            xmlDoc.GetElementsByTagName("threshon2")[0].InnerText = "41";
            xmlDoc.GetElementsByTagName("threshmax2")[0].InnerText = "211";
            xmlDoc.Save(sFile);

            // btn_Restore_Click asks its question with a modal MessageBox first; its Yes runs this.
            ElectrodeForm frm = new ElectrodeForm();
            // Invoke returns object, so the bool result is cast.
            Assert.True((bool)TestHelpers.Invoke(frm, "bReadDefaultParameters"));

            Assert.Equal(31, TestHelpers.Field<int>(frm, "iThreshOn1"));
            Assert.Equal(201, TestHelpers.Field<int>(frm, "iThreshMax1"));
            Assert.Equal(41, TestHelpers.Field<int>(frm, "iThreshOn2"));
            Assert.Equal(211, TestHelpers.Field<int>(frm, "iThreshMax2"));
            frm.Dispose();
        }

        [Fact]
        public void ClosingWithoutHandKeepsThresholdsInGlobalClass()
        {
            GlobalClass.GlobalThreshOn1 = 52;
            GlobalClass.GlobalThreshMax1 = 108;
            ElectrodeForm frm = frmOpenScreen();
            TrackBar tbMax = TestHelpers.Field<TrackBar>(frm, "tb_Ea_MAX");
            // 108 shows as position 42, and 42 × 2.55 + 0.5 = 107.6 rounds back to 108.
            Assert.Equal(42, tbMax.Value);

            tbMax.Value = 70;
            TestHelpers.Invoke(tbMax, "OnScroll", EventArgs.Empty);
            vCloseScreen(frm);

            // Closing with no hand writes the moved max back as 70 × 2.55 + 0.5.
            Assert.Equal(Convert.ToInt32((70 * 2.55) + 0.5), GlobalClass.GlobalThreshMax1);
            // The ON trackbar was not moved, so its threshold keeps 52.
            Assert.Equal(52, GlobalClass.GlobalThreshOn1);
        }
    }
}
