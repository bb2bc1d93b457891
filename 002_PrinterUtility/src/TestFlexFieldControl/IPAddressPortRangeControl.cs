/*
 * Sets up a six-field entry for an IPv4 address and a port range: four dotted fields from 0 to
 * 255, then " : " and two five-digit ports from 0 to 65535 joined by "-". After a field is
 * validated, the two ports are swapped if they are out of order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FlexFieldControlLib;

namespace TestFlexFieldControl
{
    internal class IPAddressPortRangeControl : FlexFieldControl
    {
        public IPAddressPortRangeControl() : base()
        {
            this.FieldCount = 6;
            this.SetMaxLength(3);
            this.SetMaxLength(this.FieldCount - 1, 5);
            this.SetMaxLength(this.FieldCount - 2, 5);
            this.SetSeparatorText(".");
            this.SetSeparatorText(0, string.Empty);
            this.SetSeparatorText(this.FieldCount, string.Empty);
            this.SetSeparatorText(this.FieldCount - 1, "-");
            this.SetSeparatorText(this.FieldCount - 2, " : ");
            this.SetRange(0, 255);
            this.SetRange(this.FieldCount - 1, 0, 65535);
            this.SetRange(this.FieldCount - 2, 0, 65535);
            KeyEventArgs e = new KeyEventArgs(Keys.OemPeriod);
            this.AddCedeFocusKey(e);
            e = new KeyEventArgs(Keys.Decimal);
            this.AddCedeFocusKey(e);
            // The address defaults are cleared from fields 3, 4 and 5. Then field 3 cedes on the
            // semicolon key and field 4 on either minus key, while field 5 cedes on no key.
            this.ResetCedeFocusKeys(this.FieldCount - 3);
            this.ResetCedeFocusKeys(this.FieldCount - 2);
            this.ResetCedeFocusKeys(this.FieldCount - 1);
            e = new KeyEventArgs(Keys.OemSemicolon);
            this.AddCedeFocusKey(this.FieldCount - 3, e);
            e = new KeyEventArgs(Keys.OemMinus);
            this.AddCedeFocusKey(this.FieldCount - 2, e);
            e = new KeyEventArgs(Keys.Subtract);
            this.AddCedeFocusKey(this.FieldCount - 2, e);
            this.Size = this.MinimumSize;
            base.FieldValidatedEvent += this.OnFieldValidated;
        }

        private void OnFieldValidated(object sender, FieldValidatedEventArgs e)
        {
            // Example: start 8080 and end 80 become 80 and 8080. A blank end field leaves both
            // unchanged.
            if (!this.IsBlank(this.FieldCount - 1) && this.GetValue(this.FieldCount - 2) > this.GetValue(this.FieldCount - 1))
            {
                int val = this.GetValue(this.FieldCount - 2);
                this.SetValue(this.FieldCount - 2, this.GetValue(this.FieldCount - 1));
                this.SetValue(this.FieldCount - 1, val);
            }
        }
    }
}
