/*
 * Applies the printer's replies about its wireless network settings to the parameter page, and
 * keeps the page's WLAN controls consistent while the user edits them. SetData_Page_WLAN takes one
 * reply and decodes its data as a number or as ASCII text, depending on the command. It checks the
 * value against the target control's range, item list or length, then writes it into the control
 * through Invoke. It returns an error text for the progress display, or an empty string when the
 * reply was accepted. The event handlers store the chosen join mode, country, channel,
 * authentication, WEP, WPA and EAP codes in the page's Current fields, and reload or enable the
 * dependent controls; the WEP input-type handler converts the four keys between 26 hex digits and
 * 13 characters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Net;
using FlexFieldControlLib;
using Common_Method;

namespace Printer_Utility
{
    public partial class PageParameter : PageBase
    {
        /// <summary>
        /// Handles one WLAN reply for the page passed in as form. It returns an empty string when
        /// the value was accepted, or when an empty payload was skipped. When the value is out of
        /// range or malformed, it returns the text from CombineString.ErrorDataForProgressBar,
        /// built from the control's label and the raw value, and the control is left unchanged.
        /// </summary>
        private string SetData_Page_WLAN(object form, ReceiveFormat src)
        {

            // Scratch values shared by all the cases. The Invoke lambdas capture value, str and
            // index, so each case must give them their final values before it calls Invoke.
            uint value = 0;
            string str = string.Empty;
            int index = 0;
            int iValue = 0;
            // Every control is reached through this cast. A form argument that is not a
            // PageParameter throws InvalidCastException here.
            PageParameter myForm = (PageParameter)form;

            // Only commands below 2000 are decoded as a number before the switch. Each case below
            // decodes src.Data itself, as a number or as text.
            if (src.Command < 2000)
            {
                value = ByteStringConverter.ToUInt32(src.Data);
            }

            switch (src.Command)
            {

                case (uint)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_Init: //3050
                    value = ByteStringConverter.ToUInt32(src.Data);

                    // A reply of zero stops processing with the no-module message. Any other value
                    // is accepted and changes nothing on the page.
                    if (0 == value) //不支援WLAN 模組
                    {
                        return GetResourceString.GetString("MSG_NO_WIFI_MODEL");
                    }
                    break;

                case (uint)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_DHCP: //3052
                    value = ByteStringConverter.ToUInt32(src.Data);
                    // The value is used directly as the combo index, so it must be below the item
                    // count. Because it is unsigned, a large value such as 0xFFFFFFFF fails this
                    // check and cannot turn negative.
                    if (value >= (uint)myForm.comboBox_WLAN_DHCP.Items.Count)
                    {
                        return CombineString.ErrorDataForProgressBar(myForm.label_WLAN_DHCP.Text, value.ToString(CultureInfo.InvariantCulture));
                    }

                    // Control.Invoke runs the assignment on the thread that owns the form and
                    // waits for it to finish, because replies may arrive on another thread.
                    myForm.Invoke(new Action(() => { myForm.comboBox_WLAN_DHCP.SelectedIndex = (int)value; }));
                    break;

                case (uint)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_IP: //3053
                    str = System.Text.Encoding.ASCII.GetString(src.Data);
                    IPAddress ipAddr3053;
                    if (!System.Net.IPAddress.TryParse(str, out ipAddr3053))
                    {
                        return CombineString.ErrorDataForProgressBar(myForm.label_WLAN_IP.Text, str);
                    }

                    // Setting SelectedIndex or Text from inside this Invoke raises the control's
                    // change handlers, just as a user edit would.
                    myForm.Invoke(new Action(() => { myForm.ipAddressControl_WLAN_IP.Text = str; }));

                    break;

                case (uint)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_Submask: //3054
                    str = System.Text.Encoding.ASCII.GetString(src.Data);

                    IPAddress ipAddr3054;
                    if (!System.Net.IPAddress.TryParse(str, out ipAddr3054))
                    {
                        return CombineString.ErrorDataForProgressBar(myForm.label_WLAN_Submask.Text, str);
                    }

                    myForm.Invoke(new Action(() => { myForm.ipAddressControl_WLAN_Submask.Text = str; }));
                    break;

                case (uint)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_Gateway: //3055
                    str = System.Text.Encoding.ASCII.GetString(src.Data);

                    IPAddress ipAddr3055;
                    if (!System.Net.IPAddress.TryParse(str, out ipAddr3055))
                    {
                        return CombineString.ErrorDataForProgressBar(myForm.label_WLAN_Gateway.Text, str);
                    }

                    myForm.Invoke(new Action(() => { myForm.ipAddressControl_WLAN_Gateway.Text = str; }));
                    break;

                case (uint)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_RawPort_Number: //3056
                    value = ByteStringConverter.ToUInt32(src.Data);
                    // The unsigned value is compared with the control's decimal Minimum and
                    // Maximum. Assigning a Value outside that range would throw, so an
                    // out-of-range reply is turned into an error text instead.
                    if (value < myForm.numericUpDown_WLAN_PortNumber.Minimum || value > myForm.numericUpDown_WLAN_PortNumber.Maximum)
                    {
                        return CombineString.ErrorDataForProgressBar(myForm.label_WLAN_PortNumber.Text, value.ToString(CultureInfo.InvariantCulture));
                    }

                    myForm.Invoke(new Action(() => { myForm.numericUpDown_WLAN_PortNumber.Value = value; }));

                    break;

                case (uint)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_Current_IP: //3057
                    str = System.Text.Encoding.ASCII.GetString(src.Data);

                    IPAddress ipAddr3057;
                    if (!System.Net.IPAddress.TryParse(str, out ipAddr3057))
                    {
                        // The current-address fields have no label of their own on the form, so
                        // the error text uses a resource string as its caption.
                        return CombineString.ErrorDataForProgressBar(GetResourceString.GetString("MSG_CURRENT_IP_ADDRESS"), str);
                    }

                    myForm.Invoke(new Action(() => { myForm.ipAddressControl_WLAN_Current_IP.Text = str; }));

                    break;

                case (uint)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_Current_Submask: //3058
                    str = System.Text.Encoding.ASCII.GetString(src.Data);

                    IPAddress ipAddr3058;
                    if (!System.Net.IPAddress.TryParse(str, out ipAddr3058))
                    {
                        return CombineString.ErrorDataForProgressBar(GetResourceString.GetString("MSG_CURRENT_SUBNET_MASK"), str);
                    }

                    myForm.Invoke(new Action(() => { myForm.ipAddressControl_WLAN_Current_Submask.Text = str; }));

                    break;

                case (uint)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_Current_Gateway: //3059
                    str = System.Text.Encoding.ASCII.GetString(src.Data);

                    IPAddress ipAddr3059;
                    if (!System.Net.IPAddress.TryParse(str, out ipAddr3059))
                    {
                        return CombineString.ErrorDataForProgressBar(GetResourceString.GetString("MSG_CURRENT_GATEWAY"), str);
                    }

                    myForm.Invoke(new Action(() => { myForm.ipAddressControl_WLAN_Current_Gateway.Text = str; }));

                    break;

                case (uint)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_Country_Code: //3060
                    value = ByteStringConverter.ToUInt32(src.Data);

                    // CountryCodeToCountryString returns null or empty for a code it does not
                    // know, and that is treated as bad data.
                    str = myForm.CountryCodeToCountryString((int)value);
                    if (String.IsNullOrEmpty(str))
                    {
                        // The check-box caption is used as the label, with a colon appended to
                        // match the other labels.
                        return CombineString.ErrorDataForProgressBar(myForm.checkBox_WLAN_Country_Code.Text + ":", value.ToString(CultureInfo.InvariantCulture));
                    }

                    // The country is selected by its text. If the combo is not a drop-down list,
                    // text that is missing from its items is still shown.
                    myForm.Invoke(new Action(() => { myForm.comboBox_WLAN_Country_Code.Text = str; }));

                    break;

                case (uint)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_Device_ID: //3061
                    str = System.Text.Encoding.ASCII.GetString(src.Data);
                    // The length limit is the text box's own MaxLength, so changing MaxLength in
                    // the designer also changes what replies are accepted.
                    if ((myForm.textBox_WLAN_Device_ID.MaxLength < str.Length) || (!Common_Method.CharCheck.Is0x20To0xFFExcept0x22(str)))
                    {
                        return CombineString.ErrorDataForProgressBar(myForm.label_WLAN_Device_ID.Text, str);
                    }

                    myForm.Invoke(new Action(() =>
                    {
                        myForm.textBox_WLAN_Device_ID.Text = str;
                    }));

                    break;

                case (uint)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_Join: //3062
                    value = ByteStringConverter.ToUInt32(src.Data);
                    if (value >= (uint)myForm.comboBox_WLAN_Join.Items.Count)
                    {
                        return CombineString.ErrorDataForProgressBar(myForm.label_WLAN_Join.Text, value.ToString(CultureInfo.InvariantCulture));
                    }

                    myForm.Invoke(new Action(() => { myForm.comboBox_WLAN_Join.SelectedIndex = (int)value; }));

                    break;

                case (uint)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_SSID: //3063
                    str = System.Text.Encoding.ASCII.GetString(src.Data);
                    if ((myForm.textBox_WLAN_SSID.MaxLength < str.Length) || (false == Common_Method.CharCheck.Is0x20To0xFFExcept0x22(str)))
                    {
                        return CombineString.ErrorDataForProgressBar(myForm.label_WLAN_SSID.Text, str);
                    }

                    myForm.Invoke(new Action(() => { myForm.textBox_WLAN_SSID.Text = str; }));

                    break;

                case (uint)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_Channel: //3064
                    // An empty payload leaves the channel selection as it is and reports no error.
                    if (0 != src.Data.Length)
                    {
                        value = ByteStringConverter.ToUInt32(src.Data);
                        // ChannelValueToChannelIndex returns -1 for a channel not in its list;
                        // otherwise its result is used as the combo index.
                        index = myForm.ChannelValueToChannelIndex((int)value);
                        if (-1 == index)
                        {
                            return CombineString.ErrorDataForProgressBar(myForm.label_WLAN_Channel.Text, value.ToString(CultureInfo.InvariantCulture));
                        }

                        myForm.Invoke(new Action(() => { myForm.comboBox_WLAN_Channel.SelectedIndex = index; }));
                    }
                    break;

                case (uint)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_Authentication: //3065
                    value = ByteStringConverter.ToUInt32(src.Data);
                    // The numeric code is mapped to its display text through
                    // Constant.strAuthentication, and that text is then looked up in the combo.
                    // The combo holds only what Load_Authentication put there, which
                    // comboBox_WLAN_Join_SelectedIndexChanged triggers, so a code can be valid yet
                    // missing from the list for the current join mode.
                    str = myForm.CodeToString(Constant.strAuthentication, (int)value);
                    index = myForm.comboBox_WLAN_Authentication.Items.IndexOf(str);
                    if (-1 == index)
                    {
                        return CombineString.ErrorDataForProgressBar(myForm.label_WLAN_Authentication.Text, value.ToString(CultureInfo.InvariantCulture));
                    }

                    myForm.Invoke(new Action(() => { myForm.comboBox_WLAN_Authentication.SelectedIndex = index; }));

                    break;

                case (uint)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_WEP: //3066
                    if (0 != src.Data.Length)
                    {
                        value = ByteStringConverter.ToUInt32(src.Data);
                        // Same code-to-text lookup as authentication, but against the WEP list,
                        // which Load_WEP fills when the authentication changes. Applying the
                        // authentication reply before this one keeps the list in step.
                        str = myForm.CodeToString(Constant.strWEP, (int)value);
                        index = myForm.comboBox_WLAN_WEP.Items.IndexOf(str);
                        if (-1 == index)
                        {
                            return CombineString.ErrorDataForProgressBar(myForm.label_WLAN_WEP_Enabled.Text, value.ToString(CultureInfo.InvariantCulture));
                        }

                        myForm.Invoke(new Action(() => { myForm.comboBox_WLAN_WEP.SelectedIndex = index; }));
                    }
                    break;

                case (uint)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_WEP_Key1: //3067
                    if (0 != src.Data.Length)
                    {
                        str = System.Text.Encoding.ASCII.GetString(src.Data);
                        // Keys always arrive as exactly 26 hex digits, the text form of 13 bytes;
                        // any other length, or any non-hex digit, is rejected.
                        if ((26 != str.Length) || (!Common_Method.CharCheck.IsHex(str)))
                        {
                            return CombineString.ErrorDataForProgressBar(myForm.label_WLAN_WEP_Key1.Text, str);
                        }
                        // Decoding the data a second time gives the same hex text as above.
                        str = System.Text.Encoding.ASCII.GetString(src.Data);
                        // In ASCII input mode, the 26 hex digits are turned into 13 characters so
                        // they match what the box shows in that mode.
                        if ((int)InputType.ASCII == myForm.CurrentWEPInputType)
                        {
                            try
                            {
                                str = StringConverter.HexToChar0x20To0x7F(str);
                            }
                            catch (System.Exception /*ex*/)
                            {
                                // If the conversion throws, str keeps the hex text. Selecting
                                // index 1 and then index 0 makes
                                // comboBox_WLAN_InputType_SelectedIndexChanged run twice, because
                                // that handler skips a run only when the index equals
                                // CurrentWEPInputType. Each run converts all four key boxes again.
                                myForm.Invoke(new Action(() => { myForm.comboBox_WLAN_WEP_InputType.SelectedIndex = 1; }));
                                myForm.Invoke(new Action(() => { myForm.comboBox_WLAN_WEP_InputType.SelectedIndex = 0; }));
                            }
                        }
                        myForm.Invoke(new Action(() => { myForm.textBox_WLAN_WEP_Key1.Text = str; }));

                    }
                    break;

                case (uint)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_WEP_Key2: //3068
                    if (0 != src.Data.Length)
                    {
                        // Same rules as key 1: 26 hex digits, converted to characters in ASCII
                        // input mode.
                        str = System.Text.Encoding.ASCII.GetString(src.Data);
                        if ((26 != str.Length) || (!Common_Method.CharCheck.IsHex(str)))
                        {
                            return CombineString.ErrorDataForProgressBar(myForm.label_WLAN_WEP_Key2.Text, str);
                        }

                        str = System.Text.Encoding.ASCII.GetString(src.Data);
                        if ((int)InputType.ASCII == myForm.CurrentWEPInputType)
                        {
                            try
                            {
                                str = StringConverter.HexToChar0x20To0x7F(str);
                            }
                            catch
                            {
                                myForm.Invoke(new Action(() => { myForm.comboBox_WLAN_WEP_InputType.SelectedIndex = 1; }));
                                myForm.Invoke(new Action(() => { myForm.comboBox_WLAN_WEP_InputType.SelectedIndex = 0; }));

                            }

                        }

                        myForm.Invoke(new Action(() => { myForm.textBox_WLAN_WEP_Key2.Text = str; }));

                    }
                    break;

                case (uint)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_WEP_Key3: //3069
                    if (0 != src.Data.Length)
                    {
                        // Same rules as key 1: 26 hex digits, converted to characters in ASCII
                        // input mode.
                        str = System.Text.Encoding.ASCII.GetString(src.Data);
                        if ((26 != str.Length) || (!Common_Method.CharCheck.IsHex(str)))
                        {
                            return CombineString.ErrorDataForProgressBar(myForm.label_WLAN_WEP_Key3.Text, str);
                        }

                        str = System.Text.Encoding.ASCII.GetString(src.Data);
                        if ((int)InputType.ASCII == myForm.CurrentWEPInputType)
                        {
                            try
                            {
                                str = StringConverter.HexToChar0x20To0x7F(str);
                            }
                            catch
                            {
                                myForm.Invoke(new Action(() => { myForm.comboBox_WLAN_WEP_InputType.SelectedIndex = 1; }));
                                myForm.Invoke(new Action(() => { myForm.comboBox_WLAN_WEP_InputType.SelectedIndex = 0; }));
                            }
                        }

                        myForm.Invoke(new Action(() => { myForm.textBox_WLAN_WEP_Key3.Text = str; }));

                    }
                    break;

                case (uint)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_WEP_Key4: //3070
                    if (0 != src.Data.Length)
                    {
                        // Same rules as key 1: 26 hex digits, converted to characters in ASCII
                        // input mode.
                        str = System.Text.Encoding.ASCII.GetString(src.Data);
                        if ((26 != str.Length) || (!Common_Method.CharCheck.IsHex(str)))
                        {
                            return CombineString.ErrorDataForProgressBar(myForm.label_WLAN_WEP_Key4.Text, str);
                        }
                        str = System.Text.Encoding.ASCII.GetString(src.Data);
                        if ((int)InputType.ASCII == myForm.CurrentWEPInputType)
                        {
                            try
                            {
                                str = StringConverter.HexToChar0x20To0x7F(str);
                            }
                            catch
                            {
                                myForm.Invoke(new Action(() => { myForm.comboBox_WLAN_WEP_InputType.SelectedIndex = 1; }));
                                myForm.Invoke(new Action(() => { myForm.comboBox_WLAN_WEP_InputType.SelectedIndex = 0; }));
                            }
                        }

                        myForm.Invoke(new Action(() => { myForm.textBox_WLAN_WEP_Key4.Text = str; }));

                    }
                    break;

                case (uint)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_WEP_KeyIndex: //3071
                    if (0 != src.Data.Length)
                    {
                        value = ByteStringConverter.ToUInt32(src.Data);
                        // The key number counts from 1, like the item text that is sent.
                        if (value > (uint)myForm.comboBox_WLAN_WEP_KeyIndex.Items.Count)
                        {
                            return CombineString.ErrorDataForProgressBar(myForm.label_WLAN_WEP_KeyIndex.Text, value.ToString(CultureInfo.InvariantCulture));
                        }

                        // Key number 1 selects item 0, and number 4 selects item 3. A value of 0
                        // passes the check above and sets SelectedIndex to -1, which clears the
                        // selection.
                        myForm.Invoke(new Action(() => { myForm.comboBox_WLAN_WEP_KeyIndex.SelectedIndex = (int)value - 1; }));
                    }
                    break;

                case (uint)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_WPA_Encryption: //3072
                    if (0 != src.Data.Length)
                    {
                        value = ByteStringConverter.ToUInt32(src.Data);
                        // The same code-to-text lookup, against the encryption table and the
                        // current contents of the combo.
                        str = myForm.CodeToString(Constant.strWPAEncryption, (int)value);
                        index = myForm.comboBox_WLAN_WPA_Encryption.Items.IndexOf(str);
                        if (-1 == index)
                        {
                            return CombineString.ErrorDataForProgressBar(myForm.label_WLAN_WPA_Encryption.Text, value.ToString(CultureInfo.InvariantCulture));
                        }

                        myForm.Invoke(new Action(() => { myForm.comboBox_WLAN_WPA_Encryption.SelectedIndex = index; }));
                    }
                    break;

                case (uint)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_WPA_Key: //3073
                    if (0 != src.Data.Length)
                    {
                        str = System.Text.Encoding.ASCII.GetString(src.Data);
                        // The MaxLength check is applied first, so a key longer than the box
                        // allows is rejected before its characters are looked at.
                        if (str.Length > myForm.textBox_WLAN_WPA_Key.MaxLength)
                        {
                            return CombineString.ErrorDataForProgressBar(myForm.label_WLAN_WPA_Key.Text, str);
                        }
                        // A 64-character key must be all hex digits, and it is stored in upper
                        // case; for example, "ab12…" is shown as "AB12…".
                        if (64 == str.Length)
                        {
                            if (!Common_Method.CharCheck.IsHex(str))
                            {
                                return CombineString.ErrorDataForProgressBar(myForm.label_WLAN_WPA_Key.Text, str);
                            }

                            str = str.ToUpper(CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            // Keys of any other length go through the character check that
                            // CharCheck.Is0x20To0x7FExcept0x22 performs.
                            if (!Common_Method.CharCheck.Is0x20To0x7FExcept0x22(str))
                            {
                                return CombineString.ErrorDataForProgressBar(myForm.label_WLAN_WPA_Key.Text, str);
                            }
                        }

                        myForm.Invoke(new Action(() => { myForm.textBox_WLAN_WPA_Key.Text = str; }));

                    }
                    break;

                case (uint)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_EAP_Method: //3074
                    if (0 != src.Data.Length)
                    {
                        value = ByteStringConverter.ToUInt32(src.Data);
                        // The same code-to-text lookup, against the EAP table and the combo's
                        // current items.
                        str = myForm.CodeToString(Constant.strEAP, (int)value);
                        index = myForm.comboBox_WLAN_EAP_Method.Items.IndexOf(str);
                        if (-1 == index)
                        {
                            return CombineString.ErrorDataForProgressBar(myForm.label_WLAN_EAP_Method.Text, value.ToString(CultureInfo.InvariantCulture));
                        }

                        myForm.Invoke(new Action(() => { myForm.comboBox_WLAN_EAP_Method.SelectedIndex = index; }));

                    }
                    break;

                case (uint)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_EAP_User_Name: //3075
                    if (0 != src.Data.Length)
                    {
                        str = System.Text.Encoding.ASCII.GetString(src.Data);
                        // The user name must fit the text box's MaxLength and pass the character
                        // check.
                        if ((str.Length > myForm.textBox_WLAN_EAP_User_Name.MaxLength) || (!Common_Method.CharCheck.Is0x20To0x7FExcept0x22(str)))
                        {
                            return CombineString.ErrorDataForProgressBar(myForm.label_WLAN_EAP_User_Name.Text, str);
                        }

                        myForm.Invoke(new Action(() => { myForm.textBox_WLAN_EAP_User_Name.Text = str; }));

                    }
                    break;

                case (uint)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_EAP_Password: //3076
                    if (0 != src.Data.Length)
                    {
                        str = System.Text.Encoding.ASCII.GetString(src.Data);
                        // The password is checked the same way as the user name.
                        if ((str.Length > myForm.textBox_WLAN_EAP_Password.MaxLength) || (!Common_Method.CharCheck.Is0x20To0x7FExcept0x22(str)))
                        {
                            return CombineString.ErrorDataForProgressBar(myForm.label_WLAN_EAP_Password.Text, str);
                        }

                        myForm.Invoke(new Action(() => { myForm.textBox_WLAN_EAP_Password.Text = str; }));

                    }
                    break;

                case (uint)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_RSSI://3078
                    // Signal strength is decoded as a signed 32-bit value, so negative readings
                    // keep their sign for the range check.
                    iValue = ByteStringConverter.ToInt32(src.Data);
                    if (iValue < myForm.numericUpDown_WLAN_RSSI.Minimum || iValue > myForm.numericUpDown_WLAN_RSSI.Maximum)
                    {
                        // The error text appends label2's text after the number.
                        str = iValue.ToString(CultureInfo.InvariantCulture) + " " + label2.Text;
                        return CombineString.ErrorDataForProgressBar(myForm.label_WLAN_RSSI.Text, str);
                    }


                    myForm.Invoke(new Action(() => { myForm.numericUpDown_WLAN_RSSI.Value = iValue; }));


                    break;


                case (uint)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_Currect_SSID: //3079
                    str = System.Text.Encoding.ASCII.GetString(src.Data);
                    // The connected SSID uses the same character check and MaxLength limit as the
                    // configured SSID.
                    if ((myForm.textBox_WLAN_Currect_SSID.MaxLength < str.Length) || (!Common_Method.CharCheck.Is0x20To0xFFExcept0x22(str)))
                    {
                        return CombineString.ErrorDataForProgressBar(myForm.label_WLAN_Currect_SSID.Text, str);
                    }

                    myForm.Invoke(new Action(() => { myForm.textBox_WLAN_Currect_SSID.Text = str; }));

                    break;

                case (uint)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_Currect_Channel: //3080
                    // An empty payload is accepted, and it gives index 0 in the display string
                    // below.
                    if (0 == src.Data.Length)
                    {
                        index = 0;
                    }
                    else
                    {
                        value = ByteStringConverter.ToUInt32(src.Data);

                        index = myForm.ChannelValueToChannelIndex((int)value);

                        if (-1 == index)
                        {
                            return CombineString.ErrorDataForProgressBar(myForm.label_WLAN_Currect_Channel.Text, value.ToString(CultureInfo.InvariantCulture));
                        }
                        // This turns the zero-based list position into the number that is shown;
                        // for example, position 0 becomes 1.
                        index++;
                    }
                    // The shown text is the number followed by 2407 + number × 5 MHz. Number 1
                    // gives "1(2412 MHz)", 6 gives "6(2437 MHz)", and an empty payload gives
                    // "0(2407 MHz)". Assigning Text is used rather than SelectedIndex.
                    myForm.Invoke(new Action(() => { myForm.comboBox_WLAN_Currect_Channel.Text = index.ToString(CultureInfo.InvariantCulture) + "(" + (2407 + index * 5).ToString(CultureInfo.InvariantCulture) + " MHz)"; }));

                    break;

                default:
                    // Unknown commands show a modal message box on the calling thread and still
                    // return an empty string, so the caller sees no error text.
                    MessageBox.Show(GetResourceString.GetString("MSG_NO_THIS_ITEM"),
                        GetResourceString.GetString("MSG_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    break;
            }

            return string.Empty;
        }

        /// <summary>
        /// Lets at most one of the Init and Country Code check boxes stay checked. While either one
        /// is checked, every WLAN setting group is disabled, so only that action is available.
        /// </summary>
        private void checkBox_WLAN_Init_CheckedChanged(object sender, EventArgs e)
        {
            bool enabled = true;

            if (sender.Equals(checkBox_WLAN_Init))
            {
                // When the second box is checked while the first one already is, the new check is
                // undone and the method returns without changing the enable states. Setting
                // Checked raises CheckedChanged again, and that later run updates them.
                if (checkBox_WLAN_Init.Checked && checkBox_WLAN_Country_Code.Checked)
                {
                    checkBox_WLAN_Init.Checked = false;
                    return;
                }
            }

            if (sender.Equals(checkBox_WLAN_Country_Code))
            {
                if (checkBox_WLAN_Init.Checked && checkBox_WLAN_Country_Code.Checked)
                {
                    checkBox_WLAN_Country_Code.Checked = false;
                    return;
                }
            }

            // enabled stays true only when both boxes are clear; the groups below follow it.
            if (checkBox_WLAN_Init.Checked || checkBox_WLAN_Country_Code.Checked)
            {
                enabled = false;
            }


            // The country list can be edited only while Country Code is checked, whatever the Init
            // box shows.
            comboBox_WLAN_Country_Code.Enabled = checkBox_WLAN_Country_Code.Checked;


            groupBox_WLAN_IPv4.Enabled = enabled;
            groupBox_WLAN_Authentication.Enabled = enabled;
            groupBox_WLAN_WEP.Enabled = enabled;
            groupBox_WLAN_WPA.Enabled = enabled;
            groupBox_WLAN_Protocol.Enabled = enabled;
            groupBox_WLAN_Server.Enabled = enabled;
            groupBox_WLAN_EAP.Enabled = enabled;
        }

        /// <summary>
        /// The join mode decides which channels and authentications are offered. CurrentJoin has to
        /// be set before the two Load calls, which rebuild those lists.
        /// </summary>
        private void comboBox_WLAN_Join_SelectedIndexChanged(object sender, EventArgs e)
        {
            CurrentJoin = comboBox_WLAN_Join.SelectedIndex;
            Load_Channel();
            Load_Authentication();
        }

        /// <summary>
        /// The combo text is mapped back to its numeric code, and the channel list is rebuilt
        /// because the allowed channels depend on the country.
        /// </summary>
        private void comboBox_WLAN_Country_Code_SelectedIndexChanged(object sender, EventArgs e)
        {
            CurrentCountry = CountryStringToCountryCode(comboBox_WLAN_Country_Code.Text);
            Load_Channel();
        }

        private void comboBox_WLAN_Channel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The channel text must be a base-10 number. Convert.ToInt32 throws FormatException
            // for any other text, and treats an empty string the same way.
            CurrentChannel = Convert.ToInt32(comboBox_WLAN_Channel.Text, 10);
        }

        private void comboBox_WLAN_Authentication_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The authentication text is mapped back to its code, and the WEP, WPA and EAP lists
            // are rebuilt, since their choices depend on it.
            CurrentAuthentication = StringToCode(Constant.strAuthentication, comboBox_WLAN_Authentication.Text);

            Load_WEP();
            Load_WPA();
            Load_EAP();
        }

        private void comboBox_WLAN_WEP_SelectedIndexChanged(object sender, EventArgs e)
        {
            CurrentWEP = StringToCode(Constant.strWEP, comboBox_WLAN_WEP.Text);

            // StringToCode gives -1 for text that is not in the table. With -1 the whole WEP
            // section is disabled, and with code 0 the combo stays enabled but the key index,
            // input type and key boxes are disabled.
            bool open = (-1 == CurrentWEP ? false : true);
            bool input = ((-1 != CurrentWEP && 0 != CurrentWEP) ? true : false);

            comboBox_WLAN_WEP.Enabled = open;
            comboBox_WLAN_WEP_KeyIndex.Enabled = input;
            comboBox_WLAN_WEP_InputType.Enabled = input;
            textBox_WLAN_WEP_Key1.Enabled = input;
            textBox_WLAN_WEP_Key2.Enabled = input;
            textBox_WLAN_WEP_Key3.Enabled = input;
            textBox_WLAN_WEP_Key4.Enabled = input;
        }

        private void comboBox_WLAN_WPA_Encryption_SelectedIndexChanged(object sender, EventArgs e)
        {
            CurrentWPAEncryption = StringToCode(Constant.strWPAEncryption, comboBox_WLAN_WPA_Encryption.Text);

            bool open = (-1 == CurrentWPAEncryption ? false : true);
            // The key box is enabled only for a known encryption, and only while
            // CurrentAuthentication is neither 4 nor 5. The method therefore depends on the
            // authentication handler having run first.
            bool input = ((-1 != CurrentWPAEncryption && 4 != CurrentAuthentication && 5 != CurrentAuthentication) ? true : false);

            comboBox_WLAN_WPA_Encryption.Enabled = open;
            textBox_WLAN_WPA_Key.Enabled = input;
        }

        private void comboBox_WLAN_EAP_Method_SelectedIndexChanged(object sender, EventArgs e)
        {
            CurrentEAP = StringToCode(Constant.strEAP, comboBox_WLAN_EAP_Method.Text);

            bool open = (-1 == CurrentEAP ? false : true);
            // The user name follows the method combo, but the password is disabled when the EAP
            // code is 1, as well as when the code is unknown.
            bool input = ((-1 != CurrentEAP && 1 != CurrentEAP) ? true : false);

            comboBox_WLAN_EAP_Method.Enabled = open;
            textBox_WLAN_EAP_User_Name.Enabled = open;
            textBox_WLAN_EAP_Password.Enabled = input;
        }

        /// <summary>
        /// Converts all four WEP keys when the input type changes. Hex text is turned into
        /// characters, or characters into hex, and a key that fails to convert is replaced with the
        /// model's stored default from the XML settings.
        /// </summary>
        private void comboBox_WLAN_InputType_SelectedIndexChanged(object sender, EventArgs e)
        {
            XML xml = new XML();
            // The current key texts are copied before anything changes, so each conversion starts
            // from the text that was there when the type changed.
            string Key1 = textBox_WLAN_WEP_Key1.Text;
            string Key2 = textBox_WLAN_WEP_Key2.Text;
            string Key3 = textBox_WLAN_WEP_Key3.Text;
            string Key4 = textBox_WLAN_WEP_Key4.Text;

            // The model defaults are loaded before the early return below, so they are read on
            // every call, even when nothing is converted.
            xml.Init2(setting.AppInfo.Main_CurrentModel);
            // Setting the same index again, or CurrentWEPInputType already matching, means the
            // keys are already in this form, so converting them again is skipped.
            if (CurrentWEPInputType == comboBox_WLAN_WEP_InputType.SelectedIndex)
                return;

            CurrentWEPInputType = comboBox_WLAN_WEP_InputType.SelectedIndex;

            // In ASCII mode each pair of hex digits becomes one character in 0x20 to 0x7F; for
            // example, 26 digits give 13 characters.
            if ((int)InputType.ASCII == comboBox_WLAN_WEP_InputType.SelectedIndex)
            {
                try
                {
                    textBox_WLAN_WEP_Key1.Text = StringConverter.HexToChar0x20To0x7F(Key1);
                }
                catch (System.Exception /*ex*/)
                {
                    // The fallback default is placed in the box without being converted.
                    textBox_WLAN_WEP_Key1.Text = xml.Parameter_WLAN_WEP_Key1;
                }

                try
                {
                    textBox_WLAN_WEP_Key2.Text = StringConverter.HexToChar0x20To0x7F(Key2);
                }
                catch (System.Exception /*ex*/)
                {
                    textBox_WLAN_WEP_Key2.Text = xml.Parameter_WLAN_WEP_Key2;
                }

                try
                {
                    textBox_WLAN_WEP_Key3.Text = StringConverter.HexToChar0x20To0x7F(Key3);
                }
                catch (System.Exception /*ex*/)
                {
                    textBox_WLAN_WEP_Key3.Text = xml.Parameter_WLAN_WEP_Key3;
                }

                try
                {
                    textBox_WLAN_WEP_Key4.Text = StringConverter.HexToChar0x20To0x7F(Key4);
                }
                catch (System.Exception /*ex*/)
                {
                    textBox_WLAN_WEP_Key4.Text = xml.Parameter_WLAN_WEP_Key4;
                }

                // Thirteen characters is the ASCII length that matches 26 hex digits.
                textBox_WLAN_WEP_Key1.MaxLength = 13;
                textBox_WLAN_WEP_Key2.MaxLength = 13;
                textBox_WLAN_WEP_Key3.MaxLength = 13;
                textBox_WLAN_WEP_Key4.MaxLength = 13;
            }
            else
            {
                // In hex mode the limit is set before the text, to allow 26 digits, twice the
                // 13-character ASCII limit.
                textBox_WLAN_WEP_Key1.MaxLength = 26;
                textBox_WLAN_WEP_Key2.MaxLength = 26;
                textBox_WLAN_WEP_Key3.MaxLength = 26;
                textBox_WLAN_WEP_Key4.MaxLength = 26;

                try
                {
                    textBox_WLAN_WEP_Key1.Text = StringConverter.Char0x20To0x7FToHex(Key1);
                }
                catch (System.Exception /*ex*/)
                {
                    // When a key's characters cannot be converted, the stored default is converted
                    // instead. That call is not guarded, so an exception from it leaves this
                    // handler.
                    textBox_WLAN_WEP_Key1.Text = StringConverter.Char0x20To0x7FToHex(xml.Parameter_WLAN_WEP_Key1);
                }

                try
                {
                    textBox_WLAN_WEP_Key2.Text = StringConverter.Char0x20To0x7FToHex(Key2);
                }
                catch (System.Exception /*ex*/)
                {
                    textBox_WLAN_WEP_Key2.Text = StringConverter.Char0x20To0x7FToHex(xml.Parameter_WLAN_WEP_Key2);
                }

                try
                {
                    textBox_WLAN_WEP_Key3.Text = StringConverter.Char0x20To0x7FToHex(Key3);
                }
                catch (System.Exception /*ex*/)
                {
                    textBox_WLAN_WEP_Key3.Text = StringConverter.Char0x20To0x7FToHex(xml.Parameter_WLAN_WEP_Key3);
                }

                try
                {
                    textBox_WLAN_WEP_Key4.Text = StringConverter.Char0x20To0x7FToHex(Key4);
                }
                catch (System.Exception /*ex*/)
                {
                    textBox_WLAN_WEP_Key4.Text = StringConverter.Char0x20To0x7FToHex(xml.Parameter_WLAN_WEP_Key4);
                }
            }
        }

        /// <summary>
        /// Filters typing in the WEP key boxes to match the selected input type. Setting Handled to
        /// true throws the key away.
        /// </summary>
        private void textBox_WLAN_WEP_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control keys such as Backspace always pass through, so the user can still edit in
            // either mode.
            if (Char.IsControl(e.KeyChar))
            {
                e.Handled = false;
                return;
            }

            // In ASCII mode only characters in 0x20 to 0x7F are accepted.
            if ((int)InputType.ASCII == comboBox_WLAN_WEP_InputType.SelectedIndex) // ASCII
            {
                if (Common_Method.CharCheck.Is0x20To0x7F(e.KeyChar))
                {
                    e.Handled = false;
                    return;
                }

                e.Handled = true;
                return;
            }

            // Every other mode is treated as hex, so only hex digits get through.
            if (Common_Method.CharCheck.IsHex(e.KeyChar)) // HEX
            {
                e.Handled = false;
                return;
            }

            e.Handled = true;
            return;
        }
    }
}
