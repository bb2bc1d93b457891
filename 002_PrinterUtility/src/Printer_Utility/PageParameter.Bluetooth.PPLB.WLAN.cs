/*
 * Moves printer parameters for three pages, Bluetooth, PPLB general and WLAN, between the page's
 * controls, saved settings and the printer. A Get button builds a query string and hands it to
 * parentForm.GetParameter together with a SetData_Page_* callback; the callback is handed replies
 * as ReceiveFormat values, checks each against its control's limits and writes accepted values
 * through Invoke. A Send button asks for confirmation, runs the page's ModifyData step, builds the
 * matching write string and wraps it in Constant.strSpecial, strReboot1 and strExit before
 * SendData. For WLAN, LoadSetting_WLAN and SaveSetting_WLAN copy between the XML settings object
 * and the controls, and the Load_* methods rebuild dependent lists from the join method and
 * authentication held in setting.AppInfo. Stored values that fall outside the current lists are
 * replaced from a freshly constructed XML, whose values act as defaults, and then by the first
 * list item.
 */
using Common_Method;
using System;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Printer_Utility
{
    public partial class PageParameter : PageBase
    {
        #region Page_Bluetooth

        /// <summary>
        /// Reply handler for the Bluetooth Get button, run once per reply. It returns an empty
        /// string when the value was accepted or the command is unknown, and otherwise returns
        /// error text built from the field's label and the rejected value.
        /// </summary>
        private string SetData_Page_Bluetooth(object form, ReceiveFormat src)
        {
            string ret;
            PageParameter myForm = (PageParameter)form;
            UInt32 value = 0;

            // Commands below 2000 carry a number, so they are decoded up front. The 31xx commands
            // skip this step, and each of their cases reads src.Data itself.
            if (src.Command < 2000)
            {
                value = ByteStringConverter.ToUInt32(src.Data);
            }
            switch (src.Command)
            {
                // A zero here returns the no-Bluetooth-model message as error text, so none of the
                // control updates below take place for this reply.
                case 3100:
                    value = ByteStringConverter.ToUInt32(src.Data);
                    if (0 == value)
                    {
                        return GetResourceString.GetString("MSG_NO_BLUETOOTH_MODEL");
                    }
                    break;
                case 3101:
                    string strPincode = System.Text.Encoding.ASCII.GetString(src.Data);
                    // The PIN must be 4 or more characters, fit the text box's MaxLength and be
                    // digits only. For example, "0000" is accepted, while "123" and "12a4" are
                    // rejected with their raw text shown in the error.
                    if (4 > strPincode.Length
                    || myForm.textBox_BT_Pincode.MaxLength < strPincode.Length
                    || !Common_Method.CharCheck.IsDigit(strPincode))
                    {
                        ret = CombineString.ErrorDataForProgressBar(myForm.label_BT_Pincode.Text, strPincode);
                        return ret;
                    }
                    // Invoke runs the assignment on the thread that owns the form's controls, so
                    // the handler can update the page whichever thread calls it.
                    myForm.Invoke(new Action(delegate()
                    {
                        myForm.textBox_BT_Pincode.Text = strPincode;
                    }));
                    break;
                case 3102:
                    string strDevName = System.Text.Encoding.ASCII.GetString(src.Data);
                    // There is no minimum length, so an empty device name passes. Only length and
                    // the letter, digit, space, dash and underscore character set are checked.
                    if (myForm.textBox_BT_DeviceName.MaxLength < strDevName.Length
                    || !Common_Method.CharCheck.IsLetterOrDigitOrSpaceDashUnderscore(strDevName))
                    {
                        ret = CombineString.ErrorDataForProgressBar(myForm.label_BT_DeviceName.Text, strDevName);
                        return ret;
                    }
                    myForm.Invoke(new Action(delegate()
                    {
                        myForm.textBox_BT_DeviceName.Text = strDevName;
                    }));
                    break;
                case 3103:
                    string strMacAddress = System.Text.Encoding.ASCII.GetString(src.Data);
                    // Any exception from the hex-to-MAC conversion is caught here and reported as
                    // bad data, together with the original ASCII string.
                    try
                    {
                        strMacAddress = StringConverter.HexToMACAddress(strMacAddress);
                        myForm.Invoke(new Action(delegate()
                        {
                            myForm.macAddressControl_BD_Address.Text = strMacAddress;
                        }));
                    }
                    catch
                    {
                        ret = CombineString.ErrorDataForProgressBar(myForm.label_BT_BD_Address.Text, strMacAddress);
                        return ret;
                    }
                    break;
                case 60:
                    value = ByteStringConverter.ToUInt32(src.Data);
                    // The value is used as an index into the combo box. Because it is unsigned,
                    // only the upper bound needs checking: with 3 items, 0 to 2 are accepted and 3
                    // is rejected.
                    if (myForm.comboBox_BT_Inquiry_Control.Items.Count <= value)
                    {
                        ret = CombineString.ErrorDataForProgressBar(myForm.label_BT_Inquiry_Control.Text, value.ToString(CultureInfo.InvariantCulture));
                        return ret;
                    }
                    myForm.Invoke(new Action(delegate()
                    {
                        myForm.comboBox_BT_Inquiry_Control.SelectedIndex = (int)value;
                    }));
                    break;
                // An unknown command shows a message box but still falls through to return an
                // empty string, so it is not reported as an error to the caller.
                default:
                    MessageBox.Show(GetResourceString.GetString("MSG_NO_THIS_ITEM"), GetResourceString.GetString("MSG_ERROR")
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
            return string.Empty;
        }

        /// <summary>
        /// Control characters such as Backspace get through so the box can still be edited. Every
        /// other non-digit key is swallowed.
        /// </summary>
        private void textBox_BT_Pincode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsControl(e.KeyChar) || Common_Method.CharCheck.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as the PIN box, but it lets through letters, digits, space, dash and
        /// underscore, matching the check made on values read from the printer.
        /// </summary>
        private void textBox_BT_DeviceName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsControl(e.KeyChar) || Common_Method.CharCheck.IsLetterOrDigitOrSpaceDashUnderscore(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// ModifyData_Page_Bluetooth runs before the write string is built. Choosing No in the
        /// confirmation sends nothing.
        /// </summary>
        private void button_Bluetooth_Send_Click(object sender, EventArgs e)
        {
            if (DialogResult.No == MessageBox.Show(
                            GetResourceString.GetString("MSG_UPDATE_PARAMETER"), FormMain.appTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;

            string str;
            int commandCount = 0;
            ModifyData_Page_Bluetooth();
            str = GetData_Page_Bluetooth(false, ref commandCount);
            // The command block is framed by the special prefix at the front and the reboot and
            // exit strings at the end, so one send writes the values and then reboots the printer.
            str = Constant.strSpecial + str + Constant.strReboot1 + Constant.strExit;
            parentForm.SendData(str, true, null);
        }

        private void button_Bluetooth_Get_Click(object sender, EventArgs e)
        {
            string str;
            int commandCount = 0;
            // commandCount comes back holding the number of queries in the string, and
            // GetParameter receives it along with the callback that takes each reply.
            str = GetData_Page_Bluetooth(true, ref commandCount);
            parentForm.GetParameter(str, commandCount, SetData_Page_Bluetooth, false);
        }

        #endregion

        #region Page_General 

        private void LoadSetting_PPLBGeneral(ref XML paraValue)
        {
        }

        private void SaveSetting_PPLBGeneral()
        {
        }

        private void ModifyData_Page_PPLB()
        {
        }

        /// <summary>
        /// Builds the PPLB general command list for five items in this order: 40 sensor type, 23
        /// print method, 26 auto calibration, 41 X position and 42 Y position. In read mode each
        /// entry is "id;". In write mode each entry is "id,length,value;"; for example, sensor
        /// index 2 gives "40,1,2;" and an X position of -12 gives "41,3,-12;".
        /// </summary>
        private string GetData_Page_PPLBGeneral(bool isGet, ref int commandCount)
        {
            string str = null;
            string strVal;
            int position;

            // commandCount is increased once per entry and is passed by ref, so it adds to the
            // caller's count rather than replacing it.
            commandCount++;
            if (isGet)
            {
                str += string.Format("{0};", 40); ;
            }
            else
            {
                strVal = comboBox_PPLB_Supply_SensorType.SelectedIndex.ToString(CultureInfo.InvariantCulture);
                str += string.Format("{0},{1},{2};", 40, strVal.Length, strVal);
            }

            commandCount++;
            if (isGet)
            {
                str += string.Format("{0};", 23);
            }
            else
            {
                // Print method and auto calibration write their SelectedIndex with a fixed length
                // of 1, unlike the other entries, which take the length from the formatted string.
                str += string.Format("{0},{1},{2};", 23, 1, comboBox_PPLB_Supply_PrintMethod.SelectedIndex);
            }

            commandCount++;
            if (isGet)
            {
                str += string.Format("{0};", 26);
            }
            else
            {
                str += string.Format("{0},{1},{2};", 26, 1, comboBox_PPLB_Control_AutoCalibration.SelectedIndex);
            }

            commandCount++;
            if (isGet)
            {
                str += string.Format("{0};", 41);
            }
            else
            {
                // The NumericUpDown decimal is cast to int, so any fractional part is dropped
                // before the value is formatted with the invariant culture.
                position = (int)numericUpDown_PPLB_Position_X.Value;
                strVal = position.ToString(CultureInfo.InvariantCulture);
                str += string.Format("{0},{1},{2};", 41, strVal.Length, strVal);
            }

            commandCount++;
            if (isGet)
            {
                str += string.Format("{0};", 42);
            }
            else
            {
                position = (int)numericUpDown_PPLB_Position_Y.Value;
                strVal = position.ToString(CultureInfo.InvariantCulture);
                str += string.Format("{0},{1},{2};", 42, strVal.Length, strVal);
            }

            // The same entry list is wrapped by Setnvrr for a read or Setnvrs for a write, and
            // both also receive the final entry count.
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
        /// Reply handler for the PPLB general Get button. Like the Bluetooth handler, it returns an
        /// empty string on success and label-plus-value error text on rejection.
        /// </summary>
        private string SetData_Page_PPLBGeneral(object form, ReceiveFormat src)
        {
            string ret;
            PageParameter myForm = (PageParameter)form;
            UInt32 value = 0;

            if (src.Command < 2000)
            {
                // X and Y positions can be negative, so they are decoded as signed and then cast
                // to UInt32, which keeps the bits in the default unchecked context. For example,
                // -5 is stored as 4294967291, and the (int) cast in cases 41 and 42 gives back -5.
                if (41 == src.Command || 42 == src.Command)
                {
                    value = (UInt32)ByteStringConverter.ToInt32(src.Data);
                }
                else
                {
                    value = ByteStringConverter.ToUInt32(src.Data);
                }
            }
            switch (src.Command)
            {
                case 26:
                    // Combo values are unsigned indexes, so checking against Items.Count is enough
                    // to reject any value outside the list.
                    if (myForm.comboBox_PPLB_Control_AutoCalibration.Items.Count <= value)
                    {
                        ret = CombineString.ErrorDataForProgressBar(myForm.label_PPLB_Auto_Calibration.Text, value.ToString(CultureInfo.InvariantCulture));
                        return ret;
                    }
                    myForm.Invoke(new Action(delegate()
                    {
                        myForm.comboBox_PPLB_Control_AutoCalibration.SelectedIndex = (int)value;
                    }));
                    break;
                case 40:
                    if (myForm.comboBox_PPLB_Supply_SensorType.Items.Count <= value)
                    {
                        ret = CombineString.ErrorDataForProgressBar(myForm.label_PPLB_Sensor_Type.Text, value.ToString(CultureInfo.InvariantCulture));
                        return ret;
                    }
                    myForm.Invoke(new Action(delegate()
                    {
                        myForm.comboBox_PPLB_Supply_SensorType.SelectedIndex = (int)value;
                    }));
                    break;
                case 23:
                    if (myForm.comboBox_PPLB_Supply_PrintMethod.Items.Count <= value)
                    {
                        ret = CombineString.ErrorDataForProgressBar(myForm.label_PPLB_Print_Method.Text, value.ToString(CultureInfo.InvariantCulture));
                        return ret;
                    }
                    myForm.Invoke(new Action(delegate()
                    {
                        myForm.comboBox_PPLB_Supply_PrintMethod.SelectedIndex = (int)value;
                    }));
                    break;
                case 41:
                    int x_position = (int)value;
                    // The range is checked first because setting a NumericUpDown Value outside
                    // Minimum..Maximum throws ArgumentOutOfRangeException. Rejected positions are
                    // reported in signed form.
                    if (myForm.numericUpDown_PPLB_Position_X.Minimum > x_position || x_position > myForm.numericUpDown_PPLB_Position_X.Maximum)
                    {
                        ret = CombineString.ErrorDataForProgressBar(myForm.label_PPLB_X_Coordinate.Text, x_position.ToString(CultureInfo.InvariantCulture));
                        return ret;
                    }
                    myForm.Invoke(new Action(delegate()
                    {
                        myForm.numericUpDown_PPLB_Position_X.Value = x_position;
                    }));
                    break;
                case 42:
                    int y_position = (int)value;
                    if (myForm.numericUpDown_PPLB_Position_Y.Minimum > y_position || y_position > myForm.numericUpDown_PPLB_Position_Y.Maximum)
                    {
                        ret = CombineString.ErrorDataForProgressBar(myForm.label_PPLB_Y_Coordinate.Text, y_position.ToString(CultureInfo.InvariantCulture));
                        return ret;
                    }
                    myForm.Invoke(new Action(delegate()
                    {
                        myForm.numericUpDown_PPLB_Position_Y.Value = y_position;
                    }));
                    break;
                default:
                    MessageBox.Show(GetResourceString.GetString("MSG_NO_THIS_ITEM"), GetResourceString.GetString("MSG_ERROR")
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
            return string.Empty;
        }

        /// <summary>
        /// Follows the same confirm, modify, build, frame and send steps as the Bluetooth Send
        /// button, using the PPLB general commands.
        /// </summary>
        private void button_PPLB_General_Send_Click(object sender, EventArgs e)
        {
            if (DialogResult.No == MessageBox.Show(
                            GetResourceString.GetString("MSG_UPDATE_PARAMETER"), FormMain.appTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;

            string str;
            int commandCount = 0;
            ModifyData_Page_PPLB();
            str = GetData_Page_PPLBGeneral(false, ref commandCount);
            str = Constant.strSpecial + str + Constant.strReboot1 + Constant.strExit;
            parentForm.SendData(str, true, null);
        }

        /// <summary>
        /// Reads the five PPLB general items. The reply handler and the command count go to
        /// GetParameter with the last argument set to true, where the Bluetooth page passes false.
        /// </summary>
        private void button_PPLB_General_Get_Click(object sender, EventArgs e)
        {
            string str;
            int commandCount = 0;
            str = GetData_Page_PPLBGeneral(true, ref commandCount);
            parentForm.GetParameter(str, commandCount, SetData_Page_PPLBGeneral, true);
        }
        #endregion

        #region Page_WLAN

        /// <summary>
        /// Each Current* property reads and writes a field of setting.AppInfo directly. The Load_*
        /// methods therefore see the saved values, and any fallback they assign is stored straight
        /// into the settings.
        /// </summary>
        public int CurrentWEPInputType
        {
            get { return setting.AppInfo.Parameter_WLAN_WEP_InputTypeIndex; }
            set { setting.AppInfo.Parameter_WLAN_WEP_InputTypeIndex = value; }
        }

        public int CurrentJoin
        {
            get { return setting.AppInfo.Parameter_WLAN_JoinIndex; }
            set { setting.AppInfo.Parameter_WLAN_JoinIndex = value; }
        }

        public int CurrentCountry
        {
            get { return setting.AppInfo.Parameter_WLAN_Country; }
            set { setting.AppInfo.Parameter_WLAN_Country = value; }
        }

        public int CurrentChannel
        {
            get { return setting.AppInfo.Parameter_WLAN_Channel; }
            set { setting.AppInfo.Parameter_WLAN_Channel = value; }
        }

        public int CurrentAuthentication
        {
            get { return setting.AppInfo.Parameter_WLAN_Authentication; }
            set { setting.AppInfo.Parameter_WLAN_Authentication = value; }
        }

        public int CurrentWEP
        {
            get { return setting.AppInfo.Parameter_WLAN_WEP; }
            set { setting.AppInfo.Parameter_WLAN_WEP = value; }
        }

        public int CurrentWPAEncryption
        {
            get { return setting.AppInfo.Parameter_WLAN_WPA_Encryption; }
            set { setting.AppInfo.Parameter_WLAN_WPA_Encryption = value; }
        }

        public int CurrentEAP
        {
            get { return setting.AppInfo.Parameter_WLAN_EAP_Method; }
            set { setting.AppInfo.Parameter_WLAN_EAP_Method = value; }
        }

        /// <summary>
        /// Fills the WLAN controls from paraValue. Every index or code that is out of range or
        /// unknown is replaced with the value from a new XML, and that replacement is written back
        /// into paraValue, so later saves and lookups see the corrected value.
        /// </summary>
        private void LoadSetting_WLAN(ref XML paraValue)
        {
            // The country controls are disabled, hidden and unchecked every time, whatever values
            // were saved.
            comboBox_WLAN_Country_Code.Enabled = false;
            comboBox_WLAN_Country_Code.Visible = false;
            checkBox_WLAN_Country_Code.Enabled = false;
            checkBox_WLAN_Country_Code.Checked = false;

            XML defaultValue = new XML();
            checkBox_WLAN_Init.Checked = paraValue.Parameter_WLAN_CheckedInit;

            // The country list is filled before the country name is assigned below, so the name is
            // set against a populated combo box.
            Load_Country();
            // Index check: with 2 join methods, saved indexes 0 and 1 are kept, while -1 or 5 are
            // replaced by the default index.
            if (0 > paraValue.Parameter_WLAN_JoinIndex || paraValue.Parameter_WLAN_JoinIndex >= comboBox_WLAN_Join.Items.Count)
            {
                paraValue.Parameter_WLAN_JoinIndex = defaultValue.Parameter_WLAN_JoinIndex;
            }
            comboBox_WLAN_Join.SelectedIndex = paraValue.Parameter_WLAN_JoinIndex;
            // Country is stored as a numeric code and shown as a name. An unknown code gives an
            // empty string, and that empty text is what triggers the fallback to the default
            // country.
            comboBox_WLAN_Country_Code.Text = CountryCodeToCountryString(paraValue.Parameter_WLAN_Country);
            if (string.IsNullOrEmpty(comboBox_WLAN_Country_Code.Text))
            {
                paraValue.Parameter_WLAN_Country = defaultValue.Parameter_WLAN_Country;
                comboBox_WLAN_Country_Code.Text = CountryCodeToCountryString(paraValue.Parameter_WLAN_Country);
            }
            // Authentication is looked up as a command code in Constant.strAuthentication. An
            // unmatched code yields empty text and is replaced by the default.
            comboBox_WLAN_Authentication.Text = CodeToString(Constant.strAuthentication, paraValue.Parameter_WLAN_Authentication);
            if (string.IsNullOrEmpty(comboBox_WLAN_Authentication.Text))
            {
                paraValue.Parameter_WLAN_Authentication = defaultValue.Parameter_WLAN_Authentication;
                comboBox_WLAN_Authentication.Text = CodeToString(Constant.strAuthentication, paraValue.Parameter_WLAN_Authentication);
            }
            comboBox_WLAN_WEP_KeyIndex.Text = paraValue.Parameter_WLAN_WEP_KeyIndex;
            if (string.IsNullOrEmpty(comboBox_WLAN_WEP_KeyIndex.Text))
            {
                paraValue.Parameter_WLAN_WEP_KeyIndex = defaultValue.Parameter_WLAN_WEP_KeyIndex;
                comboBox_WLAN_WEP_KeyIndex.Text = paraValue.Parameter_WLAN_WEP_KeyIndex;
            }
            if (0 > paraValue.Parameter_WLAN_WEP_InputTypeIndex || paraValue.Parameter_WLAN_WEP_InputTypeIndex >= comboBox_WLAN_WEP_InputType.Items.Count)
            {
                paraValue.Parameter_WLAN_WEP_InputTypeIndex = defaultValue.Parameter_WLAN_WEP_InputTypeIndex;
            }
            comboBox_WLAN_WEP_InputType.SelectedIndex = paraValue.Parameter_WLAN_WEP_InputTypeIndex;

            textBox_WLAN_SSID.Text = paraValue.Parameter_WLAN_SSID;
            textBox_WLAN_Device_ID.Text = paraValue.Parameter_WLAN_Device_ID;

            // The port is checked against the NumericUpDown bounds before being assigned, because
            // an out-of-range Value would throw.
            if (paraValue.Parameter_WLAN_PortNumber < numericUpDown_WLAN_PortNumber.Minimum ||
                paraValue.Parameter_WLAN_PortNumber > numericUpDown_WLAN_PortNumber.Maximum)
            {
                paraValue.Parameter_WLAN_PortNumber = defaultValue.Parameter_WLAN_PortNumber;
            }
            numericUpDown_WLAN_PortNumber.Value = paraValue.Parameter_WLAN_PortNumber;
            if (0 > paraValue.Parameter_WLAN_DHCPIndex || paraValue.Parameter_WLAN_DHCPIndex >= comboBox_WLAN_DHCP.Items.Count)
            {
                paraValue.Parameter_WLAN_DHCPIndex = defaultValue.Parameter_WLAN_DHCPIndex;
            }
            comboBox_WLAN_DHCP.SelectedIndex = paraValue.Parameter_WLAN_DHCPIndex;
            ipAddressControl_WLAN_IP.Text = paraValue.Parameter_WLAN_IP;
            ipAddressControl_WLAN_Submask.Text = paraValue.Parameter_WLAN_Submask;
            ipAddressControl_WLAN_Gateway.Text = paraValue.Parameter_WLAN_Gateway;

            // ASCII WEP keys are limited to 13 characters and every other input type to 26, twice
            // the ASCII length. The limit is set before the saved keys are loaded into the boxes.
            if ((int)InputType.ASCII == comboBox_WLAN_WEP_InputType.SelectedIndex)
            {
                textBox_WLAN_WEP_Key1.MaxLength = 13;
                textBox_WLAN_WEP_Key2.MaxLength = 13;
                textBox_WLAN_WEP_Key3.MaxLength = 13;
                textBox_WLAN_WEP_Key4.MaxLength = 13;
            }
            else
            {
                textBox_WLAN_WEP_Key1.MaxLength = 26;
                textBox_WLAN_WEP_Key2.MaxLength = 26;
                textBox_WLAN_WEP_Key3.MaxLength = 26;
                textBox_WLAN_WEP_Key4.MaxLength = 26;
            }
            textBox_WLAN_WEP_Key1.Text = paraValue.Parameter_WLAN_WEP_Key1;
            textBox_WLAN_WEP_Key2.Text = paraValue.Parameter_WLAN_WEP_Key2;
            textBox_WLAN_WEP_Key3.Text = paraValue.Parameter_WLAN_WEP_Key3;
            textBox_WLAN_WEP_Key4.Text = paraValue.Parameter_WLAN_WEP_Key4;

            textBox_WLAN_WPA_Key.Text = paraValue.Parameter_WLAN_WPA_Key;

            textBox_WLAN_EAP_User_Name.Text = paraValue.Parameter_WLAN_EAP_UserName;
            textBox_WLAN_EAP_Password.Text = paraValue.Parameter_WLAN_EAP_Password;

            //modify textbox effection
            ModifyData_Page_WLAN();
        }

        /// <summary>
        /// Writes the WLAN controls back into setting.AppInfo, the same object the Current*
        /// properties use. The ModifyData_Page_WLAN call runs before anything is read from the
        /// controls.
        /// </summary>
        private void SaveSetting_WLAN()
        {
            //modify textbox effection
            ModifyData_Page_WLAN();

            XML paraValue = setting.AppInfo;
            paraValue.Parameter_WLAN_CheckedInit = checkBox_WLAN_Init.Checked;

            paraValue.Parameter_WLAN_JoinIndex = comboBox_WLAN_Join.SelectedIndex;
            // A country name that is not in Constant.strCountryList is saved as -1.
            paraValue.Parameter_WLAN_Country = CountryStringToCountryCode(comboBox_WLAN_Country_Code.Text);
            // The channel combo text is parsed as a base-10 number. Text that is not a decimal
            // number makes Convert.ToInt32 throw.
            paraValue.Parameter_WLAN_Channel = Convert.ToInt32(comboBox_WLAN_Channel.Text, 10);
            paraValue.Parameter_WLAN_Authentication = comboBox_WLAN_Authentication.SelectedIndex;
            // WEP, WPA encryption and EAP are stored as codes converted from the displayed names,
            // while join, authentication, input type and DHCP are stored as SelectedIndex values.
            paraValue.Parameter_WLAN_WEP = StringToCode(Constant.strWEP, comboBox_WLAN_WEP.Text);
            paraValue.Parameter_WLAN_WEP_KeyIndex = comboBox_WLAN_WEP_KeyIndex.Text;
            paraValue.Parameter_WLAN_WEP_InputTypeIndex = comboBox_WLAN_WEP_InputType.SelectedIndex;
            paraValue.Parameter_WLAN_WPA_Encryption = StringToCode(Constant.strWPAEncryption, comboBox_WLAN_WPA_Encryption.Text);
            paraValue.Parameter_WLAN_EAP_Method = StringToCode(Constant.strEAP, comboBox_WLAN_EAP_Method.Text);
            paraValue.Parameter_WLAN_SSID = textBox_WLAN_SSID.Text;
            paraValue.Parameter_WLAN_Device_ID = textBox_WLAN_Device_ID.Text;
            paraValue.Parameter_WLAN_PortNumber = (int)numericUpDown_WLAN_PortNumber.Value;
            paraValue.Parameter_WLAN_DHCPIndex = comboBox_WLAN_DHCP.SelectedIndex;
            paraValue.Parameter_WLAN_IP = ipAddressControl_WLAN_IP.Text;
            paraValue.Parameter_WLAN_Submask = ipAddressControl_WLAN_Submask.Text;
            paraValue.Parameter_WLAN_Gateway = ipAddressControl_WLAN_Gateway.Text;
            paraValue.Parameter_WLAN_WEP_Key1 = textBox_WLAN_WEP_Key1.Text;
            paraValue.Parameter_WLAN_WEP_Key2 = textBox_WLAN_WEP_Key2.Text;
            paraValue.Parameter_WLAN_WEP_Key3 = textBox_WLAN_WEP_Key3.Text;
            paraValue.Parameter_WLAN_WEP_Key4 = textBox_WLAN_WEP_Key4.Text;
            paraValue.Parameter_WLAN_WPA_Key = textBox_WLAN_WPA_Key.Text;
            paraValue.Parameter_WLAN_EAP_UserName = textBox_WLAN_EAP_User_Name.Text;
            paraValue.Parameter_WLAN_EAP_Password = textBox_WLAN_EAP_Password.Text;
        }

        /// <summary>
        /// Adds every country name in Constant.strCountryList order. BeginUpdate and EndUpdate keep
        /// the combo box from redrawing while items are added.
        /// </summary>
        private void Load_Country()
        {
            comboBox_WLAN_Country_Code.BeginUpdate();
            comboBox_WLAN_Country_Code.Items.Clear();
            foreach (CountryCode code in Constant.strCountryList)
            {
                comboBox_WLAN_Country_Code.Items.Add(code.Country);
            }
            comboBox_WLAN_Country_Code.EndUpdate();
        }

        /// <summary>
        /// Enables the channel list unless the join method is WLAN_JoinMethod.AutoSSID, then fills
        /// it with the inclusive channel range of the current country and selects the current
        /// channel, the default channel or the first item, in that order.
        /// </summary>
        private void Load_Channel()
        {
            comboBox_WLAN_Channel.BeginUpdate();
            // AD-HOC mode
            bool isEnabled = (CurrentJoin == (int)WLAN_JoinMethod.AutoSSID) ? false : true;
            comboBox_WLAN_Channel.Enabled = isEnabled;

            int countryIndex = CountryCodeToCountryIndex(CurrentCountry);
            // An unknown country code is replaced by the default one. Because CurrentCountry
            // writes through to setting.AppInfo, the saved setting changes as well.
            if (-1 == countryIndex)
            {
                XML defaultValue = new XML();
                CurrentCountry = defaultValue.Parameter_WLAN_Country;
                countryIndex = CountryCodeToCountryIndex(CurrentCountry);
            }
            int maxChannel = Constant.strCountryList[countryIndex].max;
            int minChannel = Constant.strCountryList[countryIndex].min;

            // The list is rebuilt only when its size differs from max - min + 1. For example, min
            // 1 and max 13 give the 13 items "1" to "13".
            if (maxChannel - minChannel + 1 != comboBox_WLAN_Channel.Items.Count)
            {
                comboBox_WLAN_Channel.Items.Clear();
                for (int i = minChannel; i <= maxChannel; i++)
                {
                    comboBox_WLAN_Channel.Items.Add(i.ToString(CultureInfo.InvariantCulture));
                }
            }

            // Channels are compared as invariant-culture strings because the list holds strings. A
            // saved channel outside the range is replaced in the settings by the default channel.
            if (!comboBox_WLAN_Channel.Items.Contains(CurrentChannel.ToString(CultureInfo.InvariantCulture)))
            {
                XML defaultValue = new XML();
                CurrentChannel = defaultValue.Parameter_WLAN_Channel;
            }

            if (!comboBox_WLAN_Channel.Items.Contains(CurrentChannel.ToString(CultureInfo.InvariantCulture)))
            {
                comboBox_WLAN_Channel.SelectedIndex = 0;
            }
            else
            {
                comboBox_WLAN_Channel.Text = CurrentChannel.ToString(CultureInfo.InvariantCulture);
            }
            comboBox_WLAN_Channel.EndUpdate();
        }

        /// <summary>
        /// When CurrentJoin is 1, only the authentication entry with Command 0 is listed. Otherwise
        /// every entry except the one with Command -1 is listed. The selection falls back from the
        /// current code, to the default code, to the first item.
        /// </summary>
        private void Load_Authentication()
        {
            comboBox_WLAN_Authentication.BeginUpdate();
            comboBox_WLAN_Authentication.Items.Clear();

            //WLAN_Authentication
            foreach (CommandData code in Constant.strAuthentication)
            {
                if (1 == CurrentJoin)
                {
                    if (0 == code.Command)
                    {
                        comboBox_WLAN_Authentication.Items.Add(code.Name);
                    }
                }
                else
                {
                    if (-1 != code.Command)
                    {
                        comboBox_WLAN_Authentication.Items.Add(code.Name);
                    }
                }
            }

            // CodeToString returns an empty string for an unknown code, and that never matches a
            // list item, so an unknown code always falls through to the default.
            string str = CodeToString(Constant.strAuthentication, CurrentAuthentication);
            if (!comboBox_WLAN_Authentication.Items.Contains(str))
            {
                XML defaultValue = new XML();
                str = CodeToString(Constant.strAuthentication, defaultValue.Parameter_WLAN_Authentication);
            }

            if (!comboBox_WLAN_Authentication.Items.Contains(str))
            {
                comboBox_WLAN_Authentication.SelectedIndex = 0;
            }
            else
            {
                comboBox_WLAN_Authentication.Text = str;
            }

            comboBox_WLAN_Authentication.EndUpdate();
        }

        /// <summary>
        /// Lists WEP choices by mode. Join 1 offers only the Command -1 entry. Otherwise,
        /// authentication 0 offers all but -1, authentication 3 offers only Command 1, and any
        /// other authentication offers only -1. The selection falls back in the same order as the
        /// authentication list.
        /// </summary>
        private void Load_WEP()
        {
            comboBox_WLAN_WEP.BeginUpdate();
            comboBox_WLAN_WEP.Items.Clear();

            //WLAN_WEP
            foreach (CommandData code in Constant.strWEP)
            {
                if (1 == CurrentJoin)
                {
                    //AD-HOC mode
                    if (-1 == code.Command)
                    {
                        comboBox_WLAN_WEP.Items.Add(code.Name);
                    }
                }
                else
                {
                    //Infrastructure mode
                    switch (CurrentAuthentication)
                    {
                        case 0://Open
                            if (-1 != code.Command)
                            {
                                comboBox_WLAN_WEP.Items.Add(code.Name);
                            }
                            break;
                        case 3://802.1X
                            if (1 == code.Command)
                            {
                                comboBox_WLAN_WEP.Items.Add(code.Name);
                            }
                            break;
                        default:
                            if (-1 == code.Command)
                            {
                                comboBox_WLAN_WEP.Items.Add(code.Name);
                            }
                            break;
                    }
                }
            }
            string str = CodeToString(Constant.strWEP, CurrentWEP);
            // Unlike the Load_Channel fallback, the default is used only for the displayed text
            // here; CurrentWEP and the settings are left unchanged.
            if (!comboBox_WLAN_WEP.Items.Contains(str))
            {
                XML defaultValue = new XML();
                str = CodeToString(Constant.strWEP, defaultValue.Parameter_WLAN_WEP);
            }

            if (!comboBox_WLAN_WEP.Items.Contains(str))
            {
                comboBox_WLAN_WEP.SelectedIndex = 0;
            }
            else
            {
                comboBox_WLAN_WEP.Text = str;
            }
            comboBox_WLAN_WEP.EndUpdate();
        }

        /// <summary>
        /// Lists WPA encryption choices. Join 1 offers only the Command -1 entry. Otherwise,
        /// authentication 1 or 4 offers Commands 0 and 1, authentication 2 or 5 offers Command 2,
        /// and any other authentication offers only -1.
        /// </summary>
        private void Load_WPA()
        {
            comboBox_WLAN_WPA_Encryption.BeginUpdate();
            comboBox_WLAN_WPA_Encryption.Items.Clear();

            //WLAN_WPA_Encryption
            foreach (CommandData code in Constant.strWPAEncryption)
            {
                if (1 == CurrentJoin)
                {
                    //AD-HOC mode
                    if (-1 == code.Command)
                    {
                        comboBox_WLAN_WPA_Encryption.Items.Add(code.Name);
                    }
                }
                else
                {
                    //Infrastructure mode
                    switch (CurrentAuthentication)
                    {
                        case 1://WPA-Personal
                        case 4://WPA-Enterprise
                            if (0 == code.Command
                                || 1 == code.Command)
                            {
                                comboBox_WLAN_WPA_Encryption.Items.Add(code.Name);
                            }
                            break;
                        case 2://WPA2-Personal
                        case 5://WPA2-Enterprise
                            if (2 == code.Command)
                            {
                                comboBox_WLAN_WPA_Encryption.Items.Add(code.Name);
                            }
                            break;
                        default:
                            if (-1 == code.Command)
                            {
                                comboBox_WLAN_WPA_Encryption.Items.Add(code.Name);
                            }
                            break;
                    }
                }
            }
            string str = CodeToString(Constant.strWPAEncryption, CurrentWPAEncryption);
            if (!comboBox_WLAN_WPA_Encryption.Items.Contains(str))
            {
                XML defaultValue = new XML();
                str = CodeToString(Constant.strWPAEncryption, defaultValue.Parameter_WLAN_WPA_Encryption);
            }

            if (!comboBox_WLAN_WPA_Encryption.Items.Contains(str))
            {
                comboBox_WLAN_WPA_Encryption.SelectedIndex = 0;
            }
            else
            {
                comboBox_WLAN_WPA_Encryption.Text = str;
            }
            comboBox_WLAN_WPA_Encryption.EndUpdate();
        }

        /// <summary>
        /// Lists EAP methods. Authentication 3, 4 or 5 in a non-1 join mode offers every entry
        /// except -1. Join 1, or any other authentication, offers only the -1 entry.
        /// </summary>
        private void Load_EAP()
        {
            comboBox_WLAN_EAP_Method.BeginUpdate();
            comboBox_WLAN_EAP_Method.Items.Clear();

            //WLAN_EAP
            foreach (CommandData code in Constant.strEAP)
            {
                if (1 == CurrentJoin)
                {
                    //AD-HOC mode
                    if (-1 == code.Command)
                    {
                        comboBox_WLAN_EAP_Method.Items.Add(code.Name);
                    }
                }
                else
                {
                    //Infrastructure mode
                    switch (CurrentAuthentication)
                    {
                        case 3://802.1X
                        case 4://WPA-Enterprise
                        case 5://WPA2-Enterprise
                            if (-1 != code.Command)
                            {
                                comboBox_WLAN_EAP_Method.Items.Add(code.Name);
                            }
                            break;
                        default:
                            if (-1 == code.Command)
                            {
                                comboBox_WLAN_EAP_Method.Items.Add(code.Name);
                            }
                            break;
                    }
                }
            }
            string str = CodeToString(Constant.strEAP, CurrentEAP);
            if (!comboBox_WLAN_EAP_Method.Items.Contains(str))
            {
                XML defaultValue = new XML();
                str = CodeToString(Constant.strEAP, defaultValue.Parameter_WLAN_EAP_Method);
            }

            if (!comboBox_WLAN_EAP_Method.Items.Contains(str))
            {
                comboBox_WLAN_EAP_Method.SelectedIndex = 0;
            }
            else
            {
                comboBox_WLAN_EAP_Method.Text = str;
            }
            comboBox_WLAN_EAP_Method.EndUpdate();
        }

        /// <summary>
        /// Linear scan that returns the name of the first country with a matching code, or an empty
        /// string when none matches; LoadSetting_WLAN checks for that empty string.
        /// </summary>
        private string CountryCodeToCountryString(int code)
        {
            for (int i = 0; i < Constant.strCountryList.Count(); i++)
            {
                if (code == Constant.strCountryList[i].Code)
                    return Constant.strCountryList[i].Country;
            }
            return "";
        }

        /// <summary>
        /// Returns the position of the first country with a matching code, or -1 when none matches,
        /// which Load_Channel uses to detect an unknown country.
        /// </summary>
        private int CountryCodeToCountryIndex(int code)
        {
            for (int i = 0; i < Constant.strCountryList.Count(); i++)
            {
                if (code == Constant.strCountryList[i].Code)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Reverse lookup by exact name match. It returns -1 when no country has that name, and
        /// SaveSetting_WLAN stores that value as is.
        /// </summary>
        private int CountryStringToCountryCode(string country)
        {
            for (int i = 0; i < Constant.strCountryList.Count(); i++)
            {
                if (country == Constant.strCountryList[i].Country)
                    return Constant.strCountryList[i].Code;
            }
            return -1;
        }

        /// <summary>
        /// Converts a channel number into its zero-based position in the list built by Load_Channel
        /// for the current country. For example, with min 1 and max 13, channel 6 gives 5 and
        /// channel 14 gives -1.
        /// </summary>
        private int ChannelValueToChannelIndex(int value)
        {
            //invalid value
            int nIndex = -1;
            int countryIndex = CountryCodeToCountryIndex(CurrentCountry);
            int maxChannel = Constant.strCountryList[countryIndex].max;
            int minChannel = Constant.strCountryList[countryIndex].min;
            if (minChannel <= value && value <= maxChannel)
            {
                nIndex = value - minChannel;
            }

            return nIndex;
        }

        /// <summary>
        /// Returns the Name of the first entry whose Command equals the code, or an empty string
        /// when none does. The Load_* methods and LoadSetting_WLAN treat that empty string as not
        /// found.
        /// </summary>
        private string CodeToString(CommandData[] commandlist, int code)
        {
            for (int i = 0; i < commandlist.Count(); i++)
            {
                if (code == commandlist[i].Command)
                    return commandlist[i].Name;
            }
            return "";
        }
        #endregion
    }
}
