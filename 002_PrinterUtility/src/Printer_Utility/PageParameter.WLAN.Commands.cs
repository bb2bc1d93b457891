/*
 * Checks the WLAN settings page and turns it into a parameter command string. ModifyData_Page_WLAN
 * tests each WLAN text field against character-range, hex, length and IPv4 rules. It puts back the
 * current model's default for any field that fails, and right-pads non-empty WEP keys with '0' to
 * their box's MaxLength. GetData_Page_WLAN then reads the same controls in a fixed order: for a
 * read it lists the command codes to query, for a write it encodes code,length,value entries, and
 * it adds each entry to the caller's commandCount before ArgCommand wraps the result. StringToCode
 * looks a name up in a CommandData array and returns its Command code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using Password;
using System.Globalization;

using Common_Method;

namespace Printer_Utility
{
    public partial class PageParameter : PageBase
    {
        #region User defined methods

        /// <summary>
        /// Linear search comparing str to each entry's Name with ordinal, case-sensitive string
        /// equality. It returns the Command of the first match, so when names are duplicated the
        /// earliest entry wins. An empty array or no match gives -1.
        /// </summary>
        private int StringToCode(CommandData[] commandlist, string str)
        {
            // Count() here is the LINQ extension, evaluated again on every pass of the loop
            // condition; on an array it equals Length.
            for (int i = 0; i < commandlist.Count(); i++)
            {
                if (str == commandlist[i].Name)
                    return commandlist[i].Command;
            }
            return -1;
        }
        //修正Parameter: 上EZPL驗證碼的值
        private void ModifyData_Page_WLAN()
        {
            // A fresh XML object is initialised for the current model on every call. Each field
            // that fails its check below is therefore reset to that model's default, not to its
            // previous value.
            XML defaultValue = new XML();
            defaultValue.Init2(setting.AppInfo.Main_CurrentModel);

            // Any Device ID or SSID text for which Is0x20To0xFFExcept0x22 returns false is
            // replaced by the default. An empty text is kept or replaced according to that same
            // check.
            if (!Common_Method.CharCheck.Is0x20To0xFFExcept0x22(textBox_WLAN_Device_ID.Text))
            {
                textBox_WLAN_Device_ID.Text = defaultValue.Parameter_WLAN_Device_ID;
            }

            if (!Common_Method.CharCheck.Is0x20To0xFFExcept0x22(textBox_WLAN_SSID.Text))
            {
                textBox_WLAN_SSID.Text = defaultValue.Parameter_WLAN_SSID;
            }
            //ip
            //Method: Stack Overflow: Validate a text field for a correct IP address
            //URL: http://stackoverflow.com/questions/3286241/validate-a-text-field-for-a-correct-ip-address
            try
            {
                // The text first goes through StringConverter.ModifyIPv4Address, is then parsed
                // with IPAddress.Parse, and is written back in the parsed address's ToString form,
                // so the box ends up holding the normalized text. The catch takes every exception
                // from either step, so a failure inside ModifyIPv4Address restores the default
                // just as a parse error does.
                ipAddressControl_WLAN_IP.Text = StringConverter.ModifyIPv4Address(ipAddressControl_WLAN_IP.Text);
                IPAddress numIp = IPAddress.Parse(ipAddressControl_WLAN_IP.Text);
                ipAddressControl_WLAN_IP.Text = numIp.ToString();
            }
            catch
            {
                // Only the IP box is reset here. The Submask and Gateway blocks below run the same
                // steps independently, so one bad address does not reset the other two.
                ipAddressControl_WLAN_IP.Text = defaultValue.Parameter_WLAN_IP;
            }
            try
            {
                ipAddressControl_WLAN_Submask.Text = StringConverter.ModifyIPv4Address(ipAddressControl_WLAN_Submask.Text);
                IPAddress numIp = IPAddress.Parse(ipAddressControl_WLAN_Submask.Text);
                ipAddressControl_WLAN_Submask.Text = numIp.ToString();
            }
            catch
            {
                ipAddressControl_WLAN_Submask.Text = defaultValue.Parameter_WLAN_Submask;
            }
            try
            {
                ipAddressControl_WLAN_Gateway.Text = StringConverter.ModifyIPv4Address(ipAddressControl_WLAN_Gateway.Text);
                IPAddress numIp = IPAddress.Parse(ipAddressControl_WLAN_Gateway.Text);
                ipAddressControl_WLAN_Gateway.Text = numIp.ToString();
            }
            catch
            {
                ipAddressControl_WLAN_Gateway.Text = defaultValue.Parameter_WLAN_Gateway;
            }

            // A key of exactly 64 characters is treated as a hex key: it must pass IsHex or it is
            // replaced by the default. Upper-casing with the invariant culture runs after that
            // possible reset, so a restored default is upper-cased too.
            if (64 == textBox_WLAN_WPA_Key.Text.Length)
            {
                if (!Common_Method.CharCheck.IsHex(textBox_WLAN_WPA_Key.Text))
                {
                    textBox_WLAN_WPA_Key.Text = defaultValue.Parameter_WLAN_WPA_Key;
                }
                textBox_WLAN_WPA_Key.Text = textBox_WLAN_WPA_Key.Text.ToUpper(CultureInfo.InvariantCulture);
            }
            else
            {
                // && binds tighter than ||, so the test reads (non-empty and shorter than 8) or
                // fails Is0x20To0x7FExcept0x22. A 5-character key is reset whatever its
                // characters. An empty key, or one of 8 or more characters other than 64, is
                // judged only by the character check.
                if (textBox_WLAN_WPA_Key.Text.Length != 0 && 8 > textBox_WLAN_WPA_Key.Text.Length ||
                    !Common_Method.CharCheck.Is0x20To0x7FExcept0x22(textBox_WLAN_WPA_Key.Text))
                {
                    textBox_WLAN_WPA_Key.Text = defaultValue.Parameter_WLAN_WPA_Key;
                }
            }

            // The WEP input-type combo decides the rule. In ASCII mode each key must pass
            // Is0x20To0x7F. Otherwise each key must pass IsHex and also have an even length.
            if ((int)InputType.ASCII == comboBox_WLAN_WEP_InputType.SelectedIndex)
            {
                if (!Common_Method.CharCheck.Is0x20To0x7F(textBox_WLAN_WEP_Key1.Text))
                {
                    textBox_WLAN_WEP_Key1.Text = defaultValue.Parameter_WLAN_WEP_Key1;
                }
                if (!Common_Method.CharCheck.Is0x20To0x7F(textBox_WLAN_WEP_Key2.Text))
                {
                    textBox_WLAN_WEP_Key2.Text = defaultValue.Parameter_WLAN_WEP_Key2;
                }
                if (!Common_Method.CharCheck.Is0x20To0x7F(textBox_WLAN_WEP_Key3.Text))
                {
                    textBox_WLAN_WEP_Key3.Text = defaultValue.Parameter_WLAN_WEP_Key3;
                }
                if (!Common_Method.CharCheck.Is0x20To0x7F(textBox_WLAN_WEP_Key4.Text))
                {
                    textBox_WLAN_WEP_Key4.Text = defaultValue.Parameter_WLAN_WEP_Key4;
                }
            }
            else
            {
                // A hex-mode key of odd length, for example "ABC", is reset even though every
                // character is hex. In this branch the default is converted with
                // StringConverter.Char0x20To0x7FToHex before it is written; the ASCII branch above
                // writes the default unchanged.
                if (!Common_Method.CharCheck.IsHex(textBox_WLAN_WEP_Key1.Text) ||
                    0 != textBox_WLAN_WEP_Key1.Text.Length % 2)
                {
                    textBox_WLAN_WEP_Key1.Text = StringConverter.Char0x20To0x7FToHex(defaultValue.Parameter_WLAN_WEP_Key1);
                }
                if (!Common_Method.CharCheck.IsHex(textBox_WLAN_WEP_Key2.Text) ||
                    0 != textBox_WLAN_WEP_Key2.Text.Length % 2)
                {
                    textBox_WLAN_WEP_Key2.Text = StringConverter.Char0x20To0x7FToHex(defaultValue.Parameter_WLAN_WEP_Key2);
                }
                if (!Common_Method.CharCheck.IsHex(textBox_WLAN_WEP_Key3.Text) ||
                    0 != textBox_WLAN_WEP_Key3.Text.Length % 2)
                {
                    textBox_WLAN_WEP_Key3.Text = StringConverter.Char0x20To0x7FToHex(defaultValue.Parameter_WLAN_WEP_Key3);
                }
                if (!Common_Method.CharCheck.IsHex(textBox_WLAN_WEP_Key4.Text) ||
                    0 != textBox_WLAN_WEP_Key4.Text.Length % 2)
                {
                    textBox_WLAN_WEP_Key4.Text = StringConverter.Char0x20To0x7FToHex(defaultValue.Parameter_WLAN_WEP_Key4);
                }
            }

            // Any non-empty key whose length differs from its box's MaxLength is right-padded with
            // '0'. With MaxLength 10, "AB12" becomes "AB12000000". Empty keys stay empty, and
            // PadRight never shortens, so a text at or beyond MaxLength is left as it is. Padding
            // runs in both input modes.
            if (textBox_WLAN_WEP_Key1.Text.Length != 0 &&
                textBox_WLAN_WEP_Key1.MaxLength != textBox_WLAN_WEP_Key1.Text.Length)
            {
                textBox_WLAN_WEP_Key1.Text = textBox_WLAN_WEP_Key1.Text.PadRight(textBox_WLAN_WEP_Key1.MaxLength, '0');
            }
            if (textBox_WLAN_WEP_Key2.Text.Length != 0 &&
                textBox_WLAN_WEP_Key2.MaxLength != textBox_WLAN_WEP_Key2.Text.Length)
            {
                textBox_WLAN_WEP_Key2.Text = textBox_WLAN_WEP_Key2.Text.PadRight(textBox_WLAN_WEP_Key2.MaxLength, '0');
            }
            if (textBox_WLAN_WEP_Key3.Text.Length != 0 &&
                textBox_WLAN_WEP_Key3.MaxLength != textBox_WLAN_WEP_Key3.Text.Length)
            {
                textBox_WLAN_WEP_Key3.Text = textBox_WLAN_WEP_Key3.Text.PadRight(textBox_WLAN_WEP_Key3.MaxLength, '0');
            }
            if (textBox_WLAN_WEP_Key4.Text.Length != 0 &&
                textBox_WLAN_WEP_Key4.MaxLength != textBox_WLAN_WEP_Key4.Text.Length)
            {
                textBox_WLAN_WEP_Key4.Text = textBox_WLAN_WEP_Key4.Text.PadRight(textBox_WLAN_WEP_Key4.MaxLength, '0');
            }

            // The EAP user name and password use Is0x20To0x7FExcept0x22, a different check from
            // the one used for Device ID and SSID, and fall back to their own defaults on failure.
            if (!Common_Method.CharCheck.Is0x20To0x7FExcept0x22(textBox_WLAN_EAP_User_Name.Text))
            {
                textBox_WLAN_EAP_User_Name.Text = defaultValue.Parameter_WLAN_EAP_UserName;
            }

            if (!Common_Method.CharCheck.Is0x20To0x7FExcept0x22(textBox_WLAN_EAP_Password.Text))
            {
                textBox_WLAN_EAP_Password.Text = defaultValue.Parameter_WLAN_EAP_Password;
            }
        }
        //修正Parameter: 上EZPL驗證碼的值
        private string GetData_Page_WLAN(bool isGet, ref int commandCount)
        {
            // value starts null, and concatenating onto null yields just the appended text. Every
            // path below appends at least one entry before the final wrap: Init in get mode, and
            // in set mode Init, Country Code or DHCP. So value is never null when passed to
            // ArgCommand.
            string value = null;
            string tmp = null;
            // isdefault is cleared only by a set-mode Init or Country Code entry. A read therefore
            // always requests the full WLAN list, while a write that includes Init or Country Code
            // sends only those entries and skips every other setting.
            bool isdefault = true;

            // Entries take two shapes. In get mode an entry is just "code;". In set mode it is
            // "code,length,value;", where length is the character count of value. commandCount is
            // passed by ref and only incremented, so this page's entries are added to whatever
            // count the caller supplied.
            if (isGet)
            {
                commandCount++;
                value += string.Format("{0};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_Init);
            }

            if (!isGet && checkBox_WLAN_Init.Checked)
            {
                commandCount++;
                // The set entry uses the literal 3051 instead of the enum member used for the get
                // request. This branch runs only while the box is checked, so the ternary always
                // yields 1 here.
                value += string.Format("{0},{1},{2};", 3051, 1, checkBox_WLAN_Init.Checked ? 1 : 0);
                isdefault = false;
            }

            if (isGet)
            {
                commandCount++;
                value += string.Format("{0};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_Country_Code);
            }
            else
            {
                if (checkBox_WLAN_Country_Code.Checked)
                {
                    commandCount++;
                    // The country code is sent as its invariant-culture text with its actual
                    // length; a CurrentCountry of 12 gives "<code>,2,12;".
                    string countryCode = CurrentCountry.ToString(CultureInfo.InvariantCulture);
                    value += string.Format("{0},{1},{2};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_Country_Code, countryCode.Length, countryCode);
                    isdefault = false;
                }
            }

            if (isdefault)
            {
                // The count is incremented before the branch because both modes always emit a DHCP
                // entry. Settings that are conditional in set mode increment inside their own test
                // instead. For DHCP the length field is the constant 1 and the value is the
                // combo's SelectedIndex.
                commandCount++;
                //DHCP
                if (isGet)
                {
                    value += string.Format("{0};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_DHCP);
                }
                else
                {
                    value += string.Format("{0},{1},{2};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_DHCP, 1, comboBox_WLAN_DHCP.SelectedIndex);
                }

                commandCount++;
                //IP Address
                if (isGet)
                {
                    value += string.Format("{0};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_IP);
                }
                else
                {
                    // IP, Submask and Gateway send the box text with its length, so a 12-character
                    // address text is written with length 12. No validation happens here; the text
                    // is whatever the control holds at this point.
                    tmp = ipAddressControl_WLAN_IP.Text;
                    value += string.Format("{0},{1},{2};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_IP, tmp.Length, tmp);
                }

                commandCount++;
                //Submask
                if (isGet)
                {
                    value += string.Format("{0};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_Submask);
                }
                else
                {
                    tmp = ipAddressControl_WLAN_Submask.Text;
                    value += string.Format("{0},{1},{2};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_Submask, tmp.Length, tmp);
                }

                commandCount++;
                //Gateway
                if (isGet)
                {
                    value += string.Format("{0};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_Gateway);
                }
                else
                {
                    tmp = ipAddressControl_WLAN_Gateway.Text;
                    value += string.Format("{0},{1},{2};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_Gateway, tmp.Length, tmp);
                }

                commandCount++;
                //Port Number
                if (isGet)
                {
                    value += string.Format("{0};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_RawPort_Number);
                }
                else
                {
                    // The port is the NumericUpDown's decimal Value formatted with the invariant
                    // culture; a Value of 9100 formats as "9100", giving length 4.
                    tmp = numericUpDown_WLAN_PortNumber.Value.ToString(CultureInfo.InvariantCulture);
                    value += string.Format("{0},{1},{2};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_RawPort_Number, tmp.Length, tmp);
                }

                // The current IP, submask and gateway are requested only in get mode; a write has
                // no entry for them.
                if (isGet)
                {
                    commandCount++;
                    //Subnet保留項  
                    value += string.Format("{0};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_Current_IP);
                }
                if (isGet)
                {
                    commandCount++;
                    value += string.Format("{0};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_Current_Submask);
                }
                if (isGet)
                {
                    commandCount++;
                    value += string.Format("{0};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_Current_Gateway);
                }
                //Device ID
                if (isGet)
                {
                    commandCount++;
                    value += string.Format("{0};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_Device_ID);
                }
                else
                {
                    // In set mode an empty Device ID is left out entirely, and no count is added
                    // for it. A read always requests it.
                    if (0 != textBox_WLAN_Device_ID.Text.Length)
                    {
                        commandCount++;
                        tmp = textBox_WLAN_Device_ID.Text;
                        value += string.Format("{0},{1},{2};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_Device_ID, tmp.Length, tmp);
                    }
                }

                commandCount++;
                //JOIN
                if (isGet)
                {
                    value += string.Format("{0};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_Join);
                }
                else
                {
                    // Join and Authentication are written on every default write, each with the
                    // fixed length 1 and the value of CurrentJoin or CurrentAuthentication.
                    value += string.Format("{0},{1},{2};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_Join, 1, CurrentJoin);
                }

                commandCount++;
                //SSID
                if (isGet)
                {
                    value += string.Format("{0};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_SSID);
                }
                else
                {
                    tmp = textBox_WLAN_SSID.Text;
                    value += string.Format("{0},{1},{2};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_SSID, tmp.Length, tmp);
                }

                //Channel
                if (isGet)
                {
                    commandCount++;
                    value += string.Format("{0};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_Channel);
                }
                else
                {
                    // Channel is written only while its combo is enabled. The value comes from
                    // CurrentChannel, not from the combo's text.
                    if (comboBox_WLAN_Channel.Enabled)
                    {
                        commandCount++;
                        tmp = CurrentChannel.ToString(CultureInfo.InvariantCulture);
                        value += string.Format("{0},{1},{2};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_Channel, tmp.Length, tmp);
                    }
                }

                commandCount++;
                //Authentication
                if (isGet)
                {
                    value += string.Format("{0};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_Authentication);
                }
                else
                {
                    value += string.Format("{0},{1},{2};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_Authentication, 1, CurrentAuthentication);
                }

                if (isGet)
                {
                    commandCount++;
                    //WEP
                    value += string.Format("{0};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_WEP);
                }
                else
                {
                    // A value of -1 in CurrentWEP, CurrentWPAEncryption or CurrentEAP means no
                    // entry is written for that setting. Any other value is sent with the fixed
                    // length 1.
                    if (-1 != CurrentWEP)
                    {
                        commandCount++;
                        value += string.Format("{0},{1},{2};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_WEP, 1, CurrentWEP);
                    }
                }

                // The four key codes are computed as WEP_Key1 + i, so this depends on Key1 to Key4
                // having consecutive values in the enum.
                int command = (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_WEP_Key1;
                for (int i = 0; i < 4; i++)
                {
                    if (isGet)
                    {
                        commandCount++;
                        value += string.Format("{0};", command + i);
                    }
                    else
                    {
                        switch (i)
                        {
                            case 0:
                                // continue inside the switch applies to the enclosing for loop, so
                                // a disabled key box skips both the count and the entry for that
                                // key.
                                if (!textBox_WLAN_WEP_Key1.Enabled)
                                    continue;
                                tmp = textBox_WLAN_WEP_Key1.Text;
                                break;
                            case 1:
                                if (!textBox_WLAN_WEP_Key2.Enabled)
                                    continue;
                                tmp = textBox_WLAN_WEP_Key2.Text;
                                break;
                            case 2:
                                if (!textBox_WLAN_WEP_Key3.Enabled)
                                    continue;
                                tmp = textBox_WLAN_WEP_Key3.Text;
                                break;
                            case 3:
                                if (!textBox_WLAN_WEP_Key4.Enabled)
                                    continue;
                                tmp = textBox_WLAN_WEP_Key4.Text;
                                break;
                        }

                        commandCount++;
                        // In ASCII input mode the key text is converted with Char0x20To0x7FToHex
                        // before sending, so the length written is that of the converted text. In
                        // hex mode the text is sent as it stands.
                        if ((int)InputType.ASCII == comboBox_WLAN_WEP_InputType.SelectedIndex)
                        {
                            tmp = StringConverter.Char0x20To0x7FToHex(tmp);
                        }
                        value += string.Format("{0},{1},{2};", command + i, tmp.Length, tmp);
                    }
                }

                if (isGet)
                {
                    commandCount++;
                    //WEP Key Index
                    value += string.Format("{0};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_WEP_KeyIndex);
                }
                else
                {
                    if (comboBox_WLAN_WEP_KeyIndex.Enabled)
                    {
                        commandCount++;
                        // The key index is sent as the combo's displayed Text, not its
                        // SelectedIndex, together with that text's length.
                        tmp = comboBox_WLAN_WEP_KeyIndex.Text;
                        value += string.Format("{0},{1},{2};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_WEP_KeyIndex, tmp.Length, tmp);
                    }
                }

                if (isGet)
                {
                    commandCount++;
                    //WPA Encryption
                    value += string.Format("{0};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_WPA_Encryption);
                }
                else
                {
                    if (-1 != CurrentWPAEncryption)
                    {
                        commandCount++;
                        value += string.Format("{0},{1},{2};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_WPA_Encryption, 1, CurrentWPAEncryption);
                    }
                }

                if (isGet)
                {
                    commandCount++;
                    //WPA Key
                    value += string.Format("{0};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_WPA_Key);
                }
                else
                {
                    // The WPA key, EAP user name and EAP password are each written only while
                    // their text box is enabled, as plain text with its length.
                    if (textBox_WLAN_WPA_Key.Enabled)
                    {
                        commandCount++;
                        tmp = textBox_WLAN_WPA_Key.Text;
                        value += string.Format("{0},{1},{2};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_WPA_Key, tmp.Length, tmp);
                    }
                }

                if (isGet)
                {
                    commandCount++;
                    //EAP
                    value += string.Format("{0};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_EAP_Method);
                }
                else
                {
                    if (-1 != CurrentEAP)
                    {
                        commandCount++;
                        value += string.Format("{0},{1},{2};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_EAP_Method, 1, CurrentEAP);
                    }
                }

                if (isGet)
                {
                    commandCount++;
                    //User Name
                    value += string.Format("{0};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_EAP_User_Name);
                }
                else
                {
                    if (textBox_WLAN_EAP_User_Name.Enabled)
                    {
                        commandCount++;
                        tmp = textBox_WLAN_EAP_User_Name.Text;
                        value += string.Format("{0},{1},{2};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_EAP_User_Name, tmp.Length, tmp);
                    }
                }

                if (isGet)
                {
                    commandCount++;
                    //Password
                    value += string.Format("{0};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_EAP_Password);
                }
                else
                {
                    if (textBox_WLAN_EAP_Password.Enabled)
                    {
                        commandCount++;
                        tmp = textBox_WLAN_EAP_Password.Text;
                        value += string.Format("{0},{1},{2};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_EAP_Password, tmp.Length, tmp);
                    }
                }

                if (isGet)
                {
                    // RSSI, the current SSID and the current channel are requested only in get
                    // mode; a write sends nothing for them.
                    commandCount++;
                    //Save
                    value += string.Format("{0};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_RSSI);
                }

                if (isGet)
                {
                    commandCount++;
                    //保留項
                    value += string.Format("{0};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_Currect_SSID);
                }

                if (isGet)
                {
                    commandCount++;
                    //保留項
                    value += string.Format("{0};", (int)Command.PacketCommandEnum_PageParameterS.PacketCommandEnum_WLAN_Currect_Channel);
                }
            }

            // The collected entries and the running count go to ArgCommand.Setnvrr for a read or
            // ArgCommand.Setnvrs for a write, with false as the first argument in both cases. The
            // string returned by that call is what this method returns.
            if (isGet)
            {
                value = ArgCommand.Setnvrr(false, commandCount, value);
            }
            else
            {
                value = ArgCommand.Setnvrs(false, commandCount, value);
            }
            
            return value;
        }
        #endregion
    }
}
