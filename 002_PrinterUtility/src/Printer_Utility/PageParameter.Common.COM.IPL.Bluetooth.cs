/*
 * Manages the parameter tab pages: which tabs appear for each emulation, unit-aware numeric
 * limits, keystroke filters, and, for the COM, IPL general and Bluetooth pages, the round trip
 * between controls, the XML settings object and printer command strings. LoadSetting_* copies an
 * XML object into the controls and repairs out-of-range indices. SaveSetting_* writes the controls
 * back into setting.AppInfo. GetData_* builds one "code;" (read) or "code,length,value;" (write)
 * record per parameter and wraps the list with ArgCommand. SetData_* checks each received record
 * against the matching control and applies it through Invoke, or returns an error text for the
 * progress bar. The Send buttons ask for confirmation and hand the framed string to
 * parentForm.SendData; the Get buttons pass the string, the record count and the matching SetData
 * callback to parentForm.GetParameter.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using System.Windows.Forms;


namespace Printer_Utility
{
    public partial class PageParameter : PageBase
    {
        /// <summary>
        /// Rebuilds the tab set from scratch for an emulation code. Each known group gets its own
        /// General page, followed by the shared COM, LAN, LANIPV6, WLAN and Bluetooth pages in that
        /// order. Codes 67, 68, 84 and any code not listed fall through to the error branch.
        /// </summary>
        public void ChangePage(int emulation)
        {
            // The control is hidden while pages are removed and re-added, and shown again only
            // once the new set is complete.
            tabControl_Parameter.Visible = false;
            tabControl_Parameter.Controls.Clear();
            switch (emulation)
            {
                case 48:
                case 65:
                case 66:
                case 73:
                case 85:
                case 90:
                    tabControl_Parameter.Controls.Add(tabPage_PPLZ_General);
                    tabControl_Parameter.Controls.Add(tabPage_COM);
                    tabControl_Parameter.Controls.Add(tabPage_LAN);
                    tabControl_Parameter.Controls.Add(tabPage_LANIPV6);
                    tabControl_Parameter.Controls.Add(tabPage_WLAN);
                    tabControl_Parameter.Controls.Add(tabPage_Bluetooth);
                    break;
                case 83:
                    tabControl_Parameter.Controls.Add(tabPage_SBPL_General);
                    tabControl_Parameter.Controls.Add(tabPage_COM);
                    tabControl_Parameter.Controls.Add(tabPage_LAN);
                    tabControl_Parameter.Controls.Add(tabPage_LANIPV6);
                    tabControl_Parameter.Controls.Add(tabPage_WLAN);
                    tabControl_Parameter.Controls.Add(tabPage_Bluetooth);
                    break;
                case 69:
                    tabControl_Parameter.Controls.Add(tabPage_TPCL_General);
                    tabControl_Parameter.Controls.Add(tabPage_COM);
                    tabControl_Parameter.Controls.Add(tabPage_LAN);
                    tabControl_Parameter.Controls.Add(tabPage_LANIPV6);
                    tabControl_Parameter.Controls.Add(tabPage_WLAN);
                    tabControl_Parameter.Controls.Add(tabPage_Bluetooth);
                    break;
				case 67:
				case 68:
				case 84:
				default:
                    // The earlier Clear has already run, so after this error message the tab
                    // control is shown with no pages at all.
                    tabControl_Parameter.Visible = true;
                    MessageBox.Show(Common_Method.GetResourceString.GetString( "MSG_NO_THIS_ITEM"), Common_Method.GetResourceString.GetString("MSG_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
            }

            tabControl_Parameter.Visible = true;
        }

        /// <summary>
        /// Reloads the PPLZ General page from the live settings object. It passes setting.AppInfo
        /// by reference, so any index that loader repairs is written straight into the stored
        /// settings.
        /// </summary>
        public void ChangeDPI()
        {
            tabControl_Parameter.Visible = false;
            LoadSetting_PPLZGeneral(ref parentForm.setting.AppInfo);
            tabControl_Parameter.Visible = true;
        }

        /// <summary>
        /// Ctrl+Shift+Alt+P reveals controls that stay disabled or hidden otherwise. On the WLAN
        /// tab it enables the country-code check box and shows its combo box. On the TPCL General
        /// tab it enables the serial-number label and text box. Each branch acts only while its
        /// control is still disabled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.P | Keys.Shift | Keys.Control | Keys.Alt))
            {
                // The selected page is found by its designer Name string, so renaming a tab page
                // in the designer silently disables this branch.
                if ("tabPage_WLAN" == tabControl_Parameter.SelectedTab.Name)
                {
                    if (checkBox_WLAN_Country_Code.Enabled == false)
                    {
                        checkBox_WLAN_Country_Code.Enabled = true;
                        comboBox_WLAN_Country_Code.Visible = true;
                    }
                }


                if ("tabPage_TPCL_General" == tabControl_Parameter.SelectedTab.Name)
                {
                    if (label_TPCL_Product_ProductSerialNumber.Enabled == false)
                    {
                        label_TPCL_Product_ProductSerialNumber.Enabled = true;
                        textBox_TPCL_Product_ProductSerialNumber.Enabled = true;
                    }
                }
            }

            // Control returns to the base class whether or not the shortcut matched, so normal key
            // handling (menu shortcuts, navigation) still runs.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Applies the first condition whose Type equals the requested unit to the NumericUpDown
        /// passed as sender. Later entries with the same Type are ignored. If no entry matches, the
        /// control keeps its current limits and format.
        /// </summary>
        private void SetNumericUpDownCondition(object sender, UnitType type, NumberCondition[] numberCondition)
        {
            foreach( NumberCondition condition in numberCondition )
            {
                if (condition.Type == type)
                {
                    NumericUpDown numeric = sender as NumericUpDown;
                    numeric.Maximum = condition.Maximum;
                    numeric.Minimum = condition.Minimum;
                    numeric.DecimalPlaces = condition.DecimalPlaces;
                    numeric.Hexadecimal = condition.Hexadecimal;
                    numeric.Increment = condition.Increment;
                    return;
                }
            }
        }

        /// <summary>
        /// Gives a NumericUpDown the display format of unit "type", while its limits come from the
        /// condition defined for "originaltype" and are converted into "type" at the given dpi.
        /// Example: with originaltype mm and type dots, Maximum becomes UnitConverter.MMToDots(mm
        /// maximum, dpi). Matching units copy the limits unchanged.
        /// </summary>
        private void SetNumericUpDownCondition(object sender, UnitType type, NumberCondition[] numberCondition, UnitType originaltype, int dpi)
        {
            // Finds the first condition defined in the original unit; its Minimum and Maximum are
            // the source of the limits for every case below.
            NumberCondition originalcondition = null;
            foreach (NumberCondition condition in numberCondition)
            {
                if (condition.Type == originaltype)
                {
                    originalcondition = condition;
                    break;
                }
            }

            // Unlike the first overload this loop does not stop at the first match, so if several
            // conditions share the target Type, the last one is applied.
            foreach (NumberCondition condition in numberCondition)
            {
                if (condition.Type == type)
                {
                    NumericUpDown numeric = sender as NumericUpDown;
                    numeric.DecimalPlaces = condition.DecimalPlaces;
                    numeric.Hexadecimal = condition.Hexadecimal;
                    numeric.Increment = condition.Increment;
                    // The outer switch picks the unit the limits are stored in and the inner
                    // switch picks the displayed unit. Any pairing outside mm, inch and dots sets
                    // only the format fields and leaves the limits alone.
                    switch (originaltype)
                    {
                        case UnitType.mm:
                            switch (type)
                            {
                                case UnitType.mm:
                                    numeric.Maximum = originalcondition.Maximum;
                                    numeric.Minimum = originalcondition.Minimum;
                                    break;
                                case UnitType.inch:
                                    numeric.Maximum = UnitConverter.MMToInch(originalcondition.Maximum);
                                    numeric.Minimum = UnitConverter.MMToInch(originalcondition.Minimum);
                                    break;
                                case UnitType.dots:
                                    numeric.Maximum = UnitConverter.MMToDots(originalcondition.Maximum, dpi);
                                    numeric.Minimum = UnitConverter.MMToDots(originalcondition.Minimum, dpi);
                                    break;
                            }
                            break;
                        case UnitType.inch:
                            switch (type)
                            {
                                case UnitType.mm:
                                    numeric.Maximum = UnitConverter.InchToMM(originalcondition.Maximum);
                                    numeric.Minimum = UnitConverter.InchToMM(originalcondition.Minimum);
                                    break;
                                case UnitType.inch:
                                    numeric.Maximum = originalcondition.Maximum;
                                    numeric.Minimum = originalcondition.Minimum;
                                    break;
                                case UnitType.dots:
                                    numeric.Maximum = UnitConverter.InchToDots(originalcondition.Maximum, dpi);
                                    numeric.Minimum = UnitConverter.InchToDots(originalcondition.Minimum, dpi);
                                    break;
                            }
                            break;
                        case UnitType.dots:
                            switch (type)
                            {
                                case UnitType.mm:
                                    numeric.Maximum = UnitConverter.DotsToMM(originalcondition.Maximum, dpi);
                                    numeric.Minimum = UnitConverter.DotsToMM(originalcondition.Minimum, dpi);
                                    break;
                                case UnitType.inch:
                                    numeric.Maximum = UnitConverter.DotsToInch(originalcondition.Maximum, dpi);
                                    numeric.Minimum = UnitConverter.DotsToInch(originalcondition.Minimum, dpi);
                                    break;
                                case UnitType.dots:
                                    numeric.Maximum = originalcondition.Maximum;
                                    numeric.Minimum = originalcondition.Minimum;
                                    break;
                            }
                            break;
                    }
                }
            }
            return;
        }

        /// <summary>
        /// When the user clears the box and leaves it, the text is rebuilt from the control's
        /// current Value so the field never stays blank.
        /// </summary>
        private void numericUpDown_Leave(object sender, EventArgs e)
        {
            NumericUpDown numeric = sender as NumericUpDown;
            if (String.IsNullOrEmpty(numeric.Text))
            {
                // The braces are passed in as arguments 2 and 3 so they end up as a literal
                // placeholder. Decimal with DecimalPlaces 0 gives "{0:D0}", so Value 12 shows
                // "12". Hexadecimal with DecimalPlaces 2 gives "{0:X2}", so Value 10 shows "0A".
                // Value is cast to int first, dropping any fraction.
                string format = String.Format("{2}0:{0}{1}{3}", numeric.Hexadecimal ? "X" : "D", numeric.DecimalPlaces, "{", "}");
                numeric.Text = String.Format(format, (int)numeric.Value);
            }
        }

        private void comboBox_DropDown(object sender, EventArgs e)
        {
            SetComboBoxDropDownWidth(sender, e);
        }

        /// <summary>
        /// The three KeyPress filters share one pattern. Control characters such as Backspace are
        /// always let through. Any other character is kept only if the named CharCheck range
        /// accepts it; otherwise Handled = true discards the keystroke.
        /// </summary>
        private void textBox_KeyPress_0x20To0xFFExcept0x22(object sender, KeyPressEventArgs e)
        {
            if (Char.IsControl(e.KeyChar) || Common_Method.CharCheck.Is0x20To0xFFExcept0x22(e.KeyChar))
                e.Handled = false;
            else e.Handled = true;
        }

        private void textBox_KeyPress_0x20To0x7F(object sender, KeyPressEventArgs e)
        {
            if (Char.IsControl(e.KeyChar) || Common_Method.CharCheck.Is0x20To0x7F(e.KeyChar))
                e.Handled = false;
            else e.Handled = true;
        }

        private void textBox_KeyPress_0x20To0x7FExcept0x22(object sender, KeyPressEventArgs e)
        {
            if (Char.IsControl(e.KeyChar) || Common_Method.CharCheck.Is0x20To0x7FExcept0x22(e.KeyChar))
                e.Handled = false;
            else e.Handled = true;
        }

        /// <summary>
        /// The menu's Send and Get items do not act themselves; they pass the selected tab's Name
        /// to RunClickHandler, which picks the page-specific handler.
        /// </summary>
        private void sendToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RunClickHandler(tabControl_Parameter.SelectedTab.Name, ButtonType.Send, sender, e);
        }

        private void getToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RunClickHandler(tabControl_Parameter.SelectedTab.Name, ButtonType.Get, sender, e);
        }

        /// <summary>
        /// Builds a fresh XML initialised for the current model and loads it into every page. Only
        /// the controls change; setting.AppInfo is not touched until a save.
        /// </summary>
        private void restoreToDefaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            XML data = new XML();
            data.Init2(setting.AppInfo.Main_CurrentModel);
            LoadSetting(ref data);
        }

        /// <summary>
        /// Same defaults source as the item above, but only the selected tab's controls are
        /// reloaded.
        /// </summary>
        private void restoreDisplayToDefaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            XML data = new XML();
            data.Init2(setting.AppInfo.Main_CurrentModel);
            LoadSetting(tabControl_Parameter.SelectedTab.Name, ref data);
        }



        #region COM Tab Page

        /// <summary>
        /// Fills the COM page from paraValue. Baud rate, data length and stop bit are set through
        /// Text, so they show whatever number is stored. Parity and flow control are index-based
        /// and are range-checked first.
        /// </summary>
        private void LoadSetting_COM(ref XML paraValue)
        {
            // This default object is a plain new XML() without Init2, so the fallback indices do
            // not depend on the current model.
            XML defaultValue = new XML();

            comboBox_Baud_Rate.Text = string.Format("{0}",paraValue.Parameter_COM_BaudRate);
            comboBox_Data_Length.Text = string.Format("{0}", paraValue.Parameter_COM_DataLength);

            // An index below zero or at or past the item count is replaced by the default and
            // written back into paraValue; because paraValue is passed by ref, the caller's
            // settings object is repaired too.
            if (0 > paraValue.Parameter_COM_ParityIndex || paraValue.Parameter_COM_ParityIndex >= comboBox_Parity.Items.Count)
            {
                paraValue.Parameter_COM_ParityIndex = defaultValue.Parameter_COM_ParityIndex;
            }
            comboBox_Parity.SelectedIndex = paraValue.Parameter_COM_ParityIndex;

            comboBox_Stop_Bit.Text = string.Format("{0}", paraValue.Parameter_COM_StopBit);

            // The flow-control list is rebuilt from Constant.HandshakeCommandDataList before its
            // index is checked, so the range test uses the current item count.
            // BeginUpdate/EndUpdate keep the combo box from redrawing for each added item.
            comboBox_Flow_Control.BeginUpdate();
            comboBox_Flow_Control.Items.Clear();
            foreach (CommandData data in Constant.HandshakeCommandDataList)
            {
                comboBox_Flow_Control.Items.Add(data.Name);
            }
            if (0 > paraValue.Parameter_COM_FlowControlIndex || paraValue.Parameter_COM_FlowControlIndex >= comboBox_Flow_Control.Items.Count)
            {
                paraValue.Parameter_COM_FlowControlIndex = defaultValue.Parameter_COM_FlowControlIndex;
            }
            comboBox_Flow_Control.SelectedIndex = paraValue.Parameter_COM_FlowControlIndex;
            comboBox_Flow_Control.EndUpdate();

            ModifyData_Page_COM();
        }

        /// <summary>
        /// Copies the COM controls into setting.AppInfo, the object that is kept and saved.
        /// </summary>
        private void SaveSetting_COM()
        {
            ModifyData_Page_COM();

            XML paraValue = setting.AppInfo;
            // The three text fields are parsed as base-10 integers. Text that is not a plain
            // number makes Convert.ToInt32 throw here.
            paraValue.Parameter_COM_BaudRate = Convert.ToInt32(comboBox_Baud_Rate.Text, 10);
            paraValue.Parameter_COM_DataLength = Convert.ToInt32(comboBox_Data_Length.Text, 10);
            paraValue.Parameter_COM_ParityIndex = comboBox_Parity.SelectedIndex;
            paraValue.Parameter_COM_StopBit = Convert.ToInt32(comboBox_Stop_Bit.Text, 10);
            paraValue.Parameter_COM_FlowControlIndex = comboBox_Flow_Control.SelectedIndex;
        }

        private void ModifyData_Page_COM()
        {
        }

        /// <summary>
        /// It's a sample of build a data string for sending to printer.
        /// COM paramater setting.
        /// </summary>
        private string GetData_Page_COM(bool isGet, ref int commandCount)
        {
            // data starts as null; += on a string treats null as empty, so the first record simply
            // becomes the whole string.
            string data = null;

            // commandCount goes up once per record, whether reading or writing, so the wrapper
            // below and GetParameter know how many replies to expect.
            commandCount++;
            if (isGet)
            {
                data += string.Format("{0};", 0x0000);
            }
            else
            {
                // Each write record is "code,length,value;" with the code printed in decimal.
                // Example: baud text "9600" gives "0,4,9600;".
                data += String.Format("{0},{1},{2};", 0x0000, comboBox_Baud_Rate.Text.Length, comboBox_Baud_Rate.Text);
            }

            commandCount++;
            if (isGet)
            {
                data += string.Format("{0};", 0x0001);
            }
            else
            {
                data += String.Format("{0},{1},{2};", 0x0001, comboBox_Data_Length.Text.Length, comboBox_Data_Length.Text);
            }

            commandCount++;
            if (isGet)
            {
                data += string.Format("{0};", 0x0002);
            }
            else
            {
                // Parity is sent as its list index with a fixed length of 1. Example: index 2
                // gives "2,1,2;".
                data += String.Format("{0},{1},{2};", 0x0002, 1, comboBox_Parity.SelectedIndex);
            }

            commandCount++;
            if (isGet)
            {
                data += string.Format("{0};", 0x0003);
            }
            else
            {
                data += String.Format("{0},{1},{2};", 0x0003, comboBox_Stop_Bit.Text.Length, comboBox_Stop_Bit.Text);
            }

            commandCount++;
            if (isGet)
            {
                data += string.Format("{0};", 0x0004);
            }
            else
            {
                // The flow-control value is the Command of the selected HandshakeCommandDataList
                // entry, not the index; SetData_Page_COM does the reverse lookup on replies.
                data += String.Format("{0},{1},{2};", 0x0004, 1, Constant.HandshakeCommandDataList[comboBox_Flow_Control.SelectedIndex].Command);
            }

            // Setnvrr wraps the read list and Setnvrs the write list; both take the record count
            // gathered above.
            if (isGet)
            {
                data = ArgCommand.Setnvrr(false, commandCount, data);
            }
            else
            {
                data = ArgCommand.Setnvrs(false, commandCount, data);
            }

            return data;
        }

        /// <summary>
        /// It's a sample of parsing rece's data from printer.
        /// </summary>
        private string SetData_Page_COM(object form, ReceiveFormat src)
        {
            // Applies one received record to the COM page and returns an empty string on success.
            // If the value does not match the control, it returns the error text from
            // ErrorDataForProgressBar without changing anything. The form arrives as object
            // because the method is used as a callback.
            PageParameter myForm = form as PageParameter;
            UInt32 value = 0;
            // Only commands below 2000 have their data parsed as an unsigned integer; for any
            // other command value stays 0.
            if (src.Command < 2000)
            {
                value = Common_Method.ByteStringConverter.ToUInt32(src.Data);
            }
            switch (src.Command)
            {
            case 0x0000: /* Port Speed */
                {
                    // Baud rate, data length and stop bit are accepted only if their decimal text
                    // is already an item in the combo box. For example, a reported 9600 must
                    // appear in the baud list.
                    if (!myForm.comboBox_Baud_Rate.Items.Contains(value.ToString(CultureInfo.InvariantCulture)))
                    {
                        string str = Common_Method.CombineString.ErrorDataForProgressBar(myForm.label_Baud_Rate.Text, value.ToString(CultureInfo.InvariantCulture));
                        return str;
                    }

                    // The control is updated inside Invoke so the change runs on the form's UI
                    // thread, whatever thread delivered the reply.
                    myForm.Invoke(new Action(delegate()
                    {
                        myForm.comboBox_Baud_Rate.Text = value.ToString(CultureInfo.InvariantCulture);
                    }));
                }
                break;
            case 0x0001: /* Port Data Bits */
                {
                    if (!myForm.comboBox_Data_Length.Items.Contains(value.ToString(CultureInfo.InvariantCulture)))
                    {
                        string str = Common_Method.CombineString.ErrorDataForProgressBar(myForm.label_Data_Length.Text, value.ToString(CultureInfo.InvariantCulture));
                        return str;
                    }

                    myForm.Invoke(new Action(
                        delegate()
                    {
                        myForm.comboBox_Data_Length.Text = value.ToString(CultureInfo.InvariantCulture);
                    }));
                }
                break;
            case 0x0002: /* Port Parity Bits */
                {
                    // The parity value is used directly as an index. Because value is unsigned it
                    // cannot be negative, so this single upper bound check is enough.
                    if (value >= myForm.comboBox_Parity.Items.Count)
                    {
                        string str = Common_Method.CombineString.ErrorDataForProgressBar(myForm.label_Parity.Text, value.ToString(CultureInfo.InvariantCulture));
                        return str;
                    }

                    myForm.Invoke(new Action(
                        delegate()
                    {
                        myForm.comboBox_Parity.SelectedIndex = (int)value;
                    }));
                }
                break;
            case 0x0003: /* Port Stop Bits */
                {
                    if (!myForm.comboBox_Stop_Bit.Items.Contains(value.ToString(CultureInfo.InvariantCulture)))
                    {
                        string str = Common_Method.CombineString.ErrorDataForProgressBar(myForm.label_Stop_Bit.Text, value.ToString(CultureInfo.InvariantCulture));
                        return str;
                    }

                    myForm.Invoke(new Action(
                        delegate()
                    {
                        myForm.comboBox_Stop_Bit.Text = value.ToString(CultureInfo.InvariantCulture);
                    }));
                }
                break;
            case 0x0004: /* Flow Control */
                {

                    // Reverse lookup: finds the list position whose Command equals the reply. If
                    // the loop runs to the end without a match, i equals the list length and the
                    // reply is rejected.
                    int i = 0;
                    for (; i < Constant.HandshakeCommandDataList.Length; i++)
                    {
                        if (value == Constant.HandshakeCommandDataList[i].Command)
                        {
                            break;
                        }
                    }
                    if (i == Constant.HandshakeCommandDataList.Length)
                    {
                        string str = Common_Method.CombineString.ErrorDataForProgressBar(myForm.label_Flow_Control.Text, value.ToString(CultureInfo.InvariantCulture));
                        return str;
                    }

                    myForm.Invoke(new Action(
                        delegate()
                    {
                        // The delegate captures i after the loop has stopped at the matching
                        // position, so that index is what gets selected.
                        myForm.comboBox_Flow_Control.SelectedIndex = i;
                    }));
                }
                break;
            // A command code this page does not know shows an error box but still returns an empty
            // string, so it is not reported as bad data.
            default:
                MessageBox.Show(Common_Method.GetResourceString.GetString( "MSG_NO_THIS_ITEM"), Common_Method.GetResourceString.GetString("MSG_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                break;
            }

            return string.Empty;
        }

        /// <summary>
        /// After the user confirms, sends the COM write commands framed by Constant.strSpecial in
        /// front and Constant.strReboot1 and Constant.strExit behind. Answering No sends nothing.
        /// </summary>
        private void button_COM_Send_Click(object sender, EventArgs e)
        {
            int commandcount = 0;
            if (DialogResult.No == MessageBox.Show(Common_Method.GetResourceString.GetString( "MSG_UPDATE_PARAMETER"), FormMain.appTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;
            ModifyData_Page_COM();
            string strData = GetData_Page_COM(false, ref commandcount);
            strData = Constant.strSpecial + strData + Constant.strReboot1 + Constant.strExit;
            parentForm.SendData(strData, true, null);
        }

        /// <summary>
        /// Builds the read request, then hands it with its record count and SetData_Page_COM to
        /// GetParameter, which calls the parser for the replies.
        /// </summary>
        private void button_COM_Get_Click(object sender, EventArgs e)
        {
            int commandcount = 0;
            string strData = GetData_Page_COM(true, ref commandcount);
            parentForm.GetParameter(strData, commandcount, SetData_Page_COM, false);
        }

        #endregion


        #region IPL General Tab Page
        private void LoadSetting_IPLGeneral(ref XML paraValue)
        {
        }

        private void SaveSetting_IPLGeneral()
        {
        }

        private void ModifyData_Page_IPL()
        {

        }

        /// <summary>
        /// It's a sample of build a data string for sending to printer.
        /// Printer , General Tab, Supply paramater setting.
        /// </summary>
        private string GetData_Page_IPLGeneral(bool isGet, ref int commandCount)
        {
            // Builds the IPL General records in the same read/write formats as the COM page: five
            // parameters, counted in commandCount and wrapped by Setnvrr or Setnvrs.
            string data = null;

            commandCount++;
            if (isGet)
            {
                data += string.Format("{0};", 0x0028);
            }
            else
            {
                // The sensor type is sent as its index in text form, so the length field follows
                // the digit count: index 1 gives "40,1,1;".
                string strVal = comboBox_IPL_Supply_SensorType.SelectedIndex.ToString(CultureInfo.InvariantCulture);
                data += String.Format("{0},{1},{2};", 0x0028, strVal.Length, strVal);
            }


            commandCount++;
            if (isGet)
            {
                data += string.Format("{0};", 0x0017);
            }
            else
            {
                // Print method and auto-calibration send their index with a fixed length of 1
                // (0x0001).
                data += String.Format("{0},{1},{2};", 0x0017, 0x0001, comboBox_IPL_Supply_PrintMethod.SelectedIndex);
            }

            commandCount++;
            if (isGet)
            {
                data += string.Format("{0};", 0x001A);
            }
            else
            {
                data += String.Format("{0},{1},{2};", 0x001A, 0x0001, comboBox_IPL_Control_AutoCalibration.SelectedIndex);
            }

            commandCount++;
            if (isGet)
            {
                data += string.Format("{0};", 0x0029);
            }
            else
            {
                // The coordinate Value is cast to Int32, dropping any fraction. Its invariant
                // text, including a minus sign, gives the length: -5 gives "41,2,-5;".
                int val = (Int32)numericUpDown_IPL_Position_X.Value;
                string strVal = val.ToString(CultureInfo.InvariantCulture);
                data += String.Format("{0},{1},{2};", 0x0029, strVal.Length, strVal);
            }

            commandCount++;
            if (isGet)
            {
                data += string.Format("{0};", 0x002A);
            }
            else
            {
                int val = (Int32)numericUpDown_IPL_Position_Y.Value;
                string strVal = val.ToString(CultureInfo.InvariantCulture);
                data += String.Format("{0},{1},{2};", 0x002A, strVal.Length, strVal);
            }

            if (isGet)
            {
                data = ArgCommand.Setnvrr(false, commandCount, data);
            }
            else
            {
                data = ArgCommand.Setnvrs(false, commandCount, data);
            }

            return data;
        }

        /// <summary>
        /// It's a sample of parsing rece's data from printer.
        /// </summary>
        private string SetData_Page_IPLGeneral(object form, ReceiveFormat src)
        {
            // Applies one IPL General reply: list-based settings are checked against the item
            // count, and coordinates against the numeric box limits. It returns an error text on a
            // mismatch and an empty string otherwise.
            PageParameter myForm = form as PageParameter;
            UInt32 value = 0;
            if (src.Command < 2000)
            {
                if (0x0029 == src.Command
                   || 0x002A == src.Command)
                {
                    // Coordinates are parsed as signed and stored in the unsigned variable bit for
                    // bit. -3 becomes 4294967293 here, and the (int) cast in its case below turns
                    // it back into -3.
                    value = (uint)Common_Method.ByteStringConverter.ToInt32(src.Data);
                }
                else
                {
                    value = Common_Method.ByteStringConverter.ToUInt32(src.Data);
                }
            }
            switch (src.Command)
            {
            case 0x001A: /* Auto Calibration */
                {
                    if (value >= myForm.comboBox_IPL_Control_AutoCalibration.Items.Count)
                    {
                        string str = Common_Method.CombineString.ErrorDataForProgressBar(myForm.label_IPL_Auto_Calibration.Text, value.ToString(CultureInfo.InvariantCulture));
                        return str;
                    }

                    myForm.Invoke(new Action(
                        delegate()
                    {
                        myForm.comboBox_IPL_Control_AutoCalibration.SelectedIndex = (int)value;
                    }));

                }
                break;
            case 0x0028: /* Supply Sensor Type */
                {
                    if (value >= myForm.comboBox_IPL_Supply_SensorType.Items.Count)
                    {
                        string str = Common_Method.CombineString.ErrorDataForProgressBar(myForm.label_IPL_Sensor_Type.Text, value.ToString(CultureInfo.InvariantCulture));
                        return str;
                    }

                    myForm.Invoke(new Action(
                        delegate()
                    {
                        myForm.comboBox_IPL_Supply_SensorType.SelectedIndex = (int)value;
                    }));
                }
                break;
            case 0x0017: /* Print Method */
                {
                    if (value >= myForm.comboBox_IPL_Supply_PrintMethod.Items.Count)
                    {
                        string str = Common_Method.CombineString.ErrorDataForProgressBar(myForm.label_IPL_Print_Method.Text, value.ToString(CultureInfo.InvariantCulture));
                        return str;
                    }

                    myForm.Invoke(new Action(
                        delegate()
                    {
                        myForm.comboBox_IPL_Supply_PrintMethod.SelectedIndex = (int)value;
                    }));
                }
                break;
            case 0x0029: /* X Coordinate */
                {
                    // The value is checked against the control's current Minimum and Maximum
                    // before being assigned, because assigning a Value outside that range would
                    // throw.
                    int ival = (int)value;
                    if (ival < myForm.numericUpDown_IPL_Position_X.Minimum
                       || ival > myForm.numericUpDown_IPL_Position_X.Maximum)
                    {
                        string str = Common_Method.CombineString.ErrorDataForProgressBar(myForm.label_IPL_X_Coordinate.Text, ival.ToString(CultureInfo.InvariantCulture));
                        return str;
                    }

                    myForm.Invoke(new Action(
                        delegate()
                    {
                        myForm.numericUpDown_IPL_Position_X.Value = ival;
                    }));
                }
                break;
            case 0x002A: /* Y Coordinate */
                {
                    int ival = (int)value;
                    if (ival < myForm.numericUpDown_IPL_Position_Y.Minimum
                       || ival > myForm.numericUpDown_IPL_Position_Y.Maximum)
                    {
                        string str = Common_Method.CombineString.ErrorDataForProgressBar(myForm.label_IPL_Y_Coordinate.Text, ival.ToString(CultureInfo.InvariantCulture));
                        return str;
                    }

                    myForm.Invoke(new Action(
                        delegate()
                    {
                        myForm.numericUpDown_IPL_Position_Y.Value = ival;
                    }));
                }
                break;

            default:
                MessageBox.Show(Common_Method.GetResourceString.GetString( "MSG_NO_THIS_ITEM"), Common_Method.GetResourceString.GetString("MSG_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                break;
            }

            return string.Empty;
        }
        
        /// <summary>
        /// Same confirm-and-frame sequence as the COM Send button, using the IPL General records.
        /// </summary>
        private void button_IPL_General_Send_Click(object sender, EventArgs e)
        {
            int commandcount = 0;
            if (DialogResult.No == MessageBox.Show(Common_Method.GetResourceString.GetString( "MSG_UPDATE_PARAMETER"), FormMain.appTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;
            ModifyData_Page_IPL();
            string strData = GetData_Page_IPLGeneral(false, ref commandcount);
            strData = Constant.strSpecial + strData + Constant.strReboot1 + Constant.strExit;
            parentForm.SendData(strData, true, null);
        }

        /// <summary>
        /// Same as the COM Get button, except that the last argument to GetParameter is true here
        /// instead of false.
        /// </summary>
        private void button_IPL_General_Get_Click(object sender, EventArgs e)
        {
            int commandcount = 0;
            string strData = GetData_Page_IPLGeneral(true, ref commandcount);
            parentForm.GetParameter(strData, commandcount, SetData_Page_IPLGeneral, true);
        }
        #endregion


        #region Bluetooth Tab Page

        /// <summary>
        /// The PIN and device name are copied in as stored. The inquiry index gets the usual range
        /// repair. Then ModifyData_Page_Bluetooth normalises the text fields.
        /// </summary>
        private void LoadSetting_Bluetooth(ref XML paraValue)
        {
            XML defaultValue = new XML();

            textBox_BT_Pincode.Text = paraValue.Parameter_Bluetooth_Pincode;
            textBox_BT_DeviceName.Text = paraValue.Parameter_Bluetooth_DeviceName;


            // An out-of-range inquiry index is replaced by the plain XML default and written back
            // through the ref parameter.
            if (0 > paraValue.Parameter_Bluetooth_InquiryIndex || paraValue.Parameter_Bluetooth_InquiryIndex >= comboBox_BT_Inquiry_Control.Items.Count)
            {
                paraValue.Parameter_Bluetooth_InquiryIndex = defaultValue.Parameter_Bluetooth_InquiryIndex;
            }
            comboBox_BT_Inquiry_Control.SelectedIndex = paraValue.Parameter_Bluetooth_InquiryIndex;

            ModifyData_Page_Bluetooth();
        }

        /// <summary>
        /// The text fields are normalised first, so the saved PIN and device name are the corrected
        /// values shown on screen.
        /// </summary>
        private void SaveSetting_Bluetooth()
        {
            ModifyData_Page_Bluetooth();

            XML paraValue = setting.AppInfo;
            paraValue.Parameter_Bluetooth_Pincode = textBox_BT_Pincode.Text;
            paraValue.Parameter_Bluetooth_DeviceName = textBox_BT_DeviceName.Text;
            paraValue.Parameter_Bluetooth_InquiryIndex = comboBox_BT_Inquiry_Control.SelectedIndex;
        }

        /// <summary>
        /// Rewrites the PIN and device name boxes into accepted forms. It uses defaults from an XML
        /// initialised for the current model, not from a plain new XML().
        /// </summary>
        private void ModifyData_Page_Bluetooth()
        {
            XML defaultValue = new XML();
            defaultValue.Init2(setting.AppInfo.Main_CurrentModel);

            //Modify Pincode
            if (0 != textBox_BT_Pincode.Text.Length)
            {
                //补足4个'0'字符
                if (4 > textBox_BT_Pincode.Text.Length)
                {
                    // Example: "12" becomes "1200". A PIN of four or more characters is left as
                    // typed, and an empty PIN is not padded.
                    textBox_BT_Pincode.Text = textBox_BT_Pincode.Text.PadRight(4, '0');
                }

                //验证字符串合法性
                if (!Common_Method.CharCheck.IsDigit(textBox_BT_Pincode.Text))
                {
                    // The digit check runs after padding, so "12a" first becomes "12a0" and is
                    // then replaced by the model default.
                    textBox_BT_Pincode.Text = defaultValue.Parameter_Bluetooth_Pincode;
                }
            }
            // This and the device-name assert run only in Debug builds and change nothing; the 4
            // to 16 and 0 to 16 length ranges are not enforced by this method.
            Debug.Assert(0 == textBox_BT_Pincode.Text.Length || (4 <= textBox_BT_Pincode.Text.Length && 16 >= textBox_BT_Pincode.Text.Length));

            // A device name with any character outside letters, digits, space, dash and underscore
            // is replaced as a whole by the model default.
            if (!Common_Method.CharCheck.IsLetterOrDigitOrSpaceDashUnderscore(textBox_BT_DeviceName.Text))
            {
                textBox_BT_DeviceName.Text = defaultValue.Parameter_Bluetooth_DeviceName;
            }
            Debug.Assert(0 <= textBox_BT_DeviceName.Text.Length && 16 >= textBox_BT_DeviceName.Text.Length);
        }

        /// <summary>
        /// It's a sample of build a data string for sending to printer.
        /// Network , Bluetooth paramater setting.
        /// </summary>
        private string GetData_Page_Bluetooth(bool isGet, ref int commandCount)
        {
            // Builds the Bluetooth records. A read asks for five codes, but a write sends only
            // three (PIN, device name and inquiry control), so commandCount ends at 5 or 3.
            string data = null;

            // 0x0C1C and 0x0C1F appear only in the read list; this method has no write record for
            // them.
            if (isGet)
            {
                commandCount++;
                data += string.Format("{0};", 0x0C1C);
            }

            commandCount++;
            if (isGet)
            {
                data += string.Format("{0};", 0x0C1D);
            }
            else
            {
                string str = textBox_BT_Pincode.Text;
                // The code is printed in decimal, so PIN "1234" gives "3101,4,1234;"; an empty PIN
                // gives "3101,0,;".
                data += String.Format("{0},{1},{2};", 0x0C1D, str.Length, str);
            }

            commandCount++;
            if (isGet)
            {
                data += string.Format("{0};", 0x0C1E);
            }
            else
            {
                string str = textBox_BT_DeviceName.Text;
                data += String.Format("{0},{1},{2};", 0x0C1E, str.Length, str);
            }

            if (isGet)
            {
                commandCount++;
                data += string.Format("{0};", 0x0C1F);
            }

            commandCount++;
            if (isGet)
            {
                data += string.Format("{0};", 0x003C);
            }
            else
            {
                // The inquiry setting is sent as its index in text form, with the length taken
                // from that text.
                string strVal = comboBox_BT_Inquiry_Control.SelectedIndex.ToString(CultureInfo.InvariantCulture);
                data += String.Format("{0},{1},{2};", 0x003C, strVal.Length, strVal);
            }

            if (isGet)
            {
                data = ArgCommand.Setnvrr(false, commandCount, data);
            }
            else
            {
                data = ArgCommand.Setnvrs(false, commandCount, data);
            }

            return data;
        }

        #endregion
    }
}
