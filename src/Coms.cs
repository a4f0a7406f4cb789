#region

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO.Ports;
using System.Management;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;

#endregion

namespace synoRix
{
    /// <summary>
    /// The program's serial link to the hand. Every frame is cbSTART_CHAR ('*'), a command byte,
    /// a sub byte, then a payload whose length is fixed by the command: the PC asks (who are you,
    /// read or write a block, stream on or off) and the hand answers with the same three bytes,
    /// plus its data for who-are-you and the reads. While a stream is on, the hand also sends
    /// animation frames ('a') or electrode frames ('e') by itself.
    /// </summary>
    public class Coms
    {
        #region Frame constants
        private const byte cbCMD_IDENTIFY = 73;         // 'I'
        private const byte cbCMD_READ_PARAM = 82;       // 'R'
        private const byte cbCMD_ANIMATION = 65;        // 'A'
        private const byte cbCMD_ELECTRODES = 69;       // 'E'
        private const byte cbRX_ANIMATION_DATA = 97;    // 'a'
        private const byte cbRX_ELECTRODE_DATA = 101;   // 'e'
        private const byte cbSTREAM_ON = 1;
        private const byte cbSTREAM_OFF = 0;

        /// <summary>
        /// Read sub bytes: the block number in the high nibble. The write sub bytes are
        /// BBMainForm.cbCMD_WRITE_BLOCK1..3.
        /// </summary>
        private static readonly byte[] cbReadSubs = { 0x11, 0x21, 0x31 };
        private static readonly byte[] cbWriteSubs = { BBMainForm.cbCMD_WRITE_BLOCK1, BBMainForm.cbCMD_WRITE_BLOCK2, BBMainForm.cbCMD_WRITE_BLOCK3 };
        private static readonly int[] ciBlockLengths = { 16, 7, 11 };

        /// <summary>
        /// Serial 10, model 8, firmware 10, hardware 4, then one status byte.
        /// </summary>
        private const int ciIdentityLength = BBMainForm.cSerialNumLen + BBMainForm.cModelNummLen + BBMainForm.cFirmwareNoLen + 4 + 1;
        private const int ciAnimationLength = 8;
        private const int ciElectrodeLength = 2;

        private const int ciIdentifyTimeout = 2000;
        private const int ciBlockTimeout = 1000;
        private const int ciAckTimeout = 500;
        #endregion

        private static Coms instance;
        private static object syncRoot = new Object();

        private ResourceManager LocRM = new ResourceManager("synoRix.MainResource", typeof(Coms).Assembly);

        /// <summary>
        /// The open port, or null. Each reader thread keeps reading only while this is still its
        /// own port, so a closed link's thread ends by itself.
        /// </summary>
        private volatile SerialPort spPort = null;
        private object oLinkLock = new Object();
        private object oTransactLock = new Object();

        // The answer awaited by the one transaction in progress.
        private byte bWaitCmd;
        private byte bWaitSub;
        private bool boWaiting = false;
        private byte[] bAnswer = null;
        private ManualResetEvent evAnswer = new ManualResetEvent(false);

        private byte[][] bTxFrames = null;

        /// <summary>
        /// Stream data events are raised from this queue's own thread, not from the reader, so a
        /// handler that waits for the UI never holds up the acknowledgement the UI waits for.
        /// </summary>
        private BlockingCollection<Action> qEvents = new BlockingCollection<Action>();

        public volatile bool boConnectedToHand = false;
        public volatile bool boScanning = false;
        public volatile bool boAnimationDataIsStreaming = false;
        public volatile bool boElectrodeDataIsStreaming = false;
        public string CurPortName = null;

        /// <summary>
        /// Captions of the hand adapters found through WMI, e.g. "USB Serial Port (COM3)".
        /// </summary>
        public List<string> COMPORTS = new List<string>();
        public string WMIQuery = null;
        public string PortSearchName = null;

        public string seperator = "------------------------------------------------------------";

        #region Events
        public class HandConnectedEventArgs : EventArgs
        {
        }

        public class HandDisconnectedEventArgs : EventArgs
        {
        }

        public delegate void HandConnectedEventHandler(object sender, HandConnectedEventArgs e);
        public delegate void HandDisconnectedEventHandler(object sender, HandDisconnectedEventArgs e);

        public event HandConnectedEventHandler HandConnectedEvent;
        public event HandDisconnectedEventHandler HandDisconnectedEvent;

        public static event Action EnableGUIButtonsEvent;
        public static event Action UpdateBBMainGUIEvent;
        public static event Action AnimationRxData_Event;
        public static event Action AnimationStart_Event;
        public static event Action AnimationStop_Event;
        public static event Action ElectrodeRxData_Event;
        public static event Action ElectrodeStart_Event;
        public static event Action ElectrodeStop_Event;

        /// <summary>
        /// One line per frame sent or received, for the COM window's list.
        /// </summary>
        public static event Action<string> ComsFrameEvent;
        #endregion

        private Coms()
        {
            Thread tEvents = new Thread(vRaiseQueuedEvents);
            tEvents.IsBackground = true;
            tEvents.Name = "Coms events";
            tEvents.Start();
        }

        public static Coms Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                            instance = new Coms();
                    }
                }

                return instance;
            }
        }

        #region Connect / Close
        /// <summary>
        /// Opens the port, asks the hand who it is and fills the identity in GlobalClass. Throws
        /// when the port cannot be opened; returns false, with the port closed again, when no hand
        /// answers within about 2 s or bStopScan ends the wait.
        /// </summary>
        public bool bConnectToHand(string sPortName)
        {
            Close();

            SerialPort spNew = new SerialPort(sPortName, 115200, Parity.None, 8, StopBits.One);
            spNew.Handshake = Handshake.None;
            spNew.ReadTimeout = 100;
            spNew.WriteTimeout = 1000;
            spNew.Open();

            lock (oLinkLock)
            {
                spPort = spNew;
            }
            Thread tReader = new Thread(() => vReadPort(spNew));
            tReader.IsBackground = true;
            tReader.Name = "Coms reader";
            tReader.Start();

            vLogLine(seperator);
            vLogLine(" CONNECT " + sPortName);
            vLogLine(seperator);

            byte[] bIdentity;
            boScanning = true;
            try
            {
                bIdentity = bTransact(new byte[] { BBMainForm.cbSTART_CHAR, cbCMD_IDENTIFY, 0x00 }, ciIdentifyTimeout);
            }
            finally
            {
                boScanning = false;
            }

            if (bIdentity == null)
            {
                vLogLine(" NO ANSWER FROM " + sPortName);
                Close();
                return false;
            }

            int iPos = 3;
            GlobalClass.GlobalSerialNo = Encoding.ASCII.GetString(bIdentity, iPos, BBMainForm.cSerialNumLen);
            iPos += BBMainForm.cSerialNumLen;
            GlobalClass.GlobalModelNo = Encoding.ASCII.GetString(bIdentity, iPos, BBMainForm.cModelNummLen);
            iPos += BBMainForm.cModelNummLen;
            GlobalClass.GlobalFirmwareRev = Encoding.ASCII.GetString(bIdentity, iPos, BBMainForm.cFirmwareNoLen);
            iPos += BBMainForm.cFirmwareNoLen;
            GlobalClass.GlobalHardwareRev = Encoding.ASCII.GetString(bIdentity, iPos, 4);
            iPos += 4;
            GlobalClass.myonikmode = (bIdentity[iPos] & 0x01) != 0;
            GlobalClass.defaultsettings = (bIdentity[iPos] & 0x02) != 0;

            CurPortName = sPortName;
            boConnectedToHand = true;
            HandConnectedEvent?.Invoke(this, new HandConnectedEventArgs());
            return true;
        }

        /// <summary>
        /// Ends the wait for the hand's answer to who-are-you; the connection then fails.
        /// </summary>
        public bool bStopScan()
        {
            if (!boScanning)
                return false;

            lock (oLinkLock)
            {
                boWaiting = false;
                evAnswer.Set();
            }
            return true;
        }

        /// <summary>
        /// Closes the port. If a hand was connected, clears boConnectedToHand and raises
        /// HandDisconnectedEvent.
        /// </summary>
        public void Close()
        {
            vCloseLink(null);
        }

        /// <summary>
        /// With a port given, closes only if that port is still the open one (a reader or writer
        /// that failed on an old port changes nothing).
        /// </summary>
        private void vCloseLink(SerialPort spFailed)
        {
            SerialPort spOld;
            bool boWasConnected;

            lock (oLinkLock)
            {
                if (spFailed != null && spFailed != spPort)
                    return;

                spOld = spPort;
                spPort = null;
                boWasConnected = boConnectedToHand;
                boConnectedToHand = false;
                boAnimationDataIsStreaming = false;
                boElectrodeDataIsStreaming = false;
                // A transaction in progress ends at once, without an answer.
                boWaiting = false;
                evAnswer.Set();
            }

            if (spOld != null)
            {
                try
                {
                    spOld.Close();
                }
                catch
                {
                }
            }

            if (boWasConnected)
            {
                vLogLine(" DISCONNECTED " + CurPortName);
                HandDisconnectedEvent?.Invoke(this, new HandDisconnectedEventArgs());
            }
        }
        #endregion

        #region Read / Send the hand's blocks
        /// <summary>
        /// On a worker thread: reads blocks 1, 2 and 3 into GlobalClass.bBlock1..3 (each frame as
        /// received, the 3 header bytes first), then raises UpdateBBMainGUIEvent and
        /// EnableGUIButtonsEvent. A failed read sets GlobalClass.CancelTxRxCmd, as a failed send
        /// does, so the screens keep their changes marked.
        /// </summary>
        public void vReadHandData()
        {
            Thread tRead = new Thread(() =>
            {
                bool boOk = true;
                try
                {
                    if (!boConnectedToHand)
                        throw new InvalidOperationException("No hand connected");

                    byte[][] bBlocks = new byte[3][];
                    for (int i = 0; i < 3; i++)
                    {
                        bBlocks[i] = bTransact(new byte[] { BBMainForm.cbSTART_CHAR, cbCMD_READ_PARAM, cbReadSubs[i] }, ciBlockTimeout);
                        if (bBlocks[i] == null)
                            throw new TimeoutException("No answer to the read of block " + (i + 1).ToString());
                    }

                    Array.Copy(bBlocks[0], GlobalClass.bBlock1, bBlocks[0].Length);
                    Array.Copy(bBlocks[1], GlobalClass.bBlock2, bBlocks[1].Length);
                    Array.Copy(bBlocks[2], GlobalClass.bBlock3, bBlocks[2].Length);
                    GlobalClass.bHandRead = true;
                    UpdateBBMainGUIEvent?.Invoke();
                }
                catch (Exception ex)
                {
                    vLogLine(" READ FAILED: " + ex.Message);
                    GlobalClass.CancelTxRxCmd = true;
                    boOk = false;
                }

                EnableGUIButtonsEvent?.Invoke();

                if (!boOk)
                {
                    MessageBox.Show(LocRM.GetString("COMWIN_ERR_UnexpectedProblem"), GlobalClass.sErrMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            });
            tRead.IsBackground = true;
            tRead.Name = "Coms read";
            tRead.Start();
        }

        /// <summary>
        /// Builds the three write frames from GlobalClass.bDataBlock1..3.
        /// </summary>
        public bool bAssembleTxDataBlocks()
        {
            try
            {
                byte[][] bDataBlocks = { GlobalClass.bDataBlock1, GlobalClass.bDataBlock2, GlobalClass.bDataBlock3 };
                byte[][] bFrames = new byte[3][];
                for (int i = 0; i < 3; i++)
                {
                    bFrames[i] = new byte[3 + ciBlockLengths[i]];
                    bFrames[i][0] = BBMainForm.cbSTART_CHAR;
                    bFrames[i][1] = BBMainForm.cbCMD_WRITE_PARAM;
                    bFrames[i][2] = cbWriteSubs[i];
                    Array.Copy(bDataBlocks[i], 0, bFrames[i], 3, ciBlockLengths[i]);
                }
                bTxFrames = bFrames;
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// On a worker thread, with GlobalClass.currentlySending set: stops the animation stream
        /// (the electrode screen starts it again once EnableGUIButtonsEvent comes), then sends the
        /// three write frames, each acknowledged before the next, stopping early when
        /// GlobalClass.CancelTxRxCmd is set. A frame left unacknowledged ends the send as a cancel
        /// does, so the screens keep their changes marked, and shows COMWIN_ERR_UnexpectedProblem.
        /// </summary>
        public void vSendHandData()
        {
            GlobalClass.currentlySending = true;

            Thread tSend = new Thread(() =>
            {
                bool boOk = true;
                try
                {
                    if (!boConnectedToHand || bTxFrames == null)
                        throw new InvalidOperationException("Nothing to send");

                    vLogLine(seperator);
                    vLogLine(" SEND HAND DATA");
                    vLogLine(seperator);

                    for (int iTries = 0; boAnimationDataIsStreaming && iTries < 3; iTries++)
                    {
                        bStopAnimation();
                    }

                    foreach (byte[] bFrame in bTxFrames)
                    {
                        if (GlobalClass.CancelTxRxCmd)
                            break;
                        if (bTransact(bFrame, ciBlockTimeout) == null)
                            throw new TimeoutException("No acknowledgement of block " + (bFrame[2] >> 4).ToString());
                    }
                }
                catch (Exception ex)
                {
                    vLogLine(" SEND FAILED: " + ex.Message);
                    GlobalClass.CancelTxRxCmd = true;
                    boOk = false;
                }

                GlobalClass.currentlySending = false;
                EnableGUIButtonsEvent?.Invoke();

                if (!boOk)
                {
                    MessageBox.Show(LocRM.GetString("COMWIN_ERR_UnexpectedProblem"), GlobalClass.sErrMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            });
            tSend.IsBackground = true;
            tSend.Name = "Coms send";
            tSend.Start();
        }
        #endregion

        #region Streams
        public bool bStartAnimation()
        {
            if (!bStreamCommand(cbCMD_ANIMATION, cbSTREAM_ON))
                return false;
            boAnimationDataIsStreaming = true;
            AnimationStart_Event?.Invoke();
            return true;
        }

        public bool bStopAnimation()
        {
            if (!bStreamCommand(cbCMD_ANIMATION, cbSTREAM_OFF))
                return false;
            boAnimationDataIsStreaming = false;
            AnimationStop_Event?.Invoke();
            return true;
        }

        public bool bStartElectrodes()
        {
            if (!bStreamCommand(cbCMD_ELECTRODES, cbSTREAM_ON))
                return false;
            boElectrodeDataIsStreaming = true;
            ElectrodeStart_Event?.Invoke();
            return true;
        }

        public bool bStopElectrodes()
        {
            if (!bStreamCommand(cbCMD_ELECTRODES, cbSTREAM_OFF))
                return false;
            boElectrodeDataIsStreaming = false;
            ElectrodeStop_Event?.Invoke();
            return true;
        }

        /// <summary>
        /// Sends a stream on/off command; true when the hand acknowledged it. The callers retry.
        /// </summary>
        private bool bStreamCommand(byte bCmd, byte bSub)
        {
            if (!boConnectedToHand)
                return false;
            return bTransact(new byte[] { BBMainForm.cbSTART_CHAR, bCmd, bSub }, ciAckTimeout) != null;
        }
        #endregion

        #region Frames on the port
        /// <summary>
        /// Sends a frame and waits for the hand's frame with the same command and sub byte; that
        /// frame, or null on a timeout, a closed link or bStopScan. One transaction at a time.
        /// </summary>
        private byte[] bTransact(byte[] bFrame, int iTimeout)
        {
            lock (oTransactLock)
            {
                SerialPort spCur;
                lock (oLinkLock)
                {
                    spCur = spPort;
                    if (spCur == null)
                        return null;
                    bWaitCmd = bFrame[1];
                    bWaitSub = bFrame[2];
                    bAnswer = null;
                    boWaiting = true;
                    evAnswer.Reset();
                }

                try
                {
                    spCur.Write(bFrame, 0, bFrame.Length);
                    vLogFrame("TX", bFrame);
                }
                catch (Exception ex)
                {
                    vLogLine(" WRITE FAILED: " + ex.Message);
                    vCloseLink(spCur);
                    return null;
                }

                evAnswer.WaitOne(iTimeout);

                lock (oLinkLock)
                {
                    boWaiting = false;
                    return bAnswer;
                }
            }
        }

        /// <summary>
        /// The reader thread of one open port: collects the bytes into frames until the port is
        /// closed. A read error, or the end of the line (a read of no bytes), closes the link.
        /// </summary>
        private void vReadPort(SerialPort spOwn)
        {
            byte[] bBuffer = new byte[256];
            List<byte> lRx = new List<byte>();

            while (true)
            {
                int iCount;
                try
                {
                    if (spOwn != spPort)
                        return;
                    iCount = spOwn.Read(bBuffer, 0, bBuffer.Length);
                    if (iCount == 0)
                        throw new System.IO.IOException("The line was closed");
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch (Exception ex)
                {
                    if (spOwn == spPort)
                    {
                        vLogLine(" READ ERROR: " + ex.Message);
                        vCloseLink(spOwn);
                    }
                    return;
                }

                for (int i = 0; i < iCount; i++)
                {
                    lRx.Add(bBuffer[i]);
                }
                vTakeFrames(lRx);
            }
        }

        /// <summary>
        /// Takes every complete frame from the front of the received bytes. Bytes that start no
        /// known frame are dropped one by one until a start character lines up again.
        /// </summary>
        private void vTakeFrames(List<byte> lRx)
        {
            while (lRx.Count > 0)
            {
                if (lRx[0] != BBMainForm.cbSTART_CHAR)
                {
                    lRx.RemoveAt(0);
                    continue;
                }
                if (lRx.Count < 3)
                    return;

                int iLength = iPayloadLength(lRx[1], lRx[2]);
                if (iLength < 0)
                {
                    lRx.RemoveAt(0);
                    continue;
                }
                if (lRx.Count < 3 + iLength)
                    return;

                byte[] bFrame = lRx.GetRange(0, 3 + iLength).ToArray();
                lRx.RemoveRange(0, 3 + iLength);
                vHandleFrame(bFrame);
            }
        }

        /// <summary>
        /// Payload length of a frame from the hand, or -1 for an unknown command.
        /// </summary>
        private static int iPayloadLength(byte bCmd, byte bSub)
        {
            switch (bCmd)
            {
                case cbCMD_IDENTIFY:
                    return ciIdentityLength;
                case cbCMD_READ_PARAM:
                    int iBlock = Array.IndexOf(cbReadSubs, bSub);
                    return iBlock < 0 ? -1 : ciBlockLengths[iBlock];
                case BBMainForm.cbCMD_WRITE_PARAM:
                case cbCMD_ANIMATION:
                case cbCMD_ELECTRODES:
                    return 0;
                case cbRX_ANIMATION_DATA:
                    return ciAnimationLength;
                case cbRX_ELECTRODE_DATA:
                    return ciElectrodeLength;
                default:
                    return -1;
            }
        }

        private void vHandleFrame(byte[] bFrame)
        {
            vLogFrame("RX", bFrame);

            switch (bFrame[1])
            {
                case cbRX_ANIMATION_DATA:
                    AnimData.Finger1 = bFrame[3];
                    AnimData.Finger2 = bFrame[4];
                    AnimData.Finger3 = bFrame[5];
                    AnimData.Finger4 = bFrame[6];
                    AnimData.Thumb = bFrame[7];
                    AnimData.ThumbPos = bFrame[8] == 1;
                    AnimData.ElecEa = bFrame[9];
                    AnimData.ElecEb = bFrame[10];
                    qEvents.Add(() => AnimationRxData_Event?.Invoke());
                    return;

                case cbRX_ELECTRODE_DATA:
                    AnimData.ElecEa = bFrame[3];
                    AnimData.ElecEb = bFrame[4];
                    qEvents.Add(() => ElectrodeRxData_Event?.Invoke());
                    return;
            }

            lock (oLinkLock)
            {
                if (boWaiting && bFrame[1] == bWaitCmd && bFrame[2] == bWaitSub)
                {
                    bAnswer = bFrame;
                    boWaiting = false;
                    evAnswer.Set();
                }
            }
        }

        private void vRaiseQueuedEvents()
        {
            foreach (Action aEvent in qEvents.GetConsumingEnumerable())
            {
                try
                {
                    aEvent();
                }
                catch
                {
                }
            }
        }
        #endregion

        #region Coms log
        private void vLogFrame(string sDirection, byte[] bFrame)
        {
            StringBuilder sbLine = new StringBuilder(sDirection);
            foreach (byte bData in bFrame)
            {
                sbLine.Append(' ');
                sbLine.Append(bData.ToString("X2"));
            }
            vLogLine(sbLine.ToString());
        }

        /// <summary>
        /// To the coms log while GlobalClass.bEnableSerialComsLogging is set, and to the COM
        /// window.
        /// </summary>
        private void vLogLine(string sLine)
        {
            if (GlobalClass.bEnableSerialComsLogging)
            {
                Logs.vLogConnections(sLine);
            }

            try
            {
                ComsFrameEvent?.Invoke(sLine);
            }
            catch
            {
            }
        }
        #endregion

        #region Device discovery (WMI)
        /// <summary>
        /// Captions of the devices WMIQuery finds that name a hand adapter
        /// (GlobalClass.sBluetooth_Name, sRF_Name_RED or sRF_Name_BLK), or null when the
        /// discovery fails (Mono's System.Management throws NotImplementedException).
        /// </summary>
        private List<string> lsFindHandDevices()
        {
            try
            {
                List<string> lsFound = new List<string>();
                using (ManagementObjectSearcher mosSearcher = new ManagementObjectSearcher(WMIQuery))
                {
                    foreach (ManagementBaseObject mboDevice in mosSearcher.Get())
                    {
                        string sCaption = mboDevice["Caption"] as string;
                        if (sCaption != null && bIsHandDevice(sCaption))
                            lsFound.Add(sCaption);
                    }
                }
                return lsFound;
            }
            catch
            {
                return null;
            }
        }

        private static bool bIsHandDevice(string sCaption)
        {
            foreach (string sName in new string[] { GlobalClass.sBluetooth_Name, GlobalClass.sRF_Name_RED, GlobalClass.sRF_Name_BLK })
            {
                if (!string.IsNullOrEmpty(sName) && sCaption.Contains(sName))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Fills COMPORTS with the hand adapters present. A failed discovery leaves it as it is.
        /// </summary>
        public void RegisterUSBDevices()
        {
            List<string> lsFound = lsFindHandDevices();
            if (lsFound == null)
                return;

            foreach (string sCaption in lsFound)
            {
                AddPortToComList(sCaption);
            }
        }

        /// <summary>
        /// The first hand adapter present, or null.
        /// </summary>
        public string SearchBeldazoDevice()
        {
            List<string> lsFound = lsFindHandDevices();
            if (lsFound == null || lsFound.Count == 0)
                return null;
            return lsFound[0];
        }

        /// <summary>
        /// The hand adapter present that COMPORTS does not list yet, or null.
        /// </summary>
        public string NewDeviceAdded()
        {
            List<string> lsFound = lsFindHandDevices();
            if (lsFound == null)
                return null;

            foreach (string sCaption in lsFound)
            {
                if (!COMPORTS.Contains(sCaption))
                    return sCaption;
            }
            return null;
        }

        /// <summary>
        /// Removes and returns the COMPORTS entry no longer present, or null.
        /// </summary>
        public string RemoveUSBDevice()
        {
            List<string> lsFound = lsFindHandDevices();
            if (lsFound == null)
                return null;

            foreach (string sCaption in COMPORTS)
            {
                if (!lsFound.Contains(sCaption))
                {
                    COMPORTS.Remove(sCaption);
                    return sCaption;
                }
            }
            return null;
        }

        public void AddPortToComList(string sCaption)
        {
            if (!string.IsNullOrEmpty(sCaption) && !COMPORTS.Contains(sCaption))
                COMPORTS.Add(sCaption);
        }

        /// <summary>
        /// The port name in a device caption: "USB Serial Port (COM3)" gives "COM3". Text
        /// without brackets is already a port name and comes back as it is.
        /// </summary>
        public string ExtractComString(string sCaption)
        {
            if (sCaption == null)
                return null;

            int iOpen = sCaption.LastIndexOf('(');
            int iClose = sCaption.LastIndexOf(')');
            if (iOpen < 0 || iClose < iOpen)
                return sCaption.Trim();
            return sCaption.Substring(iOpen + 1, iClose - iOpen - 1).Trim();
        }
        #endregion
    }
}
