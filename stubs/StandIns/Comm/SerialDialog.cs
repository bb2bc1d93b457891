// Stands in for the serial port setting dialog of a label printer SDK.
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace BarcodePrinter_API.Comm
{
    /// <summary>
    /// Takes a port name (COMn or a device path) and the line settings, each picked from the list
    /// the caller gives.
    /// </summary>
    public class SerialDialog : Form
    {
        private ComboBox comboBox_Port = new ComboBox();
        private Label label_Device = new Label();
        private ComboBox comboBox_BaudRate = new ComboBox();
        private ComboBox comboBox_DataBits = new ComboBox();
        private ComboBox comboBox_Parity = new ComboBox();
        private ComboBox comboBox_StopBits = new ComboBox();
        private ComboBox comboBox_Handshake = new ComboBox();

        public SerialDialog()
        {
            comboBox_Port.Items.AddRange(SerialPort.GetPortNames());
            // The friendly name is the device the port name opens.
            comboBox_Port.TextChanged += (sender, e) => label_Device.Text = StreamConnection.DevicePath(comboBox_Port.Text, "COM", "/dev/ttyS");
            DialogLayout.Build(this,
                new string[] { "Port", "", "Baud rate", "Data bits", "Parity", "Stop bits", "Handshake" },
                new Control[] { comboBox_Port, label_Device, comboBox_BaudRate, comboBox_DataBits, comboBox_Parity, comboBox_StopBits, comboBox_Handshake });
        }

        public string Caption { get { return Text; } set { Text = value; } }
        public string PortName { get; set; }
        public bool FriendyNameVisible { get; set; }
        public int BaudRate { get; set; }
        public int[] BaudRateList { get; set; }
        public int DataBits { get; set; }
        public int[] DataBitsList { get; set; }
        public SerialParity Parity { get; set; }
        public SerialParity[] ParityList { get; set; }
        public SerialStopBits StopBits { get; set; }
        public SerialStopBits[] StopBitsList { get; set; }
        public SerialHandshake Handshake { get; set; }
        public SerialHandshake[] HandshakeList { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            comboBox_Port.Text = PortName;
            label_Device.Visible = FriendyNameVisible;
            DialogLayout.Fill(comboBox_BaudRate, BaudRateList, BaudRate);
            DialogLayout.Fill(comboBox_DataBits, DataBitsList, DataBits);
            DialogLayout.Fill(comboBox_Parity, ParityList, Parity);
            DialogLayout.Fill(comboBox_StopBits, StopBitsList, StopBits);
            DialogLayout.Fill(comboBox_Handshake, HandshakeList, Handshake);
            base.OnLoad(e);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult.OK == DialogResult)
            {
                PortName = comboBox_Port.Text;
                BaudRate = DialogLayout.Pick(comboBox_BaudRate, BaudRate);
                DataBits = DialogLayout.Pick(comboBox_DataBits, DataBits);
                Parity = DialogLayout.Pick(comboBox_Parity, Parity);
                StopBits = DialogLayout.Pick(comboBox_StopBits, StopBits);
                Handshake = DialogLayout.Pick(comboBox_Handshake, Handshake);
            }
            base.OnFormClosing(e);
        }
    }
}
