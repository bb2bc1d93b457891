/*
 * Moves the TPCL general printer settings between the stored settings object, the page's controls
 * and the printer. On load, each stored value is checked against the range of its control,
 * replaced by the value from a fresh XML object when it falls outside that range, and then shown.
 * On save, the control values are copied back. GetData_Page_TPCLGeneral builds one command string
 * that either asks the printer for every setting or writes every setting, and counts the entries.
 * SetData_Page_TPCLGeneral handles one reply at a time and updates both the stored setting and the
 * control. ModifyData_Page_TPCL normalizes the serial number before it is saved or sent.
 */
using System;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using Common_Method;

namespace Printer_Utility
{
    public partial class PageParameter : PageBase
    {
        /// <summary>
        /// paraValue is passed by ref, so each out-of-range field is corrected in the caller's
        /// object as well as in the control. The control is always given the value after it has
        /// been checked.
        /// </summary>
        private void LoadSetting_TPCLGeneral(ref XML paraValue)
        {
            // The serial number controls start out disabled on every load.
            // GetData_Page_TPCLGeneral puts the serial number in a write request only while the
            // text box is enabled.
            this.label_TPCL_Product_ProductSerialNumber.Enabled = false;
            this.textBox_TPCL_Product_ProductSerialNumber.Enabled = false;
            // A freshly constructed XML object is used only as the source of fallback values for
            // fields that fail their range check.
            XML defaultValue = new XML();
            // A combo index is valid only when 0 <= index < Items.Count. Assigning any other value
            // except -1 to SelectedIndex throws, and -1 is also rejected here so that the page
            // never loads with nothing selected.
            if (paraValue.Parameter_TPCLGeneral_CharCodeIndex < 0 || paraValue.Parameter_TPCLGeneral_CharCodeIndex >= this.comboBox_TPCL_Image_CharCode.Items.Count)
            {
                paraValue.Parameter_TPCLGeneral_CharCodeIndex = defaultValue.Parameter_TPCLGeneral_CharCodeIndex;
            }
            this.comboBox_TPCL_Image_CharCode.SelectedIndex = paraValue.Parameter_TPCLGeneral_CharCodeIndex;
            if (paraValue.Parameter_TPCLGeneral_ZeroFontIndex < 0 || paraValue.Parameter_TPCLGeneral_ZeroFontIndex >= this.comboBox_TPCL_Image_ZeroFont.Items.Count)
            {
                paraValue.Parameter_TPCLGeneral_ZeroFontIndex = defaultValue.Parameter_TPCLGeneral_ZeroFontIndex;
            }
            this.comboBox_TPCL_Image_ZeroFont.SelectedIndex = paraValue.Parameter_TPCLGeneral_ZeroFontIndex;
            // Setting NumericUpDown.Value outside Minimum..Maximum throws. For that reason the
            // stored code is checked against the control's own bounds before it is assigned.
            if (paraValue.Parameter_TPCLGeneral_EUROCode < this.numericUpDown_TPCL_Image_EUROCode.Minimum || paraValue.Parameter_TPCLGeneral_EUROCode > this.numericUpDown_TPCL_Image_EUROCode.Maximum)
            {
                paraValue.Parameter_TPCLGeneral_EUROCode = defaultValue.Parameter_TPCLGeneral_EUROCode;
            }
            this.numericUpDown_TPCL_Image_EUROCode.Value = paraValue.Parameter_TPCLGeneral_EUROCode;
            if (paraValue.Parameter_TPCLGeneral_MaxiCodeSpecIndex < 0 || paraValue.Parameter_TPCLGeneral_MaxiCodeSpecIndex >= this.comboBox_TPCL_Image_MaxiCodeSpec.Items.Count)
            {
                paraValue.Parameter_TPCLGeneral_MaxiCodeSpecIndex = defaultValue.Parameter_TPCLGeneral_MaxiCodeSpecIndex;
            }
            this.comboBox_TPCL_Image_MaxiCodeSpec.SelectedIndex = paraValue.Parameter_TPCLGeneral_MaxiCodeSpecIndex;
            if (paraValue.Parameter_TPCLGeneral_RibbonSensorIndex < 0 || paraValue.Parameter_TPCLGeneral_RibbonSensorIndex >= this.comboBox_TPCL_Supply_RibbonSensor.Items.Count)
            {
                paraValue.Parameter_TPCLGeneral_RibbonSensorIndex = defaultValue.Parameter_TPCLGeneral_RibbonSensorIndex;
            }
            this.comboBox_TPCL_Supply_RibbonSensor.SelectedIndex = paraValue.Parameter_TPCLGeneral_RibbonSensorIndex;
            if (paraValue.Parameter_TPCLGeneral_MultipleLabelIndex < 0 || paraValue.Parameter_TPCLGeneral_MultipleLabelIndex >= this.comboBox_TPCL_Supply_MultipleLabel.Items.Count)
            {
                paraValue.Parameter_TPCLGeneral_MultipleLabelIndex = defaultValue.Parameter_TPCLGeneral_MultipleLabelIndex;
            }
            this.comboBox_TPCL_Supply_MultipleLabel.SelectedIndex = paraValue.Parameter_TPCLGeneral_MultipleLabelIndex;
            if (paraValue.Parameter_TPCLGeneral_FeedKeyIndex < 0 || paraValue.Parameter_TPCLGeneral_FeedKeyIndex >= this.comboBox_TPCL_Control_FeedKey.Items.Count)
            {
                paraValue.Parameter_TPCLGeneral_FeedKeyIndex = defaultValue.Parameter_TPCLGeneral_FeedKeyIndex;
            }
            this.comboBox_TPCL_Control_FeedKey.SelectedIndex = paraValue.Parameter_TPCLGeneral_FeedKeyIndex;
            if (paraValue.Parameter_TPCLGeneral_AutoHeadCheckIndex < 0 || paraValue.Parameter_TPCLGeneral_AutoHeadCheckIndex >= this.comboBox_TPCL_Control_AutoHeadCheck.Items.Count)
            {
                paraValue.Parameter_TPCLGeneral_AutoHeadCheckIndex = defaultValue.Parameter_TPCLGeneral_AutoHeadCheckIndex;
            }
            this.comboBox_TPCL_Control_AutoHeadCheck.SelectedIndex = paraValue.Parameter_TPCLGeneral_AutoHeadCheckIndex;
            if (paraValue.Parameter_TPCLGeneral_AutoCalibrationIndex < 0 || paraValue.Parameter_TPCLGeneral_AutoCalibrationIndex >= this.comboBox_TPCL_Control_AutoCalibration.Items.Count)
            {
                paraValue.Parameter_TPCLGeneral_AutoCalibrationIndex = defaultValue.Parameter_TPCLGeneral_AutoCalibrationIndex;
            }
            this.comboBox_TPCL_Control_AutoCalibration.SelectedIndex = paraValue.Parameter_TPCLGeneral_AutoCalibrationIndex;
            if (paraValue.Parameter_TPCLGeneral_ReprintAfterErrorIndex < 0 || paraValue.Parameter_TPCLGeneral_ReprintAfterErrorIndex >= this.comboBox_TPCL_Control_ReprintAfterError.Items.Count)
            {
                paraValue.Parameter_TPCLGeneral_ReprintAfterErrorIndex = defaultValue.Parameter_TPCLGeneral_ReprintAfterErrorIndex;
            }
            this.comboBox_TPCL_Control_ReprintAfterError.SelectedIndex = paraValue.Parameter_TPCLGeneral_ReprintAfterErrorIndex;
            if (paraValue.Parameter_TPCLGeneral_ForwardFeedWaitIndex < 0 || paraValue.Parameter_TPCLGeneral_ForwardFeedWaitIndex >= this.comboBox_TPCL_Action_ForwardFeedWait.Items.Count)
            {
                paraValue.Parameter_TPCLGeneral_ForwardFeedWaitIndex = defaultValue.Parameter_TPCLGeneral_ForwardFeedWaitIndex;
            }
            this.comboBox_TPCL_Action_ForwardFeedWait.SelectedIndex = paraValue.Parameter_TPCLGeneral_ForwardFeedWaitIndex;
            // PositionX is stored as an integer ten times the value the control shows, so the
            // control's bounds are multiplied by 10 before the comparison. For example, a Maximum
            // of 50 allows stored values up to 500.
            if (paraValue.Parameter_TPCLGeneral_PositionX < this.numericUpDown_TPCL_Position_X.Minimum * 10m || paraValue.Parameter_TPCLGeneral_PositionX > this.numericUpDown_TPCL_Position_X.Maximum * 10m)
            {
                paraValue.Parameter_TPCLGeneral_PositionX = defaultValue.Parameter_TPCLGeneral_PositionX;
            }
            // Divides by 10 to get the displayed value: a stored 125 is shown as 12.5.
            this.numericUpDown_TPCL_Position_X.Value = paraValue.Parameter_TPCLGeneral_PositionX / 10m;
            if (paraValue.Parameter_TPCLGeneral_BASICInterpreterIndex < 0 || paraValue.Parameter_TPCLGeneral_BASICInterpreterIndex >= this.comboBox_TPCL_BASIC_Interpreter.Items.Count)
            {
                paraValue.Parameter_TPCLGeneral_BASICInterpreterIndex = defaultValue.Parameter_TPCLGeneral_BASICInterpreterIndex;
            }
            this.comboBox_TPCL_BASIC_Interpreter.SelectedIndex = paraValue.Parameter_TPCLGeneral_BASICInterpreterIndex;
            if (paraValue.Parameter_TPCLGeneral_RTCBatteryCheckIndex < 0 || paraValue.Parameter_TPCLGeneral_RTCBatteryCheckIndex >= this.comboBox_TPCL_RTC_BatteryCheck.Items.Count)
            {
                paraValue.Parameter_TPCLGeneral_RTCBatteryCheckIndex = defaultValue.Parameter_TPCLGeneral_RTCBatteryCheckIndex;
            }
            this.comboBox_TPCL_RTC_BatteryCheck.SelectedIndex = paraValue.Parameter_TPCLGeneral_RTCBatteryCheckIndex;
            if (paraValue.Parameter_TPCLGeneral_RTCRenewalIndex < 0 || paraValue.Parameter_TPCLGeneral_RTCRenewalIndex >= this.comboBox_TPCL_RTC_Renewal.Items.Count)
            {
                paraValue.Parameter_TPCLGeneral_RTCRenewalIndex = defaultValue.Parameter_TPCLGeneral_RTCRenewalIndex;
            }
            this.comboBox_TPCL_RTC_Renewal.SelectedIndex = paraValue.Parameter_TPCLGeneral_RTCRenewalIndex;
            if (paraValue.Parameter_TPCLGeneral_ControlCodeIndex < 0 || paraValue.Parameter_TPCLGeneral_ControlCodeIndex >= this.comboBox_TPCL_Command_ControlCode.Items.Count)
            {
                paraValue.Parameter_TPCLGeneral_ControlCodeIndex = defaultValue.Parameter_TPCLGeneral_ControlCodeIndex;
            }
            this.comboBox_TPCL_Command_ControlCode.SelectedIndex = paraValue.Parameter_TPCLGeneral_ControlCodeIndex;
            // The serial number is copied without a check at this point. The ModifyData_Page_TPCL
            // call at the end pads and validates it, but only in the text box; paraValue keeps the
            // raw string.
            this.textBox_TPCL_Product_ProductSerialNumber.Text = paraValue.Parameter_TPCLGeneral_ProductSerialNumber;
            if (paraValue.Parameter_TPCLGeneral_DestinationIndex < 0 || paraValue.Parameter_TPCLGeneral_DestinationIndex >= this.comboBox_TPCL_Product_Destination.Items.Count)
            {
                paraValue.Parameter_TPCLGeneral_DestinationIndex = defaultValue.Parameter_TPCLGeneral_DestinationIndex;
            }
            this.comboBox_TPCL_Product_Destination.SelectedIndex = paraValue.Parameter_TPCLGeneral_DestinationIndex;
            // Runs after the text box has been filled so that a stored serial number shorter than
            // MaxLength is shown zero-padded.
            this.ModifyData_Page_TPCL();
        }
        /// <summary>
        /// Normalizes the serial number first, so the text saved is the padded or replaced text,
        /// not what the user typed. Then each control value is assigned to the object returned by
        /// setting.AppInfo.
        /// </summary>
        private void SaveSetting_TPCLGeneral()
        {
            this.ModifyData_Page_TPCL();
            XML newpara = this.setting.AppInfo;
            newpara.Parameter_TPCLGeneral_CharCodeIndex = this.comboBox_TPCL_Image_CharCode.SelectedIndex;
            newpara.Parameter_TPCLGeneral_ZeroFontIndex = this.comboBox_TPCL_Image_ZeroFont.SelectedIndex;
            // The cast to byte drops any fractional part of the control value. The load range
            // check keeps the value within the control's bounds.
            newpara.Parameter_TPCLGeneral_EUROCode = (byte)this.numericUpDown_TPCL_Image_EUROCode.Value;
            newpara.Parameter_TPCLGeneral_MaxiCodeSpecIndex = this.comboBox_TPCL_Image_MaxiCodeSpec.SelectedIndex;
            newpara.Parameter_TPCLGeneral_RibbonSensorIndex = this.comboBox_TPCL_Supply_RibbonSensor.SelectedIndex;
            newpara.Parameter_TPCLGeneral_MultipleLabelIndex = this.comboBox_TPCL_Supply_MultipleLabel.SelectedIndex;
            newpara.Parameter_TPCLGeneral_FeedKeyIndex = this.comboBox_TPCL_Control_FeedKey.SelectedIndex;
            newpara.Parameter_TPCLGeneral_AutoHeadCheckIndex = this.comboBox_TPCL_Control_AutoHeadCheck.SelectedIndex;
            newpara.Parameter_TPCLGeneral_AutoCalibrationIndex = this.comboBox_TPCL_Control_AutoCalibration.SelectedIndex;
            newpara.Parameter_TPCLGeneral_ReprintAfterErrorIndex = this.comboBox_TPCL_Control_ReprintAfterError.SelectedIndex;
            newpara.Parameter_TPCLGeneral_ForwardFeedWaitIndex = this.comboBox_TPCL_Action_ForwardFeedWait.SelectedIndex;
            // Converts back to the stored integer scale. Multiplying by 10 and casting truncates,
            // so 12.5 becomes 125, and any digit past the first decimal place is dropped.
            newpara.Parameter_TPCLGeneral_PositionX = (int)(this.numericUpDown_TPCL_Position_X.Value * 10m);
            newpara.Parameter_TPCLGeneral_BASICInterpreterIndex = this.comboBox_TPCL_BASIC_Interpreter.SelectedIndex;
            newpara.Parameter_TPCLGeneral_RTCBatteryCheckIndex = this.comboBox_TPCL_RTC_BatteryCheck.SelectedIndex;
            newpara.Parameter_TPCLGeneral_RTCRenewalIndex = this.comboBox_TPCL_RTC_Renewal.SelectedIndex;
            newpara.Parameter_TPCLGeneral_ControlCodeIndex = this.comboBox_TPCL_Command_ControlCode.SelectedIndex;
            newpara.Parameter_TPCLGeneral_ProductSerialNumber = this.textBox_TPCL_Product_ProductSerialNumber.Text;
            newpara.Parameter_TPCLGeneral_DestinationIndex = this.comboBox_TPCL_Product_Destination.SelectedIndex;
        }
        /// <summary>
        /// Leaves an empty serial number unchanged. A non-empty one is zero-padded on the left to
        /// MaxLength, and it is replaced by the default if CharCheck.Is0x20To0x7F rejects the
        /// padded text.
        /// </summary>
        private void ModifyData_Page_TPCL()
        {
            XML defaultValue = new XML();
            if (this.textBox_TPCL_Product_ProductSerialNumber.Text.Length != 0)
            {
                // padNum is how many characters are missing. With MaxLength 10 and text "123",
                // padNum is 7 and the text becomes "0000000123".
                int padNum = this.textBox_TPCL_Product_ProductSerialNumber.MaxLength - this.textBox_TPCL_Product_ProductSerialNumber.Text.Length;
                if (padNum != 0)
                {
                    this.textBox_TPCL_Product_ProductSerialNumber.Text = this.textBox_TPCL_Product_ProductSerialNumber.Text.PadLeft(this.textBox_TPCL_Product_ProductSerialNumber.MaxLength, '0');
                }
                // The character check runs after padding, so the '0' fill characters are part of
                // the string being checked.
                if (!CharCheck.Is0x20To0x7F(this.textBox_TPCL_Product_ProductSerialNumber.Text))
                {
                    // On failure the whole text is replaced by the default serial number. The
                    // assert below expects that default to be empty or exactly MaxLength long.
                    this.textBox_TPCL_Product_ProductSerialNumber.Text = defaultValue.Parameter_TPCLGeneral_ProductSerialNumber;
                }
            }
            System.Diagnostics.Debug.Assert(this.textBox_TPCL_Product_ProductSerialNumber.Text.Length == 0 || this.textBox_TPCL_Product_ProductSerialNumber.MaxLength == this.textBox_TPCL_Product_ProductSerialNumber.Text.Length);
        }
        /// <summary>
        /// Builds one request covering every TPCL general setting. In read mode (isGet true) each
        /// entry is just "code;". In write mode each entry is "code,length,value;". commandCount is
        /// passed by ref and goes up once for each entry appended, so the caller gets the number of
        /// entries.
        /// </summary>
        private string GetData_Page_TPCLGeneral(bool isGet, ref int commandCount)
        {
            // Starts as null. C# string concatenation treats null as empty, so the first += yields
            // just the appended entry.
            string retStr = null;
            string temp;
            commandCount++;
            if (isGet)
            {
                retStr += String.Format("{0};", (int)ArgOperation.CommandCodeDef.CodePage);
            }
            else
            {
                // CodePage and EUROCode measure the length of the formatted value because their
                // values can have more than one digit. For example, index 12 gives "<code>,2,12;".
                temp = this.comboBox_TPCL_Image_CharCode.SelectedIndex.ToString(CultureInfo.InvariantCulture);
                retStr += String.Format("{0},{1},{2};", (int)ArgOperation.CommandCodeDef.CodePage, temp.Length, temp);
            }
            commandCount++;
            if (isGet)
            {
                retStr += String.Format("{0};", (int)ArgOperation.CommandCodeDef.ZeroFont);
            }
            else
            {
                // Most combo settings write a fixed length of 1 followed by the selected index.
                // This matches a single-digit index such as 0 or 1.
                retStr += String.Format("{0},{1},{2};", (int)ArgOperation.CommandCodeDef.ZeroFont, 1, this.comboBox_TPCL_Image_ZeroFont.SelectedIndex);
            }
            commandCount++;
            if (isGet)
            {
                retStr += String.Format("{0};", (int)ArgOperation.CommandCodeDef.EUROCode);
            }
            else
            {
                temp = this.numericUpDown_TPCL_Image_EUROCode.Value.ToString(CultureInfo.InvariantCulture);
                retStr += String.Format("{0},{1},{2};", (int)ArgOperation.CommandCodeDef.EUROCode, temp.Length, temp);
            }
            commandCount++;
            if (isGet)
            {
                retStr += String.Format("{0};", (int)ArgOperation.CommandCodeDef.CheckPrintRibbonLengthMode);
            }
            else
            {
                retStr += String.Format("{0},{1},{2};", (int)ArgOperation.CommandCodeDef.CheckPrintRibbonLengthMode, 1, this.comboBox_TPCL_Supply_RibbonSensor.SelectedIndex);
            }
            commandCount++;
            if (isGet)
            {
                retStr += String.Format("{0};", (int)ArgOperation.CommandCodeDef.FeedKeyMode);
            }
            else
            {
                retStr += String.Format("{0},{1},{2};", (int)ArgOperation.CommandCodeDef.FeedKeyMode, 1, this.comboBox_TPCL_Control_FeedKey.SelectedIndex);
            }
            commandCount++;
            if (isGet)
            {
                retStr += String.Format("{0};", (int)ArgOperation.CommandCodeDef.AutomaticHeadCheckMode);
            }
            else
            {
                retStr += String.Format("{0},{1},{2};", (int)ArgOperation.CommandCodeDef.AutomaticHeadCheckMode, 1, this.comboBox_TPCL_Control_AutoHeadCheck.SelectedIndex);
            }
            commandCount++;
            if (isGet)
            {
                retStr += String.Format("{0};", (int)ArgOperation.CommandCodeDef.AutomaticCalibrationMode);
            }
            else
            {
                retStr += String.Format("{0},{1},{2};", (int)ArgOperation.CommandCodeDef.AutomaticCalibrationMode, 1, this.comboBox_TPCL_Control_AutoCalibration.SelectedIndex);
            }
            commandCount++;
            if (isGet)
            {
                retStr += String.Format("{0};", (int)ArgOperation.CommandCodeDef.RptPrintAfterUnrecPtrErrorMode);
            }
            else
            {
                retStr += String.Format("{0},{1},{2};", (int)ArgOperation.CommandCodeDef.RptPrintAfterUnrecPtrErrorMode, 1, this.comboBox_TPCL_Control_ReprintAfterError.SelectedIndex);
            }
            commandCount++;
            if (isGet)
            {
                retStr += String.Format("{0};", (int)ArgOperation.CommandCodeDef.ForwardFeedWaitMode);
            }
            else
            {
                retStr += String.Format("{0},{1},{2};", (int)ArgOperation.CommandCodeDef.ForwardFeedWaitMode, 1, this.comboBox_TPCL_Action_ForwardFeedWait.SelectedIndex);
            }
            commandCount++;
            if (isGet)
            {
                retStr += String.Format("{0};", (int)ArgOperation.CommandCodeDef.PrintPositionX);
            }
            else
            {
                // Sends the position on the stored integer scale: 12.5 becomes 125 and produces
                // "<code>,3,125;". A negative value keeps its minus sign, which is counted in the
                // length.
                int positionX = (int)(this.numericUpDown_TPCL_Position_X.Value * 10);
                temp = positionX.ToString(CultureInfo.InvariantCulture);
                retStr += String.Format("{0},{1},{2};", (int)ArgOperation.CommandCodeDef.PrintPositionX, temp.Length, temp);
            }
            commandCount++;
            if (isGet)
            {
                retStr += String.Format("{0};", (int)ArgOperation.CommandCodeDef.BASICInterpreterMode);
            }
            else
            {
                retStr += String.Format("{0},{1},{2};", (int)ArgOperation.CommandCodeDef.BASICInterpreterMode, 1, this.comboBox_TPCL_BASIC_Interpreter.SelectedIndex);
            }
            commandCount++;
            if (isGet)
            {
                retStr += String.Format("{0};", (int)ArgOperation.CommandCodeDef.RTCbatteryCheckMode);
            }
            else
            {
                retStr += String.Format("{0},{1},{2};", (int)ArgOperation.CommandCodeDef.RTCbatteryCheckMode, 1, this.comboBox_TPCL_RTC_BatteryCheck.SelectedIndex);
            }
            commandCount++;
            if (isGet)
            {
                retStr += String.Format("{0};", (int)ArgOperation.CommandCodeDef.MultipleLabelMode);
            }
            else
            {
                retStr += String.Format("{0},{1},{2};", (int)ArgOperation.CommandCodeDef.MultipleLabelMode, 1, this.comboBox_TPCL_Supply_MultipleLabel.SelectedIndex);
            }
            commandCount++;
            if (isGet)
            {
                retStr += String.Format("{0};", (int)ArgOperation.CommandCodeDef.MaxiCodeSpec);
            }
            else
            {
                retStr += String.Format("{0},{1},{2};", (int)ArgOperation.CommandCodeDef.MaxiCodeSpec, 1, this.comboBox_TPCL_Image_MaxiCodeSpec.SelectedIndex);
            }
            commandCount++;
            if (isGet)
            {
                retStr += String.Format("{0};", (int)ArgOperation.CommandCodeDef.RTCrenewalMode);
            }
            else
            {
                retStr += String.Format("{0},{1},{2};", (int)ArgOperation.CommandCodeDef.RTCrenewalMode, 1, this.comboBox_TPCL_RTC_Renewal.SelectedIndex);
            }
            commandCount++;
            if (isGet)
            {
                retStr += String.Format("{0};", (int)ArgOperation.CommandCodeDef.ControlcodeValidity);
            }
            else
            {
                retStr += String.Format("{0},{1},{2};", (int)ArgOperation.CommandCodeDef.ControlcodeValidity, 1, this.comboBox_TPCL_Command_ControlCode.SelectedIndex);
            }
            // Here the counter is incremented inside the branches, not before them. In read mode
            // the serial number is always requested. In write mode it is only sent, and only
            // counted, when the text box is enabled, so commandCount still matches the number of
            // entries.
            if (isGet)
            {
                commandCount++;
                retStr += String.Format("{0};", (int)ArgOperation.CommandCodeDef.ProductSerialNumber);
            }
            else
            {
                if (this.textBox_TPCL_Product_ProductSerialNumber.Enabled)
                {
                    commandCount++;
                    // The length field is the text length. After ModifyData_Page_TPCL this equals
                    // MaxLength, unless the text is empty.
                    retStr += String.Format("{0},{1},{2};", (int)ArgOperation.CommandCodeDef.ProductSerialNumber, this.textBox_TPCL_Product_ProductSerialNumber.Text.Length, this.textBox_TPCL_Product_ProductSerialNumber.Text);
                }
            }
            commandCount++;
            if (isGet)
            {
                retStr += String.Format("{0};", (int)ArgOperation.CommandCodeDef.Destination);
            }
            else
            {
                // The Destination combo is expected to have two entries. Index 0 is sent as 0 and
                // index 1 as 5, and SetData_Page_TPCLGeneral reverses this mapping by dividing by
                // 5.
                System.Diagnostics.Debug.Assert(this.comboBox_TPCL_Product_Destination.SelectedIndex < 2);
                int destination = this.comboBox_TPCL_Product_Destination.SelectedIndex == 0 ? 0 : 5;
                retStr += String.Format("{0},{1},{2};", (int)ArgOperation.CommandCodeDef.Destination, 1, destination);
            }
            // The same command string is wrapped by ArgCommand.Setnvrr for a read request and by
            // ArgCommand.Setnvrs for a write request, together with the entry count.
            if (isGet)
            {
                retStr = ArgCommand.Setnvrr(false, commandCount, retStr);
            }
            else
            {
                retStr = ArgCommand.Setnvrs(false, commandCount, retStr);
            }
            return retStr;
        }
        /// <summary>
        /// Callback for a single reply entry. It returns an error text built by
        /// CombineString.ErrorDataForProgressBar when the value is out of range, and String.Empty
        /// otherwise. form is cast to PageParameter, and all updates go through that instance.
        /// </summary>
        private string SetData_Page_TPCLGeneral(object form, ReceiveFormat src)
        {
            string retErr;
            PageParameter myForm = (PageParameter)form;
            uint value = 0;
            // Commands whose code is below MaxiCodeSpec are decoded here, before the switch. The
            // cases that call ByteStringConverter themselves (MaxiCodeSpec, RTCrenewalMode,
            // ControlcodeValidity, Destination) and the ASCII serial number case do not use this
            // pre-decoded value.
            if (src.Command < (int)ArgOperation.CommandCodeDef.MaxiCodeSpec)
            {
                if (src.Command == (int)ArgOperation.CommandCodeDef.PrintPositionX)
                {
                    // The X position is decoded as a signed Int32 and kept in the unsigned
                    // variable. The (int) casts further down recover the sign. For example, -5 is
                    // stored as 4294967291 and comes back as -5, which is shown as -0.5.
                    value = (uint)ByteStringConverter.ToInt32(src.Data);
                }
                else
                {
                    value = ByteStringConverter.ToUInt32(src.Data);
                }
            }
            switch (src.Command)
            {
                case (int)ArgOperation.CommandCodeDef.CodePage:
                    // Because value is unsigned, a single upper-bound check against Items.Count is
                    // enough, and no negative index can get through.
                    if (value >= myForm.comboBox_TPCL_Image_CharCode.Items.Count)
                    {
                        retErr = CombineString.ErrorDataForProgressBar(myForm.label_TPCL_Codepage.Text, value.ToString(CultureInfo.InvariantCulture));
                        return retErr;
                    }
                    // Invoke runs the lambda on the thread that owns the form and waits for it to
                    // finish. The stored setting and the control are therefore updated together,
                    // and only after the value has passed its check.
                    myForm.Invoke(new System.Action(() =>
                    {
                        myForm.setting.AppInfo.Parameter_TPCLGeneral_CharCodeIndex = (int)value;
                        myForm.comboBox_TPCL_Image_CharCode.SelectedIndex = (int)value;
                    }));
                    break;
                case (int)ArgOperation.CommandCodeDef.ZeroFont:
                    if (value >= myForm.comboBox_TPCL_Image_ZeroFont.Items.Count)
                    {
                        retErr = CombineString.ErrorDataForProgressBar(myForm.label_TPCL_Zero_Font.Text, value.ToString(CultureInfo.InvariantCulture));
                        return retErr;
                    }
                    myForm.Invoke(new System.Action(() =>
                    {
                        myForm.setting.AppInfo.Parameter_TPCLGeneral_ZeroFontIndex = (int)value;
                        myForm.comboBox_TPCL_Image_ZeroFont.SelectedIndex = (int)value;
                    }));
                    break;
                case (int)ArgOperation.CommandCodeDef.EUROCode:
                    // EUROCode is checked against the numeric control's bounds rather than an item
                    // count, because Value would throw outside that range.
                    if (value < myForm.numericUpDown_TPCL_Image_EUROCode.Minimum || value > myForm.numericUpDown_TPCL_Image_EUROCode.Maximum)
                    {
                        retErr = CombineString.ErrorDataForProgressBar(myForm.label_TPCL_EURO_Code.Text, value.ToString(CultureInfo.InvariantCulture));
                        return retErr;
                    }
                    myForm.Invoke(new System.Action(() =>
                    {
                        myForm.setting.AppInfo.Parameter_TPCLGeneral_EUROCode = (byte)value;
                        myForm.numericUpDown_TPCL_Image_EUROCode.Value = value;
                    }));
                    break;
                case (int)ArgOperation.CommandCodeDef.CheckPrintRibbonLengthMode:
                    if (value >= myForm.comboBox_TPCL_Supply_RibbonSensor.Items.Count)
                    {
                        retErr = CombineString.ErrorDataForProgressBar(myForm.label_TPCL_Ribbon_Sensor.Text, value.ToString(CultureInfo.InvariantCulture));
                        return retErr;
                    }
                    myForm.Invoke(new System.Action(() =>
                    {
                        myForm.setting.AppInfo.Parameter_TPCLGeneral_RibbonSensorIndex = (int)value;
                        myForm.comboBox_TPCL_Supply_RibbonSensor.SelectedIndex = (int)value;
                    }));
                    break;
                case (int)ArgOperation.CommandCodeDef.FeedKeyMode:
                    if (value >= myForm.comboBox_TPCL_Control_FeedKey.Items.Count)
                    {
                        retErr = CombineString.ErrorDataForProgressBar(myForm.label_TPCL_Feed_Key.Text, value.ToString(CultureInfo.InvariantCulture));
                        return retErr;
                    }
                    myForm.Invoke(new System.Action(() =>
                    {
                        myForm.setting.AppInfo.Parameter_TPCLGeneral_FeedKeyIndex = (int)value;
                        myForm.comboBox_TPCL_Control_FeedKey.SelectedIndex = (int)value;
                    }));
                    break;
                case (int)ArgOperation.CommandCodeDef.AutomaticHeadCheckMode:
                    if (value >= myForm.comboBox_TPCL_Control_AutoHeadCheck.Items.Count)
                    {
                        retErr = CombineString.ErrorDataForProgressBar(myForm.label_TPCL_Auto_Head_Check.Text, value.ToString(CultureInfo.InvariantCulture));
                        return retErr;
                    }
                    myForm.Invoke(new System.Action(() =>
                    {
                        myForm.setting.AppInfo.Parameter_TPCLGeneral_AutoHeadCheckIndex = (int)value;
                        myForm.comboBox_TPCL_Control_AutoHeadCheck.SelectedIndex = (int)value;
                    }));
                    break;
                case (int)ArgOperation.CommandCodeDef.AutomaticCalibrationMode:
                    if (value >= myForm.comboBox_TPCL_Control_AutoCalibration.Items.Count)
                    {
                        retErr = CombineString.ErrorDataForProgressBar(myForm.label_TPCL_Auto_Calibration.Text, value.ToString(CultureInfo.InvariantCulture));
                        return retErr;
                    }
                    myForm.Invoke(new System.Action(() =>
                    {
                        myForm.setting.AppInfo.Parameter_TPCLGeneral_AutoCalibrationIndex = (int)value;
                        myForm.comboBox_TPCL_Control_AutoCalibration.SelectedIndex = (int)value;
                    }));
                    break;
                case (int)ArgOperation.CommandCodeDef.ForwardFeedWaitMode:
                    if (value >= myForm.comboBox_TPCL_Action_ForwardFeedWait.Items.Count)
                    {
                        retErr = CombineString.ErrorDataForProgressBar(myForm.label_TPCL_Forward_Feed_Wait.Text, value.ToString(CultureInfo.InvariantCulture));
                        return retErr;
                    }
                    myForm.Invoke(new System.Action(() =>
                    {
                        myForm.setting.AppInfo.Parameter_TPCLGeneral_ForwardFeedWaitIndex = (int)value;
                        myForm.comboBox_TPCL_Action_ForwardFeedWait.SelectedIndex = (int)value;
                    }));
                    break;
                case (int)ArgOperation.CommandCodeDef.PrintPositionX:
                    // Converts back to the displayed scale: a received 125 becomes 12.5 before the
                    // check against Minimum and Maximum.
                    decimal decValue = (int)value;
                    decValue /= 10;
                    if (decValue < myForm.numericUpDown_TPCL_Position_X.Minimum || decValue > myForm.numericUpDown_TPCL_Position_X.Maximum)
                    {
                        // The error text shows the value already divided by 10, followed by the
                        // unit label, not the raw number that was received.
                        string strValue = decValue.ToString(CultureInfo.InvariantCulture) + " " + this.label_mm.Text;
                        retErr = CombineString.ErrorDataForProgressBar(myForm.label_TPCL_X_Coordinate.Text, strValue);
                        return retErr;
                    }
                    myForm.Invoke(new System.Action(() =>
                    {
                        // The stored setting keeps the integer received from the printer, while
                        // the control gets the decimal value divided by 10. This matches the
                        // conversion used in LoadSetting_TPCLGeneral.
                        myForm.setting.AppInfo.Parameter_TPCLGeneral_PositionX = (int)value;
                        myForm.numericUpDown_TPCL_Position_X.Value = decValue;
                    }));
                    break;
                case (int)ArgOperation.CommandCodeDef.BASICInterpreterMode:
                    if (value >= myForm.comboBox_TPCL_BASIC_Interpreter.Items.Count)
                    {
                        retErr = CombineString.ErrorDataForProgressBar(myForm.label_TPCL_BASIC_Interpreter.Text, value.ToString(CultureInfo.InvariantCulture));
                        return retErr;
                    }
                    myForm.Invoke(new System.Action(() =>
                    {
                        myForm.setting.AppInfo.Parameter_TPCLGeneral_BASICInterpreterIndex = (int)value;
                        myForm.comboBox_TPCL_BASIC_Interpreter.SelectedIndex = (int)value;
                    }));
                    break;
                case (int)ArgOperation.CommandCodeDef.RTCbatteryCheckMode:
                    if (value >= myForm.comboBox_TPCL_RTC_BatteryCheck.Items.Count)
                    {
                        retErr = CombineString.ErrorDataForProgressBar(myForm.label_TPCL_Low_Battery_Check.Text, value.ToString(CultureInfo.InvariantCulture));
                        return retErr;
                    }
                    myForm.Invoke(new System.Action(() =>
                    {
                        myForm.setting.AppInfo.Parameter_TPCLGeneral_RTCBatteryCheckIndex = (int)value;
                        myForm.comboBox_TPCL_RTC_BatteryCheck.SelectedIndex = (int)value;
                    }));
                    break;
                case (int)ArgOperation.CommandCodeDef.MultipleLabelMode:
                    if (value >= myForm.comboBox_TPCL_Supply_MultipleLabel.Items.Count)
                    {
                        retErr = CombineString.ErrorDataForProgressBar(myForm.label_TPCL_Multiple_Label.Text, value.ToString(CultureInfo.InvariantCulture));
                        return retErr;
                    }
                    myForm.Invoke(new System.Action(() =>
                    {
                        myForm.setting.AppInfo.Parameter_TPCLGeneral_MultipleLabelIndex = (int)value;
                        myForm.comboBox_TPCL_Supply_MultipleLabel.SelectedIndex = (int)value;
                    }));
                    break;
                case (int)ArgOperation.CommandCodeDef.RptPrintAfterUnrecPtrErrorMode:
                    if (value >= myForm.comboBox_TPCL_Control_ReprintAfterError.Items.Count)
                    {
                        retErr = CombineString.ErrorDataForProgressBar(myForm.label_TPCL_Reprint_After_Error.Text, value.ToString(CultureInfo.InvariantCulture));
                        return retErr;
                    }
                    myForm.Invoke(new System.Action(() =>
                    {
                        myForm.setting.AppInfo.Parameter_TPCLGeneral_ReprintAfterErrorIndex = (int)value;
                        myForm.comboBox_TPCL_Control_ReprintAfterError.SelectedIndex = (int)value;
                    }));
                    break;
                case (int)ArgOperation.CommandCodeDef.MaxiCodeSpec:
                    value = ByteStringConverter.ToUInt32(src.Data);
                    if (value >= myForm.comboBox_TPCL_Image_MaxiCodeSpec.Items.Count)
                    {
                        retErr = CombineString.ErrorDataForProgressBar(myForm.label_TPCL_MaxiCode_Spec.Text, value.ToString(CultureInfo.InvariantCulture));
                        return retErr;
                    }
                    myForm.Invoke(new System.Action(() =>
                    {
                        myForm.setting.AppInfo.Parameter_TPCLGeneral_MaxiCodeSpecIndex = (int)value;
                        myForm.comboBox_TPCL_Image_MaxiCodeSpec.SelectedIndex = (int)value;
                    }));
                    break;
                case (int)ArgOperation.CommandCodeDef.RTCrenewalMode:
                    value = ByteStringConverter.ToUInt32(src.Data);
                    if (value >= myForm.comboBox_TPCL_RTC_Renewal.Items.Count)
                    {
                        retErr = CombineString.ErrorDataForProgressBar(myForm.label_TPCL_Renewal.Text, value.ToString(CultureInfo.InvariantCulture));
                        return retErr;
                    }
                    myForm.Invoke(new System.Action(() =>
                    {
                        myForm.setting.AppInfo.Parameter_TPCLGeneral_RTCRenewalIndex = (int)value;
                        myForm.comboBox_TPCL_RTC_Renewal.SelectedIndex = (int)value;
                    }));
                    break;
                case (int)ArgOperation.CommandCodeDef.ControlcodeValidity:
                    value = ByteStringConverter.ToUInt32(src.Data);
                    if (value >= myForm.comboBox_TPCL_Command_ControlCode.Items.Count)
                    {
                        retErr = CombineString.ErrorDataForProgressBar(myForm.label_TPCL_Control_Code.Text, value.ToString(CultureInfo.InvariantCulture));
                        return retErr;
                    }
                    myForm.Invoke(new System.Action(() =>
                    {
                        myForm.setting.AppInfo.Parameter_TPCLGeneral_ControlCodeIndex = (int)value;
                        myForm.comboBox_TPCL_Command_ControlCode.SelectedIndex = (int)value;
                    }));
                    break;
                case (int)ArgOperation.CommandCodeDef.Destination:
                    value = ByteStringConverter.ToUInt32(src.Data);
                    // Only 0 and 5 are accepted. Dividing by 5 turns them into combo indexes 0 and
                    // 1, the reverse of the mapping in GetData_Page_TPCLGeneral.
                    if (value != 0 && value != 5)
                    {
                        retErr = CombineString.ErrorDataForProgressBar(myForm.label_TPCL_Product_Destination.Text, value.ToString(CultureInfo.InvariantCulture));
                        return retErr;
                    }
                    myForm.Invoke(new System.Action(() =>
                    {
                        myForm.setting.AppInfo.Parameter_TPCLGeneral_DestinationIndex = (int)(value/5);
                        myForm.comboBox_TPCL_Product_Destination.SelectedIndex = (int)(value/5);
                    }));
                    break;
                case (int)ArgOperation.CommandCodeDef.ProductSerialNumber:
                    // The serial number comes back as ASCII bytes. It is accepted only when its
                    // length equals MaxLength exactly and it passes the same character check as
                    // ModifyData_Page_TPCL, so no padding is applied to received data.
                    string strTemp = System.Text.Encoding.ASCII.GetString(src.Data);
                    if (myForm.textBox_TPCL_Product_ProductSerialNumber.MaxLength != strTemp.Length || !CharCheck.Is0x20To0x7F(strTemp))
                    {
                        retErr = CombineString.ErrorDataForProgressBar(myForm.label_TPCL_Product_ProductSerialNumber.Text, strTemp);
                        return retErr;
                    }
                    myForm.Invoke(new System.Action(() =>
                    {
                        myForm.setting.AppInfo.Parameter_TPCLGeneral_ProductSerialNumber = strTemp;
                        myForm.textBox_TPCL_Product_ProductSerialNumber.Text = strTemp;
                    }));
                    break;
                default:
                    // An unknown command code shows an error message box. The method still reaches
                    // the final return String.Empty, so the caller receives no error text for it.
                    MessageBox.Show(Common_Method.GetResourceString.GetString("MSG_NO_THIS_ITEM"),
                       Common_Method.GetResourceString.GetString("MSG_ERROR"),
                         MessageBoxButtons.OK,
                      MessageBoxIcon.Error
                       );
                    break;
            }
            return String.Empty;
        }
        /// <summary>
        /// Asks the user to confirm before writing. Answering No returns before anything is changed
        /// or sent.
        /// </summary>
        private void button_TPCL_General_Send_Click(object sender, EventArgs e)
        {
            if (DialogResult.No == MessageBox.Show(Common_Method.GetResourceString.GetString("MSG_UPDATE_PARAMETER"), FormMain.appTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }
            // Normalizes the serial number before the command string is built, so that the length
            // written with it is MaxLength.
            ModifyData_Page_TPCL();
            int commandCount = 0;
            string strSend = GetData_Page_TPCLGeneral(false, ref commandCount);
            // The write request is wrapped with Constant.strSpecial in front and
            // Constant.strReboot1 and Constant.strExit after it.
            strSend = Constant.strSpecial + strSend + Constant.strReboot1 + Constant.strExit;
            this.parentForm.SendData(strSend, true, null);
            // After sending, the serial number controls are disabled, so later writes leave the
            // serial number out until something enables them again.
            if (this.label_TPCL_Product_ProductSerialNumber.Enabled != false)
            {
                this.label_TPCL_Product_ProductSerialNumber.Enabled = false;
                this.textBox_TPCL_Product_ProductSerialNumber.Enabled = false;
            }
        }
        /// <summary>
        /// Builds the read request, then passes the entry count and SetData_Page_TPCLGeneral to
        /// GetParameter, so each reply is handled by that callback.
        /// </summary>
        private void button_TPCL_General_Get_Click(object sender, EventArgs e)
        {
            int commandCount = 0;
            string strSend = GetData_Page_TPCLGeneral(true, ref commandCount);
            this.parentForm.GetParameter(strSend, commandCount, new SetDataToPageObject(SetData_Page_TPCLGeneral), false);
        }
    }
}
