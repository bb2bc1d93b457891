// Stands in for a third-party progress bar whose style and colour can be switched while it runs.
using System.Drawing;
using System.Windows.Forms;

namespace QuantumConcepts.Common.Forms.UI.Controls
{
    public class ProgressBarEx : ProgressBar
    {
        public void SetStyle(ProgressBarStyle style)
        {
            Style = style;
        }

        /// <summary>
        /// Shows the bar in the error colour.
        /// </summary>
        public void SetErrorMode(Color color)
        {
            ForeColor = color;
        }
    }
}
