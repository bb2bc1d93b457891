/*
 * Builds a fixed-size modal About dialog in code. The caption and the label's first line are the
 * assembly's title attribute, then the assembly version and the trademark attribute; the label
 * prefix and button text come from resource strings.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Common_Method;

namespace Printer_Utility
{
    /// <summary>
    /// Help › About: the program's title, version and trademark, from its assembly.
    /// </summary>
    public class AboutAP : Form
    {
        public AboutAP()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            string title = ((AssemblyTitleAttribute)assembly.GetCustomAttribute(typeof(AssemblyTitleAttribute))).Title;
            string trademark = ((AssemblyTrademarkAttribute)assembly.GetCustomAttribute(typeof(AssemblyTrademarkAttribute))).Trademark;

            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            // A fixed dialog with no maximize or minimize box and no taskbar entry, centered on
            // the window that shows it.
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            ClientSize = new Size(320, 120);
            Controls.Add(new Label()
            {
                Text = title + "\n" + GetResourceString.GetString("TITLE_VERSION") + " " + assembly.GetName().Version + "\n" + trademark,
                Location = new Point(12, 12),
                Size = new Size(296, 60)
            });
            Button button_OK = new Button() { Text = GetResourceString.GetString("TITLE_OK"), DialogResult = DialogResult.OK, Location = new Point(233, 85) };
            Controls.Add(button_OK);
            // The single OK button is both accept and cancel button, so Enter and Esc each close
            // the dialog with DialogResult.OK.
            AcceptButton = CancelButton = button_OK;
        }
    }
}
