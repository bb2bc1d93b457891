/*
 * Configures a FlexFieldControl for entering a MAC address: six fields, each holding at most two
 * uppercase hexadecimal digits with leading zeros, joined by colons.
 */
using System.Windows.Forms;

using FlexFieldControlLib;


namespace TestFlexFieldControl
{
    class MACAddressControl : FlexFieldControl
    {
        public MACAddressControl()
            :base()
        {
            this.FieldCount = 6;
 
            this.SetMaxLength(2);                   
            this.SetSeparatorText(":");
            // Separator 0 lies before the first field and separator FieldCount after the last, so
            // blanking both leaves colons only between fields, five in all.
            this.SetSeparatorText(0, string.Empty);                 
            this.SetSeparatorText(this.FieldCount, string.Empty);   
            
            this.SetValueFormat(FlexFieldControlLib.ValueFormat.Hexadecimal);
            this.SetLeadingZeros(true);
            this.SetCasing(CharacterCasing.Upper);
            
            this.AddCedeFocusKey(new KeyEventArgs(Keys.OemSemicolon));

            this.Size = this.MinimumSize;
        }
    }
}
