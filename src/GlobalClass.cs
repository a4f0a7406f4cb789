using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace synoRix
{
    /// <summary>
    /// Settings, flags and data blocks shared by every form and by the hand link.
    /// </summary>
    public static class GlobalClass
    {
        public static string sErrMsgTitle = "synoRix";
        public static string sProgTitle = "synoRix";
        // The program's folder, without a trailing separator: callers append "\Bin\..." and "\Logs\".
        public static string sAppPath = Path.GetDirectoryName(Application.ExecutablePath);
        public static string dataPath = sAppPath;

        // Settings, as the main window sets them from the defaults and the hand's blocks
        public static int GlobalMode;
        public static int GlobalThreshOn1;
        public static int GlobalThreshOn2;
        public static int GlobalThreshMax1;
        public static int GlobalThreshMax2;
        public static int GlobalCoconThreshold1;
        public static int GlobalCoconThreshold2;
        public static int GlobalCoconSpace;
        public static int GlobalOpenSpeed;
        public static int GlobalCloseSpeed;
        public static int GlobalGripCurrent;
        public static int GlobalMode15SwBackTime;
        public static int GlobalMode14SwTimeLim;
        public static int GlobalAutoGrip;
        public static int GlobalMode45SigSel;
        public static int GlobalMode45FirstSigThresh;
        public static int GlobalMode1OpenDwellTime;
        public static int GlobalMode1CloseDwellTime;
        public static int GlobalMode2DwellThresh;
        public static int GlobalMode2DwellTime;
        public static int GlobalMode3DirChangeTime;
        public static int GlobalProgressState;
        public static byte Transducer;
        public static bool GlobalMode0InvertSignal;
        public static bool bDeferredReset;
        public static bool bExternalControl;
        public static string GlobalHelp;
        public static string sBluetooth_Name;
        public static string sRF_Name_RED;
        public static string sRF_Name_BLK;
        public static string GlobalSerialNo;
        public static string GlobalModelNo;
        public static string GlobalFirmwareRev;
        public static string GlobalHardwareRev;

        // Flags
        public static bool settingschanged;
        public static bool connectionclosed;
        public static bool UpdateGUI;
        public static bool bHandRead;
        public static bool myonikmode;
        public static bool defaultsettings;
        public static bool bProgressFormOpen;
        public static bool CancelTxRxCmd;
        public static bool currentlySending;
        public static bool bEnableSerialComsLogging;

        // The payloads bCollectTxData fills for sending
        public static byte[] bDataBlock1 = new byte[16];
        public static byte[] bDataBlock2 = new byte[7];
        public static byte[] bDataBlock3 = new byte[11];
        // A block as received (3 header bytes, then the payload) or a record's payload
        public static byte[] bBlock1 = new byte[19];
        public static byte[] bBlock2 = new byte[10];
        public static byte[] bBlock3 = new byte[14];
        // The hand's identity as saved records carry it: serial, model, firmware, hardware
        public static byte[] bParam1 = bConvertToByteArray("N/A");
        public static byte[] bParam2 = bConvertToByteArray("N/A");
        public static byte[] bParam3 = bConvertToByteArray("N/A");
        public static byte[] bParam4 = bConvertToByteArray("N/A");

        /// <summary>
        /// Turns hex text such as "0003E80001FF00" into its bytes.
        /// </summary>
        public static byte[] bConvertStringToByteArray(string sHex)
        {
            byte[] bData = new byte[sHex.Length / 2];
            for (int i = 0; i < bData.Length; i++)
            {
                bData[i] = Convert.ToByte(sHex.Substring(i * 2, 2), 16);
            }
            return bData;
        }

        /// <summary>
        /// A parameter's text as ASCII bytes.
        /// </summary>
        public static byte[] bConvertToByteArray(string sText)
        {
            return Encoding.ASCII.GetBytes(sText);
        }

        /// <summary>
        /// ASCII bytes back to a parameter's text.
        /// </summary>
        public static string sConvertToString(byte[] bData)
        {
            return Encoding.ASCII.GetString(bData);
        }
    }
}
