using System.Windows.Forms;

using FlexFieldControlLib;

namespace TestFlexFieldControl
{
    /// <summary>
    /// Eight four-digit hex fields separated by colons: a full, uncompressed IPv6 address.
    /// </summary>
    class IPv6AddressControl : FlexFieldControl
    {
        public IPv6AddressControl() : this(8) { }

        protected IPv6AddressControl(int fieldCount)
            : base()
        {
            this.FieldCount = fieldCount;
            this.SetMaxLength(4);
            this.SetSeparatorText(":");
            this.SetSeparatorText(0, string.Empty);
            this.SetSeparatorText(this.FieldCount, string.Empty);
            this.SetValueFormat(FlexFieldControlLib.ValueFormat.Hexadecimal);
            this.SetLeadingZeros(true);
            this.SetCasing(CharacterCasing.Upper);
            this.AddCedeFocusKey(new KeyEventArgs(Keys.OemSemicolon));
            this.Size = this.MinimumSize;
        }
    }

    /// <summary>
    /// The interface ID: the last four fields of an IPv6 address.
    /// </summary>
    class IPv6InterfaceIDControl : IPv6AddressControl
    {
        public IPv6InterfaceIDControl() : base(4) { }
    }
}
