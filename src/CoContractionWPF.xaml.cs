/*
 * Runs the co-contraction settings view for two electrode channels, Ea and Eb. Sliders set an ON
 * threshold and a higher co-contraction (CoCo) threshold for each channel on a 0 to 255 scale, and
 * another slider sets the co-contraction window in milliseconds. On load, stored values come from
 * GlobalClass, are checked against range rules and shown as markers and percent labels. Each later
 * edit updates the matching field and, while a Hand is connected, shows a pending-changes marker;
 * the values go back to GlobalClass and to the Hand through Coms from the send button or when
 * closing. Streaming is toggled through Coms, whose start, stop, data, connect and disconnect
 * events are subscribed on load and released on unload. A DispatcherTimer started by the start
 * event plots the latest Ea and Eb samples as red segments that wrap at the grid width.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Resources;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Shapes;
using System.Windows.Threading;
using System.Threading;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Interop;
using System.Reflection;

using Microsoft.Win32;

using MessageBox = System.Windows.MessageBox;

namespace synoRix
{
    /// <summary>
    /// Interaction logic for CoContractionWPF.xaml
    /// </summary>

    public partial class CoContractionWPF : System.Windows.Controls.UserControl
    {
        //Establish instance variables
        private static CoContractionWPF instance = null;

        /// <summary>
        /// Lock object used only for the first creation of the shared instance in Instance.
        /// </summary>
        private static object syncRoot = new Object();
        /// <summary>
        /// Looks up localized strings under the base name synoRix.MainResource in the assembly that
        /// holds BBMainForm; every button and label text set in this control comes from here.
        /// </summary>
        static readonly ResourceManager LocRM = new ResourceManager("synoRix.MainResource", typeof(synoRix.BBMainForm).Assembly);

        public CoContractionWPF()
        {
            // Builds the XAML-defined tree of sliders, grids and buttons; no named element can be
            // used before this runs.
            InitializeComponent();
        }


        /// <summary>
        /// Double-checked locking: the outer null test skips the lock once the instance exists, and
        /// the inner test stops two threads that both saw null from each creating one.
        /// </summary>
        public static CoContractionWPF Instance
        {
            //Implement this object as a singleton.
            get { 
                if (instance == null) {
                    lock (syncRoot) {
                        if (instance == null)
                            instance = new CoContractionWPF();
                    }
                }
                return instance; }
        }

        #region Cocontraction scope - variables
        /// <summary>
        /// Drives the live plot: its Tick calls vDrawElectrodeSignals, and it runs between the Coms
        /// start and stop events, or until a disconnect stops it.
        /// </summary>
        private DispatcherTimer myDispatcherTimer = new DispatcherTimer();
        
        /// <summary>
        /// Floating percent labels placed on the CoconForm canvas beside the CoCo and ON markers;
        /// the value-changed handlers move them and set their text.
        /// </summary>
        public Label coLabel1 = new Label();
        public Label coLabel2 = new Label();
        public Label onLabel1 = new Label();
        public Label onLabel2 = new Label();
        public Label coconLabel = new Label();

        /// <summary>
        /// Thresholds use a 0 to 255 scale. iOnMin (26, about 10%) is both the lowest ON value and
        /// the smallest gap kept between a channel's ON and CoCo thresholds.
        /// </summary>
        public const int iOnMin = 26;
        public const int iOnBuf = 26;
        /// <summary>
        /// Working copies of the four thresholds and the window, read from GlobalClass on load,
        /// updated by the sliders and written back to GlobalClass on send or close.
        /// </summary>
        public int iThreshOn1;
        public int iThreshOn2;
        public int iCocon1;
        public int iCocon2;
        public int iCoconSpace;

        /// <summary>
        /// Fallbacks applied on load: ciOnDft replaces an ON value outside iOnMin to ciOnMax, and
        /// ciMaxDft (128, shown as 50%) replaces a CoCo value too close to ON. ciMaxVal is the top
        /// of the scale and turns a value into a top margin as 255 minus the value.
        /// </summary>
        public const int ciOnDft = 51;          //20 percent
        public const int ciOnMax = 229;         //90 percent
        public const int ciMaxDft = 128;
        public const int ciMaxVal = 255;

        /// <summary>
        /// Arguments passed to vConnectionStatusIndicator.
        /// </summary>
        public const bool CONNECTED = true;
        public const bool DISCONNECTED = false;

        /// <summary>
        /// End points of the last ON and CoCo reference lines; each new reference line starts at
        /// the previous line's Y, which begins at 255.
        /// </summary>
        public double dEaOn_X = 10;
        public double dEaOn_Y = 255;
        public double dEbOn_X = 10;
        public double dEbOn_Y = 255;

        public double dEaMax_X = 10;
        public double dEaMax_Y = 255;
        public double dEbMax_X = 10;
        public double dEbMax_Y = 255;

        /// <summary>
        /// Added before truncating to int, so percent labels round to nearest: 51 gives 20.0 + 0.5,
        /// shown as 20%.
        /// </summary>
        public const double cdRound = 0.5;
        /// <summary>
        /// Tick counters that double as the X position of the next trace point; they go back to 0
        /// when the trace wraps or is cleared.
        /// </summary>
        private int numberEa = 10;
        private int numberEb = 10;

        /// <summary>
        /// Latest Ea and Eb samples, written on the UI thread by ElectrodeRxData_EventHandler and
        /// read on each timer tick.
        /// </summary>
        public int iElecEaVal = 0;
        public int iElecEbVal = 0;

        public bool bComsTimer = false;

        /// <summary>
        /// Start point of the next trace segment; Y starts at 255, the bottom of the scale, and X
        /// is set back to 10 whenever the trace restarts.
        /// </summary>
        public double dEa_X;
        public double dEb_X;

        public double dEa_Y = 255;
        public double dEb_Y = 255;

        /// <summary>
        /// Packet count, zeroed on load while its labels are hidden.
        /// </summary>
        public int iNoPkts;

        Point pntElecEa = new Point(0, 0);
        Point pntElecEb = new Point(0, 0);

        /// <summary>
        /// Timer interval in milliseconds chosen from cb_TimerPeriod: 2, 18 or 40.
        /// </summary>
        public int iDrawPeriodMs;
        #endregion

        #region Boot
        /// <summary>
        /// Runs when the control is loaded: it localizes the texts, shows the connection state,
        /// validates and applies the stored settings, places the markers, and then starts listening
        /// for Coms events.
        /// </summary>
        private void Cocontraction_Loaded(object sender, RoutedEventArgs e)
        {

            int iMarkerTop;
            int[] iStoredThresh = new int[4];

            //Establish locations: String is located in MainResource.resx, each language is numbered, 0-English, 1-French, etc.

            btn_Clear_Graphs.Content = new TextBlock { Text = LocRM.GetString("COCON_Btn_ClearGraphs"), TextAlignment = System.Windows.TextAlignment.Center, TextWrapping = System.Windows.TextWrapping.Wrap };
            btn_Close.Content = new TextBlock { Text = LocRM.GetString("COMMON_Close"), TextAlignment = System.Windows.TextAlignment.Center, TextWrapping = System.Windows.TextWrapping.Wrap };
            btn_Start.Content = new TextBlock { Text = LocRM.GetString("COCON_Btn_Start"), TextAlignment = System.Windows.TextAlignment.Center, TextWrapping = System.Windows.TextWrapping.Wrap };
            btn_SendToHand.Content = new TextBlock { Text = LocRM.GetString("BBMAIN_SendHand"), TextAlignment = System.Windows.TextAlignment.Center, TextWrapping = System.Windows.TextWrapping.Wrap };
            btn_SendToHand_Active.Content = new TextBlock { Text = LocRM.GetString("BBMAIN_SendHand"), TextAlignment = System.Windows.TextAlignment.Center, TextWrapping = System.Windows.TextWrapping.Wrap };

            lbl_Title.Content = new TextBlock { Text = LocRM.GetString("COMMON_CoconElecTitle"), TextAlignment = System.Windows.TextAlignment.Center, TextWrapping = System.Windows.TextWrapping.Wrap };
            lbl_DisplayPeriodLbl.Content = LocRM.GetString("COCON_DisplayPeriod");
            lbl_CoconWndLbl.Content = new TextBlock { Text = LocRM.GetString("COCON_CoconWndTmr"), TextAlignment = System.Windows.TextAlignment.Center, TextWrapping = System.Windows.TextWrapping.Wrap };

            lbl_Channel_Ea.Content = LocRM.GetString("ELEC_Channel1");
            lbl_Channel_Eb.Content = LocRM.GetString("ELEC_Channel2");
            lbl_Changes.Content = LocRM.GetString("BBMAIN_Changes");
            
            //Indicate whether are not there is a Hand connected. If so, bash in the Hand's settings
            if (Coms.Instance.boConnectedToHand){
                vConnectionStatusIndicator(CONNECTED);
            }else{
                vConnectionStatusIndicator(DISCONNECTED);
            }

            iNoPkts = 0;
            lbl_PktLbl.Visibility = System.Windows.Visibility.Hidden;
            lbl_Packets.Visibility = System.Windows.Visibility.Hidden;

            // The stored values are copied into the working fields before they are checked, so the
            // fields hold them even when a slider gets a fallback below.
            iCocon1 = GlobalClass.GlobalCoconThreshold1;
            iCocon2 = GlobalClass.GlobalCoconThreshold2;
            iThreshOn1 = GlobalClass.GlobalThreshOn1;
            iThreshOn2 = GlobalClass.GlobalThreshOn2;
            iCoconSpace = GlobalClass.GlobalCoconSpace;

            iStoredThresh[0] = iThreshOn1;
            iStoredThresh[1] = iThreshOn2;
            iStoredThresh[2] = iCocon1;
            iStoredThresh[3] = iCocon2;

            // A stored CoCo value must sit at least iOnMin above the stored ON value, or else 128
            // is used: ON 40 with CoCo 60 fails (60 < 66) and gives 128, while CoCo 70 is kept.
            if (iStoredThresh[2] < (iStoredThresh[0] + iOnMin)){
                EaCOCON.Value = ciMaxDft;
            }else{
                EaCOCON.Value = iCocon1;
            }

            // ON must lie between 26 and 229; a stored 20 or 240 both fall back to 51 (20%).
            if ((iStoredThresh[0] < iOnMin) || (iStoredThresh[0] > ciOnMax)){
                EaON.Value = ciOnDft;
            }else{
                EaON.Value = iThreshOn1;
            }
 
            // Same CoCo rule for Eb, checked against its own stored ON value.
            if (iStoredThresh[3] < (iStoredThresh[1] + iOnMin)){
                EbCOCON.Value = ciMaxDft;
            }else{
                EbCOCON.Value = iCocon2;
            }
            if ((iStoredThresh[1] < iOnMin) || (iStoredThresh[1] > ciOnMax)){
                EbON.Value = ciOnDft;
            }else{
                EbON.Value = iThreshOn2;
            }
            
            //Position the RectEaCOCON rectangle
            iMarkerTop = (ciMaxVal - (int)EaCOCON.Value);
            // The top margin is 255 minus the value, so a higher threshold sits higher in the
            // graph: CoCo 128 gives a top of 127 and ON 51 a top of 204. The other margin sides
            // are kept.
            RectEaCOCON.Margin = new Thickness(RectEaCOCON.Margin.Left, iMarkerTop, RectEaCOCON.Margin.Right, RectEaCOCON.Margin.Bottom);

            //Position the RectEaOn rectangle
            iMarkerTop = (ciMaxVal - (int)EaON.Value);
            RectEaOn.Margin = new Thickness(RectEaOn.Margin.Left, iMarkerTop, RectEaOn.Margin.Right, RectEaOn.Margin.Bottom);

            //Position the RectEbCOCON rectangle
            iMarkerTop = (ciMaxVal - (int)EbCOCON.Value);
            RectEbCOCON.Margin = new Thickness(RectEbCOCON.Margin.Left, iMarkerTop, RectEbCOCON.Margin.Right, RectEbCOCON.Margin.Bottom);

            //Position the RectEbOn rectangle
            iMarkerTop = (ciMaxVal - (int)EbON.Value);
            RectEbOn.Margin = new Thickness(RectEbOn.Margin.Left, iMarkerTop, RectEbOn.Margin.Right, RectEbOn.Margin.Bottom);

            //Renew the cocon window
            CoConWndTmrSli.Value = (double)iCoconSpace;
            // The window slider and its label start from the stored window, so 100 is shown as
            // 100ms.
            lbl_CoconTmrLbl.Content = (iCoconSpace).ToString() + "ms";

            // The XAML already wires this handler, and the click handlers attach it again each
            // time; it only sets iDrawPeriodMs, so repeated calls are harmless.
            cb_TimerPeriod.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.cb_TimerPeriod_SelectionChanged);
            // Index 0 selects the fast 2 ms draw period. iDrawPeriodMs is read only when streaming starts,
            // so a change takes effect on the next start.
            cb_TimerPeriod.SelectedIndex = 0;
            
            // Tick is attached here and detached in Cocontraction_Unloaded, so the draw handler is
            // added once per load and removed on unload.
            myDispatcherTimer.Tick += new EventHandler(vDrawElectrodeSignals);

            // Subscribes to the Coms and USB events; vUnRegisterComsEvents undoes each of them on
            // unload.
            vRegisterComsEvents();

            // The pending-changes marker and the highlighted send button start hidden; the slider
            // handlers show them again once a setting changes while a Hand is connected.
            lbl_Changes.Visibility = System.Windows.Visibility.Hidden;
            btn_SendToHand_Active.Visibility = System.Windows.Visibility.Hidden;


        }

        #endregion

        #region OnClosing

        /// <summary>
        /// Called by the host before it closes. It returns false only when the user cancels,
        /// telling the caller to keep the view open, and true otherwise. When connected it stops
        /// any stream and, if changes are pending, asks whether to send them; when not connected it
        /// copies the current values to GlobalClass without asking.
        /// </summary>
        public bool Window_Closing(){
            
            if (Coms.Instance.boConnectedToHand){
                if (Coms.Instance.boElectrodeDataIsStreaming){
                    Coms.Instance.bStopElectrodes();
                    myDispatcherTimer.Stop();
                }
                //ischanged = true is if changed
                if(lbl_Changes.Visibility == System.Windows.Visibility.Visible){
                    String sExitElecSendHand = LocRM.GetString("ELECCOCON_ExitSendHand");
                    CustomMessageBox win1 = new CustomMessageBox(LocRM.GetString("BBMAIN_ExitSendHand"),LocRM.GetString("BBMAIN_ExitSafe"),LocRM.GetString("BBMAIN_ExitDiscard"), LocRM.GetString("PROGRESS_BtnCancel")); 
                    // Cancel aborts the close and Yes sends; any other result lets the close go
                    // ahead without writing the values to GlobalClass.
                    System.Windows.Forms.DialogResult resultexit = win1.ShowDialog();
                    if (resultexit == System.Windows.Forms.DialogResult.Cancel){
                        return false;
                    }else if (resultexit == System.Windows.Forms.DialogResult.Yes){
                        // Same copy as in btn_SendToHand_Click, done before bCollectTxData and
                        // vSendHandData run.
                        GlobalClass.GlobalThreshOn1 = this.iThreshOn1;
                        GlobalClass.GlobalCoconThreshold1 = this.iCocon1;
                                       
                        GlobalClass.GlobalThreshOn2 = this.iThreshOn2;
                        GlobalClass.GlobalCoconThreshold2 = this.iCocon2;

                        GlobalClass.GlobalCoconSpace = this.iCoconSpace;

                        // The send happens only when bCollectTxData succeeds; NoChanges runs
                        // either way.
                        if (BBMainForm.Instance.bCollectTxData()){
                            GlobalClass.CancelTxRxCmd = false;
                            Coms.Instance.vSendHandData();
                        }
                        BBMainForm.Instance.NoChanges();
                    }
                }
            }else{
                // Without a Hand nothing can be sent, so the edits are kept only in GlobalClass.
                GlobalClass.GlobalThreshOn1 = this.iThreshOn1;
                GlobalClass.GlobalCoconThreshold1 = this.iCocon1;
                
                GlobalClass.GlobalThreshOn2 = this.iThreshOn2;
                GlobalClass.GlobalCoconThreshold2 = this.iCocon2;

                GlobalClass.GlobalCoconSpace = this.iCoconSpace;
            }

              
            return true;
        }

        #endregion


        #region UnLoaded
        /// <summary>
        /// Detaches the Tick handler and every Coms and USB subscription made on load; a new
        /// delegate for the same method and instance compares equal, so -= removes the one that was
        /// added.
        /// </summary>
        private void Cocontraction_Unloaded(object sender, RoutedEventArgs e)
        {
            myDispatcherTimer.Tick -= new EventHandler(vDrawElectrodeSignals);
            vUnRegisterComsEvents();
         }
        #endregion

        #region Form Drawing

        /// <summary>
        /// Adds one red Ea segment to grid1, from the last end point (dEa_X, dEa_Y) to X = numberEa
        /// and Y = 255 minus the latest sample, then stores that end point for the next call. A new
        /// Line starts with X2 = 0, so X2 becomes numberEa; a sample of 200 gives Y 55, so stronger
        /// signals plot higher. The EaLine tag lets ClearEaSignal find these segments.
        /// </summary>
        private void DrawElecEa(int x, int y, uint c)
        {
            Line newEaLine = new Line();

            newEaLine.X1 = dEa_X;
            newEaLine.Y1 = dEa_Y;
            newEaLine.X2 = newEaLine.X2 + numberEa;
            newEaLine.Y2 = (ciMaxVal - iElecEaVal);

            newEaLine.Stroke = new SolidColorBrush(Colors.Red);
            newEaLine.StrokeThickness = 1;

            grid1.Children.Add(newEaLine);

            dEa_X = newEaLine.X2;
            dEa_Y = newEaLine.Y2;

            newEaLine.Tag = "EaLine";
        }

        /// <summary>
        /// Eb counterpart of DrawElecEa, drawing on grid2 with the EbLine tag that ClearEbSignal
        /// looks for.
        /// </summary>
        private void DrawElecEb(int x, int y, uint c)
        {
            Line newEbLine = new Line();

            newEbLine.X1 = dEb_X;
            newEbLine.Y1 = dEb_Y;
            newEbLine.X2 = newEbLine.X2 + numberEb;
            newEbLine.Y2 = (ciMaxVal - iElecEbVal);

            newEbLine.Stroke = new SolidColorBrush(Colors.Red);
            newEbLine.StrokeThickness = 1;

            grid2.Children.Add(newEbLine);

            dEb_X = newEbLine.X2;
            dEb_Y = newEbLine.Y2;


            newEbLine.Tag = "EbLine";
        }

        /// <summary>
        /// Replaces the Ea ON reference line in grid1: ClearEaON removes any line tagged EaON_Line,
        /// then a blue line runs from X 20 to X 600, starting at the previous line's end Y and
        /// ending at the current EaON value.
        /// </summary>
        private void DrawEaON(int x, int y, uint c)
        {
            ClearEaON();

            Line EaOnLine = new Line();

            EaOnLine.X1 = 20;
            EaOnLine.Y1 = dEaOn_Y;
            EaOnLine.X2 = 600;
            EaOnLine.Y2 = EaON.Value;

            EaOnLine.Stroke = new SolidColorBrush(Colors.Blue);
            EaOnLine.StrokeThickness = 1;

            grid1.Children.Add(EaOnLine);


            dEaOn_X = EaOnLine.X2;
            dEaOn_Y = EaOnLine.Y2;

            EaOnLine.Tag = "EaON_Line";
        }

        /// <summary>
        /// Eb version of DrawEaON, drawing on grid2 with the EbON_Line tag.
        /// </summary>
        private void DrawEbON(int x, int y, uint c)
        {
            ClearEbON();

            Line EbOnLine = new Line();

            EbOnLine.X1 = 20;
            EbOnLine.Y1 = dEbOn_Y;
            EbOnLine.X2 = 600;
            EbOnLine.Y2 = EbON.Value;

            EbOnLine.Stroke = new SolidColorBrush(Colors.Blue);
            EbOnLine.StrokeThickness = 1;

            grid2.Children.Add(EbOnLine);


            dEbOn_X = EbOnLine.X2;
            dEbOn_Y = EbOnLine.Y2;

            EbOnLine.Tag = "EbON_Line";
        }

        /// <summary>
        /// Draws a black line on grid1 from X 20 to X 600, running from the last stored CoCo end Y
        /// to the current EaCOCON value, after calling ClearEaMAX.
        /// </summary>
        private void DrawEaMAX(int x, int y, uint c)
        {
            ClearEaMAX();

            Line EaMAXLine = new Line();
            EaMAXLine.X1 = 20;
            EaMAXLine.Y1 = dEaMax_Y;
            EaMAXLine.X2 = 600;
            EaMAXLine.Y2 = EaCOCON.Value;

            EaMAXLine.Stroke = new SolidColorBrush(Colors.Black);
            EaMAXLine.StrokeThickness = 1;


            grid1.Children.Add(EaMAXLine);


            dEaMax_X = EaMAXLine.X2;
            dEaMax_Y = EaMAXLine.Y2;

            EaMAXLine.Tag = "myLine5";

        }

        /// <summary>
        /// Eb version on grid2, tagged EbMAX_Line so that ClearEbMAX removes it before the next one
        /// is drawn.
        /// </summary>
        private void DrawEbMAX(int x, int y, uint c)
        {
            ClearEbMAX();

            Line EbMAXLine = new Line();
            EbMAXLine.X1 = 20;
            EbMAXLine.Y1 = dEbMax_Y;
            EbMAXLine.X2 = 600;
            EbMAXLine.Y2 = EbCOCON.Value;

            EbMAXLine.Stroke = new SolidColorBrush(Colors.Black);
            EbMAXLine.StrokeThickness = 1;


            grid2.Children.Add(EbMAXLine);


            dEbMax_X = EbMAXLine.X2;
            dEbMax_Y = EbMAXLine.Y2;

            EbMAXLine.Tag = "EbMAX_Line";
        }

        /// <summary>
        /// Removes every Shape in grid1 whose Tag text contains EaLine. The children are copied to
        /// an array first, because removing from the collection while enumerating it would throw.
        /// </summary>
        private void ClearEaSignal()
        {
            UIElement[] children = new UIElement[grid1.Children.Count];
            grid1.Children.CopyTo(children, 0);
            foreach (UIElement d in children){
                Shape s = d as Shape;

                if ((s != null) && (s.Tag != null) && (s.Tag).ToString().Contains("EaLine")){
                    grid1.Children.Remove(d);
                }
            }
        }

        /// <summary>
        /// Same removal for grid2 and the EbLine tag.
        /// </summary>
        private void ClearEbSignal()
        {
            UIElement[] children = new UIElement[grid2.Children.Count];
            grid2.Children.CopyTo(children, 0);
            foreach (UIElement d in children)
            {
                Shape s = d as Shape;

                if ((s != null) && (s.Tag != null) && (s.Tag).ToString().Contains("EbLine"))
                {
                    grid2.Children.Remove(d);
                }
            }
        }

        /// <summary>
        /// Removes Ea ON reference lines by their EaON_Line tag; Contains matches any tag that
        /// includes that text.
        /// </summary>
        private void ClearEaON()
        {
            UIElement[] children = new UIElement[grid1.Children.Count];
            grid1.Children.CopyTo(children, 0);
            foreach (UIElement d in children){
                Shape s = d as Shape;

                if ((s != null) && (s.Tag != null) && (s.Tag).ToString().Contains("EaON_Line")){
                    grid1.Children.Remove(d);
                }
            }
        }

        /// <summary>
        /// Removes Eb ON reference lines from grid2 by their EbON_Line tag.
        /// </summary>
        private void ClearEbON()
        {
            UIElement[] children = new UIElement[grid2.Children.Count];
            grid2.Children.CopyTo(children, 0);
            foreach (UIElement d in children){
                Shape s = d as Shape;

                if ((s != null) && (s.Tag != null) && (s.Tag).ToString().Contains("EbON_Line")){
                    grid2.Children.Remove(d);
                }
            }
        }

        /// <summary>
        /// Removes shapes from grid1 whose tag contains EaMAX_Line.
        /// </summary>
        private void ClearEaMAX()
        {
            UIElement[] children = new UIElement[grid1.Children.Count];
            grid1.Children.CopyTo(children, 0);
            foreach (UIElement d in children)
            {
                Shape s = d as Shape;

                if ((s != null) && (s.Tag != null) && (s.Tag).ToString().Contains("EaMAX_Line"))
                {
                    grid1.Children.Remove(d);
                }
            }
        }

        /// <summary>
        /// Removes Eb CoCo reference lines from grid2 by their EbMAX_Line tag.
        /// </summary>
        private void ClearEbMAX()
        {
            UIElement[] children = new UIElement[grid2.Children.Count];
            grid2.Children.CopyTo(children, 0);
            foreach (UIElement d in children)
            {
                Shape s = d as Shape;

                if ((s != null) && (s.Tag != null) && (s.Tag).ToString().Contains("EbMAX_Line"))
                {
                    grid2.Children.Remove(d);
                }
            }
        }

        #endregion

        #region Element Processing

        /// <summary>
        /// Maps the period box index to a draw interval: 0 gives 2 ms, 1 gives 18 ms and 2 gives 40
        /// ms, and anything else, such as -1 with nothing selected, falls back to 2 ms.
        /// </summary>
        private void cb_TimerPeriod_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            switch (cb_TimerPeriod.SelectedIndex.ToString())
            {
                case "0":
                    iDrawPeriodMs = 2;
                    break;
                case "1":
                    iDrawPeriodMs = 18;
                    break;
                case "2":
                    iDrawPeriodMs = 40;
                    break;
                default:
                    iDrawPeriodMs = 2;
                    break;
            }

        }

        /// <summary>
        /// Keeps Ea ON between 26 and a value 26 below Ea CoCo, then moves its marker and label and
        /// records the value; with CoCo at 128 the highest ON allowed is 102. Any exception during
        /// the clamp falls back to 26.
        /// </summary>
        private void EaON_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            try{
                if (EaON.Value < iOnMin){
                    EaON.Value = iOnMin;
                }
                if (EaON.Value > EaCOCON.Value - iOnMin){
                    EaON.Value = (EaCOCON.Value - iOnMin);
                }

            }catch(Exception E){
                EaON.Value = iOnMin;
            }

            // The marker top is 255 minus the value, as on load.
            int iMarkerTop = (ciMaxVal - (int)EaON.Value);

            RectEaOn.Margin = new Thickness(RectEaOn.Margin.Left, iMarkerTop, RectEaOn.Margin.Right, RectEaOn.Margin.Bottom);
            // Removing before adding keeps a single copy of the label on the canvas and puts it
            // last, above earlier children; adding an element that already has a parent would
            // throw.
            CoconForm.Children.Remove(onLabel1);
            CoconForm.Children.Add(onLabel1);

            // Percent rounds to nearest: 102 gives 40.0 + 0.5, shown as 40%.
            int iPercent = (int)(((EaON.Value) / ciMaxVal) * 100 + cdRound);
            onLabel1.Content = ("ON (" + iPercent.ToString() + "%)");

            onLabel1.FontSize = 8;
            onLabel1.Background = Brushes.LightYellow;
            // The label sits at canvas X 332, with 64 added to the marker top for the Ea graph;
            // the Eb handlers add 323 instead.
            Canvas.SetLeft(onLabel1, 332);
            Canvas.SetTop(onLabel1, iMarkerTop + 64);

            // Stored as a truncated int; while a Hand is connected the edit also shows the
            // pending-changes marker and the active send button.
            iThreshOn1 = (int)EaON.Value;
            if (Coms.Instance.boConnectedToHand){
                lbl_Changes.Visibility = System.Windows.Visibility.Visible;
                btn_SendToHand_Active.Visibility = System.Windows.Visibility.Visible;
            }
        }

        /// <summary>
        /// Eb counterpart of EaON_ValueChanged, clamped against EbCOCON, with its label placed 323
        /// below the marker top.
        /// </summary>
        private void EbON_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            try{
                if (EbON.Value < iOnMin){
                    EbON.Value = iOnMin;
                }
                if (EbON.Value > EbCOCON.Value - iOnMin){
                    EbON.Value = (EbCOCON.Value - iOnMin);
                }
            }catch (Exception E){
                EbON.Value = iOnMin;
            }

            int iMarkerTop = (ciMaxVal - (int)EbON.Value);

            RectEbOn.Margin = new Thickness(RectEbOn.Margin.Left, iMarkerTop, RectEbOn.Margin.Right, RectEbOn.Margin.Bottom);
            CoconForm.Children.Remove(onLabel2);
            CoconForm.Children.Add(onLabel2);

            int iPercent = (int)(((EbON.Value) / ciMaxVal) * 100 + cdRound);
            onLabel2.Content = ("ON (" + iPercent.ToString() + "%)");

            onLabel2.FontSize = 8;
            onLabel2.Background = Brushes.LightYellow;
            Canvas.SetLeft(onLabel2, 332);
            Canvas.SetTop(onLabel2, iMarkerTop + 323);

            iThreshOn2 = (int)EbON.Value;
            if (Coms.Instance.boConnectedToHand){
                lbl_Changes.Visibility = System.Windows.Visibility.Visible;
                btn_SendToHand_Active.Visibility = System.Windows.Visibility.Visible;
            }
        }

        /// <summary>
        /// Keeps Ea CoCo at least 26 above Ea ON (ON 51 means CoCo no lower than 77), with no upper
        /// bound here, then moves the marker and label and records iCocon1. On an exception CoCo
        /// falls to 26.
        /// </summary>
        private void EaCOCON_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            int iMarkerTop,iCoconMin;

            try{
                iCoconMin = (int)(EaON.Value + iOnMin);
                if (EaCOCON.Value < iCoconMin){
                    EaCOCON.Value = iCoconMin;
                }
            }catch(Exception E){
                EaCOCON.Value = iOnMin;
            }
            CoconForm.Children.Remove(coLabel1);
            CoconForm.Children.Add(coLabel1);

            iMarkerTop  = (ciMaxVal - (int)EaCOCON.Value);

            RectEaCOCON.Margin = new Thickness(RectEaCOCON.Margin.Left, iMarkerTop, RectEaCOCON.Margin.Right, RectEaCOCON.Margin.Bottom);

            // For example, 128 gives 50.2 + 0.5, shown as 50%.
            int iPercent = (int)(((EaCOCON.Value) / ciMaxVal) * 100 + cdRound);
            coLabel1.Content = ("CoCo (" + iPercent.ToString() + "%)");

            coLabel1.FontSize = 8;
            coLabel1.Background = Brushes.LightYellow;
            Canvas.SetLeft(coLabel1, 332);
            Canvas.SetTop(coLabel1, iMarkerTop + 64);

            iCocon1 = (int)EaCOCON.Value;
            if (Coms.Instance.boConnectedToHand){
                lbl_Changes.Visibility = System.Windows.Visibility.Visible;
                btn_SendToHand_Active.Visibility = System.Windows.Visibility.Visible;
            }
        }

        /// <summary>
        /// Eb version of EaCOCON_ValueChanged, clamped against EbON and recording iCocon2.
        /// </summary>
        private void EbCOCON_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            int iMarkerTop,iCoconMin;
            try{
                iCoconMin = (int)(EbON.Value + iOnMin);
                if (EbCOCON.Value < iCoconMin){
                    EbCOCON.Value = iCoconMin;
                }
            }catch (Exception E){
                EbCOCON.Value = iOnMin;
            }

            CoconForm.Children.Remove(coLabel2);
            CoconForm.Children.Add(coLabel2);
            
            iMarkerTop = (ciMaxVal - (int)EbCOCON.Value);
            
            RectEbCOCON.Margin = new Thickness(RectEbCOCON.Margin.Left, iMarkerTop, RectEbCOCON.Margin.Right, RectEbCOCON.Margin.Bottom);

            int iPercent = (int)(((EbCOCON.Value) / ciMaxVal) * 100 + cdRound);
            coLabel2.Content = ("CoCo (" + iPercent.ToString() + "%)");

            coLabel2.FontSize = 8;
            coLabel2.Background = Brushes.LightYellow;
            Canvas.SetLeft(coLabel2, 332);
            Canvas.SetTop(coLabel2, iMarkerTop + 323);

            iCocon2 = (int)EbCOCON.Value;
            if (Coms.Instance.boConnectedToHand){
                lbl_Changes.Visibility = System.Windows.Visibility.Visible;
                btn_SendToHand_Active.Visibility = System.Windows.Visibility.Visible;
            }
        }


        /// <summary>
        /// Keeps the co-contraction window at 20 ms or more, shows it and stores it in iCoconSpace;
        /// a value of 15 is raised to 20.
        /// </summary>
        private void CoConWndTmrSli_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            int iCoconWnd;

            if (CoConWndTmrSli.Value < 20)
                CoConWndTmrSli.Value = 20;

            iCoconWnd = (int)CoConWndTmrSli.Value;
            lbl_CoconTmrLbl.Content = iCoconWnd.ToString() + "ms";

            iCoconSpace = iCoconWnd;
            if (Coms.Instance.boConnectedToHand)
            {
                lbl_Changes.Visibility = System.Windows.Visibility.Visible;
                btn_SendToHand_Active.Visibility = System.Windows.Visibility.Visible;
            }
        }
        #endregion

        #region Button Clicks
        /// <summary>
        /// Close button has been selected, so close the hosting form.
        /// </summary>
        private void btn_Close_Click(object sender, RoutedEventArgs e)
        {
            // Finds the Windows Forms form that hosts this WPF control through the button's
            // HwndSource handle, and closes that form.
            Button b = sender as Button;

            System.Windows.PresentationSource source = System.Windows.PresentationSource.FromVisual(b);
            HwndSource hs = (HwndSource)source;

            var window = System.Windows.Forms.Control.FromChildHandle(hs.Handle).FindForm();
            window.Close();


        }


        private void btn_Start_Click(object sender, RoutedEventArgs e)
        {
            // Toggles streaming on a connected Hand, starting it when it is not streaming and
            // stopping it otherwise; the button text and timer change only when Coms raises its
            // start or stop event. Nothing happens when no Hand is connected.
            cb_TimerPeriod.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.cb_TimerPeriod_SelectionChanged);
            if (Coms.Instance.boConnectedToHand){
                if (Coms.Instance.boElectrodeDataIsStreaming == false){
                    //Stream menu has been selected and data is not streaming.
                    iSendStartElecCmd();
                }else{
                    //Stream menu has been selected and data is already streaming.
                    iSendStopElecCmd();
                }
            }
        }

        /// <summary>
        /// Removes both traces and restarts them at X 10 with the counters at 0, so the next tick
        /// draws from the left edge.
        /// </summary>
        private void btn_Clear_Graphs_Click(object sender, RoutedEventArgs e)
        {
            cb_TimerPeriod.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.cb_TimerPeriod_SelectionChanged);
            ClearEaSignal();
            ClearEbSignal();
            numberEa = 0;
            numberEb = 0;
            dEa_X = 10;
            dEb_X = 10;
        }

        /// <summary>
        /// Sends the current settings to the Hand unless a progress form is open, and stops early
        /// if bCollectTxData fails. Otherwise it copies the values to GlobalClass and disables the
        /// view's controls until Coms raises EnableGUIButtonsEvent, then sends.
        /// </summary>
        private void btn_SendToHand_Click(object sender, RoutedEventArgs e)
        {
            if (GlobalClass.bProgressFormOpen == false)
            {
                if (!BBMainForm.Instance.bCollectTxData())
                    return;

                GlobalClass.CancelTxRxCmd = false;

                GlobalClass.GlobalThreshOn1 = this.iThreshOn1;
                GlobalClass.GlobalCoconThreshold1 = this.iCocon1;

                GlobalClass.GlobalThreshOn2 = this.iThreshOn2;
                GlobalClass.GlobalCoconThreshold2 = this.iCocon2;

                GlobalClass.GlobalCoconSpace = this.iCoconSpace;

                //Disable form's controls
                vDisableAllControls();
                // vEnableAllControls detaches itself when it runs, so this subscription lasts for
                // one send.
                Coms.EnableGUIButtonsEvent += new Action(vEnableAllControls);

                // bCollectTxData is called a second time here; the send runs only if it succeeds,
                // and NoChanges runs either way.
                if (BBMainForm.Instance.bCollectTxData()){
                    Coms.Instance.vSendHandData();
                }
                BBMainForm.Instance.NoChanges();
            }
        }


        #endregion

        #region Connection_Indicator
        /// <summary>
        /// Shows the connection state: green with the connected text and the send and start buttons
        /// enabled, or red with those buttons disabled and the draw timer stopped if data was
        /// streaming. UpdateLayout forces the change to be laid out at once.
        /// </summary>
        private void vConnectionStatusIndicator(bool state)
        {
            if (state){
                if (state == CONNECTED){
                    lbl_ComStatus.Background = Brushes.LimeGreen;
                    lbl_ComStatus.Content = LocRM.GetString("COMWIN_Connected");
                    btn_SendToHand.IsEnabled = true;
                    btn_Start.IsEnabled = true;
                }
            }else{
                lbl_ComStatus.Background = Brushes.Red;
                lbl_ComStatus.Content = LocRM.GetString("BBMAIN_Disconnected");
                btn_SendToHand.IsEnabled = false;
                btn_Start.IsEnabled = false;
                if (Coms.Instance.boElectrodeDataIsStreaming)
                {
                    myDispatcherTimer.Stop();
                }
            }
            this.UpdateLayout();
        }
        #endregion

        #region SendCommands
        /// <summary>
        /// Asks Coms to start electrode streaming, retrying every 500 ms. It returns 0 on success,
        /// 11 when no Hand is connected or after seven failed calls (six sleeps, about 3 s), and 14
        /// after an exception, which is shown to the user. The sleeps block the calling thread,
        /// which for btn_Start_Click is the UI thread.
        /// </summary>
        private int iSendStartElecCmd()
        {
            try
            {
                int iTries;

                iTries = 0;

                if (Coms.Instance.boConnectedToHand == false){
                    return 11;
                }

                // iTries is tested before it is incremented: failed calls leave it at 1 through 6,
                // and the seventh failure sees 6 > 5 and gives up.
                while (Coms.Instance.bStartElectrodes() != true){
                    if (iTries++ > 5){
                        return 11;
                    }
                    Thread.Sleep(500);
                }

            }
            catch
            {
                MessageBox.Show(LocRM.GetString("COMWIN_ERR_UnexpectedProblem"), GlobalClass.sProgTitle, MessageBoxButton.OK, MessageBoxImage.Hand);
                return 14;
            }

            return 0;
        }

        /// <summary>
        /// Stop counterpart of iSendStartElecCmd, with the same retry count, delay and return
        /// codes.
        /// </summary>
        private int iSendStopElecCmd()
        {
            int iTries = 0;
            try
            {
                if (Coms.Instance.boConnectedToHand == false){
                    return 11;
                }

                while (Coms.Instance.bStopElectrodes() != true){
                    if (iTries++ > 5){
                        return 11;
                    }
                    Thread.Sleep(500);
                }

            }
            catch
            {
                MessageBox.Show(LocRM.GetString("COMWIN_ERR_UnexpectedProblem"), GlobalClass.sProgTitle, MessageBoxButton.OK, MessageBoxImage.Hand);
                return 14;
            }

            return 0;
        }



        #endregion

        #region DisableAllControls
        /// <summary>
        /// Locks the sliders and buttons during a send; vEnableAllControls turns these same eight
        /// controls back on.
        /// </summary>
        private void vDisableAllControls()
        {
            btn_Clear_Graphs.IsEnabled = false;
            btn_Close.IsEnabled = false;
            btn_SendToHand.IsEnabled = false;
            btn_Start.IsEnabled = false;
            EaCOCON.IsEnabled = false;
            EaON.IsEnabled = false;
            EbCOCON.IsEnabled = false;
            EbON.IsEnabled = false;

        }

        /// <summary>
        /// Runs when Coms raises EnableGUIButtonsEvent. The re-enabling is queued to this control's
        /// dispatcher with BeginInvoke, so it runs on the UI thread whichever thread raised the
        /// event. If the transfer was not cancelled, it also hides the pending-changes marker and
        /// calls NoChanges.
        /// </summary>
        private void vEnableAllControls()
        {
            this.Dispatcher.BeginInvoke(new System.Action(() =>
            {
                btn_Clear_Graphs.IsEnabled = true;
                btn_Close.IsEnabled = true;
                btn_SendToHand.IsEnabled = true;
                btn_Start.IsEnabled = true;
                EaCOCON.IsEnabled = true;
                EaON.IsEnabled = true;
                EbCOCON.IsEnabled = true;
                EbON.IsEnabled = true;

                if (GlobalClass.CancelTxRxCmd == false){
                    lbl_Changes.Visibility = System.Windows.Visibility.Hidden;
                    btn_SendToHand_Active.Visibility = System.Windows.Visibility.Hidden;
                    BBMainForm.Instance.NoChanges();
                }
            }));

            // The handler removes itself straight away, before the queued work runs, so the next
            // send subscribes afresh.
            Coms.EnableGUIButtonsEvent -= new Action(vEnableAllControls);
        }


        #endregion

        #region Event RelatedFunctions

        /// <summary>
        /// Copies the latest Ea and Eb samples from AnimData on the UI thread, and Invoke waits
        /// until the copy is done. The timer plots at its own rate, so samples that arrive between
        /// ticks are overwritten. Exceptions are ignored.
        /// </summary>
        public void ElectrodeRxData_EventHandler()
        {
            try
            {
                this.Dispatcher.Invoke((Action)(() =>
                {
                    iElecEaVal = AnimData.ElecEa;
                    iElecEbVal = AnimData.ElecEb;
                }));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Moves the connected-state display onto the UI thread; exceptions are ignored.
        /// </summary>
        private void Cocontraction_ConnectedEventHandler(object sender, Coms.HandConnectedEventArgs e)
        {
            try
            {
                this.Dispatcher.Invoke((Action)(() =>
                {
                    vConnectionStatusIndicator(CONNECTED);
                }));
            }
            catch
            {
            }
        }

        /// <summary>
        /// On disconnect it shows the red state and resets the start button and timer through
        /// ElectrodeStop_EventHandler, whose own Invoke runs at once because it is already on the
        /// UI thread.
        /// </summary>
        private void Cocontraction_DisconnectedEventHandler(object sender, Coms.HandDisconnectedEventArgs e)
        {

            try
            {
                this.Dispatcher.Invoke((Action)(() =>
                {
                    vConnectionStatusIndicator(DISCONNECTED);
                    ElectrodeStop_EventHandler();

                }));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles USB removal: it stops the timer, reuses the disconnect path with a null argument
        /// (that handler reads neither argument) and resets the start button text. Exceptions are
        /// dropped.
        /// </summary>
        public void Usb_DeviceRemoved()
        {
            try
            {
                myDispatcherTimer.Stop();
                Cocontraction_DisconnectedEventHandler(this, null);
                btn_Start.Content = LocRM.GetString("COCON_Btn_Start");

            }
            catch
            {
            }
        }

        #endregion

        #region START_STOP Event Processes
        /// <summary>
        /// Raised by Coms when streaming starts: it labels the button as stop and restarts the
        /// timer so the current iDrawPeriodMs applies, for example 18 ms after choosing index 1.
        /// </summary>
        private void ElectrodeStart_EventHandler()
        {
            this.Dispatcher.Invoke((Action)(() =>
            {
                btn_Start.Content = LocRM.GetString("COCON_Btn_Stop");
                myDispatcherTimer.Stop();
                // The interval is iDrawPeriodMs milliseconds from the period box, read when streaming
                // starts.
                myDispatcherTimer.Interval = new TimeSpan(0, 0, 0, 0, iDrawPeriodMs);
                myDispatcherTimer.Start();
            }));
        }

        /// <summary>
        /// Raised when streaming stops: it restores the start label and stops plotting, while the
        /// traces stay on screen.
        /// </summary>
        private void ElectrodeStop_EventHandler()
        {
            this.Dispatcher.Invoke((Action)(() =>
            {
                btn_Start.Content = LocRM.GetString("COCON_Btn_Start");
                myDispatcherTimer.Stop();
            }));
        }
        #endregion


        #region onCoconEvents
        /// <summary>
        /// HandConnectedEvent and HandDisconnectedEvent belong to the Coms instance, while the
        /// electrode events and USBDeviceRemovedEvent are static, so they keep this control
        /// referenced until vUnRegisterComsEvents removes them.
        /// </summary>
        private void vRegisterComsEvents()
        {
            Coms.Instance.HandConnectedEvent += new Coms.HandConnectedEventHandler(Cocontraction_ConnectedEventHandler);
            Coms.Instance.HandDisconnectedEvent += new Coms.HandDisconnectedEventHandler(Cocontraction_DisconnectedEventHandler);
            Coms.ElectrodeRxData_Event += ElectrodeRxData_EventHandler;
            Coms.ElectrodeStart_Event += ElectrodeStart_EventHandler;
            Coms.ElectrodeStop_Event += ElectrodeStop_EventHandler;
            BBMainForm.USBDeviceRemovedEvent += Usb_DeviceRemoved;
        }

        /// <summary>
        /// Removes each subscription added in vRegisterComsEvents.
        /// </summary>
        private void vUnRegisterComsEvents()
        {
            Coms.Instance.HandConnectedEvent -= new Coms.HandConnectedEventHandler(Cocontraction_ConnectedEventHandler);
            Coms.Instance.HandDisconnectedEvent -= new Coms.HandDisconnectedEventHandler(Cocontraction_DisconnectedEventHandler);
            Coms.ElectrodeRxData_Event -= ElectrodeRxData_EventHandler;
            Coms.ElectrodeStart_Event -= ElectrodeStart_EventHandler;
            Coms.ElectrodeStop_Event -= ElectrodeStop_EventHandler;
            BBMainForm.USBDeviceRemovedEvent -= Usb_DeviceRemoved;
        }
        #endregion


        #region Electrode Processes


        /// <summary>
        /// On each timer tick it advances each channel's counter by one and draws one segment while
        /// the counter is below that grid's width. When the counter reaches the width, the trace is
        /// cleared and restarts from 0 with X at 10. For a grid 600 wide, each trace draws 599
        /// segments before it wraps.
        /// </summary>
        private void vDrawElectrodeSignals(object o, EventArgs sender)
        {

            numberEa++;

            if (numberEa < grid1.Width){
                DrawElecEa((int)pntElecEa.X, (int)pntElecEa.Y, uint.MaxValue);
                pntElecEa = new Point(pntElecEa.X + numberEa, pntElecEa.Y);
            }else{
                ClearEaSignal();
                numberEa = 0;
                dEa_X = 10;
            }

            numberEb++;

            if (numberEb < grid2.Width){
                DrawElecEb((int)pntElecEb.X, (int)pntElecEb.Y, uint.MaxValue);
                pntElecEb = new Point(pntElecEb.X + numberEb, pntElecEb.Y);
            }else{
                ClearEbSignal();
                numberEb = 0;
                dEb_X = 10;
            }
        }
        #endregion
    }
}
