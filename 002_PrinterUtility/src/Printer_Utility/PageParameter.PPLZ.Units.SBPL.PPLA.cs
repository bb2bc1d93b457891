/*
 * Provides the event handlers and command builders for the PPLZ, SBPL and PPLA general-parameter
 * pages of PageParameter. For PPLZ, the unit combo boxes switch the label-size, position and
 * tear-off inputs between mm, inch and dots (for positions) and reload them from stored integer
 * values in setting.AppInfo. The matching Leave handlers write the entered value back into every
 * stored unit form. Each Send button asks for confirmation, builds a write command with a
 * GetData_Page_* method, wraps it in Constant.strSpecial ... Constant.strReboot1 +
 * Constant.strExit and passes it to parentForm.SendData. Each Get button builds a read command and
 * passes it, with its command count and a SetData_Page_* callback that takes ReceiveFormat
 * replies, to parentForm.GetParameter. The PPLA builder and callback use numeric parameter ids and
 * check each reply against the target control's range before showing it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO.Ports;
using System.Globalization;
using Common_Method;
using BarcodePrinter_API;

namespace Printer_Utility
{
    public partial class PageParameter : PageBase
    {
        #region event
        /// <summary>
        /// Index 0 is mm and index 1 is inch. Width and height are stored twice:
        /// CurrentPPLZLabelWidth/Height in the mm form, and setting.AppInfo ..._inch fields in the
        /// inch form. Each view reads its own store instead of converting from the other, so
        /// switching units shows the value last saved for that unit.
        /// </summary>
        private void comboBox_PPLZ_Label_Unit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A fresh XML instance is used only inside the catch blocks, as the source of fallback
            // values.
            XML defaultValue = new XML();
            // The index is stored before the -1 check, so CurrentPPLZLabelUnitIndex can become -1.
            // The Leave handler's switch then matches no case and writes nothing.
            CurrentPPLZLabelUnitIndex = comboBox_PPLZ_Label_Unit.SelectedIndex;
            if (-1 == comboBox_PPLZ_Label_Unit.SelectedIndex) return;
            // Constant.strLabelUnit is indexed by the combo index, so the combo items must stay in
            // the same order as that table.
            setting.AppInfo.Parameter_PPLZGeneral_LabelUnitType = Constant.strLabelUnit[CurrentPPLZLabelUnitIndex].Type;
            label_PPLZ_Label_Width_Unit.Text = comboBox_PPLZ_Label_Unit.Text;
            label_PPLZ_Label_Height_Unit.Text = comboBox_PPLZ_Label_Unit.Text;
            switch (CurrentPPLZLabelUnitIndex)
            {
                //[mm]
                case 0:
                    // The limits are set before Value is assigned. Assigning a NumericUpDown a
                    // Value outside Minimum/Maximum throws ArgumentOutOfRangeException, and that
                    // exception sends control into the catch below.
                    SetNumericUpDownCondition(numericUpDown_PPLZ_LabelWidth, UnitType.mm, Constant.strLabelWidth);
                    try
                    {
                        numericUpDown_PPLZ_LabelWidth.Value = UnitConverter.MM0_1ToMM(CurrentPPLZLabelWidth);
                    }
                    catch
                    {
                        // The fallback resets both the mm and inch stores so they stay consistent,
                        // then retries. If the default is also out of range, the second assignment
                        // throws out of the handler.
                        CurrentPPLZLabelWidth = defaultValue.Parameter_PPLZGeneral_LabelWidth;
                        setting.AppInfo.Parameter_PPLZGeneral_LabelWidth_inch = defaultValue.Parameter_PPLZGeneral_LabelWidth_inch;
                        numericUpDown_PPLZ_LabelWidth.Value = UnitConverter.MM0_1ToMM(CurrentPPLZLabelWidth);
                    }
                    SetNumericUpDownCondition(numericUpDown_PPLZ_LabelHeight, UnitType.mm, Constant.strLabelHeight);
                    try
                    {
                        numericUpDown_PPLZ_LabelHeight.Value = UnitConverter.MM0_1ToMM(CurrentPPLZLabelHeight);
                    }
                    catch
                    {
                        CurrentPPLZLabelHeight = defaultValue.Parameter_PPLZGeneral_LabelHeight;
                        setting.AppInfo.Parameter_PPLZGeneral_LabelHeight_inch = defaultValue.Parameter_PPLZGeneral_LabelHeight_inch;
                        numericUpDown_PPLZ_LabelHeight.Value = UnitConverter.MM0_1ToMM(CurrentPPLZLabelHeight);
                    }
                    break;
                //[inch]
                case 1:
                    SetNumericUpDownCondition(numericUpDown_PPLZ_LabelWidth, UnitType.inch, Constant.strLabelWidth);
                    try
                    {
                        // The inch view reads the inch store directly rather than converting
                        // CurrentPPLZLabelWidth. This avoids rounding drift from a mm-to-inch
                        // round trip.
                        numericUpDown_PPLZ_LabelWidth.Value = UnitConverter.Inch0_01ToInch(setting.AppInfo.Parameter_PPLZGeneral_LabelWidth_inch);
                    }
                    catch
                    {
                        CurrentPPLZLabelWidth = defaultValue.Parameter_PPLZGeneral_LabelWidth;
                        setting.AppInfo.Parameter_PPLZGeneral_LabelWidth_inch = defaultValue.Parameter_PPLZGeneral_LabelWidth_inch;
                        numericUpDown_PPLZ_LabelWidth.Value = UnitConverter.Inch0_01ToInch(setting.AppInfo.Parameter_PPLZGeneral_LabelWidth_inch);
                    }
                    SetNumericUpDownCondition(numericUpDown_PPLZ_LabelHeight, UnitType.inch, Constant.strLabelHeight);
                    try
                    {
                        numericUpDown_PPLZ_LabelHeight.Value = UnitConverter.Inch0_01ToInch(setting.AppInfo.Parameter_PPLZGeneral_LabelHeight_inch);
                    }
                    catch
                    {
                        CurrentPPLZLabelHeight = defaultValue.Parameter_PPLZGeneral_LabelHeight;
                        setting.AppInfo.Parameter_PPLZGeneral_LabelHeight_inch = defaultValue.Parameter_PPLZGeneral_LabelHeight_inch;
                        numericUpDown_PPLZ_LabelHeight.Value = UnitConverter.Inch0_01ToInch(setting.AppInfo.Parameter_PPLZGeneral_LabelHeight_inch);
                    }
                    break;
            }
        }
        /// <summary>
        /// Shared Leave handler for both label-size inputs. It rewrites width and height in both
        /// stores from the control values every time, with no change check. The (int) casts
        /// truncate any fractional converter result toward zero.
        /// </summary>
        private void numericUpDown_PPLZ_Label_Leave(object sender, EventArgs e)
        {
            switch (CurrentPPLZLabelUnitIndex)
            {
                //[mm]
                case 0:
                    CurrentPPLZLabelWidth = (int)UnitConverter.MMToMM0_1(numericUpDown_PPLZ_LabelWidth.Value);
                    setting.AppInfo.Parameter_PPLZGeneral_LabelWidth_inch = (int)UnitConverter.MMToInch0_01(numericUpDown_PPLZ_LabelWidth.Value);
                    CurrentPPLZLabelHeight = (int)UnitConverter.MMToMM0_1(numericUpDown_PPLZ_LabelHeight.Value);
                    setting.AppInfo.Parameter_PPLZGeneral_LabelHeight_inch = (int)UnitConverter.MMToInch0_01(numericUpDown_PPLZ_LabelHeight.Value);
                    break;
                //[inch]
                case 1:
                    // In inch view the mm store is derived from the inch entry, so it holds the
                    // truncated conversion of what was typed.
                    CurrentPPLZLabelWidth = (int)UnitConverter.InchToMM0_1(numericUpDown_PPLZ_LabelWidth.Value);
                    setting.AppInfo.Parameter_PPLZGeneral_LabelWidth_inch = (int)UnitConverter.InchToInch0_01(numericUpDown_PPLZ_LabelWidth.Value);
                    CurrentPPLZLabelHeight = (int)UnitConverter.InchToMM0_1(numericUpDown_PPLZ_LabelHeight.Value);
                    setting.AppInfo.Parameter_PPLZGeneral_LabelHeight_inch = (int)UnitConverter.InchToInch0_01(numericUpDown_PPLZ_LabelHeight.Value);
                    break;
            }
        }
        /// <summary>
        /// Index 0 is mm, 1 is inch and 2 is dots. Positions X and Y each keep three stores: _mm,
        /// _inch and an unsuffixed field used as the dots value. Tear-off instead uses the
        /// unsuffixed Parameter_PPLZGeneral_TearOff as its mm store, plus _inch and _dots.
        /// </summary>
        private void comboBox_PPLZ_POS_Unit_SelectedIndexChanged(object sender, EventArgs e)
        {
            XML defaultValue = new XML();
            CurrentPPLZPOSUnitIndex = comboBox_PPLZ_POS_Unit.SelectedIndex;
            // As with the label unit, CurrentPPLZPOSUnitIndex is updated even when the selection
            // is -1, which disables the position Leave handler.
            if (-1 == comboBox_PPLZ_POS_Unit.SelectedIndex) return;
            setting.AppInfo.Parameter_PPLZGeneral_PositionUnitType = Constant.strPositionUnit[CurrentPPLZPOSUnitIndex].Type;
            label_PPLZ_Position_X_Unit.Text = comboBox_PPLZ_POS_Unit.Text;
            label_PPLZ_Position_Y_Unit.Text = comboBox_PPLZ_POS_Unit.Text;
            label_PPLZ_TearOff_Unit.Text = comboBox_PPLZ_POS_Unit.Text;
            switch (CurrentPPLZPOSUnitIndex)
            {
                //[mm]
                case 0:
                    // The two extra arguments are a second unit type and
                    // parentForm.CurrentDPIValue. Positions pass UnitType.dots here, while
                    // tear-off passes UnitType.mm.
                    SetNumericUpDownCondition(numericUpDown_PPLZ_Position_X, UnitType.mm, Constant.strPOSPPLZPositionX, UnitType.dots, parentForm.CurrentDPIValue);
                    try
                    {
                        numericUpDown_PPLZ_Position_X.Value = UnitConverter.MM0_1ToMM(setting.AppInfo.Parameter_PPLZGeneral_PositionX_mm);
                    }
                    catch
                    {
                        // All three stores for X are reset together, so the mm, inch and dots
                        // values keep matching after the fallback.
                        setting.AppInfo.Parameter_PPLZGeneral_PositionX_mm = defaultValue.Parameter_PPLZGeneral_PositionX_mm;
                        setting.AppInfo.Parameter_PPLZGeneral_PositionX_inch = defaultValue.Parameter_PPLZGeneral_PositionX_inch;
                        setting.AppInfo.Parameter_PPLZGeneral_PositionX = defaultValue.Parameter_PPLZGeneral_PositionX;
                        numericUpDown_PPLZ_Position_X.Value = UnitConverter.MM0_1ToMM(setting.AppInfo.Parameter_PPLZGeneral_PositionX_mm);
                    }
                    SetNumericUpDownCondition(numericUpDown_PPLZ_Position_Y, UnitType.mm, Constant.strPOSPPLZPositionY, UnitType.dots, parentForm.CurrentDPIValue);
                    try
                    {
                        numericUpDown_PPLZ_Position_Y.Value = UnitConverter.MM0_1ToMM(setting.AppInfo.Parameter_PPLZGeneral_PositionY_mm);
                    }
                    catch
                    {
                        setting.AppInfo.Parameter_PPLZGeneral_PositionY_mm = defaultValue.Parameter_PPLZGeneral_PositionY_mm;
                        setting.AppInfo.Parameter_PPLZGeneral_PositionY_inch = defaultValue.Parameter_PPLZGeneral_PositionY_inch;
                        setting.AppInfo.Parameter_PPLZGeneral_PositionY = defaultValue.Parameter_PPLZGeneral_PositionY;
                        numericUpDown_PPLZ_Position_Y.Value = UnitConverter.MM0_1ToMM(setting.AppInfo.Parameter_PPLZGeneral_PositionY_mm);
                    }
                    // In mm view, tear-off reads the unsuffixed TearOff field, which is the mm
                    // store for tear-off. Positions use a _mm suffix instead.
                    SetNumericUpDownCondition(numericUpDown_PPLZ_TearOff, UnitType.mm, Constant.strPOSTearOff, UnitType.mm, parentForm.CurrentDPIValue);
                    try
                    {
                        numericUpDown_PPLZ_TearOff.Value = UnitConverter.MM0_1ToMM(setting.AppInfo.Parameter_PPLZGeneral_TearOff);
                    }
                    catch
                    {
                        setting.AppInfo.Parameter_PPLZGeneral_TearOff = defaultValue.Parameter_PPLZGeneral_TearOff;
                        setting.AppInfo.Parameter_PPLZGeneral_TearOff_inch = defaultValue.Parameter_PPLZGeneral_TearOff_inch;
                        setting.AppInfo.Parameter_PPLZGeneral_TearOff_dots = defaultValue.Parameter_PPLZGeneral_TearOff_dots;
                        // Tear-off falls back the same way as the positions: its mm, inch and dots
                        // stores are reset together before the retry.
                        numericUpDown_PPLZ_TearOff.Value = UnitConverter.MM0_1ToMM(setting.AppInfo.Parameter_PPLZGeneral_TearOff);
                    }
                    break;
                //[inch]
                case 1:
                    SetNumericUpDownCondition(numericUpDown_PPLZ_Position_X, UnitType.inch, Constant.strPOSPPLZPositionX, UnitType.dots, parentForm.CurrentDPIValue);
                    try
                    {
                        // In inch view each control reads its _inch store directly.
                        numericUpDown_PPLZ_Position_X.Value = UnitConverter.Inch0_01ToInch(setting.AppInfo.Parameter_PPLZGeneral_PositionX_inch);
                    }
                    catch
                    {
                        setting.AppInfo.Parameter_PPLZGeneral_PositionX_mm = defaultValue.Parameter_PPLZGeneral_PositionX_mm;
                        setting.AppInfo.Parameter_PPLZGeneral_PositionX_inch = defaultValue.Parameter_PPLZGeneral_PositionX_inch;
                        setting.AppInfo.Parameter_PPLZGeneral_PositionX = defaultValue.Parameter_PPLZGeneral_PositionX;
                        numericUpDown_PPLZ_Position_X.Value = UnitConverter.Inch0_01ToInch(setting.AppInfo.Parameter_PPLZGeneral_PositionX_inch);
                    }
                    SetNumericUpDownCondition(numericUpDown_PPLZ_Position_Y, UnitType.inch, Constant.strPOSPPLZPositionY, UnitType.dots, parentForm.CurrentDPIValue);
                    try
                    {
                        numericUpDown_PPLZ_Position_Y.Value = UnitConverter.Inch0_01ToInch(setting.AppInfo.Parameter_PPLZGeneral_PositionY_inch);
                    }
                    catch
                    {
                        setting.AppInfo.Parameter_PPLZGeneral_PositionY_mm = defaultValue.Parameter_PPLZGeneral_PositionY_mm;
                        setting.AppInfo.Parameter_PPLZGeneral_PositionY_inch = defaultValue.Parameter_PPLZGeneral_PositionY_inch;
                        setting.AppInfo.Parameter_PPLZGeneral_PositionY = defaultValue.Parameter_PPLZGeneral_PositionY;
                        numericUpDown_PPLZ_Position_Y.Value = UnitConverter.Inch0_01ToInch(setting.AppInfo.Parameter_PPLZGeneral_PositionY_inch);
                    }
                    // Tear-off keeps UnitType.mm as its second unit type in every case, unlike the
                    // positions.
                    SetNumericUpDownCondition(numericUpDown_PPLZ_TearOff, UnitType.inch, Constant.strPOSTearOff, UnitType.mm, parentForm.CurrentDPIValue);
                    try
                    {
                        numericUpDown_PPLZ_TearOff.Value = UnitConverter.Inch0_01ToInch(setting.AppInfo.Parameter_PPLZGeneral_TearOff_inch);
                    }
                    catch
                    {
                        setting.AppInfo.Parameter_PPLZGeneral_TearOff = defaultValue.Parameter_PPLZGeneral_TearOff;
                        setting.AppInfo.Parameter_PPLZGeneral_TearOff_inch = defaultValue.Parameter_PPLZGeneral_TearOff_inch;
                        setting.AppInfo.Parameter_PPLZGeneral_TearOff_dots = defaultValue.Parameter_PPLZGeneral_TearOff_dots;
                        numericUpDown_PPLZ_TearOff.Value = UnitConverter.Inch0_01ToInch(setting.AppInfo.Parameter_PPLZGeneral_TearOff_inch);
                    }
                    break;
                //[dot]
                case 2:
                    SetNumericUpDownCondition(numericUpDown_PPLZ_Position_X, UnitType.dots, Constant.strPOSPPLZPositionX, UnitType.dots, parentForm.CurrentDPIValue);
                    try
                    {
                        // The dots view uses the stored integer as-is; the int converts implicitly
                        // to decimal with no unit conversion.
                        numericUpDown_PPLZ_Position_X.Value = setting.AppInfo.Parameter_PPLZGeneral_PositionX;
                    }
                    catch
                    {
                        setting.AppInfo.Parameter_PPLZGeneral_PositionX_mm = defaultValue.Parameter_PPLZGeneral_PositionX_mm;
                        setting.AppInfo.Parameter_PPLZGeneral_PositionX_inch = defaultValue.Parameter_PPLZGeneral_PositionX_inch;
                        setting.AppInfo.Parameter_PPLZGeneral_PositionX = defaultValue.Parameter_PPLZGeneral_PositionX;
                        numericUpDown_PPLZ_Position_X.Value = setting.AppInfo.Parameter_PPLZGeneral_PositionX;
                    }
                    SetNumericUpDownCondition(numericUpDown_PPLZ_Position_Y, UnitType.dots, Constant.strPOSPPLZPositionY, UnitType.dots, parentForm.CurrentDPIValue);
                    try
                    {
                        numericUpDown_PPLZ_Position_Y.Value = setting.AppInfo.Parameter_PPLZGeneral_PositionY;
                    }
                    catch
                    {
                        setting.AppInfo.Parameter_PPLZGeneral_PositionY_mm = defaultValue.Parameter_PPLZGeneral_PositionY_mm;
                        setting.AppInfo.Parameter_PPLZGeneral_PositionY_inch = defaultValue.Parameter_PPLZGeneral_PositionY_inch;
                        setting.AppInfo.Parameter_PPLZGeneral_PositionY = defaultValue.Parameter_PPLZGeneral_PositionY;
                        numericUpDown_PPLZ_Position_Y.Value = setting.AppInfo.Parameter_PPLZGeneral_PositionY;
                    }
                    SetNumericUpDownCondition(numericUpDown_PPLZ_TearOff, UnitType.dots, Constant.strPOSTearOff, UnitType.mm, parentForm.CurrentDPIValue);
                    try
                    {
                        // Tear-off's dots value comes from the _dots field, not the unsuffixed
                        // one.
                        numericUpDown_PPLZ_TearOff.Value = setting.AppInfo.Parameter_PPLZGeneral_TearOff_dots;
                    }
                    catch
                    {
                        setting.AppInfo.Parameter_PPLZGeneral_TearOff = defaultValue.Parameter_PPLZGeneral_TearOff;
                        setting.AppInfo.Parameter_PPLZGeneral_TearOff_inch = defaultValue.Parameter_PPLZGeneral_TearOff_inch;
                        setting.AppInfo.Parameter_PPLZGeneral_TearOff_dots = defaultValue.Parameter_PPLZGeneral_TearOff_dots;
                        numericUpDown_PPLZ_TearOff.Value = setting.AppInfo.Parameter_PPLZGeneral_TearOff_dots;
                    }
                    break;
            }
        }
        /// <summary>
        /// Shared Leave handler for X, Y and tear-off. For each value it converts the control back
        /// to the current unit's stored integer form and compares it with that store. Only on a
        /// mismatch are all three stores recomputed. Leaving a control unchanged therefore keeps
        /// the other units' stored values instead of overwriting them with a rounded round trip.
        /// For example, with the inch store at 50 and the control still showing that same value,
        /// the mm and dots stores are not touched.
        /// </summary>
        private void numericUpDown_PPLZ_Position_Leave(object sender, EventArgs e)
        {
            switch (CurrentPPLZPOSUnitIndex)
            {
                //[mm]
                case 0:
                    if (setting.AppInfo.Parameter_PPLZGeneral_PositionX_mm != (int)UnitConverter.MMToMM0_1(numericUpDown_PPLZ_Position_X.Value))
                    {
                        // The dots value is computed with the DPI current at the time of the edit.
                        setting.AppInfo.Parameter_PPLZGeneral_PositionX = (int)UnitConverter.MMToDots(numericUpDown_PPLZ_Position_X.Value, parentForm.CurrentDPIValue);
                        setting.AppInfo.Parameter_PPLZGeneral_PositionX_inch = (int)UnitConverter.MMToInch0_01(numericUpDown_PPLZ_Position_X.Value);
                        setting.AppInfo.Parameter_PPLZGeneral_PositionX_mm = (int)UnitConverter.MMToMM0_1(numericUpDown_PPLZ_Position_X.Value);
                    }
                    if (setting.AppInfo.Parameter_PPLZGeneral_PositionY_mm != (int)UnitConverter.MMToMM0_1(numericUpDown_PPLZ_Position_Y.Value))
                    {
                        setting.AppInfo.Parameter_PPLZGeneral_PositionY = (int)UnitConverter.MMToDots(numericUpDown_PPLZ_Position_Y.Value, parentForm.CurrentDPIValue);
                        setting.AppInfo.Parameter_PPLZGeneral_PositionY_inch = (int)UnitConverter.MMToInch0_01(numericUpDown_PPLZ_Position_Y.Value);
                        setting.AppInfo.Parameter_PPLZGeneral_PositionY_mm = (int)UnitConverter.MMToMM0_1(numericUpDown_PPLZ_Position_Y.Value);
                    }
                    // Tear-off compares against the unsuffixed TearOff field, because that is its
                    // mm store.
                    if (setting.AppInfo.Parameter_PPLZGeneral_TearOff != (int)UnitConverter.MMToMM0_1(numericUpDown_PPLZ_TearOff.Value))
                    {
                        setting.AppInfo.Parameter_PPLZGeneral_TearOff_dots = (int)UnitConverter.MMToDots(numericUpDown_PPLZ_TearOff.Value, parentForm.CurrentDPIValue);
                        setting.AppInfo.Parameter_PPLZGeneral_TearOff_inch = (int)UnitConverter.MMToInch0_01(numericUpDown_PPLZ_TearOff.Value);
                        setting.AppInfo.Parameter_PPLZGeneral_TearOff = (int)UnitConverter.MMToMM0_1(numericUpDown_PPLZ_TearOff.Value);
                    }
                    break;
                //[inch]
                case 1:
                    if (setting.AppInfo.Parameter_PPLZGeneral_PositionX_inch != (int)UnitConverter.InchToInch0_01(numericUpDown_PPLZ_Position_X.Value))
                    {
                        setting.AppInfo.Parameter_PPLZGeneral_PositionX = (int)UnitConverter.InchToDots(numericUpDown_PPLZ_Position_X.Value, parentForm.CurrentDPIValue);
                        setting.AppInfo.Parameter_PPLZGeneral_PositionX_inch = (int)UnitConverter.InchToInch0_01(numericUpDown_PPLZ_Position_X.Value);
                        setting.AppInfo.Parameter_PPLZGeneral_PositionX_mm = (int)UnitConverter.InchToMM0_1(numericUpDown_PPLZ_Position_X.Value);
                    }
                    if (setting.AppInfo.Parameter_PPLZGeneral_PositionY_inch != (int)UnitConverter.InchToInch0_01(numericUpDown_PPLZ_Position_Y.Value))
                    {
                        setting.AppInfo.Parameter_PPLZGeneral_PositionY = (int)UnitConverter.InchToDots(numericUpDown_PPLZ_Position_Y.Value, parentForm.CurrentDPIValue);
                        setting.AppInfo.Parameter_PPLZGeneral_PositionY_inch = (int)UnitConverter.InchToInch0_01(numericUpDown_PPLZ_Position_Y.Value);
                        setting.AppInfo.Parameter_PPLZGeneral_PositionY_mm = (int)UnitConverter.InchToMM0_1(numericUpDown_PPLZ_Position_Y.Value);
                    }
                    if (setting.AppInfo.Parameter_PPLZGeneral_TearOff_inch != (int)UnitConverter.InchToInch0_01(numericUpDown_PPLZ_TearOff.Value))
                    {
                        setting.AppInfo.Parameter_PPLZGeneral_TearOff_dots = (int)UnitConverter.InchToDots(numericUpDown_PPLZ_TearOff.Value, parentForm.CurrentDPIValue);
                        setting.AppInfo.Parameter_PPLZGeneral_TearOff_inch = (int)UnitConverter.InchToInch0_01(numericUpDown_PPLZ_TearOff.Value);
                        setting.AppInfo.Parameter_PPLZGeneral_TearOff = (int)UnitConverter.InchToMM0_1(numericUpDown_PPLZ_TearOff.Value);
                    }
                    break;
                //[dot]
                case 2:
                    // In dots view the stored value and the control are compared as integers
                    // directly. The inch and mm forms are then derived from the dots value using
                    // the current DPI.
                    if (setting.AppInfo.Parameter_PPLZGeneral_PositionX != (int)numericUpDown_PPLZ_Position_X.Value)
                    {
                        setting.AppInfo.Parameter_PPLZGeneral_PositionX = (int)numericUpDown_PPLZ_Position_X.Value;
                        setting.AppInfo.Parameter_PPLZGeneral_PositionX_inch = (int)UnitConverter.DotsToInch0_01(numericUpDown_PPLZ_Position_X.Value, parentForm.CurrentDPIValue);
                        setting.AppInfo.Parameter_PPLZGeneral_PositionX_mm = (int)UnitConverter.DotsToMM0_1(numericUpDown_PPLZ_Position_X.Value, parentForm.CurrentDPIValue);
                    }
                    if (setting.AppInfo.Parameter_PPLZGeneral_PositionY != (int)numericUpDown_PPLZ_Position_Y.Value)
                    {
                        setting.AppInfo.Parameter_PPLZGeneral_PositionY = (int)numericUpDown_PPLZ_Position_Y.Value;
                        setting.AppInfo.Parameter_PPLZGeneral_PositionY_inch = (int)UnitConverter.DotsToInch0_01(numericUpDown_PPLZ_Position_Y.Value, parentForm.CurrentDPIValue);
                        setting.AppInfo.Parameter_PPLZGeneral_PositionY_mm = (int)UnitConverter.DotsToMM0_1(numericUpDown_PPLZ_Position_Y.Value, parentForm.CurrentDPIValue);
                    }
                    if (setting.AppInfo.Parameter_PPLZGeneral_TearOff_dots != (int)numericUpDown_PPLZ_TearOff.Value)
                    {
                        setting.AppInfo.Parameter_PPLZGeneral_TearOff_dots = (int)numericUpDown_PPLZ_TearOff.Value;
                        setting.AppInfo.Parameter_PPLZGeneral_TearOff_inch = (int)UnitConverter.DotsToInch0_01(numericUpDown_PPLZ_TearOff.Value, parentForm.CurrentDPIValue);
                        setting.AppInfo.Parameter_PPLZGeneral_TearOff = (int)UnitConverter.DotsToMM0_1(numericUpDown_PPLZ_TearOff.Value, parentForm.CurrentDPIValue);
                    }
                    break;
            }
        }       
        /// <summary>
        /// Nothing is built or sent if the user answers No. ModifyData_Page_PPLZ runs before the
        /// write command is built from the page.
        /// </summary>
        private void button_PPLZ_General_Send_Click(object sender, EventArgs e)
        {
            if (DialogResult.No == MessageBox.Show(GetResourceString.GetString("MSG_UPDATE_PARAMETER"), FormMain.appTitle,
                           MessageBoxButtons.YesNo, MessageBoxIcon.Question)) return;
            ModifyData_Page_PPLZ();
            int lCommandCount = 0;
            // The command count is required by the ref signature but is not used on the send path.
            string lCommand = GetData_Page_PPLZGeneral(false, ref lCommandCount);
            // The parameter commands sit between Constant.strSpecial and the reboot and exit
            // constants, so one send carries the updates followed by the reboot and exit.
            lCommand = Constant.strSpecial + lCommand + Constant.strReboot1 + Constant.strExit;
            //send and update parameter
            parentForm.SendData(lCommand, true, null);
        }
        /// <summary>
        /// Passing true makes the builder produce read requests. The count accumulated while
        /// building goes to GetParameter with the command, and SetData_Page_PPLZGeneral is the
        /// callback for the replies.
        /// </summary>
        private void button_PPLZ_General_Get_Click(object sender, EventArgs e)
        {
            int lCommandCount = 0;
            string lCommand = GetData_Page_PPLZGeneral(true, ref lCommandCount);
            parentForm.GetParameter(lCommand, lCommandCount, new SetDataToPageObject(SetData_Page_PPLZGeneral), true);
        }

        private void LoadSetting_SBPLGeneral(ref XML paraValue)
        {
            ModifyData_Page_SBPL();
        }
        private void SaveSetting_SBPLGeneral()
        {
            ModifyData_Page_SBPL();
        }
        private void ModifyData_Page_SBPL()
        {
        }
        private string GetData_Page_SBPLGeneral(bool isGet, ref int commandCount)
        {
            return String.Empty;
        }
        private string SetData_Page_SBPLGeneral(object form, ReceiveFormat src)
        {
            return string.Empty;
        }
        private void button_SBPL_General_Send_Click(object sender, EventArgs e)
        {
            if (DialogResult.No == MessageBox.Show(GetResourceString.GetString("MSG_UPDATE_PARAMETER"), FormMain.appTitle,
                           MessageBoxButtons.YesNo, MessageBoxIcon.Question)) return;
            ModifyData_Page_SBPL();
            int lCommandCount = 0;
            string lCommand = GetData_Page_SBPLGeneral(false, ref lCommandCount);
            lCommand = Constant.strSpecial + lCommand + Constant.strReboot1 + Constant.strExit;
            //send and update parameter
            parentForm.SendData(lCommand, true, null);
        }
        private void button_SBPL_General_Get_Click(object sender, EventArgs e)
        {
            int lCommandCount = 0;
            string lCommand = GetData_Page_SBPLGeneral(true, ref lCommandCount);
            parentForm.GetParameter(lCommand, lCommandCount, new SetDataToPageObject(SetData_Page_SBPLGeneral), true);
        }

        private void LoadSetting_PPLAGeneral(ref XML paraValue)
        {
        }
        private void SaveSetting_PPLAGeneral()
        {
        }
        private void ModifyData_Page_PPLA()
        {
        }
        /// <summary>
        /// Builds one entry per parameter and increments commandCount once per entry, so the count
        /// rises by five. A read entry is "id;" and a write entry is "id,length,value;". The ids
        /// are 40 sensor type, 23 print method, 26 auto calibration, 41 X and 42 Y.
        /// </summary>
        private string GetData_Page_PPLAGeneral(bool isGet, ref int commandCount)
        {
            // Starting at null works because string concatenation treats null as empty.
            string commandList = null;
            string strTemp;
            //Sensor Type
            commandCount++;
            if (isGet)
            {
                commandList += String.Format("{0};", 40);
            }
            else
            {
                // The invariant culture keeps the digits independent of the user's locale. For
                // example, sensor index 2 gives "40,1,2;".
                strTemp = comboBox_PPLA_Supply_SensorType.SelectedIndex.ToString(CultureInfo.InvariantCulture);
                commandList += String.Format("{0},{1},{2};", 40, strTemp.Length, strTemp);
            }
            //Print Method
            commandCount++;
            if (isGet)
            {
                commandList += String.Format("{0};", 23);
            }
            else
            {
                // The length field is sizeof(byte), which is 1, rather than the length of the
                // formatted index.
                commandList += String.Format("{0},{1},{2};", 23, sizeof(byte), comboBox_PPLA_Supply_PrintMethod.SelectedIndex);
            }
            //Auto Calibration
            commandCount++;
            if (isGet)
            {
                commandList += String.Format("{0};", 26);
            }
            else
            {
                commandList += String.Format("{0},{1},{2};", 26, sizeof(byte), comboBox_PPLA_Control_AutoCalibration.SelectedIndex);
            }
            //X coordinate
            commandCount++;
            if (isGet)
            {
                commandList += String.Format("{0};", 41);
            }
            else
            {
                // The decimal control value is truncated to int before formatting. For example,
                // 123 gives "41,3,123;", with the length counting characters.
                strTemp = ((int)numericUpDown_PPLA_Position_X.Value).ToString(CultureInfo.InvariantCulture);
                commandList += String.Format("{0},{1},{2};", 41, strTemp.Length, strTemp);
            }
            //Y coordinate
            commandCount++;
            if (isGet)
            {
                commandList += String.Format("{0};", 42);
            }
            else
            {
                strTemp = ((int)numericUpDown_PPLA_Position_Y.Value).ToString(CultureInfo.InvariantCulture);
                commandList += String.Format("{0},{1},{2};", 42, strTemp.Length, strTemp);
            }

            // The finished list is wrapped by ArgCommand, using Setnvrr for reads and Setnvrs for
            // writes. Both calls receive the entry count.
            if (isGet)
            {
                commandList = ArgCommand.Setnvrr(false, commandCount, commandList);
            }
            else
            {
                commandList = ArgCommand.Setnvrs(false, commandCount, commandList);
            }
            return commandList;
        }
        /// <summary>
        /// Callback for one reply. It returns an empty string on success or an error text built by
        /// CombineString.ErrorDataForProgressBar. The form argument is cast to PageParameter, so
        /// the caller must pass this page type. For commands of 2000 or above recValue stays 0 and,
        /// since no case matches, they reach default.
        /// </summary>
        private string SetData_Page_PPLAGeneral(object form, ReceiveFormat src)
        {
            PageParameter myForm = (PageParameter)form;
            uint recValue = 0;

            if (src.Command < 2000)
            {
                if (41 == src.Command || 42 == src.Command)
                {
                    // X and Y are decoded as signed Int32 and stored in the uint. In the default
                    // unchecked context the later (int) cast restores the sign; for example, -5
                    // becomes 4294967291 and then -5 again.
                    recValue = (uint)ByteStringConverter.ToInt32(src.Data);
                }
                else
                {
                    recValue = ByteStringConverter.ToUInt32(src.Data);
                }
            }
            switch (src.Command)
            {
                //Auto Calibration
                case 26:
                    // recValue is unsigned, so only the upper bound needs checking. With three
                    // items, 0 to 2 are accepted and 3 returns the error text.
                    if (recValue >= myForm.comboBox_PPLA_Control_AutoCalibration.Items.Count)
                    {
                        return CombineString.ErrorDataForProgressBar(myForm.label_PPLA_Auto_Calibration.Text, recValue.ToString(CultureInfo.InvariantCulture));
                    }
                    // Invoke runs the assignment on the control's UI thread, so this callback can
                    // be called from a non-UI thread. The check above reads Items.Count without
                    // Invoke.
                    myForm.Invoke((Action)(() => { myForm.comboBox_PPLA_Control_AutoCalibration.SelectedIndex = (int)recValue; }));
                    break;
                //Sensor Type
                case 40:
                    if (recValue >= myForm.comboBox_PPLA_Supply_SensorType.Items.Count)
                    {
                        return CombineString.ErrorDataForProgressBar(myForm.label_PPLA_Sensor_Type.Text, recValue.ToString(CultureInfo.InvariantCulture));
                    }
                    myForm.Invoke((Action)(() => { myForm.comboBox_PPLA_Supply_SensorType.SelectedIndex = (int)recValue; }));
                    break;
                //Print Method
                case 23:
                    if (recValue >= myForm.comboBox_PPLA_Supply_PrintMethod.Items.Count)
                    {
                        return CombineString.ErrorDataForProgressBar(myForm.label_PPLA_Print_Method.Text, recValue.ToString(CultureInfo.InvariantCulture));
                    }
                    myForm.Invoke((Action)(() => { myForm.comboBox_PPLA_Supply_PrintMethod.SelectedIndex = (int)recValue; }));
                    break;
                //X coordinate
                case 41:
                    // iRecValue is declared here but scoped to the whole switch block, which is
                    // why case 42 assigns it without declaring it. It is compared against the
                    // decimal Minimum and Maximum of the control.
                    int iRecValue = (int)recValue;
                    if (iRecValue < myForm.numericUpDown_PPLA_Position_X.Minimum || iRecValue > myForm.numericUpDown_PPLA_Position_X.Maximum)
                    {
                        return CombineString.ErrorDataForProgressBar(myForm.label_PPLA_X_Coordinate.Text, iRecValue.ToString(CultureInfo.InvariantCulture));
                    }
                    // Invoke waits for the lambda to finish, so the captured iRecValue is read
                    // before any later reply reuses it.
                    myForm.Invoke((Action)(() => { myForm.numericUpDown_PPLA_Position_X.Value = iRecValue; }));
                    break;
                //Y coordinate
                case 42:
                    iRecValue = (int)recValue;
                    if (iRecValue < myForm.numericUpDown_PPLA_Position_Y.Minimum || iRecValue > myForm.numericUpDown_PPLA_Position_Y.Maximum)
                    {
                        return CombineString.ErrorDataForProgressBar(myForm.label_PPLA_Y_Coordinate.Text, iRecValue.ToString(CultureInfo.InvariantCulture));
                    }
                    myForm.Invoke((Action)(() => { myForm.numericUpDown_PPLA_Position_Y.Value = iRecValue; }));
                    break;
                // Any unrecognised id, including every id of 2000 or more, shows a modal error box
                // here and still returns an empty string.
                default:
                    MessageBox.Show(GetResourceString.GetString("MSG_NO_THIS_ITEM"), GetResourceString.GetString("MSG_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
            return String.Empty;
        }
        /// <summary>
        /// Same confirm, build, wrap and send sequence as the PPLZ Send button, using the PPLA
        /// write entries.
        /// </summary>
        private void button_PPLA_General_Send_Click(object sender, EventArgs e)
        {
            if (DialogResult.No == MessageBox.Show(GetResourceString.GetString("MSG_UPDATE_PARAMETER"), FormMain.appTitle,
                           MessageBoxButtons.YesNo, MessageBoxIcon.Question)) return;
            ModifyData_Page_PPLA();
            int lCommandCount = 0;
            string lCommand = GetData_Page_PPLAGeneral(false, ref lCommandCount);
            lCommand = Constant.strSpecial + lCommand + Constant.strReboot1 + Constant.strExit;
            //send and update parameter
            parentForm.SendData(lCommand, true, null);
        }
        private void button_PPLA_General_Get_Click(object sender, EventArgs e)
        {
            int lCommandCount = 0;
            string lCommand = GetData_Page_PPLAGeneral(true, ref lCommandCount);
            // SetData_Page_PPLAGeneral is called with each ReceiveFormat reply to update the
            // matching PPLA control.
            parentForm.GetParameter(lCommand, lCommandCount, new SetDataToPageObject(SetData_Page_PPLAGeneral), true);
        }

        #endregion
    }
}
