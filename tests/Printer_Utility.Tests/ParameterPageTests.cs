using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Common_Method;
using Xunit;
using static Printer_Utility.Tests.ProgramTests;

namespace Printer_Utility.Tests
{
    // The Parameter page's tabs against the printer stand-in, through the page's own Get and
    // Send buttons and FormMain's GetParameter/SendData.
    public class ParameterPageTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own settings folder
        /// and no settings file is shared between tests.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        readonly PrinterStandIn.PrinterStandIn printer = new PrinterStandIn.PrinterStandIn("B-FV4", "BEZ", 203, "", new Dictionary<int, string>
        {
            [0] = "19200", [1] = "7", [2] = "2", [3] = "2", [4] = "3",
            [100] = "2", [101] = "0", [102] = "1", [103] = "2", [104] = "1", [105] = "20", [106] = "5",
            [107] = "7620", [108] = "508", [109] = "40", [110] = "-16", [111] = "150",
            // Addresses as the printer reports them: the number of the address bytes read low first.
            [5] = "673059850", [6] = "16777215", [7] = "18748426", [8] = "9100", [9] = "1", [10] = "35525642",
            [11] = "0", [12] = "0", [13] = "1", [14] = "0", [15] = "1", [16] = "65535", [17] = "1662915594", [18] = "4263384074",
            [3000] = "PRN-1", [3001] = "0123456789ABCDEF0123456789ABCDEF",
            [50] = "1", [51] = "3", [3017] = "2001:db8::10", [3018] = "2001:db8::99", [3019] = "fe80::1:2:3:4", [3020] = "0:0:0:abcd",
            [3050] = "1", [3052] = "1", [3053] = "10.0.0.5", [3054] = "255.255.255.0", [3055] = "10.0.0.1", [3056] = "9101",
            [3057] = "10.0.0.77", [3060] = "10", [3061] = "DEV-7", [3062] = "0", [3063] = "MYNET", [3065] = "0", [3066] = "1",
            [3067] = "48454C4C4F6162636465666768", [3071] = "2", [3078] = "-60", [3079] = "OTHERNET", [3080] = "11",
            [3100] = "1", [3101] = "4321", [3102] = "PRN-BT", [3103] = "00112233AABB", [60] = "1",
            [200] = "3", [201] = "1", [202] = "150", [209] = "-25", [211] = "1", [214] = "1", [216] = "5", [2000] = "SN123456789",
        });
        /// <summary>
        /// Built in the constructor and disposed in Dispose; page is the form's own pageParameter
        /// field, not a separate instance.
        /// </summary>
        readonly FormMain form;
        readonly PageParameter page;

        // The program's start with its settings in a folder of its own, the page loaded as its
        // Load does, and the port pointed at the stand-in.
        public ParameterPageTests()
        {
            // The folder must exist before LoadedForm, which writes the settings file into it.
            Directory.CreateDirectory(dir);
            form = LoadedForm(dir);
            page = (PageParameter)Get<object>(form, "pageParameter");
            // CurrentPage is set before ChangePage and LoadSetting run.
            form.CurrentPage = page;
            page.ChangePage(90);
            page.LoadSetting();
            // Reading Handle creates the window handle, so the page's controls are created without
            // the form ever being shown.
            IntPtr handle = page.Handle;
            printer.Start(0);
            form.setting.AppInfo.Main_LAN_Address = "127.0.0.1";
            // The address and port go into the settings before the port combo is set to LAN.
            form.setting.AppInfo.Main_LAN_PortNumber = printer.Port;
            ((ToolStripComboBox)Get<object>(form, "toolStripComboBox_Port")).Text = "LAN";
        }

        public void Dispose()
        {
            printer.Stop();
            form.Close();
            form.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Helpers reach private controls by field name through the shared reflection Get.
        /// </summary>
        string Text(string control) => ((Control)Get<object>(page, control)).Text;

        void Set(string control, string text) => ((Control)Get<object>(page, control)).Text = text;

        string Stored(int id) => Encoding.ASCII.GetString(printer.Table[id]);

        // Clicks a tab's button: answers the confirmation box Yes and closes the progress window
        // once its work is done. Returns the lines the progress window showed.
        string Click(string button)
        {
            // Collects text from every progress window that finishes during the click, in order.
            string lines = "";
            // A Windows Forms timer ticks on the UI thread, so it keeps running while the
            // handler's modal dialogs pump messages.
            Timer closer = new Timer { Interval = 50 };
            closer.Tick += (s, e) =>
            {
                // The open forms are copied to an array first because closing one changes
                // Application.OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    if (!(f is ProgressForm))
                        f.DialogResult = DialogResult.Yes;
                    else if (null != ((ProgressForm)f).Result)
                    {
                        // The text is read before Close, while the progress window's textBox still
                        // holds it.
                        lines += ((TextBox)Get<object>(f, "textBox")).Text;
                        f.Close();
                    }
            };
            closer.Start();
            // The handler runs with a null sender, as a button click would call it; Call picks the
            // private method with this name and two parameters.
            Call(page, button, null, EventArgs.Empty);
            // The timer stops only after the handler returns, which happens once the progress
            // window is closed.
            closer.Stop();
            return lines;
        }

        [Fact]
        public void COM_GetShowsThePrinterValues_SendStoresThem()
        {
            Click("button_COM_Get_Click");
            // The value 3 stored for ID 4 shows as RTS in the flow control combo.
            Assert.Equal(new[] { "19200", "7", "2", "RTS" }, new[] { Text("comboBox_Baud_Rate"), Text("comboBox_Data_Length"), Text("comboBox_Stop_Bit"), Text("comboBox_Flow_Control") });
            Assert.Equal(2, ((ComboBox)Get<object>(page, "comboBox_Parity")).SelectedIndex);

            Set("comboBox_Baud_Rate", "9600");
            ((ComboBox)Get<object>(page, "comboBox_Flow_Control")).SelectedIndex = 0;
            Click("button_COM_Send_Click");
            // The new baud rate reaches ID 0 unchanged, and flow control index 0 is sent as 0 to
            // ID 4.
            Assert.Equal("9600", Stored(0));
            Assert.Equal("0", Stored(4));
            // A COM send ends with these two commands, so they are the last two log entries.
            Assert.Equal(new[] { "reboot 1", "exit" }, printer.Log.Skip(printer.Log.Count - 2));
        }

        [Fact]
        public void LAN_GetFillsAddressesAndCurrentGroup_SendRoundTrips()
        {
            Click("button_LAN_Get_Click");
            Assert.Equal(new[] { "10.20.30.40", "255.255.255.0", "10.20.30.1", "10.20.30.2" },
                new[] { Text("ipAddressControl_IP"), Text("ipAddressControl_Submask"), Text("ipAddressControl_Gateway"), Text("ipAddressControl_Trap1") });
            Assert.Equal(new[] { "10.20.30.99", "255.255.0.0", "10.20.30.254" },
                new[] { Text("ipAddressControl_Current_IP"), Text("ipAddressControl_Current_Submask"), Text("ipAddressControl_Current_Gateway") });
            Assert.Equal(9100m, ((NumericUpDown)Get<object>(page, "numericUpDown_Port_Number")).Value);
            Assert.Equal("PRN-1", Text("textBox_HostName"));

            Set("ipAddressControl_IP", "10.1.2.3");
            Set("textBox_ClientID", "ABC");
            Click("button_LAN_Send_Click");
            // A short client ID is padded with F up to 32 characters before it is stored.
            Assert.Equal("ABC" + new string('F', 29), Stored(3001));
            // The IP is blanked on screen so the next Get must bring back the value sent above.
            Set("ipAddressControl_IP", "0.0.0.0");
            Click("button_LAN_Get_Click");
            Assert.Equal("10.1.2.3", Text("ipAddressControl_IP"));
        }

        [Fact]
        public void LANIPv6_CurrentAddressesShowInTheirControls_SendStoresSettings()
        {
            string caption = Text("label_IPV6_IP_Address");
            Click("button_LANIPV6_Get_Click");
            Assert.Equal("2001:0db8:0000:0000:0000:0000:0000:0010", Text("iPv6AddressControl_IP"));
            Assert.Equal("0000:0000:0000:abcd", Text("iPv6InterfaceIDControl_InterfaceID"));
            Assert.Equal("2001:0db8:0000:0000:0000:0000:0000:0099", Text("iPv6AddressControl_Current_IP"));
            Assert.Equal("fe80:0000:0000:0000:0001:0002:0003:0004", Text("iPv6AddressControl_Current_LinkLocal"));
            // A Get leaves the caption label as it was.
            Assert.Equal(caption, Text("label_IPV6_IP_Address"));

            ((ComboBox)Get<object>(page, "comboBox_IPV6_Mode")).SelectedIndex = 2;
            Set("iPv6InterfaceIDControl_InterfaceID", "0:0:0:9");
            Click("button_LANIPV6_Send_Click");
            Assert.Equal("2", Stored(50));
            // The interface ID is stored in its four-group, four-digit form.
            Assert.Equal("0000:0000:0000:0009", Stored(3020));
        }

        [Fact]
        public void WLAN_GetFillsTab_SendsThreeForms_ClearsKeys()
        {
            Click("button_WLAN_Get_Click");
            // The channel shows with its frequency, and the WEP key stored as hex shows as the
            // characters it encodes.
            Assert.Equal(new[] { "10.0.0.5", "10.0.0.77", "DEV-7", "MYNET", "OTHERNET", "11(2462 MHz)", "Germany", "ON", "2", "HELLOabcdefgh" },
                new[] { "ipAddressControl_WLAN_IP", "ipAddressControl_WLAN_Current_IP", "textBox_WLAN_Device_ID", "textBox_WLAN_SSID", "textBox_WLAN_Currect_SSID",
                    "comboBox_WLAN_Currect_Channel", "comboBox_WLAN_Country_Code", "comboBox_WLAN_WEP", "comboBox_WLAN_WEP_KeyIndex", "textBox_WLAN_WEP_Key1" }.Select(Text));
            Assert.Equal(-60m, ((NumericUpDown)Get<object>(page, "numericUpDown_WLAN_RSSI")).Value);

            Set("comboBox_WLAN_WEP_KeyIndex", "3");
            Click("button_WLAN_Send_Click");
            // Only the key index changes; the stored key stays the same hex after the send.
            Assert.Equal("3", Stored(3071));
            Assert.Equal("48454C4C4F6162636465666768", Stored(3067));
            // The key box is emptied after the send.
            Assert.Equal("", Text("textBox_WLAN_WEP_Key1"));

            // GetData_Page_WLAN is called directly to see the command each checkbox builds,
            // without sending it.
            int count = 0;
            ((CheckBox)Get<object>(page, "checkBox_WLAN_Init")).Checked = true;
            Assert.Equal("\x1B\x1Bsetnvrs 1 3051,1,1;\r\n", Call(page, "GetData_Page_WLAN", false, count));
            ((CheckBox)Get<object>(page, "checkBox_WLAN_Init")).Checked = false;
            ((CheckBox)Get<object>(page, "checkBox_WLAN_Country_Code")).Checked = true;
            // With the country code box checked instead, only ID 3060 is sent, with the Germany
            // value 10 read earlier.
            Assert.Equal("\x1B\x1Bsetnvrs 1 3060,2,10;\r\n", Call(page, "GetData_Page_WLAN", false, count));
        }

        [Fact]
        public void Bluetooth_BDAddressShowsInItsControl_SendPadsPin()
        {
            string caption = Text("label_BT_BD_Address");
            Click("button_Bluetooth_Get_Click");
            // The BD address shows with colon separators, and the caption label is not
            // overwritten.
            Assert.Equal(new[] { "4321", "PRN-BT", "00:11:22:33:AA:BB", caption },
                new[] { "textBox_BT_Pincode", "textBox_BT_DeviceName", "macAddressControl_BD_Address", "label_BT_BD_Address" }.Select(Text));

            Set("textBox_BT_Pincode", "12");
            Set("textBox_BT_DeviceName", "BT 2");
            Click("button_Bluetooth_Send_Click");
            // A two-digit PIN is padded with zeros to four digits; the device name keeps its
            // space.
            Assert.Equal(new[] { "1200", "BT 2" }, new[] { Stored(3101), Stored(3102) });
        }

        [Fact]
        public void PPLZ_GetShowsPrinterValues_SendWritesThemBackUnchanged()
        {
            Click("button_PPLZ_General_Get_Click");
            // The values match 203 dots per inch: 40 dots × 25.4 / 203 ≈ 5.0 mm, and −16 dots
            // gives −2.0 mm.
            Assert.Equal(new[] { "Gap", "76.2", "50.8", "5.0", "-2.0", "1.5" },
                new[] { "comboBox_PPLZ_Supply_SensorType", "numericUpDown_PPLZ_LabelWidth", "numericUpDown_PPLZ_LabelHeight",
                    "numericUpDown_PPLZ_Position_X", "numericUpDown_PPLZ_Position_Y", "numericUpDown_PPLZ_TearOff" }.Select(Text));
            Assert.Equal(20m, ((NumericUpDown)Get<object>(page, "numericUpDown_PPLZ_PrintDarkness")).Value);

            Click("button_PPLZ_General_Send_Click");
            // Sending right after a Get writes each value back as it was read, with no rounding
            // drift from the unit conversion.
            Assert.Equal(new[] { "7620", "508", "40", "-16", "150", "2", "0" }, new[] { 107, 108, 109, 110, 111, 100, 101 }.Select(Stored));
        }

        [Fact]
        public void TPCL_GetAndSend_SerialNumberOnlyAfterUnlock()
        {
            // The page is switched before the TPCL Get and Send run.
            page.ChangePage(69);
            Click("button_TPCL_General_Get_Click");
            Assert.Equal(new[] { "PC-857", "-2.5", "Enable", "Do Not Execute", "Other", "SN123456789" },
                new[] { "comboBox_TPCL_Image_CharCode", "numericUpDown_TPCL_Position_X", "comboBox_TPCL_RTC_BatteryCheck", "comboBox_TPCL_RTC_Renewal",
                    "comboBox_TPCL_Product_Destination", "textBox_TPCL_Product_ProductSerialNumber" }.Select(Text));

            Set("textBox_TPCL_Product_ProductSerialNumber", "77");
            Set("comboBox_TPCL_RTC_BatteryCheck", "Disable");
            Set("comboBox_TPCL_RTC_Renewal", "Execute");
            Click("button_TPCL_General_Send_Click");
            // Without the unlock, the serial number edited to 77 is not sent and ID 2000 keeps its
            // value.
            Assert.Equal(new[] { "0", "0", "SN123456789" }, new[] { 211, 214, 2000 }.Select(Stored));
            Assert.Equal("5", Stored(216));

            // Ctrl+Shift+Alt+P passed to ProcessCmdKey unlocks the serial number for the next
            // send.
            Call(page, "ProcessCmdKey", new Message(), Keys.P | Keys.Shift | Keys.Control | Keys.Alt);
            Click("button_TPCL_General_Send_Click");
            // Once unlocked, the serial number is zero-padded to 11 characters.
            Assert.Equal("00000000077", Stored(2000));
        }

        [Fact]
        public void Replies_OutOfRangeMalformedOrMissingFeature_ShowErrorLineAndLeaveField()
        {
            // Each case replaces one reply, expects a given line in the progress text and expects
            // the control to keep its earlier text.
            var cases = new (string button, int id, string reply, string control, string line)[]
            {
                ("button_COM_Get_Click", 4, "1", "comboBox_Flow_Control", "Flow Control:1"),
                ("button_LAN_Get_Click", 3001, "12AB", "textBox_ClientID", "Client ID:12AB"),
                ("button_LANIPV6_Get_Click", 3017, "2001::zz", "iPv6AddressControl_IP", "2001::zz"),
                ("button_WLAN_Get_Click", 3050, "0", "textBox_WLAN_SSID", GetResourceString.GetString("MSG_NO_WIFI_MODEL")),
                ("button_WLAN_Get_Click", 3060, "840", "comboBox_WLAN_Country_Code", "Country Code:840"),
                ("button_Bluetooth_Get_Click", 3100, "0", "textBox_BT_DeviceName", GetResourceString.GetString("MSG_NO_BLUETOOTH_MODEL")),
                ("button_Bluetooth_Get_Click", 3101, "12", "textBox_BT_Pincode", "PIN Code:12"),
                ("button_Bluetooth_Get_Click", 3103, "0011223344GG", "macAddressControl_BD_Address", "0011223344GG"),
                ("button_PPLZ_General_Get_Click", 105, "99", "numericUpDown_PPLZ_PrintDarkness", ":99"),
                ("button_PPLZ_General_Get_Click", 109, "99999", "numericUpDown_PPLZ_Position_X", "X Coordinate:12512.2"),
                ("button_PPLZ_General_Get_Click", 106, "fast", "numericUpDown_PPLZ_PrintSpeed", "Fail"),
            };
            foreach (var c in cases)
            {
                // The original reply is kept so it can be put back after the case, so each case
                // starts from the full table.
                byte[] good = printer.Table[c.id];
                printer.Table[c.id] = Encoding.ASCII.GetBytes(c.reply);
                string before = Text(c.control);
                // For example, X 99999 converts to 99999 × 25.4 / 203 ≈ 12512.2 mm, which is out
                // of range and shown as an error line.
                Assert.Contains(c.line, Click(c.button));
                // A model without WLAN or Bluetooth gets a model message instead, so the field
                // check is skipped for IDs 3050 and 3100.
                if (3050 != c.id && 3100 != c.id)
                    Assert.Equal(before, Text(c.control));
                printer.Table[c.id] = good;
            }
        }

        [Fact]
        public void RestoreDefaults_ResetEveryTabOrOnlyTheShownOne()
        {
            Set("comboBox_Baud_Rate", "38400");
            Set("textBox_HostName", "PRN-9");
            // The shown tab is LAN, so the display reset affects only LAN controls.
            Get<TabControl>(page, "tabControl_Parameter").SelectedTab = Get<TabPage>(page, "tabPage_LAN");

            Call(page, "restoreDisplayToDefaultToolStripMenuItem_Click", null, EventArgs.Empty);
            // Only the LAN host name is cleared; the COM baud rate stays as edited.
            Assert.Equal(new[] { "38400", "" }, new[] { Text("comboBox_Baud_Rate"), Text("textBox_HostName") });
            Call(page, "restoreToDefaultToolStripMenuItem_Click", null, EventArgs.Empty);
            // The full reset also returns the COM tab to its default.
            Assert.Equal("9600", Text("comboBox_Baud_Rate"));
        }

        [Fact]
        public void UnitChange_ConvertsShownValuesWithCurrentDPI()
        {
            Click("button_PPLZ_General_Get_Click");
            ComboBox position = (ComboBox)Get<object>(page, "comboBox_PPLZ_POS_Unit"), label = (ComboBox)Get<object>(page, "comboBox_PPLZ_Label_Unit");
            string[] shown() => new[] { "numericUpDown_PPLZ_Position_X", "numericUpDown_PPLZ_Position_Y", "numericUpDown_PPLZ_TearOff" }.Select(Text).ToArray();

            position.SelectedIndex = 2;
            // Index 2 shows dots: 40, −16, and 1.5 mm × 203 / 25.4 ≈ 12.
            Assert.Equal(new[] { "40", "-16", "12" }, shown());
            position.SelectedIndex = 1;
            // Index 1 shows inches: 40 / 203 ≈ 0.20 and 12 / 203 ≈ 0.06.
            Assert.Equal(new[] { "0.20", "-0.08", "0.06" }, shown());
            label.SelectedIndex = 1;
            // The label unit changes on its own: 76.2 mm and 50.8 mm become 3.00 and 2.00 inches.
            Assert.Equal(new[] { "3.00", "2.00" }, new[] { Text("numericUpDown_PPLZ_LabelWidth"), Text("numericUpDown_PPLZ_LabelHeight") });

            ((ToolStripComboBox)Get<object>(form, "toolStripComboBox_DPI")).Text = "300 DPI";
            // After the DPI change, dots are computed again: 5.0 mm × 300 / 25.4 ≈ 59.
            position.SelectedIndex = 2;
            Assert.Equal(new[] { "59", "-24", "18" }, shown());
        }

        [Fact]
        public void WLAN_CombosEnableOnlyWhatTheChoiceUses()
        {
            Func<string, bool> on = c => ((Control)Get<object>(page, c)).Enabled;
            Func<string, string[]> items = c => ((ComboBox)Get<object>(page, c)).Items.Cast<string>().ToArray();

            // These settings go through the page's own change handlers; nothing is sent to the
            // printer.
            Set("comboBox_WLAN_Authentication", "Open");
            Set("comboBox_WLAN_WEP", "ON");
            Assert.True(on("textBox_WLAN_WEP_Key1") && on("comboBox_WLAN_WEP_KeyIndex"));
            Assert.False(on("textBox_WLAN_WPA_Key"));
            Set("comboBox_WLAN_WEP", "OFF");
            Assert.False(on("textBox_WLAN_WEP_Key1"));

            Set("comboBox_WLAN_Authentication", "WPA2-Personal");
            // WPA2-Personal leaves AES as the only encryption choice.
            Assert.Equal(new[] { "AES" }, items("comboBox_WLAN_WPA_Encryption"));
            Assert.True(on("textBox_WLAN_WPA_Key"));
            Assert.False(on("comboBox_WLAN_WEP") || on("comboBox_WLAN_EAP_Method"));
            Set("comboBox_WLAN_Authentication", "WPA2-Enterprise");
            Assert.True(on("comboBox_WLAN_EAP_Method"));
            Assert.False(on("textBox_WLAN_WPA_Key"));

            Assert.False(on("comboBox_WLAN_Channel"));
            ((ComboBox)Get<object>(page, "comboBox_WLAN_Join")).SelectedIndex = 1;
            Assert.True(on("comboBox_WLAN_Channel"));
            // With join index 1, channel selection opens and Open becomes the only authentication
            // choice.
            Assert.Equal(new[] { "Open" }, items("comboBox_WLAN_Authentication"));

            ((CheckBox)Get<object>(page, "checkBox_WLAN_Init")).Checked = true;
            // Checking Init disables the IPv4, WPA and protocol groups.
            Assert.False(on("groupBox_WLAN_IPv4") || on("groupBox_WLAN_WPA") || on("groupBox_WLAN_Protocol"));
            ((CheckBox)Get<object>(page, "checkBox_WLAN_Country_Code")).Checked = true;
            // While Init is checked, the country code box cannot stay checked.
            Assert.False(((CheckBox)Get<object>(page, "checkBox_WLAN_Country_Code")).Checked);
        }
    }
}
