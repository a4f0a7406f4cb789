using System;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace synoRix
{
    /// <summary>
    /// Where the user connects to the hand: a port box listing the hand adapters found and the
    /// serial ports present, in which any other port name can be typed; Connect and Disconnect;
    /// the connection status; the identity of the connected hand; and the frames sent and
    /// received. Closing the window leaves the link as it is.
    /// </summary>
    public partial class ComWin : Form
    {
        private readonly System.Resources.ResourceManager LocRM = new System.Resources.ResourceManager("synoRix.MainResource", typeof(BBMainForm).Assembly);

        /// <summary>
        /// The frame list keeps the latest lines only; a stream adds 20 to 50 a second.
        /// </summary>
        private const int ciMaxFrameLines = 500;

        public ComWin()
        {
            InitializeComponent();
        }

        private void ComWin_Load(object sender, EventArgs e)
        {
            this.Text = LocRM.GetString("COMWIN_FormTitle");
            btn_Close.Text = LocRM.GetString("COMMON_Close");

            foreach (string sCaption in Coms.Instance.COMPORTS)
            {
                cb_Port.Items.Add(sCaption);
            }
            foreach (string sPortName in SerialPort.GetPortNames())
            {
                if (!cb_Port.Items.Contains(sPortName))
                    cb_Port.Items.Add(sPortName);
            }

            if (Coms.Instance.boConnectedToHand)
                cb_Port.Text = Coms.Instance.CurPortName;
            else if (Coms.Instance.COMPORTS.Count > 0)
                cb_Port.SelectedIndex = 0;

            Coms.Instance.HandConnectedEvent += ComWin_ConnectedEventHandler;
            Coms.Instance.HandDisconnectedEvent += ComWin_DisconnectedEventHandler;
            Coms.ComsFrameEvent += ComsFrame_EventHandler;

            vShowConnection();
        }

        private void ComWin_FormClosed(object sender, FormClosedEventArgs e)
        {
            Coms.Instance.HandConnectedEvent -= ComWin_ConnectedEventHandler;
            Coms.Instance.HandDisconnectedEvent -= ComWin_DisconnectedEventHandler;
            Coms.ComsFrameEvent -= ComsFrame_EventHandler;
        }

        /// <summary>
        /// Connects on a worker thread, since waiting for the hand's answer takes up to 2 s. A
        /// port that cannot be opened, or that no hand answers on, is refused with a message.
        /// </summary>
        private void btn_Connect_Click(object sender, EventArgs e)
        {
            string sPortName = Coms.Instance.ExtractComString(cb_Port.Text);
            if (string.IsNullOrEmpty(sPortName))
                return;

            btn_Connect.Enabled = false;
            btn_Disconnect.Enabled = false;
            this.Cursor = Cursors.WaitCursor;

            Thread tConnect = new Thread(() =>
            {
                string sError = null;
                try
                {
                    if (!Coms.Instance.bConnectToHand(sPortName))
                        sError = string.Format("No hand answered on {0}.", sPortName);
                }
                catch (Exception ex)
                {
                    sError = string.Format("Cannot open {0}:\n{1}", sPortName, ex.Message);
                }

                try
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        this.Cursor = Cursors.Default;
                        btn_Connect.Enabled = true;
                        btn_Disconnect.Enabled = true;
                        vShowConnection();
                        if (sError != null)
                        {
                            MessageBox.Show(this, sError, GlobalClass.sErrMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }));
                }
                catch
                {
                    // The window was closed while connecting.
                }
            });
            tConnect.IsBackground = true;
            tConnect.Start();
        }

        private void btn_Disconnect_Click(object sender, EventArgs e)
        {
            Coms.Instance.Close();
            vShowConnection();
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The status in the main window's colours and strings, and the identity of the connected
        /// hand (blank while none is).
        /// </summary>
        private void vShowConnection()
        {
            if (Coms.Instance.boConnectedToHand)
            {
                lbl_ComStatus.BackColor = Color.LimeGreen;
                lbl_ComStatus.Text = LocRM.GetString("COMWIN_Connected") + " - " + Coms.Instance.CurPortName;
                lbl_SerialNoVal.Text = GlobalClass.GlobalSerialNo.Trim();
                lbl_ModelNoVal.Text = GlobalClass.GlobalModelNo.Trim();
                lbl_FirmwareVal.Text = GlobalClass.GlobalFirmwareRev.Trim();
                lbl_HardwareVal.Text = GlobalClass.GlobalHardwareRev.Trim();
            }
            else
            {
                lbl_ComStatus.BackColor = Color.Red;
                lbl_ComStatus.Text = LocRM.GetString("BBMAIN_Disconnected");
                lbl_SerialNoVal.Text = "";
                lbl_ModelNoVal.Text = "";
                lbl_FirmwareVal.Text = "";
                lbl_HardwareVal.Text = "";
            }
        }

        // The link raises its events from its own threads.
        private void ComWin_ConnectedEventHandler(object sender, Coms.HandConnectedEventArgs e)
        {
            try
            {
                this.BeginInvoke(new Action(() => vShowConnection()));
            }
            catch
            {
            }
        }

        private void ComWin_DisconnectedEventHandler(object sender, Coms.HandDisconnectedEventArgs e)
        {
            try
            {
                this.BeginInvoke(new Action(() => vShowConnection()));
            }
            catch
            {
            }
        }

        private void ComsFrame_EventHandler(string sLine)
        {
            try
            {
                this.BeginInvoke(new Action(() =>
                {
                    lb_Frames.BeginUpdate();
                    lb_Frames.Items.Add(Logs.sGetTimeAsString(4, 0) + "  " + sLine);
                    while (lb_Frames.Items.Count > ciMaxFrameLines)
                    {
                        lb_Frames.Items.RemoveAt(0);
                    }
                    lb_Frames.EndUpdate();
                    lb_Frames.TopIndex = lb_Frames.Items.Count - 1;
                }));
            }
            catch
            {
            }
        }
    }
}
