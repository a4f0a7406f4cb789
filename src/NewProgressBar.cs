using System.Windows.Forms;

namespace synoRix
{
    /// <summary>
    /// The progress bar of the electrode screen's command retry panel (pb_ElecRetry).
    /// </summary>
    public class NewProgressBar : ProgressBar
    {
    }
}
