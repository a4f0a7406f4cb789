using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace synoRix.Tests
{
    // Reaches the forms' private controls and handlers, as the layouts and events do.
    internal static class TestHelpers
    {
        private const BindingFlags cFlags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Field<T>(object oTarget, string sName)
        {
            return (T)oTarget.GetType().GetField(sName, cFlags).GetValue(oTarget);
        }

        public static object Invoke(object oTarget, string sName, params object[] oArgs)
        {
            return oTarget.GetType().GetMethod(sName, cFlags).Invoke(oTarget, oArgs);
        }

        private static Timer tmrLastAnswer;

        // Answers the message boxes that open from now on, in turn, with the given results.
        public static void vAnswerMessageBoxes(params DialogResult[] answers)
        {
            int iNext = 0;
            Timer tmrAnswer = new Timer { Interval = 100 };
            tmrLastAnswer = tmrAnswer;
            tmrAnswer.Tick += (s, e) =>
            {
                foreach (Form frm in Application.OpenForms)
                {
                    if (frm.Modal && frm.GetType().FullName.Contains("MessageBox") && frm.DialogResult == DialogResult.None)
                    {
                        frm.DialogResult = answers[iNext++];
                        break;
                    }
                }
                if (iNext == answers.Length)
                {
                    tmrAnswer.Dispose();
                }
            };
            tmrAnswer.Start();
        }

        // Stops answering, for a test whose message box may not open.
        public static void vStopAnsweringMessageBoxes()
        {
            tmrLastAnswer.Dispose();
        }

        // Points the program's folders at a fresh folder holding the shipped defaults.
        public static string sUseTempDataFolder()
        {
            string sDir = Path.Combine(Path.GetTempPath(), "synoRixTest_" + Guid.NewGuid().ToString("N"));
            string sBin = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory(Path.Combine(sDir, "Bin"));
            Directory.CreateDirectory(Path.Combine(sDir, "bin"));
            // Read and written rather than File.Copy: Mono copies with sendfile, which can spin
            // for ever when a signal interrupts it (seen after a test has stopped the stand-in hand).
            File.WriteAllBytes(Path.Combine(sDir, "Bin", "DefaultParameters.xml"), File.ReadAllBytes(Path.Combine(sBin, "Bin", "DefaultParameters.xml")));
            GlobalClass.sAppPath = sDir;
            GlobalClass.dataPath = sDir;
            return sDir;
        }
    }
}
