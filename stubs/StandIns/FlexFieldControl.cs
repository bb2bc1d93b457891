// Stands in for a third-party Windows Forms control that edits a value made of several number
// fields with separator text around them (IP addresses, MAC addresses and the like).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace FlexFieldControlLib
{
    public enum ValueFormat
    {
        Decimal,
        Hexadecimal
    }

    /// <summary>
    /// Raised when a field has been left after editing.
    /// </summary>
    public class FieldValidatedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// A row of text boxes, one a field, with separator text drawn between them. Separator slots run from 0 (before
    /// the first field) to FieldCount (after the last). Methods without a field index set every
    /// field or separator.
    /// </summary>
    public class FlexFieldControl : UserControl
    {
        private class Field
        {
            public TextBox Box = new TextBox();
            public int Minimum = 0;
            // Without SetRange any number the field's digits can hold is kept.
            public int Maximum = int.MaxValue;
            public ValueFormat Format = ValueFormat.Decimal;
            public bool LeadingZeros;
            public List<Keys> CedeFocusKeys = new List<Keys>();
        }

        private List<Field> fields = new List<Field>();
        private List<string> separators = new List<string>();
        private List<int> separatorX = new List<int>();
        private bool allowInternalTab;
        private bool autoHeight = true;
        private bool readOnly;

        public event EventHandler<FieldValidatedEventArgs> FieldValidatedEvent;

        public FlexFieldControl()
        {
            this.FieldCount = 3;
        }

        /// <summary>
        /// Setting a new count makes new fields with the default settings; setting the same count
        /// changes nothing.
        /// </summary>
        public int FieldCount
        {
            get { return fields.Count; }
            set
            {
                if (value == fields.Count)
                    return;
                while (0 != Controls.Count)
                    Controls[0].Dispose();
                fields.Clear();
                separators.Clear();
                separatorX.Clear();
                for (int i = 0; i <= value; i++)
                {
                    separators.Add((0 == i || value == i) ? string.Empty : ".");
                    separatorX.Add(0);
                    if (i < value)
                    {
                        int index = i;
                        Field added = new Field();
                        added.Box.BorderStyle = BorderStyle.None;
                        added.Box.MaxLength = 3;
                        added.Box.TextAlign = HorizontalAlignment.Center;
                        added.Box.ReadOnly = readOnly;
                        added.Box.TabStop = (0 == index) || allowInternalTab;
                        added.Box.KeyDown += (sender, e) => OnFieldKeyDown(index, e);
                        added.Box.KeyPress += (sender, e) => OnFieldKeyPress(index, e);
                        added.Box.TextChanged += (sender, e) => OnFieldTextChanged(index);
                        added.Box.Validated += (sender, e) => OnFieldValidated(index);
                        fields.Add(added);
                        Controls.Add(added.Box);
                    }
                }
                LayoutFields();
            }
        }

        public bool AllowInternalTab
        {
            get { return allowInternalTab; }
            set
            {
                allowInternalTab = value;
                for (int i = 1; i < fields.Count; i++)
                    fields[i].Box.TabStop = value;
            }
        }

        /// <summary>
        /// Keeps the height to what the font needs.
        /// </summary>
        public bool AutoHeight
        {
            get { return autoHeight; }
            set { autoHeight = value; LayoutFields(); }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                foreach (Field each in fields)
                    each.Box.ReadOnly = value;
            }
        }

        public new BorderStyle BorderStyle
        {
            get { return base.BorderStyle; }
            set { base.BorderStyle = value; LayoutFields(); }
        }

        /// <summary>
        /// The separators and fields joined, e.g. "192.168.0.1". Set, the text is cut at the
        /// separators back into the fields.
        /// </summary>
        public override string Text
        {
            get
            {
                StringBuilder text = new StringBuilder(separators[0]);
                for (int i = 0; i < fields.Count; i++)
                    text.Append(fields[i].Box.Text).Append(separators[i + 1]);
                return text.ToString();
            }
            set
            {
                string text = value ?? string.Empty;
                int position = 0;
                for (int i = 0; i < fields.Count; i++)
                {
                    string before = separators[i];
                    if (0 != before.Length && 0 == string.CompareOrdinal(text, position, before, 0, before.Length))
                        position += before.Length;
                    string after = separators[i + 1];
                    int end = (0 == after.Length) ? -1 : text.IndexOf(after, position, StringComparison.Ordinal);
                    if (-1 == end)
                        end = text.Length;
                    fields[i].Box.Text = text.Substring(position, end - position).Trim();
                    position = end;
                }
            }
        }

        public void SetMaxLength(int length)
        {
            for (int i = 0; i < fields.Count; i++)
                SetMaxLength(i, length);
        }

        public void SetMaxLength(int fieldIndex, int length)
        {
            fields[fieldIndex].Box.MaxLength = length;
            LayoutFields();
        }

        public void SetSeparatorText(string text)
        {
            for (int i = 0; i < separators.Count; i++)
                SetSeparatorText(i, text);
        }

        public void SetSeparatorText(int separatorIndex, string text)
        {
            separators[separatorIndex] = text;
            LayoutFields();
        }

        public void SetRange(int minimum, int maximum)
        {
            for (int i = 0; i < fields.Count; i++)
                SetRange(i, minimum, maximum);
        }

        public void SetRange(int fieldIndex, int minimum, int maximum)
        {
            fields[fieldIndex].Minimum = minimum;
            fields[fieldIndex].Maximum = maximum;
        }

        /// <summary>
        /// The key moves the focus on to the next field.
        /// </summary>
        public void AddCedeFocusKey(KeyEventArgs key)
        {
            for (int i = 0; i < fields.Count; i++)
                AddCedeFocusKey(i, key);
        }

        public void AddCedeFocusKey(int fieldIndex, KeyEventArgs key)
        {
            fields[fieldIndex].CedeFocusKeys.Add(key.KeyData);
        }

        public void ResetCedeFocusKeys(int fieldIndex)
        {
            fields[fieldIndex].CedeFocusKeys.Clear();
        }

        public void SetValueFormat(ValueFormat format)
        {
            foreach (Field field in fields)
                field.Format = format;
        }

        /// <summary>
        /// Values are shown padded with zeros to the field's maximum length.
        /// </summary>
        public void SetLeadingZeros(bool leadingZeros)
        {
            foreach (Field field in fields)
                field.LeadingZeros = leadingZeros;
        }

        public void SetCasing(CharacterCasing casing)
        {
            foreach (Field field in fields)
                field.Box.CharacterCasing = casing;
        }

        public bool IsBlank(int fieldIndex)
        {
            return 0 == fields[fieldIndex].Box.TextLength;
        }

        /// <summary>
        /// The field's number; the field's minimum when it is blank or no number.
        /// </summary>
        public int GetValue(int fieldIndex)
        {
            Field field = fields[fieldIndex];
            int value;
            NumberStyles style = (ValueFormat.Hexadecimal == field.Format) ? NumberStyles.AllowHexSpecifier : NumberStyles.None;
            return int.TryParse(field.Box.Text, style, CultureInfo.InvariantCulture, out value) ? value : field.Minimum;
        }

        public void SetValue(int fieldIndex, int value)
        {
            Field field = fields[fieldIndex];
            string text = value.ToString((ValueFormat.Hexadecimal == field.Format) ? "X" : "D", CultureInfo.InvariantCulture);
            if (field.LeadingZeros)
                text = text.PadLeft(field.Box.MaxLength, '0');
            if (CharacterCasing.Lower == field.Box.CharacterCasing)
                text = text.ToLowerInvariant();
            field.Box.Text = text;
        }

        private void FocusField(int fieldIndex)
        {
            if (fieldIndex < fields.Count)
            {
                fields[fieldIndex].Box.Focus();
                fields[fieldIndex].Box.SelectAll();
            }
        }

        private void OnFieldKeyDown(int fieldIndex, KeyEventArgs e)
        {
            if (fields[fieldIndex].CedeFocusKeys.Contains(e.KeyData))
            {
                e.SuppressKeyPress = true;
                FocusField(fieldIndex + 1);
            }
        }

        // Only digits (hex digits in a hexadecimal field) and editing keys get in.
        private void OnFieldKeyPress(int fieldIndex, KeyPressEventArgs e)
        {
            bool hex = ValueFormat.Hexadecimal == fields[fieldIndex].Format;
            if (!char.IsControl(e.KeyChar) && !(hex ? Uri.IsHexDigit(e.KeyChar) : ('0' <= e.KeyChar && e.KeyChar <= '9')))
                e.Handled = true;
        }

        // A field typed full hands the focus to the next one.
        private void OnFieldTextChanged(int fieldIndex)
        {
            TextBox box = fields[fieldIndex].Box;
            if (box.Focused && box.MaxLength == box.TextLength && box.MaxLength == box.SelectionStart)
                FocusField(fieldIndex + 1);
        }

        // A number outside the field's range is set to the nearest end of it.
        private void OnFieldValidated(int fieldIndex)
        {
            Field field = fields[fieldIndex];
            if (!IsBlank(fieldIndex))
                SetValue(fieldIndex, Math.Max(field.Minimum, Math.Min(field.Maximum, GetValue(fieldIndex))));
            FieldValidatedEvent?.Invoke(this, new FieldValidatedEventArgs());
        }

        // Lays the separators and fields out left to right, each field as wide as its maximum
        // length of digits, and makes that the minimum size.
        private void LayoutFields()
        {
            int x = 0;
            int height = Font.Height;
            for (int i = 0; i < separators.Count; i++)
            {
                separatorX[i] = x;
                x += TextRenderer.MeasureText(separators[i], Font, Size.Empty, TextFormatFlags.NoPadding).Width;
                if (i < fields.Count)
                {
                    TextBox box = fields[i].Box;
                    box.SetBounds(x, 0, TextRenderer.MeasureText(new string('0', box.MaxLength), Font).Width, height);
                    x += box.Width;
                }
            }
            MinimumSize = SizeFromClientSize(new Size(x, height));
            if (autoHeight)
                Height = MinimumSize.Height;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < separators.Count; i++)
                TextRenderer.DrawText(e.Graphics, separators[i], Font, new Point(separatorX[i], 0), ForeColor, TextFormatFlags.NoPadding);
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (autoHeight && 0 != MinimumSize.Height)
                height = MinimumSize.Height;
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            LayoutFields();
        }
    }
}
