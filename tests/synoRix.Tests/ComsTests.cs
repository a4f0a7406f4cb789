/*
 * These tests drive the Coms singleton over a pseudo-terminal link to the hand, which a Python
 * script opens at a fresh path for each test. A test starts the script with options, connects with
 * bConnectToHand, and then checks connecting, a send and read round trip, animation streaming, the
 * hand going away, and send-on-close from the main window. Send and read return before they
 * finish, so vRunTransfer waits for the static EnableGUIButtonsEvent that ends them. Coms.Instance
 * and the GlobalClass statics carry state from one test to the next, so Dispose closes the link,
 * ends the script and deletes the link file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace synoRix.Tests
{
    // The link against the stand-in hand (stubs/hand.py) on a pseudo-terminal. Mono opens the
    // pty only with stubs/ptyshim.so preloaded into the test process (LD_PRELOAD).
    public class ComsTests : IDisposable
    {
        /// <summary>
        /// Caps every wait in milliseconds: the link appearing, a transfer ending, the script
        /// exiting and the disconnect event.
        /// </summary>
        private const int ciWait = 5000;
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own link path.
        /// The GUID's "N" form is 32 hex digits with no separators, which keeps the file name
        /// plain.
        /// </summary>
        private readonly string sLink = Path.Combine(Path.GetTempPath(), "ttyHAND_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Stays null in tests that never start the script, such as the missing-port test;
        /// vStopHand checks for that.
        /// </summary>
        private Process pHand;

        private void vStartHand(string sOptions)
        {
            // Fails at once with a clear message rather than as a connect timeout later.
            Assert.True((Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "").Contains("ptyshim"),
                        "the tests of the link need stubs/ptyshim.so in LD_PRELOAD");

            string sDir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binary folder until stubs/hand.py is found. At the file
            // system root GetDirectoryName returns null, which ends the loop and fails the NotNull
            // check below.
            while (sDir != null && !File.Exists(Path.Combine(sDir, "stubs", "hand.py")))
            {
                // BaseDirectory usually ends in a separator, and GetDirectoryName("/a/b/") gives
                // "/a/b", the same folder. Trimming first makes each step climb one level.
                sDir = Path.GetDirectoryName(sDir.TrimEnd(Path.DirectorySeparatorChar));
            }
            Assert.NotNull(sDir);

            // The script and link paths are quoted so spaces survive. The options are appended
            // unquoted, so each option splits into its own argument.
            ProcessStartInfo psi = new ProcessStartInfo("python3", "\"" + Path.Combine(sDir, "stubs", "hand.py") + "\" \"" + sLink + "\" " + sOptions);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            pHand = Process.Start(psi);

            Stopwatch sw = Stopwatch.StartNew();
            // Polls every 50 ms. The link file appearing is taken as the sign that the script is
            // ready, and the poll gives up after ciWait.
            while (!File.Exists(sLink) && sw.ElapsedMilliseconds < ciWait)
            {
                Thread.Sleep(50);
            }
            Assert.True(File.Exists(sLink), "the stand-in hand did not start");
        }

        private void vStopHand()
        {
            // Kill throws on a process that has already ended. The HandGoingAway test stops the
            // script itself, and Dispose then calls this a second time, which this check makes a
            // no-op.
            if (pHand != null && !pHand.HasExited)
            {
                pHand.Kill();
                pHand.WaitForExit(ciWait);
            }
        }

        // Starts a send or read and waits for the EnableGUIButtonsEvent that ends it.
        private void vRunTransfer(Action aTransfer, string sWhat)
        {
            // Starts unsignalled, so only a Set raised after the handler is attached lets WaitOne
            // succeed.
            AutoResetEvent evDone = new AutoResetEvent(false);
            Action hDone = () => evDone.Set();
            // The handler is attached before the transfer starts, so a transfer that ends at once
            // still signals.
            Coms.EnableGUIButtonsEvent += hDone;
            try
            {
                aTransfer();
                Assert.True(evDone.WaitOne(ciWait), "the " + sWhat + " did not end");
            }
            finally
            {
                // The event is static and would keep this handler, and the event behind it, alive
                // into later tests.
                Coms.EnableGUIButtonsEvent -= hDone;
            }
        }

        public void Dispose()
        {
            // The Coms instance is shared by all tests, so it is closed here; the next test can
            // then connect from a disconnected state.
            Coms.Instance.Close();
            vStopHand();
            if (File.Exists(sLink))
                File.Delete(sLink);
        }

        [Fact]
        public void Connect_FillsTheIdentityFromTheHandsAnswer()
        {
            // The identity values passed here are the ones the asserts below expect to find in
            // GlobalClass.
            vStartHand("--serial SN4711ABCD --model MODELX12 --firmware FW1.2.3 --hardware HW09 --myonik");
            bool boConnectedRaised = false;
            // Kept in a variable so the same delegate can be removed in the finally block.
            Coms.HandConnectedEventHandler hConnected = (s, e) => boConnectedRaised = true;
            Coms.Instance.HandConnectedEvent += hConnected;
            try
            {
                Assert.True(Coms.Instance.bConnectToHand(sLink));
            }
            finally
            {
                Coms.Instance.HandConnectedEvent -= hConnected;
            }

            Assert.True(boConnectedRaised);
            Assert.True(Coms.Instance.boConnectedToHand);
            Assert.Equal(sLink, Coms.Instance.CurPortName);
            Assert.Equal("SN4711ABCD", GlobalClass.GlobalSerialNo);
            Assert.Equal("MODELX12", GlobalClass.GlobalModelNo);
            // The firmware revision comes back padded to ten characters: "FW1.2.3" is 7
            // characters, plus 3 spaces.
            Assert.Equal("FW1.2.3   ", GlobalClass.GlobalFirmwareRev);
            Assert.Equal("HW09", GlobalClass.GlobalHardwareRev);
            Assert.True(GlobalClass.myonikmode);
            Assert.True(GlobalClass.defaultsettings);
        }

        [Fact]
        public void Connect_ToAPortThatDoesNotExist_ThrowsAndStaysDisconnected()
        {
            // No script runs here, so the suffixed path never exists. ThrowsAny accepts any
            // exception type, not just Exception itself.
            Assert.ThrowsAny<Exception>(() => Coms.Instance.bConnectToHand(sLink + "_missing"));
            Assert.False(Coms.Instance.boConnectedToHand);
        }

        [Fact]
        public void SendThenRead_GivesBackTheSentBlocks()
        {
            vStartHand("");
            Assert.True(Coms.Instance.bConnectToHand(sLink));

            byte[][] bSent = { new byte[16], new byte[7], new byte[11] };
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < bSent[i].Length; j++)
                {
                    // Block i holds i*40+j+1, so block 0 is 1..16, block 1 is 41..47 and block 2
                    // is 81..91. No byte is zero and no value repeats across blocks, so a swapped
                    // or shifted block fails the compare.
                    bSent[i][j] = (byte)(i * 40 + j + 1);
                }
            }
            Array.Copy(bSent[0], GlobalClass.bDataBlock1, 16);
            Array.Copy(bSent[1], GlobalClass.bDataBlock2, 7);
            Array.Copy(bSent[2], GlobalClass.bDataBlock3, 11);
            // Builds the outgoing frames from the three GlobalClass data blocks, so it must run
            // after they are filled and before the send.
            Assert.True(Coms.Instance.bAssembleTxDataBlocks());

            // Cleared because an earlier test, such as SendAndClose, can leave it set.
            GlobalClass.CancelTxRxCmd = false;
            vRunTransfer(Coms.Instance.vSendHandData, "send");
            Assert.False(GlobalClass.CancelTxRxCmd);
            Assert.False(GlobalClass.currentlySending);

            // Cleared so that true afterwards proves this read set it.
            GlobalClass.bHandRead = false;
            vRunTransfer(Coms.Instance.vReadHandData, "read");

            Assert.True(GlobalClass.bHandRead);
            byte[][] bRead = { GlobalClass.bBlock1, GlobalClass.bBlock2, GlobalClass.bBlock3 };
            // Each read block starts with the header 42, 'R' and a sub-code (0x11, 0x21, 0x31 for
            // blocks 1 to 3); the payload starts at index 3.
            byte[] bReadSubs = { 0x11, 0x21, 0x31 };
            for (int i = 0; i < 3; i++)
            {
                Assert.Equal(new byte[] { 42, (byte)'R', bReadSubs[i] }, new[] { bRead[i][0], bRead[i][1], bRead[i][2] });
                byte[] bPayload = new byte[bSent[i].Length];
                // Only as many bytes as were sent are compared, so any bytes after the payload are
                // ignored.
                Array.Copy(bRead[i], 3, bPayload, 0, bPayload.Length);
                Assert.Equal(bSent[i], bPayload);
            }
        }

        [Fact]
        public void AnimationStream_MovesAnimDataUntilStopped()
        {
            vStartHand("");
            Assert.True(Coms.Instance.bConnectToHand(sLink));

            // The frame handler runs on the link's receive thread, so the set and the counter are
            // read and written under a lock.
            HashSet<string> hsSeen = new HashSet<string>();
            int iFrames = 0;
            Action hFrame = () =>
            {
                lock (hsSeen)
                {
                    iFrames++;
                    // Builds one key from four AnimData values; more than one distinct key means
                    // the values changed between frames.
                    hsSeen.Add(AnimData.Finger1 + "/" + AnimData.Thumb + "/" + AnimData.ElecEa + "/" + AnimData.ElecEb);
                }
            };
            Coms.AnimationRxData_Event += hFrame;
            try
            {
                Assert.True(Coms.Instance.bStartAnimation());
                Assert.True(Coms.Instance.boAnimationDataIsStreaming);
                // 600 ms of streaming must give at least 5 frames.
                Thread.Sleep(600);
                lock (hsSeen)
                {
                    Assert.True(iFrames >= 5, "animation frames: " + iFrames);
                    Assert.True(hsSeen.Count > 1, "AnimData did not move");
                }
                Assert.InRange(AnimData.Finger1, 4, 79);
                Assert.InRange(AnimData.Thumb, 2, 29);

                Assert.True(Coms.Instance.bStopAnimation());
                Assert.False(Coms.Instance.boAnimationDataIsStreaming);
                // The 200 ms wait lets frames already in flight arrive. The count is then taken,
                // and the next 400 ms must bring no new frame.
                Thread.Sleep(200);
                int iAfterStop;
                lock (hsSeen)
                {
                    iAfterStop = iFrames;
                }
                Thread.Sleep(400);
                lock (hsSeen)
                {
                    Assert.Equal(iAfterStop, iFrames);
                }
            }
            finally
            {
                Coms.AnimationRxData_Event -= hFrame;
            }
        }

        [Fact]
        public void HandGoingAway_ClosesTheLinkAndRaisesHandDisconnected()
        {
            vStartHand("");
            Assert.True(Coms.Instance.bConnectToHand(sLink));

            // A ManualResetEvent stays set, so WaitOne succeeds however many times the event is
            // raised.
            ManualResetEvent evGone = new ManualResetEvent(false);
            Coms.HandDisconnectedEventHandler hGone = (s, e) => evGone.Set();
            Coms.Instance.HandDisconnectedEvent += hGone;
            try
            {
                // Ending the script removes the far end of the pty, which the link must notice on
                // its own.
                vStopHand();
                Assert.True(evGone.WaitOne(ciWait), "no HandDisconnectedEvent");
            }
            finally
            {
                Coms.Instance.HandDisconnectedEvent -= hGone;
            }
            Assert.False(Coms.Instance.boConnectedToHand);
        }

        // A failed read leaves the cancel flag set. Send and close in the main window still
        // sends every block, so the hand gives back what was collected, and the window closes.
        [Fact]
        public void SendAndClose_AfterAFailedRead_ReachesTheHand()
        {
            // A fresh data folder with a Logs folder, so the transmit log written on close has
            // somewhere to go.
            Directory.CreateDirectory(Path.Combine(TestHelpers.sUseTempDataFolder(), "Logs"));
            vStartHand("");
            BBMainForm frm = new BBMainForm();
            frm.Show();
            Assert.True(Coms.Instance.bConnectToHand(sLink));
            // settingschanged makes closing ask about unsent changes; the Yes answered below picks
            // send and close.
            GlobalClass.settingschanged = true;
            GlobalClass.CancelTxRxCmd = true;
            TestHelpers.vAnswerMessageBoxes(DialogResult.Yes);

            frm.Close();
            // Pumps messages for at most 100 × 50 ms = 5 s while the close and its send complete.
            for (int i = 0; i < 100 && !frm.IsDisposed; i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.True(frm.IsDisposed, "the window did not close");

            // Reads back from the hand and compares block 1's 16 payload bytes with what the close
            // collected into bDataBlock1.
            vRunTransfer(Coms.Instance.vReadHandData, "read");
            byte[] bPayload = new byte[16];
            Array.Copy(GlobalClass.bBlock1, 3, bPayload, 0, 16);
            Assert.Equal(GlobalClass.bDataBlock1, bPayload);
        }
    }
}
