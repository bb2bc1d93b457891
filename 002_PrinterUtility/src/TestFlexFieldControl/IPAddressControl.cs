/*
 * Sets up a FlexFieldControl as four dotted fields of up to three digits each, limited to 0 to
 * 255, with empty outer separators and with the period and keypad decimal keys ceding focus to the
 * next field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FlexFieldControlLib;

namespace TestFlexFieldControl
{
    internal class IPAddressControl : FlexFieldControl
    {
        public IPAddressControl() : base()
        {
            this.FieldCount = 4;
            this.SetMaxLength(3);
            this.SetSeparatorText(".");
            this.SetSeparatorText(0, string.Empty);
            this.SetSeparatorText(this.FieldCount, string.Empty);
            this.SetRange(0, 255);
            KeyEventArgs e = new KeyEventArgs(Keys.OemPeriod);
            this.AddCedeFocusKey(e);
            e = new KeyEventArgs(Keys.Decimal);
            this.AddCedeFocusKey(e);
            this.Size = this.MinimumSize;
        }
    }
}
