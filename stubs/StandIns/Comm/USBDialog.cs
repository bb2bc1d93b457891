// Stands in for the USB port setting dialog of a label printer SDK.
using System;
using System.Windows.Forms;

namespace BarcodePrinter_API.Comm
{
    /// <summary>
    /// Picks one of the connected USB printers, or takes a typed device path.
    /// </summary>
    public class USBDialog : Form
    {
        private ComboBox comboBox_Device = new ComboBox();
        private Label label_Model = new Label();
        private string[] paths;
        private string[] productNames = new string[0];
        private string[] manufacturers = new string[0];

        public USBDialog()
        {
            paths = USBConnection.GetDevicePaths(ref productNames, ref manufacturers);
            comboBox_Device.Items.AddRange(paths);
            comboBox_Device.TextChanged += (sender, e) => label_Model.Text = (ModelIndex() < 0) ? "" : manufacturers[ModelIndex()] + " " + productNames[ModelIndex()];
            DialogLayout.Build(this, new string[] { "Device", "" }, new Control[] { comboBox_Device, label_Model });
        }

        public string Caption { get { return Text; } set { Text = value; } }
        public string DevicePath { get; set; }

        /// <summary>
        /// The product name of the chosen device; empty for a path that is not connected.
        /// </summary>
        public string ModelName { get; private set; } = "";

        private int ModelIndex()
        {
            return Array.IndexOf(paths, comboBox_Device.Text);
        }

        protected override void OnLoad(EventArgs e)
        {
            comboBox_Device.Text = DevicePath;
            base.OnLoad(e);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult.OK == DialogResult)
            {
                DevicePath = comboBox_Device.Text;
                ModelName = (ModelIndex() < 0) ? "" : productNames[ModelIndex()];
            }
            base.OnFormClosing(e);
        }
    }
}
