/*
 * Moves printer settings between the user interface, the saved XML settings and the printer for
 * two pages: WLAN, which is only sent or queried here, and PPLZ general (sensor and media type,
 * print method, calibration, reprint after error, darkness, speed, label size, print position and
 * tear-off). For PPLZ, LoadSetting_PPLZGeneral fills the controls and setting.AppInfo from saved
 * values, and SaveSetting_PPLZGeneral copies the controls back. GetData_Page_PPLZGeneral turns the
 * page into one query or write string, and SetData_Page_PPLZGeneral applies each printer reply to
 * the page. The builders count the commands they emit through a ref counter that is passed on with
 * the string. Size, position and tear-off live in setting.AppInfo in several units at once, while
 * the boxes show only the unit chosen in the unit combos, whose indexes are held in two fields.
 */
using System;
using System.Windows.Forms;

using System.Globalization;

using Common_Method;



namespace Printer_Utility
{
    public partial class PageParameter : PageBase
    {
        /// <summary>
        /// Asks for confirmation, then writes the WLAN page to the printer as one set string
        /// wrapped with Constant.strSpecial in front and Constant.strReboot1 and Constant.strExit
        /// behind. Answering No returns before anything is read from the page or sent.
        /// </summary>
        private void button_WLAN_Send_Click(object sender, EventArgs e)
        {
            string sendString;
            int commandCount = 0;

            if (DialogResult.No == MessageBox.Show(GetResourceString.GetString("MSG_UPDATE_PARAMETER"), FormMain.appTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;

            // Runs before the string is built, so GetData_Page_WLAN reads whatever
            // ModifyData_Page_WLAN leaves in the page.
            ModifyData_Page_WLAN();
            // isGet false asks for the write form; commandCount starts at 0 and is advanced by the
            // builder, but the send below does not take it.
            sendString = GetData_Page_WLAN(false, ref commandCount);

            // The special prefix goes first and the reboot and exit strings close the sequence,
            // after all WLAN parameter commands.
            sendString = Constant.strSpecial + sendString + Constant.strReboot1 + Constant.strExit;
            parentForm.SendData(sendString, true, null);

            // The WEP keys, WPA key and EAP password boxes are emptied only after the send, so the
            // values typed by the user are the ones already placed in sendString.
            textBox_WLAN_WEP_Key1.Text = "";
            textBox_WLAN_WEP_Key2.Text = "";
            textBox_WLAN_WEP_Key3.Text = "";
            textBox_WLAN_WEP_Key4.Text = "";
            textBox_WLAN_WPA_Key.Text = "";
            textBox_WLAN_EAP_Password.Text = "";
        }

        /// <summary>
        /// Reads the WLAN parameters back by building the query form of the page string and handing
        /// it to parentForm.GetParameter, with SetData_Page_WLAN as the callback that fills the
        /// page.
        /// </summary>
        private void button_WLAN_Get_Click(object sender, EventArgs e)
        {
            string sendString;
            int commandCount = 0;
            // Starting from 0, the builder leaves in commandCount the number of queries it put
            // into sendString, and GetParameter receives that count alongside the string.
            sendString = GetData_Page_WLAN(true, ref commandCount);
            parentForm.GetParameter(sendString, commandCount, new SetDataToPageObject(SetData_Page_WLAN), false);
        }

        /// <summary>
        /// Selected indexes of the label unit and position unit combos. SaveSetting_PPLZGeneral
        /// turns them into UnitType values, and SetData_Page_PPLZGeneral uses them to choose the
        /// unit that a received size, position or tear-off value is converted into before it is
        /// shown.
        /// </summary>
        private int currentPPLZLabelUnitIndex, currentPPLZPOSUnitIndex;

        public int CurrentPPLZLabelUnitIndex
        {
            get { return currentPPLZLabelUnitIndex; }
            set { currentPPLZLabelUnitIndex = value; }
        }
        public int CurrentPPLZPOSUnitIndex
        {
            get { return currentPPLZPOSUnitIndex; }
            set { currentPPLZPOSUnitIndex = value; }
        }

        /// <summary>
        /// These five properties read and write setting.AppInfo directly, so the page and the saved
        /// settings share one value with no local copy. GetData_Page_PPLZGeneral sends them, and
        /// SetData_Page_PPLZGeneral and LoadSetting_PPLZGeneral set them.
        /// </summary>
        public int CurrentPPLZLabelWidth
        {
            get { return setting.AppInfo.Parameter_PPLZGeneral_LabelWidth; }
            set { setting.AppInfo.Parameter_PPLZGeneral_LabelWidth = value; }
        }
        public int CurrentPPLZLabelHeight
        {
            get { return setting.AppInfo.Parameter_PPLZGeneral_LabelHeight; }
            set { setting.AppInfo.Parameter_PPLZGeneral_LabelHeight = value; }
        }
        /// <summary>
        /// LoadSetting_PPLZGeneral stores here the result of UnitConverter.MM0_1ToDots, and
        /// GetData_Page_PPLZGeneral sends it unconverted as the X position.
        /// </summary>
        public int CurrentPPLZPositionX
        {
            get { return setting.AppInfo.Parameter_PPLZGeneral_PositionX; }
            set { setting.AppInfo.Parameter_PPLZGeneral_PositionX = value; }
        }
        public int CurrentPPLZPositionY
        {
            get { return setting.AppInfo.Parameter_PPLZGeneral_PositionY; }
            set { setting.AppInfo.Parameter_PPLZGeneral_PositionY = value; }
        }
        /// <summary>
        /// Sent after conversion with UnitConverter.MM0_1ToMM0_01, and rewritten by
        /// SetData_Page_PPLZGeneral from the received value through MM0_01ToMM0_1.
        /// </summary>
        public int CurrentPPLZTearOff
        {
            get { return setting.AppInfo.Parameter_PPLZGeneral_TearOff; }
            set { setting.AppInfo.Parameter_PPLZGeneral_TearOff = value; }
        }
        /// <summary>
        /// Copies saved PPLZ general settings into the page controls and setting.AppInfo. A combo
        /// index outside 0..Items.Count-1 or an out-of-range darkness is replaced by the value of a
        /// newly constructed XML. Because paraValue is passed by ref, those replacements are
        /// visible to the caller afterwards.
        /// </summary>
        private void LoadSetting_PPLZGeneral(ref XML paraValue)
        {
            // Used only as the source of default values for fields that fail validation.
            XML xml = new XML();

            // Example: with three items in the sensor combo, a saved index of 3 or -1 is replaced
            // with the default, while 0, 1 and 2 pass through unchanged.
            if ((0 > paraValue.Parameter_PPLZGeneral_SensorTypeIndex) ||
                (paraValue.Parameter_PPLZGeneral_SensorTypeIndex >= comboBox_PPLZ_Supply_SensorType.Items.Count))
            {

                paraValue.Parameter_PPLZGeneral_SensorTypeIndex = xml.Parameter_PPLZGeneral_SensorTypeIndex;
            }
            comboBox_PPLZ_Supply_SensorType.SelectedIndex = paraValue.Parameter_PPLZGeneral_SensorTypeIndex;

            if ((0 > paraValue.Parameter_PPLZGeneral_PrintMethodIndex) ||
                (paraValue.Parameter_PPLZGeneral_PrintMethodIndex >= comboBox_PPLZ_Supply_PrintMethod.Items.Count))
            {

                paraValue.Parameter_PPLZGeneral_PrintMethodIndex = xml.Parameter_PPLZGeneral_PrintMethodIndex;
            }
            comboBox_PPLZ_Supply_PrintMethod.SelectedIndex = paraValue.Parameter_PPLZGeneral_PrintMethodIndex;

            if ((0 > paraValue.Parameter_PPLZGeneral_AutoCalibrationIndex) ||
                (paraValue.Parameter_PPLZGeneral_AutoCalibrationIndex >= comboBox_PPLZ_Control_AutoCalibration.Items.Count))
            {

                paraValue.Parameter_PPLZGeneral_AutoCalibrationIndex = xml.Parameter_PPLZGeneral_AutoCalibrationIndex;
            }
            comboBox_PPLZ_Control_AutoCalibration.SelectedIndex = paraValue.Parameter_PPLZGeneral_AutoCalibrationIndex;

            if ((0 > paraValue.Parameter_PPLZGeneral_ReprintAfterErrorIndex) ||
                (paraValue.Parameter_PPLZGeneral_ReprintAfterErrorIndex >= comboBox_PPLZ_Control_ReprintAfterError.Items.Count))
            {

                paraValue.Parameter_PPLZGeneral_ReprintAfterErrorIndex = xml.Parameter_PPLZGeneral_ReprintAfterErrorIndex;
            }
            comboBox_PPLZ_Control_ReprintAfterError.SelectedIndex = paraValue.Parameter_PPLZGeneral_ReprintAfterErrorIndex;

            // Darkness is compared against the numeric box's own Minimum and Maximum, both
            // inclusive, so a value kept here lies inside the box's range.
            if ((numericUpDown_PPLZ_PrintDarkness.Minimum > paraValue.Parameter_PPLZGeneral_PrintDarkness) ||
                (paraValue.Parameter_PPLZGeneral_PrintDarkness > numericUpDown_PPLZ_PrintDarkness.Maximum))
            {

                paraValue.Parameter_PPLZGeneral_PrintDarkness = xml.Parameter_PPLZGeneral_PrintDarkness;
            }
            numericUpDown_PPLZ_PrintDarkness.Value = paraValue.Parameter_PPLZGeneral_PrintDarkness;

            // Speed is clamped rather than reset: if Minimum were 2, a saved 0 would become 2, and
            // a value above Maximum becomes Maximum.
            paraValue.Parameter_PPLZGeneral_PrintSpeed = (int)Math.Max(paraValue.Parameter_PPLZGeneral_PrintSpeed, numericUpDown_PPLZ_PrintSpeed.Minimum);
            paraValue.Parameter_PPLZGeneral_PrintSpeed = (int)Math.Min(paraValue.Parameter_PPLZGeneral_PrintSpeed, numericUpDown_PPLZ_PrintSpeed.Maximum);
            numericUpDown_PPLZ_PrintSpeed.Value = paraValue.Parameter_PPLZGeneral_PrintSpeed;

            // Label width, height and their inch forms are copied without any range check.
            setting.AppInfo.Parameter_PPLZGeneral_LabelWidth = paraValue.Parameter_PPLZGeneral_LabelWidth;
            setting.AppInfo.Parameter_PPLZGeneral_LabelWidth_inch = paraValue.Parameter_PPLZGeneral_LabelWidth_inch;

            setting.AppInfo.Parameter_PPLZGeneral_LabelHeight = paraValue.Parameter_PPLZGeneral_LabelHeight;
            setting.AppInfo.Parameter_PPLZGeneral_LabelHeight_inch = paraValue.Parameter_PPLZGeneral_LabelHeight_inch;

            // A number that no UnitType member has falls back to the default label unit type.
            if (!Enum.IsDefined(typeof(UnitType), paraValue.Parameter_PPLZGeneral_LabelUnitType))
            {
                paraValue.Parameter_PPLZGeneral_LabelUnitType = xml.Parameter_PPLZGeneral_LabelUnitType;
            }

            // Setting -1 first makes the next assignment a real change even when the saved index
            // equals the current one, so SelectedIndexChanged is raised on every load.
            comboBox_PPLZ_Label_Unit.SelectedIndex = -1;
            comboBox_PPLZ_Label_Unit.SelectedIndex = parentForm.ConvertUnitTypeToValue(Constant.strLabelUnit, paraValue.Parameter_PPLZGeneral_LabelUnitType);


            setting.AppInfo.Parameter_PPLZGeneral_PositionX_mm = paraValue.Parameter_PPLZGeneral_PositionX_mm;
            setting.AppInfo.Parameter_PPLZGeneral_PositionX_inch = paraValue.Parameter_PPLZGeneral_PositionX_inch;
            // The dot value is recomputed from the _mm field at the printer's current DPI rather
            // than read from the saved settings, so it follows the DPI in use at load time.
            setting.AppInfo.Parameter_PPLZGeneral_PositionX = (int)UnitConverter.MM0_1ToDots(paraValue.Parameter_PPLZGeneral_PositionX_mm,parentForm.CurrentDPIValue);

            setting.AppInfo.Parameter_PPLZGeneral_PositionY_mm = paraValue.Parameter_PPLZGeneral_PositionY_mm;
            setting.AppInfo.Parameter_PPLZGeneral_PositionY_inch = paraValue.Parameter_PPLZGeneral_PositionY_inch;
            setting.AppInfo.Parameter_PPLZGeneral_PositionY = (int)UnitConverter.MM0_1ToDots(paraValue.Parameter_PPLZGeneral_PositionY_mm,parentForm.CurrentDPIValue);

            setting.AppInfo.Parameter_PPLZGeneral_TearOff = paraValue.Parameter_PPLZGeneral_TearOff;
            setting.AppInfo.Parameter_PPLZGeneral_TearOff_inch = paraValue.Parameter_PPLZGeneral_TearOff_inch;
            // Unlike position, the tear-off base value is copied as saved, and only its dot form
            // is derived, through MM0_1ToDots.
            setting.AppInfo.Parameter_PPLZGeneral_TearOff_dots = (int)UnitConverter.MM0_1ToDots(paraValue.Parameter_PPLZGeneral_TearOff,parentForm.CurrentDPIValue);

            if (!Enum.IsDefined(typeof(UnitType), paraValue.Parameter_PPLZGeneral_PositionUnitType))
            {
                paraValue.Parameter_PPLZGeneral_PositionUnitType = xml.Parameter_PPLZGeneral_PositionUnitType;
            }

            // Same reset to -1 as for the label unit, so the position unit change event runs even
            // when the index is unchanged.
            comboBox_PPLZ_POS_Unit.SelectedIndex = -1;
            comboBox_PPLZ_POS_Unit.SelectedIndex = parentForm.ConvertUnitTypeToValue(Constant.strPositionUnit, paraValue.Parameter_PPLZGeneral_PositionUnitType);

            ModifyData_Page_PPLZ();
        }

        /// <summary>
        /// Copies the current PPLZ control state into setting.AppInfo: combo indexes, darkness and
        /// speed as ints, and the two unit indexes converted to UnitType values by
        /// parentForm.ConvertValueToUnitType.
        /// </summary>
        private void SaveSetting_PPLZGeneral()
        {
            ModifyData_Page_PPLZ();

            XML xml = setting.AppInfo;

            xml.Parameter_PPLZGeneral_SensorTypeIndex = comboBox_PPLZ_Supply_SensorType.SelectedIndex;
            xml.Parameter_PPLZGeneral_PrintMethodIndex = comboBox_PPLZ_Supply_PrintMethod.SelectedIndex;
            xml.Parameter_PPLZGeneral_AutoCalibrationIndex = comboBox_PPLZ_Control_AutoCalibration.SelectedIndex;
            xml.Parameter_PPLZGeneral_ReprintAfterErrorIndex = comboBox_PPLZ_Control_ReprintAfterError.SelectedIndex;
            // The int cast truncates the decimal Value, so a fractional 10.7 would be stored as
            // 10.
            xml.Parameter_PPLZGeneral_PrintDarkness = (int)numericUpDown_PPLZ_PrintDarkness.Value;
            xml.Parameter_PPLZGeneral_PrintSpeed = (int)numericUpDown_PPLZ_PrintSpeed.Value;
            // The unit indexes come from the two fields, not from the combos themselves.
            xml.Parameter_PPLZGeneral_LabelUnitType = parentForm.ConvertValueToUnitType(Constant.strLabelUnit, CurrentPPLZLabelUnitIndex);
            xml.Parameter_PPLZGeneral_PositionUnitType = parentForm.ConvertValueToUnitType(Constant.strPositionUnit, CurrentPPLZPOSUnitIndex);

            // The Leave handlers are called with null sender and event args, so they must not use
            // either; they run after the other fields have been stored.
            numericUpDown_PPLZ_Label_Leave(null, null);
            numericUpDown_PPLZ_Position_Leave(null, null);
        }
        private void ModifyData_Page_PPLZ()
        {
        }

        /// <summary>
        /// Builds the PPLZ general command string. With isGet true each parameter appears as
        /// "code;" and the result is wrapped by ArgCommand.Setnvrr. With isGet false each appears
        /// as "code,length,value;", where length is the character count of value, and the result is
        /// wrapped by ArgCommand.Setnvrs. commandCount goes up once per command added, starting
        /// from whatever the caller passed.
        /// </summary>
        private string GetData_Page_PPLZGeneral(bool isGet, ref int commandCount)
        {
            // Starts as null; += on a null string yields just the appended text, so the first
            // Format result needs no special case.
            String getData = null;
            string srcString;

            // Counts the first media or sensor command; a second one is counted only where a
            // second command is added.
            commandCount++;
            if (isGet)
            {
                // The query form asks for both sensor type and media type, so two commands are
                // counted.
                commandCount++;
                getData += string.Format("{0};", (int)TPCL.TPCL_SENSOR_TYPE_SEA);
                getData += string.Format("{0};", (int)TPCL.TPCL_MEDIA_TYPE_SEA);
            }
            else
            {
                // Sensor combo to printer mapping: Continue sends media type 1 and sensor 0, Gap
                // sends media type 0 and sensor 2, and Mark sends only media type 2 with no sensor
                // command.
                switch (comboBox_PPLZ_Supply_SensorType.SelectedIndex)
                {
                    case 0: // Continue
                        {
                            commandCount++;
                            getData += string.Format("{0},{1},{2};", (int)TPCL.TPCL_MEDIA_TYPE_SEA, 1, 1);
                            int value = 0;
                            srcString = value.ToString(CultureInfo.InvariantCulture);
                            // Example: value 0 gives srcString "0" of length 1, so the text added
                            // is the sensor code followed by ",1,0;".
                            getData += string.Format("{0},{1},{2};", (int)TPCL.TPCL_SENSOR_TYPE_SEA, srcString.Length, srcString);
                        }
                        break;
                    case 1: // Gap
                        {
                            commandCount++;
                            getData += string.Format("{0},{1},{2};", (int)TPCL.TPCL_MEDIA_TYPE_SEA, 1, 0);
                            int value = 2;
                            srcString = value.ToString(CultureInfo.InvariantCulture);
                            getData += string.Format("{0},{1},{2};", (int)TPCL.TPCL_SENSOR_TYPE_SEA, srcString.Length, srcString);
                        }
                        break;
                    case 2: // Mark
                        // Only one command is added here, matching the single increment made
                        // before the if.
                        getData += string.Format("{0},{1},{2};", (int)TPCL.TPCL_MEDIA_TYPE_SEA, 1, 2);
                        break;
                }
            }

            {
                // Each of the remaining ten parameters adds one command in both forms, so a query
                // carries 12 commands and a write carries 12 for Continue or Gap and 11 for Mark.
                commandCount++;
                if (isGet)
                {
                    getData += string.Format("{0};", (int)TPCL.TPCL_PRINT_METHOD_DEF);
                }
                else
                {
                    // The combo index itself is the value, with its length field fixed at 1, the
                    // character count of any index from 0 to 9.
                    getData += string.Format("{0},{1},{2};", (int)TPCL.TPCL_PRINT_METHOD_DEF, 1, comboBox_PPLZ_Supply_PrintMethod.SelectedIndex);
                }

                commandCount++;
                if (isGet)
                {
                    getData += string.Format("{0};", (int)TPCL.TPCL_BACKFEED_POLICY_DEF);
                }
                else
                {
                    getData += string.Format("{0},{1},{2};", (int)TPCL.TPCL_BACKFEED_POLICY_DEF, 1, comboBox_PPLZ_Control_AutoCalibration.SelectedIndex);
                }

                commandCount++;
                if (isGet)
                {
                    getData += string.Format("{0};", (int)TPCL.TPCL_REPRINT_AFTER_ERROR_66);
                }
                else
                {
                    getData += string.Format("{0},{1},{2};",
                        (int)TPCL.TPCL_REPRINT_AFTER_ERROR_66, 1, comboBox_PPLZ_Control_ReprintAfterError.SelectedIndex);
                }

                commandCount++;
                if (isGet)
                {
                    getData += string.Format("{0};", (int)TPCL.TPCL_PRINT_DARKNESS_64);
                }
                else
                {
                    // Darkness is formatted with the invariant culture, so the text does not
                    // depend on the user's regional number format.
                    srcString = numericUpDown_PPLZ_PrintDarkness.Value.ToString(CultureInfo.InvariantCulture);
                    getData += string.Format("{0},{1},{2};",
                        (int)TPCL.TPCL_PRINT_DARKNESS_64, srcString.Length, srcString);
                }

                commandCount++;
                if (isGet)
                {
                    getData += string.Format("{0};", (int)TPCL.TPCL_PRINT_SPEED_66);
                }
                else
                {
                    srcString = numericUpDown_PPLZ_PrintSpeed.Value.ToString(CultureInfo.InvariantCulture);
                    getData += string.Format("{0},{1},{2};",
                        (int)TPCL.TPCL_PRINT_SPEED_66, srcString.Length, srcString);
                }

                commandCount++;
                if (isGet)
                {
                    getData += string.Format("{0};", (int)TPCL.TPCL_SIZE_X);
                }
                else
                {
                    // Width is sent after MM0_1ToMM0_01, and SetData_Page_PPLZGeneral reads SIZE_X
                    // back with MM0_01 conversions to match. Example: a converted value of 10000
                    // is five characters, giving the code followed by ",5,10000;".
                    int value = (int)UnitConverter.MM0_1ToMM0_01(CurrentPPLZLabelWidth);
                    srcString = value.ToString(CultureInfo.InvariantCulture);
                    getData += string.Format("{0},{1},{2};",
                        (int)TPCL.TPCL_SIZE_X, srcString.Length, srcString);
                }

                commandCount++;
                if (isGet)
                {
                    getData += string.Format("{0};", (int)TPCL.TPCL_SIZE_Y);
                }
                else
                {
                    // Height goes out as stored, with no conversion, and SetData_Page_PPLZGeneral
                    // reads SIZE_Y back with MM0_1 conversions.
                    int value = CurrentPPLZLabelHeight;
                    srcString = value.ToString(CultureInfo.InvariantCulture);
                    getData += string.Format("{0},{1},{2};",
                        (int)TPCL.TPCL_SIZE_Y, srcString.Length, srcString);
                }

                commandCount++;
                if (isGet)
                {
                    getData += string.Format("{0};", (int)TPCL.TPCL_POSITION_X);
                }
                else
                {
                    // Position is sent in the unit held in setting.AppInfo, which the load and
                    // reply paths fill with dot values. A minus sign counts toward the length, so
                    // -8 is sent with length 2.
                    int value = CurrentPPLZPositionX;
                    srcString = value.ToString(CultureInfo.InvariantCulture);
                    getData += string.Format("{0},{1},{2};",
                        (int)TPCL.TPCL_POSITION_X, srcString.Length, srcString);
                }

                commandCount++;
                if (isGet)
                {
                    getData += string.Format("{0};", (int)TPCL.TPCL_POSITION_Y);
                }
                else
                {
                    int value = CurrentPPLZPositionY;
                    srcString = value.ToString(CultureInfo.InvariantCulture);
                    getData += string.Format("{0},{1},{2};",
                        (int)TPCL.TPCL_POSITION_Y, srcString.Length, srcString);
                }

                commandCount++;
                if (isGet)
                {
                    getData += string.Format("{0};", (int)TPCL.TPCL_PEEL_OFF_POSITION_151);
                }
                else
                {
                    // Tear-off is converted with MM0_1ToMM0_01 like the width, and
                    // SetData_Page_PPLZGeneral reads it back with MM0_01 conversions.
                    int value = (int)UnitConverter.MM0_1ToMM0_01(CurrentPPLZTearOff);
                    srcString = value.ToString(CultureInfo.InvariantCulture);
                    getData += string.Format("{0},{1},{2};",
                        (int)TPCL.TPCL_PEEL_OFF_POSITION_151, srcString.Length, srcString);
                }
            }

            // The count passed to the wrapper equals the number of commands in getData because
            // every append above is paired with an increment.
            if (isGet)
                getData = ArgCommand.Setnvrr(false, commandCount, getData);
            else
                getData = ArgCommand.Setnvrs(false, commandCount, getData);

            return getData;
        }
        /// <summary>
        /// Callback for one printer reply. It parses src.Data into a number and checks it against
        /// the target control's range; if the value fits, it sets the control and any matching
        /// setting.AppInfo fields. It returns an error text from
        /// CombineString.ErrorDataForProgressBar for an out-of-range value. Every control change
        /// goes through myForm.Invoke, so it runs on the thread that owns the form.
        /// </summary>
        private string SetData_Page_PPLZGeneral(Object form, ReceiveFormat src)
        {
            string errorMsg;
            uint value = 0;
            string srcString;
            int tmpUnit;
            int ivalue;
            decimal decvalue = 0;

            PageParameter myForm = (PageParameter)form;

            // Only commands below 2000 have their data parsed; for others value stays 0.
            if (src.Command < 2000)
            {
                // Position X, position Y, peel-off and 136 are parsed as signed, so a negative
                // reply survives. It is stored in the uint by bit pattern and the later (int)value
                // cast recovers it: -5 becomes 4294967291 and then -5 again.
                if ((int)TPCL.TPCL_POSITION_X == src.Command ||
                   (int)TPCL.TPCL_POSITION_Y == src.Command ||
                   (int)TPCL.TPCL_PEEL_OFF_POSITION_151 == src.Command ||
                   136 == src.Command)
                {
                    value = (uint)ByteStringConverter.ToInt32(src.Data);
                }
                else
                {
                    value = ByteStringConverter.ToUInt32(src.Data);
                }
            }

            switch (src.Command)
            {
                case (int)TPCL.TPCL_PRINT_METHOD_DEF:
                    // value is unsigned, so only the upper bound is checked; any index at or above
                    // Items.Count is reported and the combo is left as it was.
                    if (value >= myForm.comboBox_PPLZ_Supply_PrintMethod.Items.Count)
                    {
                        errorMsg = CombineString.ErrorDataForProgressBar(myForm.label_PPLZ_Print_Method.Text, value.ToString(CultureInfo.InvariantCulture));
                        return errorMsg;
                    }
                    else
                    {
                        myForm.Invoke(new Action(delegate() { myForm.comboBox_PPLZ_Supply_PrintMethod.SelectedIndex = (int)value; }));
                    }
                    break;
                case (int)TPCL.TPCL_BACKFEED_POLICY_DEF:
                    if (value >= myForm.comboBox_PPLZ_Control_AutoCalibration.Items.Count)
                    {
                        errorMsg = CombineString.ErrorDataForProgressBar(myForm.label_PPLZ_Auto_Calibration.Text, value.ToString(CultureInfo.InvariantCulture));
                        return errorMsg;
                    }
                    else
                    {
                        myForm.Invoke(new Action(delegate() { myForm.comboBox_PPLZ_Control_AutoCalibration.SelectedIndex = (int)value; }));
                    }
                    break;
                // Only media type 2 changes the page, selecting Mark; 0 and 1 are accepted without
                // touching the combo, leaving the sensor type reply to pick the index. A uint too
                // large for int becomes negative after the cast and is reported like any value
                // outside 0..2.
                case (int)TPCL.TPCL_MEDIA_TYPE_SEA:
                    ivalue = (int)value;
                    if (0 > ivalue || ivalue > 2)
                    {
                        errorMsg = CombineString.ErrorDataForProgressBar(GetResourceString.GetString("TITLE_MEDIA_TYPE") + ":", ivalue.ToString(CultureInfo.InvariantCulture));
                        return errorMsg;
                    }
                    else
                    {
                        if (2 == ivalue)
                        {
                            myForm.Invoke(new Action(delegate() { myForm.comboBox_PPLZ_Supply_SensorType.SelectedIndex = 2; }));
                        }
                    }
                    break;
                case (int)TPCL.TPCL_SENSOR_TYPE_SEA:
                    ivalue = (int)value;
                    if (0 > ivalue || ivalue > 2)
                    {
                        errorMsg = CombineString.ErrorDataForProgressBar(myForm.label_PPLZ_Sensor_Type.Text, ivalue.ToString(CultureInfo.InvariantCulture));
                        return errorMsg;
                    }
                    else
                    {
                        // Sensor value 2 is the one sent for Gap, so it maps to combo index 1; 0
                        // maps to Continue, and 1 also lands on index 1.
                        if (2 == ivalue)
                        {
                            ivalue = 1;
                        }
                        myForm.Invoke(new Action(delegate() { myForm.comboBox_PPLZ_Supply_SensorType.SelectedIndex = ivalue; }));
                    }
                    break;
                // The printer reports position in dots. The value is converted into whichever unit
                // the position combo shows, and index 2 keeps it in dots. Settings keep it in dots,
                // 0.1 mm and 0.01 inch, which a unit change shows.
                case (int)TPCL.TPCL_POSITION_X:
                    // decvalue starts at 0, so a unit index other than 0, 1 or 2 leaves it 0 and
                    // the range check tests 0 instead of the received number.
                    tmpUnit = myForm.CurrentPPLZPOSUnitIndex;
                    ivalue = (int)value;
                    switch (tmpUnit)
                    {
                        case 0:
                            decvalue = UnitConverter.DotsToMM(ivalue, myForm.parentForm.CurrentDPIValue);
                            break;
                        case 1:
                            decvalue = UnitConverter.DotsToInch(ivalue, myForm.parentForm.CurrentDPIValue);
                            break;
                        case 2:
                            decvalue = ivalue;
                            break;
                    }

                    if (decvalue < myForm.numericUpDown_PPLZ_Position_X.Minimum ||
                        decvalue > myForm.numericUpDown_PPLZ_Position_X.Maximum)
                    {
                        // The error text is the converted number, a space, and the current unit
                        // label text.
                        srcString = decvalue.ToString(CultureInfo.InvariantCulture) + " " + label_PPLZ_Position_X_Unit.Text;
                        errorMsg = CombineString.ErrorDataForProgressBar(myForm.label_PPLZ_X_Coordinate.Text, srcString);
                        return errorMsg;
                    }
                    else
                    {
                        // Two Invoke calls run in order: first the displayed value, then the dot,
                        // _mm and _inch fields, all computed from the same ivalue.
                        myForm.Invoke(new Action(delegate() { myForm.numericUpDown_PPLZ_Position_X.Value = decvalue; }));
                        myForm.Invoke(new Action(delegate() {
                            myForm.setting.AppInfo.Parameter_PPLZGeneral_PositionX = ivalue;
                            myForm.setting.AppInfo.Parameter_PPLZGeneral_PositionX_mm = (int)UnitConverter.DotsToMM0_1(ivalue, myForm.parentForm.CurrentDPIValue);
                            myForm.setting.AppInfo.Parameter_PPLZGeneral_PositionX_inch = (int)UnitConverter.DotsToInch0_01(ivalue, myForm.parentForm.CurrentDPIValue);
                        }));
                    }
                    break;
                // Same conversion, range check and storage as for X, applied to the Y box and
                // fields.
                case (int)TPCL.TPCL_POSITION_Y:
                    tmpUnit = myForm.CurrentPPLZPOSUnitIndex;
                    ivalue = (int)value;
                    switch (tmpUnit)
                    {
                        case 0:
                            decvalue = UnitConverter.DotsToMM(ivalue, myForm.parentForm.CurrentDPIValue);
                            break;
                        case 1:
                            decvalue = UnitConverter.DotsToInch(ivalue, myForm.parentForm.CurrentDPIValue);
                            break;
                        case 2:
                            decvalue = ivalue;
                            break;
                    }

                    if (decvalue < myForm.numericUpDown_PPLZ_Position_Y.Minimum ||
                        decvalue > myForm.numericUpDown_PPLZ_Position_Y.Maximum)
                    {
                        srcString = decvalue.ToString(CultureInfo.InvariantCulture) + " " + label_PPLZ_Position_Y_Unit.Text;
                        errorMsg = CombineString.ErrorDataForProgressBar(myForm.label_PPLZ_Y_Coordinate.Text, srcString);
                        return errorMsg;
                    }
                    else
                    {
                        myForm.Invoke(new Action(delegate() { myForm.numericUpDown_PPLZ_Position_Y.Value = decvalue; }));
                        myForm.Invoke(new Action(delegate() {
                            myForm.setting.AppInfo.Parameter_PPLZGeneral_PositionY = ivalue;
                            myForm.setting.AppInfo.Parameter_PPLZGeneral_PositionY_mm = (int)UnitConverter.DotsToMM0_1(ivalue, myForm.parentForm.CurrentDPIValue);
                            myForm.setting.AppInfo.Parameter_PPLZGeneral_PositionY_inch = (int)UnitConverter.DotsToInch0_01(ivalue, myForm.parentForm.CurrentDPIValue);
                        }));
                    }
                    break;
                // Width arrives in the unit that GetData_Page_PPLZGeneral sends for SIZE_X and is
                // shown in millimetres for unit index 0 or inches for index 1; the label unit has
                // no dots case here.
                case (int)TPCL.TPCL_SIZE_X:
                    tmpUnit = myForm.CurrentPPLZLabelUnitIndex;
                    ivalue = (int)value;
                    switch (tmpUnit)
                    {
                        case 0:
                            decvalue = UnitConverter.MM0_01ToMM(ivalue);
                            break;
                        case 1:
                            decvalue = UnitConverter.MM0_01ToInch(ivalue);
                            break;
                    }

                    if (decvalue < myForm.numericUpDown_PPLZ_LabelWidth.Minimum ||
                        decvalue > myForm.numericUpDown_PPLZ_LabelWidth.Maximum)
                    {
                        srcString = decvalue.ToString(CultureInfo.InvariantCulture) + " " + label_PPLZ_Label_Width_Unit.Text;
                        errorMsg = CombineString.ErrorDataForProgressBar(myForm.label_PPLZ_Label_Width.Text, srcString);
                        return errorMsg;
                    }
                    else
                    {
                        // The box shows the value rounded to one decimal. CurrentPPLZLabelWidth
                        // gets the received value converted with MM0_01ToMM0_1, and the inch form
                        // is derived from that same converted value.
                        myForm.Invoke(new Action(delegate() { myForm.numericUpDown_PPLZ_LabelWidth.Value = decimal.Round(decvalue, 1); }));
                        myForm.Invoke(new Action(delegate() { myForm.CurrentPPLZLabelWidth = (int)UnitConverter.MM0_01ToMM0_1(ivalue); }));
                        myForm.setting.AppInfo.Parameter_PPLZGeneral_LabelWidth_inch = (int)UnitConverter.MM0_1ToInch0_01(UnitConverter.MM0_01ToMM0_1(ivalue));
                    }
                    break;
                // Height uses MM0_1 conversions, matching the unconverted value that
                // GetData_Page_PPLZGeneral sends for SIZE_Y.
                case (int)TPCL.TPCL_SIZE_Y:
                    tmpUnit = myForm.CurrentPPLZLabelUnitIndex;
                    ivalue = (int)value;
                    switch (tmpUnit)
                    {
                        case 0:
                            decvalue = UnitConverter.MM0_1ToMM(ivalue);
                            break;
                        case 1:
                            decvalue = UnitConverter.MM0_1ToInch(ivalue);
                            break;
                    }

                    if (decvalue < myForm.numericUpDown_PPLZ_LabelHeight.Minimum ||
                        decvalue > myForm.numericUpDown_PPLZ_LabelHeight.Maximum)
                    {
                        srcString = decvalue.ToString(CultureInfo.InvariantCulture) + " " + label_PPLZ_Label_Height_Unit.Text;
                        errorMsg = CombineString.ErrorDataForProgressBar(myForm.label_PPLZ_Label_Height.Text, srcString);
                        return errorMsg;
                    }
                    else
                    {
                        myForm.Invoke(new Action(delegate() { myForm.numericUpDown_PPLZ_LabelHeight.Value = decimal.Round(decvalue, 1); }));
                        myForm.Invoke(new Action(delegate() { myForm.CurrentPPLZLabelHeight = (int)UnitConverter.MM0_1ToMM0_1(ivalue); }));
                        myForm.setting.AppInfo.Parameter_PPLZGeneral_LabelHeight_inch = (int)UnitConverter.MM0_1ToInch0_01(ivalue);
                    }
                    break;
                // Darkness is checked directly against the box limits, with no unit conversion,
                // before being cast to byte for Value.
                case (int)TPCL.TPCL_PRINT_DARKNESS_64:
                    if (value < myForm.numericUpDown_PPLZ_PrintDarkness.Minimum ||
                         value > myForm.numericUpDown_PPLZ_PrintDarkness.Maximum)
                    {
                        errorMsg = CombineString.ErrorDataForProgressBar(myForm.label_PPLZ_Print_Darkness.Text, value.ToString(CultureInfo.InvariantCulture));
                        return errorMsg;
                    }
                    else
                    {
                        myForm.Invoke(new Action(delegate() { myForm.numericUpDown_PPLZ_PrintDarkness.Value = (byte)value; }));
                    }
                    break;
                // Speed errors carry the speed unit label text after the number.
                case (int)TPCL.TPCL_PRINT_SPEED_66:
                    if (value < myForm.numericUpDown_PPLZ_PrintSpeed.Minimum ||
                         value > myForm.numericUpDown_PPLZ_PrintSpeed.Maximum)
                    {
                        srcString = value.ToString(CultureInfo.InvariantCulture) + " " + label_PPLZ_Action_Print_Speed_Unit.Text;
                        errorMsg = CombineString.ErrorDataForProgressBar(myForm.label_PPLZ_Print_Speed.Text, srcString);
                        return errorMsg;
                    }
                    else
                    {
                        myForm.Invoke(new Action(delegate() { myForm.numericUpDown_PPLZ_PrintSpeed.Value = (int)value; }));
                    }
                    break;
                case (int)TPCL.TPCL_REPRINT_AFTER_ERROR_66:
                    if (value >= myForm.comboBox_PPLZ_Control_ReprintAfterError.Items.Count)
                    {
                        errorMsg = CombineString.ErrorDataForProgressBar(myForm.label_PPLZ_Reprint_After_Error.Text, value.ToString(CultureInfo.InvariantCulture));
                        return errorMsg;
                    }
                    else
                    {
                        myForm.Invoke(new Action(delegate() { myForm.comboBox_PPLZ_Control_ReprintAfterError.SelectedIndex = (int)value; }));
                    }
                    break;
                // Tear-off follows the position unit combo but arrives in the same unit as the
                // width, so all three display cases, dots included, convert from MM0_01.
                case (int)TPCL.TPCL_PEEL_OFF_POSITION_151:
                    tmpUnit = myForm.CurrentPPLZPOSUnitIndex;
                    ivalue = (int)value;
                    switch (tmpUnit)
                    {
                        case 0:
                            decvalue = UnitConverter.MM0_01ToMM(ivalue);
                            break;
                        case 1:
                            decvalue = UnitConverter.MM0_01ToInch(ivalue);
                            break;
                        case 2:
                            decvalue = UnitConverter.MM0_01ToDots(ivalue, myForm.parentForm.CurrentDPIValue);
                            break;
                    }

                    if (decvalue < myForm.numericUpDown_PPLZ_TearOff.Minimum ||
                         decvalue > myForm.numericUpDown_PPLZ_TearOff.Maximum)
                    {
                        srcString = decvalue.ToString(CultureInfo.InvariantCulture) + " " + label_PPLZ_TearOff_Unit.Text;
                        errorMsg = CombineString.ErrorDataForProgressBar(myForm.label_PPLZ_Tear_Off.Text, srcString);
                        return errorMsg;
                    }
                    else
                    {
                        myForm.Invoke(new Action(delegate() { myForm.numericUpDown_PPLZ_TearOff.Value = decimal.Round(decvalue, 1); }));
                        // setting.AppInfo keeps tear-off in three forms derived from one ivalue:
                        // the base value through MM0_01ToMM0_1, the inch form through
                        // MM0_1ToInch0_01, and dots at the current DPI.
                        myForm.Invoke(new Action(delegate() { myForm.CurrentPPLZTearOff = (int)UnitConverter.MM0_01ToMM0_1(ivalue); }));
                        myForm.setting.AppInfo.Parameter_PPLZGeneral_TearOff_inch = (int)UnitConverter.MM0_1ToInch0_01(UnitConverter.MM0_01ToMM0_1(ivalue));
                        myForm.setting.AppInfo.Parameter_PPLZGeneral_TearOff_dots = (int)UnitConverter.MM0_01ToDots(ivalue, myForm.parentForm.CurrentDPIValue);
                    }
                    break;
                // An unexpected command shows an error box but still returns an empty string, so
                // the caller receives no error text for it.
                default:
                    MessageBox.Show(GetResourceString.GetString("MSG_NO_THIS_ITEM"), GetResourceString.GetString("MSG_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }

            // An empty string tells the caller the reply was applied; each error returns its text
            // earlier.
            return string.Empty;
        }
    }
}
