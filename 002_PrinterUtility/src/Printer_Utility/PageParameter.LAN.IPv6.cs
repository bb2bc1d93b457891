/*
 * Moves the IPv6 settings (mode, address type, static address and interface ID) between the form
 * controls, the XML application settings and the printer. Loading, saving and sending each run
 * ModifyData_Page_LANIPV6 first, which rewrites the two address fields into one standard form. If
 * a field does not parse, it falls back to a value from an XML set up for the current model. To
 * read from the printer, GetData_Page_LANIPV6 builds the request and SetData_Page_LANIPV6 is
 * passed as the callback that places each reply item into the controls. To write, the same builder
 * produces the four settable items, which are wrapped with the special, reboot and exit strings.
 */
using System;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using Common_Method;
using BarcodePrinter_API;
using BarcodePrinter_API.Comm;
using System.Net;
using System.Net.Sockets;

namespace Printer_Utility
{

    public partial class PageParameter : PageBase //Parameter (參數)
    {
        #region partial methods

        /// <summary>
        /// Each stored index is checked against its combo box's item count. An index that is out of
        /// range, such as 4 for a three-item list, is replaced by the default from a new XML.
        /// Because paraValue is passed by ref, the caller sees the corrected value.
        /// </summary>
        private void LoadSetting_LANIPV6(ref XML paraValue)
        {
            XML xml = new XML();

            if ((paraValue.Parameter_LANIPV6_ModeIndex < 0) || (paraValue.Parameter_LANIPV6_ModeIndex >= comboBox_IPV6_Mode.Items.Count))
            {
                paraValue.Parameter_LANIPV6_ModeIndex = xml.Parameter_LANIPV6_ModeIndex;
            }
            comboBox_IPV6_Mode.SelectedIndex = paraValue.Parameter_LANIPV6_ModeIndex;

            if ((paraValue.Parameter_LANIPV6_TypeIndex < 0) || (paraValue.Parameter_LANIPV6_TypeIndex >= comboBox_IPV6_Address_Type.Items.Count))
            {
                paraValue.Parameter_LANIPV6_TypeIndex = xml.Parameter_LANIPV6_TypeIndex;
            }
            comboBox_IPV6_Address_Type.SelectedIndex = paraValue.Parameter_LANIPV6_TypeIndex;

            iPv6AddressControl_IP.Text = paraValue.Parameter_LANIPV6_IP;
            iPv6InterfaceIDControl_InterfaceID.Text = paraValue.Parameter_LANIPV6_InterfaceID;

            // Runs after the address text is set, so an unparseable stored address shows as the
            // model default rather than as raw text.
            ModifyData_Page_LANIPV6();
        }

        private void SaveSetting_LANIPV6()
        {
            // Normalizes first so the strings saved are the reformatted ones, not raw user input.
            ModifyData_Page_LANIPV6();
            XML xml = setting.AppInfo;

            xml.Parameter_LANIPV6_ModeIndex = comboBox_IPV6_Mode.SelectedIndex;
            xml.Parameter_LANIPV6_TypeIndex = comboBox_IPV6_Address_Type.SelectedIndex;
            xml.Parameter_LANIPV6_IP = iPv6AddressControl_IP.Text;
            xml.Parameter_LANIPV6_InterfaceID = iPv6InterfaceIDControl_InterfaceID.Text;
        }
        #endregion

        #region private methods

        /// <summary>
        /// Each field has its own try block, so a bad address does not reset a valid interface ID,
        /// and the other way round.
        /// </summary>
        private void ModifyData_Page_LANIPV6()
        {
            XML xml = new XML();
            xml.Init2(setting.AppInfo.Main_CurrentModel);

            IPAddress ipAddress; string str;
            try
            {
                // A failure at any step of modify, parse or format falls through to the catch and
                // puts back the model default.
                iPv6AddressControl_IP.Text = StringConverter.ModifyIPv6Address(iPv6AddressControl_IP.Text);
                ipAddress = IPAddress.Parse(iPv6AddressControl_IP.Text);
                iPv6AddressControl_IP.Text = TCPConnection.IPAddressNonTransitional(true, ipAddress);
            }
            catch
            {
                iPv6AddressControl_IP.Text = xml.Parameter_LANIPV6_IP;
            }

            try
            {
                // The interface ID is only the low 64 bits of an address. Four zero groups are
                // added in front so that IPAddress can parse it. After formatting, the first 20
                // characters, the length of that prefix, are removed again.
                str = StringConverter.ModifyIPv6Address("0000:0000:0000:0000:" + iPv6InterfaceIDControl_InterfaceID.Text);
                ipAddress = IPAddress.Parse(str);
                iPv6InterfaceIDControl_InterfaceID.Text = TCPConnection.IPAddressNonTransitional(true, ipAddress).Remove(0, "0000:0000:0000:0000:".Length);
            }
            catch
            {
                iPv6InterfaceIDControl_InterfaceID.Text = xml.Parameter_LANIPV6_InterfaceID;
            }
        }

        /// <summary>
        /// Each item ends with ';'. A get lists only the IDs, giving "50;51;3017;3020;3018;3019;"
        /// and raising commandCount by 6. A set writes "id,length,value;", for example mode index 2
        /// gives "50,1,2;" and address fe80::1 gives "3017,7,fe80::1;". The count is passed by ref
        /// so the caller can pass it on with the request.
        /// </summary>
        private string GetData_Page_LANIPV6(bool isGet, ref int commandCount)
        {
            string str = null;

            {
                commandCount++;
                if (isGet)
                {
                    str += string.Format("{0};", 50);
                }
                else
                {
                    str += string.Format("{0},{1},{2};", 50, 1, comboBox_IPV6_Mode.SelectedIndex);
                }
            }
            {
                commandCount++;
                if (isGet)
                {
                    str += string.Format("{0};", 51);
                }
                else
                {
                    str += string.Format("{0},{1},{2};", 51, 1, comboBox_IPV6_Address_Type.SelectedIndex);
                }
            }
            {
                commandCount++;
                if (isGet)
                {
                    str += string.Format("{0};", 3017);
                }
                else
                {
                    string value = iPv6AddressControl_IP.Text;
                    str += string.Format("{0},{1},{2};", 3017, value.Length, value);
                }
            }
            {
                commandCount++;
                if (isGet)
                {
                    str += string.Format("{0};", 3020);
                }
                else
                {
                    string value = iPv6InterfaceIDControl_InterfaceID.Text;
                    str += string.Format("{0},{1},{2};", 3020, value.Length, value);
                }
            }
            // Items 3018 and 3019 are the current address and current link-local address. They are
            // only requested on a get and are never sent.
            if (isGet)
            {
                commandCount++;
                str += string.Format("{0};", 3018);
            }
            if (isGet)
            {
                commandCount++;
                str += string.Format("{0};", 3019);
            }

            // The finished item list is wrapped by Setnvrr for a read or Setnvrs for a write,
            // using the total commandCount.
            if (isGet)
            {
                str = ArgCommand.Setnvrr(false, commandCount, str);
            }
            else
            {
                str = ArgCommand.Setnvrs(false, commandCount, str);
            }
            return str;
        }

        /// <summary>
        /// Called once for each reply item. It returns an empty string on success, or an error line
        /// from ErrorDataForProgressBar when the data is out of range or is not a valid address.
        /// </summary>
        private string SetData_Page_LANIPV6(object form, ReceiveFormat src)
        {
            string str;
            PageParameter myForm = (PageParameter)form;
            uint value = 0;

            // Commands below 2000 carry a numeric value decoded from bytes. The address commands
            // carry ASCII text, so value stays 0 for them.
            if (src.Command < 2000)
            {
                value = ByteStringConverter.ToUInt32(src.Data);
            }

            switch (src.Command)
            {
                case 50:
                    // value is unsigned, so checking against Count alone also rejects any data
                    // that would be negative as an int.
                    if (value >= myForm.comboBox_IPV6_Mode.Items.Count)
                    {
                        return CombineString.ErrorDataForProgressBar(myForm.label_IPV6_Mode.Text, value.ToString(CultureInfo.InvariantCulture));
                    }
                    // Invoke runs the control update on the form's UI thread.
                    myForm.Invoke(new Action(delegate ()
                    {
                        myForm.comboBox_IPV6_Mode.SelectedIndex = (int)value;
                    }));
                    break;

                case 51:
                    if (value >= myForm.comboBox_IPV6_Address_Type.Items.Count)
                    {
                        return CombineString.ErrorDataForProgressBar(myForm.label_IPV6_Address_Type.Text, value.ToString(CultureInfo.InvariantCulture));
                    }
                    myForm.Invoke(new Action(delegate ()
                    {
                        myForm.comboBox_IPV6_Address_Type.SelectedIndex = (int)value;
                    }));
                    break;

                case 3017:
                    str = Encoding.ASCII.GetString(src.Data);
                    IPAddress ipAddress;
                    if (!IPAddress.TryParse(str, out ipAddress))
                    {
                        return CombineString.ErrorDataForProgressBar(myForm.label_IPV6_IP_Address.Text, str);
                    }
                    // The reply is reformatted the same way as user input, so the field looks the
                    // same whether it was typed or read from the printer.
                    str = TCPConnection.IPAddressNonTransitional(true, ipAddress);
                    myForm.Invoke(new Action(delegate ()
                    {
                        myForm.iPv6AddressControl_IP.Text = str;
                    }));
                    break;

                case 3020:
                    str = Encoding.ASCII.GetString(src.Data);
                    // Uses the same 20-character zero prefix as ModifyData_Page_LANIPV6 so the
                    // 64-bit interface ID can be parsed and then cut back.
                    if (!IPAddress.TryParse("0000:0000:0000:0000:" + str, out ipAddress))
                    {
                        return CombineString.ErrorDataForProgressBar(myForm.label_IPV6_Interface_ID.Text, str);
                    }
                    str = TCPConnection.IPAddressNonTransitional(true, ipAddress).Remove(0, "0000:0000:0000:0000:".Length);
                    myForm.Invoke(new Action(delegate ()
                    {
                        myForm.iPv6InterfaceIDControl_InterfaceID.Text = str;
                    }));
                    break;

                case 3018:
                    str = Encoding.ASCII.GetString(src.Data);
                    if (!IPAddress.TryParse(str, out ipAddress))
                    {
                        // The current address has no label on this page, so the resource string is
                        // used as the item name.
                        return CombineString.ErrorDataForProgressBar(Common_Method.GetResourceString.GetString("MSG_CURRENT_IP_ADDRESS"), str);
                    }
                    str = TCPConnection.IPAddressNonTransitional(true, ipAddress);
                    myForm.Invoke(new Action(delegate ()
                    {
                        myForm.iPv6AddressControl_Current_IP.Text = str;
                    }));
                    break;

                case 3019:
                    str = Encoding.ASCII.GetString(src.Data);
                    if (!IPAddress.TryParse(str, out ipAddress))
                    {
                        return CombineString.ErrorDataForProgressBar(myForm.label_Current_LinkLocal_Address.Text, str);
                    }
                    str = TCPConnection.IPAddressNonTransitional(true, ipAddress);
                    myForm.Invoke(new Action(delegate ()
                    {
                        myForm.iPv6AddressControl_Current_LinkLocal.Text = str;
                    }));
                    break;

                default:
                    // An unknown command shows an error box but still returns an empty string, so
                    // it is not counted as a data error.
                    MessageBox.Show(GetResourceString.GetString("MSG_NO_THIS_ITEM"), GetResourceString.GetString("MSG_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
            return string.Empty;
        }

        /// <summary>
        /// Disposes the designer's component container only during explicit disposal, then hands
        /// off to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region event methods

        private void button_LANIPV6_Send_Click(object sender, EventArgs e) //LAN IP v6 Send 
        {
            // Answering No leaves both the controls and the printer unchanged.
            if (DialogResult.No == MessageBox.Show(GetResourceString.GetString("MSG_UPDATE_PARAMETER"), FormMain.appTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question)) return;   //是否要更新參數並存檔？

            // Normalizes before building the command so the printer receives the reformatted
            // address text.
            ModifyData_Page_LANIPV6();

            int commandCount = 0;
            string cmdStr = GetData_Page_LANIPV6(false, ref commandCount);

            // Wraps the four set items with the special prefix, a reboot string and an exit string
            // before sending.
            cmdStr = Constant.strSpecial + cmdStr + Constant.strReboot1 + Constant.strExit;
            parentForm.SendData(cmdStr, true, null);
        }

        private void button_LANIPV6_Get_Click(object sender, EventArgs e)	//LAN IP v6 Get
        {
            int commandCount = 0;
            // Builds the six-item read request. commandCount starts at 0 so that it holds exactly
            // the number of items requested.
            string cmdStr = GetData_Page_LANIPV6(true, ref commandCount);

            //取得印表機參數，將結果填到此TAB
            parentForm.GetParameter(cmdStr, commandCount, new SetDataToPageObject(SetData_Page_LANIPV6), false);
        }
        #endregion
    }
}
