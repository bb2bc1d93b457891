// Part of the stand-in for the port setting dialogs of a label printer SDK: lays them out in code.
using System.Windows.Forms;

namespace BarcodePrinter_API.Comm
{
    internal static class DialogLayout
    {
        /// <summary>
        /// Puts each label beside its control, a pair a row, with OK and Cancel below.
        /// </summary>
        public static void Build(Form form, string[] labels, Control[] controls)
        {
            TableLayoutPanel table = new TableLayoutPanel();
            table.ColumnCount = 2;
            table.AutoSize = true;
            table.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            table.Padding = new Padding(8);
            for (int i = 0; i < controls.Length; i++)
            {
                Label label = new Label();
                label.Text = labels[i];
                label.AutoSize = true;
                label.Anchor = AnchorStyles.Left;
                controls[i].Width = 240;
                table.Controls.Add(label, 0, i);
                table.Controls.Add(controls[i], 1, i);
            }

            Button ok = new Button();
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            Button cancel = new Button();
            cancel.Text = "Cancel";
            cancel.DialogResult = DialogResult.Cancel;
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.AutoSize = true;
            buttons.Anchor = AnchorStyles.Right;
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);
            table.Controls.Add(buttons, 0, controls.Length);
            table.SetColumnSpan(buttons, 2);

            form.Controls.Add(table);
            form.AcceptButton = ok;
            form.CancelButton = cancel;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.ShowInTaskbar = false;
            form.StartPosition = FormStartPosition.CenterParent;
            form.AutoSize = true;
            form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        }

        /// <summary>
        /// Fills a drop-down list and selects value in it.
        /// </summary>
        public static void Fill<T>(ComboBox box, T[] list, T value)
        {
            box.DropDownStyle = ComboBoxStyle.DropDownList;
            box.Items.Clear();
            if (null != list)
                foreach (T item in list)
                    box.Items.Add(item);
            box.SelectedItem = value;
        }

        /// <summary>
        /// The selected item, or current when nothing is selected.
        /// </summary>
        public static T Pick<T>(ComboBox box, T current)
        {
            return (box.SelectedItem is T item) ? item : current;
        }
    }
}
