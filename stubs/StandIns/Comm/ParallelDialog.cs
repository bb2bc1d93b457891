// Stands in for the parallel port setting dialog of a label printer SDK.
using System;
using System.IO;
using System.Windows.Forms;

namespace BarcodePrinter_API.Comm
{
    /// <summary>
    /// Takes a port name (LPTn) or a device path; the parallel devices found are offered.
    /// </summary>
    public class ParallelDialog : Form
    {
        private ComboBox comboBox_Port = new ComboBox();

        public ParallelDialog()
        {
            if (Directory.Exists("/dev"))
                comboBox_Port.Items.AddRange(Directory.GetFiles("/dev", "lp*"));
            DialogLayout.Build(this, new string[] { "Port" }, new Control[] { comboBox_Port });
        }

        public string Caption { get { return Text; } set { Text = value; } }
        public string PortName { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            comboBox_Port.Text = PortName;
            base.OnLoad(e);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult.OK == DialogResult)
                PortName = comboBox_Port.Text;
            base.OnFormClosing(e);
        }
    }
}
