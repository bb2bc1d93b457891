/*
 * Binds the LAN tab of the printer parameter page to the stored settings and to the printer.
 * LoadSetting_LAN and SaveSetting_LAN copy values between the XML settings object and the
 * controls, and each passes through ModifyData_Page_LAN, which replaces malformed host name,
 * client ID and address text with the current model's defaults. GetData_Page_LAN turns the
 * controls into a command string: a list of item codes to read, or code,length,value triples to
 * write, counted through a ref counter. The Get button sends the read request and gives
 * SetData_Page_LAN to the parent form as the callback that writes each returned item into a
 * control. The Send button asks for confirmation, normalizes the controls and sends the write
 * request framed by reboot and exit strings.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Common_Method;
using BarcodePrinter_API.Comm;
using System.Net;
using System.Text;

namespace Printer_Utility
{
    public partial class PageParameter : PageBase
    {
        #region LAN
        /// <summary>
        /// Copies stored LAN values into the controls. Any combo index or port outside what its
        /// control accepts is first replaced in paraValue itself, through ref, so the caller's
        /// object is corrected too. Assigning the raw value would make SelectedIndex or Value throw
        /// an out-of-range exception.
        /// </summary>
        private void LoadSetting_LAN(ref XML paraValue)
        {
            // Used only as the source of fallback values below. Unlike the instance in
            // ModifyData_Page_LAN, it is built without Init2.
            XML xml = new XML();

            ipAddressControl_IP.Text = paraValue.Parameter_LAN_IP;
            ipAddressControl_Submask.Text = paraValue.Parameter_LAN_Submask;
            ipAddressControl_Gateway.Text = paraValue.Parameter_LAN_Gateway;

            // Valid indexes run from 0 to Items.Count - 1. An index of -1 (no selection) also
            // fails this test and is replaced.
            if (0 > paraValue.Parameter_LAN_SocketIndex || comboBox_Socket.Items.Count <= paraValue.Parameter_LAN_SocketIndex)
            {
                paraValue.Parameter_LAN_SocketIndex = xml.Parameter_LAN_SocketIndex;
            }
            comboBox_Socket.SelectedIndex = paraValue.Parameter_LAN_SocketIndex;

            // For example, if the stored port were 70000 and the control's Maximum were 65535, the
            // default port would be stored and shown instead.
            if (numericUpDown_Port_Number.Minimum > paraValue.Parameter_LAN_PortNumber || numericUpDown_Port_Number.Maximum < paraValue.Parameter_LAN_PortNumber)
            {
                paraValue.Parameter_LAN_PortNumber = xml.Parameter_LAN_PortNumber;
            }
            numericUpDown_Port_Number.Value = paraValue.Parameter_LAN_PortNumber;

            if (0 > paraValue.Parameter_LAN_SNMPIndex || comboBox_SNMP.Items.Count <= paraValue.Parameter_LAN_SNMPIndex)
            {
                paraValue.Parameter_LAN_SNMPIndex = xml.Parameter_LAN_SNMPIndex;
            }
            comboBox_SNMP.SelectedIndex = paraValue.Parameter_LAN_SNMPIndex;

            if (0 > paraValue.Parameter_LAN_DHCPIndex || comboBox_DHCP.Items.Count <= paraValue.Parameter_LAN_DHCPIndex)
            {
                paraValue.Parameter_LAN_DHCPIndex = xml.Parameter_LAN_DHCPIndex;
            }
            comboBox_DHCP.SelectedIndex = paraValue.Parameter_LAN_DHCPIndex;

            // Host name and client ID are loaded unchecked here; their validation happens in the
            // ModifyData_Page_LAN call at the end.
            textBox_HostName.Text = paraValue.Parameter_LAN_HostName;
            textBox_ClientID.Text = paraValue.Parameter_LAN_ClientID;

            if (0 > paraValue.Parameter_LAN_Trap1Index || comboBox_Trap1.Items.Count <= paraValue.Parameter_LAN_Trap1Index)
            {
                paraValue.Parameter_LAN_Trap1Index = xml.Parameter_LAN_Trap1Index;
            }
            comboBox_Trap1.SelectedIndex = paraValue.Parameter_LAN_Trap1Index;
            ipAddressControl_Trap1.Text = paraValue.Parameter_LAN_Trap1Address;

            if (0 > paraValue.Parameter_LAN_Trap2Index || comboBox_Trap2.Items.Count <= paraValue.Parameter_LAN_Trap2Index)
            {
                paraValue.Parameter_LAN_Trap2Index = xml.Parameter_LAN_Trap2Index;
            }
            comboBox_Trap2.SelectedIndex = paraValue.Parameter_LAN_Trap2Index;
            ipAddressControl_Trap2.Text = paraValue.Parameter_LAN_Trap2Address;

            // Runs last so that address, host name and client ID text read from settings is
            // normalized the same way as typed text.
            ModifyData_Page_LAN();
        }
        /// <summary>
        /// Normalizes the controls first, so the saved addresses, host name and client ID are the
        /// corrected forms rather than the raw typed text. It then copies each control value into
        /// the object read from setting.AppInfo.
        /// </summary>
        private void SaveSetting_LAN()
        {
            ModifyData_Page_LAN();
            XML paraValue = setting.AppInfo;

            paraValue.Parameter_LAN_IP = ipAddressControl_IP.Text;
            paraValue.Parameter_LAN_Submask = ipAddressControl_Submask.Text;
            paraValue.Parameter_LAN_Gateway = ipAddressControl_Gateway.Text;
            paraValue.Parameter_LAN_SocketIndex = comboBox_Socket.SelectedIndex;
            paraValue.Parameter_LAN_PortNumber = (int)numericUpDown_Port_Number.Value;

            paraValue.Parameter_LAN_SNMPIndex = comboBox_SNMP.SelectedIndex;
            paraValue.Parameter_LAN_DHCPIndex = comboBox_DHCP.SelectedIndex;
            paraValue.Parameter_LAN_HostName = textBox_HostName.Text;
            paraValue.Parameter_LAN_ClientID = textBox_ClientID.Text;

            paraValue.Parameter_LAN_Trap1Index = comboBox_Trap1.SelectedIndex;
            paraValue.Parameter_LAN_Trap1Address = ipAddressControl_Trap1.Text;
            paraValue.Parameter_LAN_Trap2Index = comboBox_Trap2.SelectedIndex;
            paraValue.Parameter_LAN_Trap2Address = ipAddressControl_Trap2.Text;
        }
        //IPAddress轉int
        private uint GetIPAddress(IPAddress address)
        {
            Byte[] data = address.GetAddressBytes();
            return BitConverter.ToUInt32(data, 0);
        }
        /// <summary>
        /// Normalizes the LAN controls in place. Fallbacks come from an XML initialized for the
        /// current model, so a bad field reverts to that model's default rather than to its
        /// previous value. Each address sits in its own try block, so one bad field does not stop
        /// the others from being checked.
        /// </summary>
        private void ModifyData_Page_LAN()
        {
            XML xml = new XML();
            xml.Init2(setting.AppInfo.Main_CurrentModel);

            // KeyPress filtering does not see pasted or programmatically set text, so the whole
            // host name is checked again here.
            if (!Common_Method.CharCheck.IsLetterOrDigitOrSpaceDashUnderscore(textBox_HostName.Text))
            {
                textBox_HostName.Text = xml.Parameter_LAN_HostName;
            }
            // An empty client ID is left empty. Otherwise it is padded with 'F' up to MaxLength
            // before the hex check; with a MaxLength of 6, "AB" becomes "ABFFFF".
            if (0 != textBox_ClientID.Text.Length)
            {
                if (textBox_ClientID.MaxLength != textBox_ClientID.Text.Length)
                {
                    textBox_ClientID.Text = textBox_ClientID.Text.PadRight(textBox_ClientID.MaxLength, 'F');
                }
                // Checked after padding. 'F' is a hex digit, so only characters already in the
                // text can fail the check.
                if (!Common_Method.CharCheck.IsHex(textBox_ClientID.Text))
                {
                    textBox_ClientID.Text = xml.Parameter_LAN_ClientID;
                }
            }
            IPAddress ip;
            try
            {
                // Reformat the text, parse it, then rewrite it in the form TCPConnection produces.
                // An exception from any of these three steps, including a parse failure, puts the
                // model default back.
                ipAddressControl_IP.Text = StringConverter.ModifyIPv4Address(ipAddressControl_IP.Text);
                ip = IPAddress.Parse(ipAddressControl_IP.Text);
                ipAddressControl_IP.Text = TCPConnection.IPAddressNonTransitional(true, ip);
            }
            catch
            {
                ipAddressControl_IP.Text = xml.Parameter_LAN_IP;
            }
            try
            {
                // Same reformat, parse and rewrite sequence for the subnet mask, with its own
                // default on failure.
                ipAddressControl_Submask.Text = StringConverter.ModifyIPv4Address(ipAddressControl_Submask.Text);
                ip = IPAddress.Parse(ipAddressControl_Submask.Text);
                ipAddressControl_Submask.Text = TCPConnection.IPAddressNonTransitional(true, ip);
            }
            catch
            {
                ipAddressControl_Submask.Text = xml.Parameter_LAN_Submask;
            }
            try
            {
                ipAddressControl_Gateway.Text = StringConverter.ModifyIPv4Address(ipAddressControl_Gateway.Text);
                ip = IPAddress.Parse(ipAddressControl_Gateway.Text);
                ipAddressControl_Gateway.Text = TCPConnection.IPAddressNonTransitional(true, ip);
            }
            catch
            {
                ipAddressControl_Gateway.Text = xml.Parameter_LAN_Gateway;
            }

            try
            {
                // The trap addresses are normalized even when their trap combo selection is not in
                // use, because GetData_Page_LAN parses them in write mode regardless.
                ipAddressControl_Trap1.Text = StringConverter.ModifyIPv4Address(ipAddressControl_Trap1.Text);
                ip = IPAddress.Parse(ipAddressControl_Trap1.Text);
                ipAddressControl_Trap1.Text = TCPConnection.IPAddressNonTransitional(true, ip);
            }
            catch
            {
                ipAddressControl_Trap1.Text = xml.Parameter_LAN_Trap1Address;
            }
            try
            {
                ipAddressControl_Trap2.Text = StringConverter.ModifyIPv4Address(ipAddressControl_Trap2.Text);
                ip = IPAddress.Parse(ipAddressControl_Trap2.Text);
                ipAddressControl_Trap2.Text = TCPConnection.IPAddressNonTransitional(true, ip);
            }
            catch
            {
                ipAddressControl_Trap2.Text = xml.Parameter_LAN_Trap2Address;
            }
        }
        /// <summary>
        /// Builds the LAN request. With isGet true, each item adds its code and a semicolon. With
        /// isGet false, it adds code,length,value; where length is the character count of value, so
        /// a port of 9100 gives code,4,9100;. commandCount is incremented once per appended item,
        /// on top of whatever the caller passed in. A read lists 16 items and a write lists 10 to
        /// 13.
        /// </summary>
        private string GetData_Page_LAN(bool isGet, ref int commandCount)
        {
            string strCommand = null;
            string strTemp;
            IPAddress ipTemp;

            // IP, subnet mask and gateway are always requested on read, but written only when
            // their controls are enabled, so the write count depends on control state. Addresses
            // are written as the decimal string of GetIPAddress's uint, not as dotted text.
            if (isGet) { commandCount++; strCommand += string.Format("{0};", (int)LANParameter.CMD.IP); }
            else { if (ipAddressControl_IP.Enabled) { commandCount++; ipTemp = IPAddress.Parse(ipAddressControl_IP.Text); strTemp = GetIPAddress(ipTemp).ToString(CultureInfo.InvariantCulture); strCommand += string.Format("{0},{1},{2};", (int)LANParameter.CMD.IP, strTemp.Length, strTemp); } }
            if (isGet) { commandCount++; strCommand += string.Format("{0};", (int)LANParameter.CMD.SubnetMask); }
            else { if (ipAddressControl_Submask.Enabled) { commandCount++; ipTemp = IPAddress.Parse(ipAddressControl_Submask.Text); strTemp = GetIPAddress(ipTemp).ToString(CultureInfo.InvariantCulture); strCommand += string.Format("{0},{1},{2};", (int)LANParameter.CMD.SubnetMask, strTemp.Length, strTemp); } }
            if (isGet) { commandCount++; strCommand += string.Format("{0};", (int)LANParameter.CMD.Gateway); }
            else { if (ipAddressControl_Gateway.Enabled) { commandCount++; ipTemp = IPAddress.Parse(ipAddressControl_Gateway.Text); strTemp = GetIPAddress(ipTemp).ToString(CultureInfo.InvariantCulture); strCommand += string.Format("{0},{1},{2};", (int)LANParameter.CMD.Gateway, strTemp.Length, strTemp); } }

            // From here the counter is incremented before the branch, because these items are
            // included in both read and write modes.
            commandCount++; if (isGet) { strCommand += string.Format("{0};", (int)LANParameter.CMD.PortNumb); }
            else { strTemp = numericUpDown_Port_Number.Value.ToString(CultureInfo.InvariantCulture); strCommand += string.Format("{0},{1},{2};", (int)LANParameter.CMD.PortNumb, strTemp.Length, strTemp); };
            commandCount++; if (isGet) { strCommand += string.Format("{0};", (int)LANParameter.CMD.TrapAddr1); }
            else { strTemp = comboBox_Trap1.SelectedIndex.ToString(CultureInfo.InvariantCulture); strCommand += string.Format("{0},{1},{2};", (int)LANParameter.CMD.TrapAddr1, strTemp.Length, strTemp); };
            // IPAddress.Parse throws on malformed text, so this write path depends on
            // ModifyData_Page_LAN having run first, as the Send button does.
            commandCount++; if (isGet) { strCommand += string.Format("{0};", (int)LANParameter.CMD.TrapIP1); }
            else { ipTemp = IPAddress.Parse(ipAddressControl_Trap1.Text); strTemp = GetIPAddress(ipTemp).ToString(CultureInfo.InvariantCulture); strCommand += string.Format("{0},{1},{2};", (int)LANParameter.CMD.TrapIP1, strTemp.Length, strTemp); };
            commandCount++; if (isGet) { strCommand += string.Format("{0};", (int)LANParameter.CMD.TrapAddr2); }
            else { strTemp = comboBox_Trap2.SelectedIndex.ToString(CultureInfo.InvariantCulture); strCommand += string.Format("{0},{1},{2};", (int)LANParameter.CMD.TrapAddr2, strTemp.Length, strTemp); };
            commandCount++; if (isGet) { strCommand += string.Format("{0};", (int)LANParameter.CMD.TrapIP2); }
            else { ipTemp = IPAddress.Parse(ipAddressControl_Trap2.Text); strTemp = GetIPAddress(ipTemp).ToString(CultureInfo.InvariantCulture); strCommand += string.Format("{0},{1},{2};", (int)LANParameter.CMD.TrapIP2, strTemp.Length, strTemp); };

            // For socket, DHCP and SNMP modes, the length field is the literal 1 rather than the
            // measured length of the index text.
            commandCount++; if (isGet) { strCommand += string.Format("{0};", (int)LANParameter.CMD.SocketMode); }
            else { strCommand += string.Format("{0},{1},{2};", (int)LANParameter.CMD.SocketMode, 1, comboBox_Socket.SelectedIndex); }
            commandCount++; if (isGet) { strCommand += string.Format("{0};", (int)LANParameter.CMD.DHCPMod); }
            else { strCommand += string.Format("{0},{1},{2};", (int)LANParameter.CMD.DHCPMod, 1, comboBox_DHCP.SelectedIndex); }
            commandCount++; if (isGet) { strCommand += string.Format("{0};", (int)LANParameter.CMD.SNMPMod); }
            else { strCommand += string.Format("{0},{1},{2};", (int)LANParameter.CMD.SNMPMod, 1, comboBox_SNMP.SelectedIndex); }
            // Host name and client ID are written as raw text, with length taken from the string
            // itself.
            commandCount++; if (isGet) { strCommand += string.Format("{0};", (int)LANParameter.CMD.HostName); }
            else { strCommand += string.Format("{0},{1},{2};", (int)LANParameter.CMD.HostName, textBox_HostName.Text.Length, textBox_HostName.Text); }
            commandCount++; if (isGet) { strCommand += string.Format("{0};", (int)LANParameter.CMD.DHCPID); }
            else { strCommand += string.Format("{0},{1},{2};", (int)LANParameter.CMD.DHCPID, textBox_ClientID.Text.Length, textBox_ClientID.Text); }
            // These last three codes appear only on read and are never written. Their replies fill
            // the current-value controls in SetData_Page_LAN.
            if (isGet) { commandCount++; strCommand += string.Format("{0};", (int)LANParameter.CMD.Netmask); }
            if (isGet) { commandCount++; strCommand += string.Format("{0};", (int)LANParameter.CMD.TSPL2IP); }
            if (isGet) { commandCount++; strCommand += string.Format("{0};", (int)LANParameter.CMD.TSPL2Port); }

            // The final count goes to the wrapper together with the body: Setnvrr for a read,
            // Setnvrs for a write.
            if (isGet)
            {
                strCommand = ArgCommand.Setnvrr(false, commandCount, strCommand);
            }
            else
            {
                strCommand = ArgCommand.Setnvrs(false, commandCount, strCommand);
            }

            return strCommand;
        }
        /// <summary>
        /// Callback for one returned item, given to parentForm.GetParameter by the Get button. It
        /// writes src.Data into the matching control and returns string.Empty on success. On
        /// rejection it returns an error text from CombineString.ErrorDataForProgressBar naming the
        /// field's label and the rejected value. Control updates go through myForm.Invoke so they
        /// run on the thread that owns the form.
        /// </summary>
        private string SetData_Page_LAN(object form, ReceiveFormat src)
        {
            string strTemp;
            PageParameter myForm = (PageParameter)form;
            UInt32 value = 0;

            // For command codes below 2000, the data is read as a uint once here. Several cases
            // below read it again themselves.
            if (src.Command < 2000) value = ByteStringConverter.ToUInt32(src.Data);

            switch (src.Command)
            {
                case (int)LANParameter.CMD.IP:
                    // IPAddress.Parse takes a plain decimal number as the whole 32-bit address,
                    // with the most significant byte as the first octet; 3232235786 (0xC0A8010A)
                    // parses as 192.168.1.10. ReverseBytes therefore decides which received byte
                    // becomes the first octet.
                    value = ConvertFunction.ReverseBytes(value);
                    myForm.Invoke(new Action(() =>
                    {
                        IPAddress ipAddress;
                        try
                        {
                            ipAddress = IPAddress.Parse(value.ToString(CultureInfo.InvariantCulture));
                            myForm.ipAddressControl_IP.Text = ipAddress.ToString();
                            // Replaces the plain dotted text with the TCPConnection form, the same
                            // form ModifyData_Page_LAN produces, so later saves and sends see
                            // consistent text.
                            myForm.ipAddressControl_IP.Text = TCPConnection.IPAddressNonTransitional(true, ipAddress);
                        }
                        catch
                        {
                            // Shown when parsing or reformatting fails, instead of keeping the
                            // previous address.
                            myForm.ipAddressControl_IP.Text = "0.0.0.0";
                        }
                    }));
                    break;
                case (int)LANParameter.CMD.SubnetMask:
                    value = ConvertFunction.ReverseBytes(value);
                    myForm.Invoke(new Action(() =>
                    {
                        IPAddress ipAddress;
                        try
                        {
                            ipAddress = IPAddress.Parse(value.ToString(CultureInfo.InvariantCulture));
                            myForm.ipAddressControl_Submask.Text = ipAddress.ToString();
                            myForm.ipAddressControl_Submask.Text = TCPConnection.IPAddressNonTransitional(true, ipAddress);
                        }
                        catch
                        {
                            myForm.ipAddressControl_Submask.Text = "0.0.0.0";
                        }
                    }));
                    break;
                case (int)LANParameter.CMD.Gateway:
                    value = ConvertFunction.ReverseBytes(value);
                    myForm.Invoke(new Action(() =>
                    {
                        IPAddress ipAddress;
                        try
                        {
                            ipAddress = IPAddress.Parse(value.ToString(CultureInfo.InvariantCulture));
                            myForm.ipAddressControl_Gateway.Text = ipAddress.ToString();
                            myForm.ipAddressControl_Gateway.Text = TCPConnection.IPAddressNonTransitional(true, ipAddress);
                        }
                        catch
                        {
                            myForm.ipAddressControl_Gateway.Text = "0.0.0.0";
                        }
                    }));
                    break;
                case (int)LANParameter.CMD.PortNumb:
                    // The range check runs before Invoke, so a rejected port leaves the control
                    // unchanged and the error text goes back to the caller.
                    if ((value < myForm.numericUpDown_Port_Number.Minimum) || (value > myForm.numericUpDown_Port_Number.Maximum))
                    {
                        strTemp = CombineString.ErrorDataForProgressBar(myForm.label_Port_Number.Text, value.ToString(CultureInfo.InvariantCulture));
                        return strTemp;
                    }
                    myForm.Invoke(new Action(() => { myForm.numericUpDown_Port_Number.Value = value; }));
                    break;
                case (int)LANParameter.CMD.TrapAddr1:
                    // value is unsigned, so only the upper bound needs checking; a received n is
                    // accepted when n < Items.Count.
                    if (value >= myForm.comboBox_Trap1.Items.Count)
                    {
                        strTemp = CombineString.ErrorDataForProgressBar(myForm.label_Trap_IP1.Text, value.ToString(CultureInfo.InvariantCulture));
                        return strTemp;
                    }
                    myForm.Invoke(new Action(() => { myForm.comboBox_Trap1.SelectedIndex = (int)value; }));
                    break;
                case (int)LANParameter.CMD.TrapIP1:
                    value = ConvertFunction.ReverseBytes(value);
                    myForm.Invoke(new Action(() =>
                    {
                        IPAddress ipAddress;
                        try
                        {
                            ipAddress = IPAddress.Parse(value.ToString(CultureInfo.InvariantCulture));
                            myForm.ipAddressControl_Trap1.Text = ipAddress.ToString();
                            myForm.ipAddressControl_Trap1.Text = TCPConnection.IPAddressNonTransitional(true, ipAddress);
                        }
                        catch
                        {
                            myForm.ipAddressControl_Trap1.Text = "0.0.0.0";
                        }
                    }));
                    break;
                case (int)LANParameter.CMD.TrapAddr2:
                    if (value >= myForm.comboBox_Trap2.Items.Count)
                    {
                        strTemp = CombineString.ErrorDataForProgressBar(myForm.label_Trap_IP2.Text, value.ToString(CultureInfo.InvariantCulture));
                        return strTemp;
                    }
                    myForm.Invoke(new Action(() => { myForm.comboBox_Trap2.SelectedIndex = (int)value; }));
                    break;
                case (int)LANParameter.CMD.TrapIP2:
                    value = ConvertFunction.ReverseBytes(value);
                    myForm.Invoke(new Action(() =>
                    {
                        IPAddress ipAddress;
                        try
                        {
                            ipAddress = IPAddress.Parse(value.ToString(CultureInfo.InvariantCulture));
                            myForm.ipAddressControl_Trap2.Text = ipAddress.ToString();
                            myForm.ipAddressControl_Trap2.Text = TCPConnection.IPAddressNonTransitional(true, ipAddress);
                        }
                        catch
                        {
                            myForm.ipAddressControl_Trap2.Text = "0.0.0.0";
                        }
                    }));
                    break;

                case (int)LANParameter.CMD.SocketMode:
                    // Read again from src.Data here rather than relying on the parse above, which
                    // runs only for codes below 2000.
                    value = ByteStringConverter.ToUInt32(src.Data);
                    if (value >= myForm.comboBox_Socket.Items.Count)
                    {
                        strTemp = CombineString.ErrorDataForProgressBar(myForm.label_Socket.Text, value.ToString(CultureInfo.InvariantCulture));
                        return strTemp;
                    }
                    myForm.Invoke(new Action(() => { myForm.comboBox_Socket.SelectedIndex = (int)value; }));
                    break;
                case (int)LANParameter.CMD.DHCPMod:
                    value = ByteStringConverter.ToUInt32(src.Data);
                    if (value >= myForm.comboBox_DHCP.Items.Count)
                    {
                        strTemp = CombineString.ErrorDataForProgressBar(myForm.label_DHCP.Text, value.ToString(CultureInfo.InvariantCulture));
                        return strTemp;
                    }
                    myForm.Invoke(new Action(() => { myForm.comboBox_DHCP.SelectedIndex = (int)value; }));
                    break;
                case (int)LANParameter.CMD.SNMPMod:
                    value = ByteStringConverter.ToUInt32(src.Data);
                    if (value >= myForm.comboBox_SNMP.Items.Count)
                    {
                        strTemp = CombineString.ErrorDataForProgressBar(myForm.label_SNMP.Text, value.ToString(CultureInfo.InvariantCulture));
                        return strTemp;
                    }
                    myForm.Invoke(new Action(() => { myForm.comboBox_SNMP.SelectedIndex = (int)value; }));
                    break;
                case (int)LANParameter.CMD.HostName:
                    // The host name arrives as ASCII bytes. It is rejected if it is longer than
                    // the text box allows, or if it fails the same character test the KeyPress
                    // filter uses.
                    string stringTemp = Encoding.ASCII.GetString(src.Data);
                    if ((myForm.textBox_HostName.MaxLength < stringTemp.Length) || !Common_Method.CharCheck.IsLetterOrDigitOrSpaceDashUnderscore(stringTemp))
                    {
                        strTemp = CombineString.ErrorDataForProgressBar(myForm.label_HostName.Text, stringTemp);
                        return strTemp;
                    }
                    myForm.Invoke(new Action(() => { myForm.textBox_HostName.Text = stringTemp; }));
                    break;
                case (int)LANParameter.CMD.DHCPID:
                    stringTemp = Encoding.ASCII.GetString(src.Data);
                    // The client ID must be exactly MaxLength hex characters, the same shape
                    // ModifyData_Page_LAN produces by padding. A shorter reply is rejected rather
                    // than padded.
                    if ((myForm.textBox_ClientID.MaxLength != stringTemp.Length) || !Common_Method.CharCheck.IsHex(stringTemp))
                    {
                        strTemp = CombineString.ErrorDataForProgressBar(myForm.label_ClientID.Text, stringTemp);
                        return strTemp;
                    }
                    myForm.Invoke(new Action(() => { myForm.textBox_ClientID.Text = stringTemp; }));
                    break;
                // The netmask reply fills the current-subnet display, using the same byte reversal
                // as the address cases.
                case (int)LANParameter.CMD.Netmask:
                    value = ByteStringConverter.ToUInt32(src.Data);
                    value = ConvertFunction.ReverseBytes(value);
                    myForm.Invoke(new Action(() =>
                    {
                        myForm.ipAddressControl_Current_Submask.Text = IPAddress.Parse(value.ToString(CultureInfo.InvariantCulture)).ToString();
                    }));
                    break;
                case (int)LANParameter.CMD.TSPL2IP:
                    value = ByteStringConverter.ToUInt32(src.Data);
                    value = ConvertFunction.ReverseBytes(value);
                    myForm.Invoke(new Action(() =>
                    {
                        IPAddress ipAddress;
                        try
                        {
                            ipAddress = IPAddress.Parse(value.ToString(CultureInfo.InvariantCulture));
                            myForm.ipAddressControl_Current_IP.Text = ipAddress.ToString();
                            myForm.ipAddressControl_Current_IP.Text = TCPConnection.IPAddressNonTransitional(true, ipAddress);
                        }
                        catch
                        {
                            myForm.ipAddressControl_Current_IP.Text = "0.0.0.0";
                        }
                    }));
                    break;
                // The TSPL2Port reply is shown as an address in the current-gateway control, using
                // the same reversal and parsing as the other addresses.
                case (int)LANParameter.CMD.TSPL2Port:
                    value = ByteStringConverter.ToUInt32(src.Data);
                    value = ConvertFunction.ReverseBytes(value);
                    myForm.Invoke(new Action(() =>
                    {
                        myForm.ipAddressControl_Current_Gateway.Text = IPAddress.Parse(value.ToString(CultureInfo.InvariantCulture)).ToString();
                    }));
                    break;

                default:
                    // An unknown code shows an error box but still falls through to string.Empty,
                    // so the caller records no item error.
                    MessageBox.Show(GetResourceString.GetString("MSG_NO_THIS_ITEM"), GetResourceString.GetString("MSG_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    break;
            }
            // Reached by every accepted item and by unknown codes alike.
            return string.Empty;
        }

        private void textBox_HostName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace stay allowed so editing keys work. Any other
            // key that fails the CharCheck test is swallowed by setting Handled.
            if (Char.IsControl(e.KeyChar) || Common_Method.CharCheck.IsLetterOrDigitOrSpaceDashUnderscore(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        private void textBox_ClientID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filtering for the client ID, admitting only characters that CharCheck.IsHex
            // accepts. ModifyData_Page_LAN still checks the whole text, because pasted text
            // bypasses KeyPress.
            if (Char.IsControl(e.KeyChar) || Common_Method.CharCheck.IsHex(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        private void button_LAN_Send_Click(object sender, EventArgs e)
        {
            // Nothing is built or sent unless the user answers Yes.
            if (DialogResult.No == MessageBox.Show(GetResourceString.GetString("MSG_UPDATE_PARAMETER_MORE"), FormMain.appTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question)) return;

            int commandCount = 0;
            // Normalizing first matters: in write mode, GetData_Page_LAN calls IPAddress.Parse on
            // the address text, which would throw on malformed input.
            ModifyData_Page_LAN();
            string strData = GetData_Page_LAN(false, ref commandCount);
            // The write body is framed by Constant.strSpecial before it and by the reboot and exit
            // strings after it.
            strData = Constant.strSpecial + strData + Constant.strReboot1 + Constant.strExit;
            this.parentForm.SendData(strData, true, null);
        }
        private void button_LAN_Get_Click(object sender, EventArgs e)
        {
            // commandCount starts at 0, so after the call it equals the number of items requested.
            // GetParameter receives it together with SetData_Page_LAN as the per-item callback.
            int commandCount = 0;
            string strData = GetData_Page_LAN(true, ref commandCount);
            this.parentForm.GetParameter(strData, commandCount, new SetDataToPageObject(SetData_Page_LAN), false);
        }
        #endregion
    }
}
