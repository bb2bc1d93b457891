// Stands in for the network port setting dialog of a label printer SDK.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Windows.Forms;

namespace BarcodePrinter_API.Comm
{
    /// <summary>
    /// Takes an IP address and a port. With MultiSelect it also keeps a list of address and port
    /// pairs, each of which can be checked.
    /// </summary>
    public class TCPDialog : Form
    {
        /// <summary>
        /// One entry of the address list; kept in the settings file.
        /// </summary>
        public class TCPListItem
        {
            public string Address;
            public int Port;
            public bool Checked;

            public override string ToString()
            {
                return Address + ":" + Port.ToString(CultureInfo.InvariantCulture);
            }
        }

        private TextBox textBox_Address = new TextBox();
        private ComboBox comboBox_Port = new ComboBox();
        private CheckedListBox checkedListBox_Address = new CheckedListBox();
        private FlowLayoutPanel panel_List = new FlowLayoutPanel();

        public TCPDialog()
        {
            Button add = new Button();
            add.Text = "Add";
            add.Click += (sender, e) =>
            {
                int port;
                if (Check(out port))
                {
                    TCPListItem item = new TCPListItem();
                    item.Address = textBox_Address.Text;
                    item.Port = port;
                    checkedListBox_Address.Items.Add(item, true);
                    checkedListBox_Address.Invalidate();
                }
            };
            Button remove = new Button();
            remove.Text = "Remove";
            remove.Click += (sender, e) =>
            {
                if (0 <= checkedListBox_Address.SelectedIndex)
                    checkedListBox_Address.Items.RemoveAt(checkedListBox_Address.SelectedIndex);
            };
            panel_List.AutoSize = true;
            panel_List.Controls.Add(add);
            panel_List.Controls.Add(remove);
            checkedListBox_Address.CheckOnClick = true;
            checkedListBox_Address.Height = 120;
            DialogLayout.Build(this, new string[] { "IP address", "Port", "", "" },
                new Control[] { textBox_Address, comboBox_Port, checkedListBox_Address, panel_List });
        }

        public string Caption { get { return Text; } set { Text = value; } }
        public string MessageBoxCaption { get; set; }
        public string Address { get; set; }
        public int Port { get; set; }
        public bool MultiSelect { get; set; }
        public int[] PortList { get; set; }
        public TCPListItem[] AddressList { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            textBox_Address.Text = Address;
            if (null != PortList)
                foreach (int port in PortList)
                    comboBox_Port.Items.Add(port.ToString(CultureInfo.InvariantCulture));
            comboBox_Port.Text = Port.ToString(CultureInfo.InvariantCulture);
            if (null != AddressList)
                foreach (TCPListItem item in AddressList)
                    checkedListBox_Address.Items.Add(item, item.Checked);
            checkedListBox_Address.Visible = MultiSelect;
            panel_List.Visible = MultiSelect;
            base.OnLoad(e);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            int port;
            if (DialogResult.OK == DialogResult)
            {
                if (!Check(out port))
                {
                    e.Cancel = true;
                    return;
                }
                Address = textBox_Address.Text;
                Port = port;
                if (MultiSelect)
                {
                    List<TCPListItem> list = new List<TCPListItem>();
                    for (int i = 0; i < checkedListBox_Address.Items.Count; i++)
                    {
                        TCPListItem item = (TCPListItem)checkedListBox_Address.Items[i];
                        item.Checked = checkedListBox_Address.GetItemChecked(i);
                        list.Add(item);
                    }
                    AddressList = list.ToArray();
                }
            }
            base.OnFormClosing(e);
        }

        // The address must be an IP address and the port 0 to 65535.
        private bool Check(out int port)
        {
            IPAddress address;
            if (IPAddress.TryParse(textBox_Address.Text, out address)
                && int.TryParse(comboBox_Port.Text, NumberStyles.None, CultureInfo.InvariantCulture, out port) && port <= 65535)
                return true;
            port = 0;
            MessageBox.Show("Enter an IP address and a port from 0 to 65535.", MessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }
    }
}
