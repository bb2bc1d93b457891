/*
 * Builds the password dialog entirely in code. AddRow stacks each label and text box pair and
 * advances a shared y offset, so the OK and Cancel buttons land below the last row. In setNew
 * mode, two extra rows are added, and their TextChanged events drive CheckNewPassword, which gates
 * OK. The dialog closes through the buttons' DialogResult values. After the dialog returns, the
 * caller reads Password and NewPassword.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common_Method;
using Password;

namespace Printer_Utility
{
    /// <summary>
    /// Asks for the printer's LAN password. With setNew it also asks for a new password twice,
    /// and OK is enabled only while the two agree. The caller titles the window with the
    /// program's name, so the dialog's own title heads its text.
    /// </summary>
    public class UserPassword : Form
    {
        private PasswordTextBox textBox_Password = new PasswordTextBox();
        private PasswordTextBox textBox_NewPassword = new PasswordTextBox();
        private PasswordTextBox textBox_ConfirmPassword = new PasswordTextBox();
        private Button button_OK = new Button();
        private bool setNew;

        public UserPassword(string message, bool setNew)
        {
            this.setNew = setNew;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            // The 60 extra pixels in setNew mode fit the two extra 30-pixel rows that AddRow adds.
            ClientSize = new Size(380, setNew ? 190 : 130);

            // The label is 36 pixels tall so that it holds two text lines: the heading and prompt,
            // then the caller's message.
            Controls.Add(new Label() { Text = GetResourceString.GetString(setNew ? "TITLE_SET_NEW_PASSWORD" : "TITLE_LOGIN") + ": " + GetResourceString.GetString("MSG_INPUT_PASSWORD") + Environment.NewLine + message, Location = new Point(12, 9), Size = new Size(356, 36) });
            // The first row starts just below the label. The rows sit at y = 52, 82 and 112.
            int y = 52;
            AddRow(setNew ? "MSG_CURRENT_PASSWORD" : "MSG_PASSWORD", textBox_Password, ref y);
            if (setNew)
            {
                AddRow("MSG_NEW_PASSWORD", textBox_NewPassword, ref y);
                AddRow("MSG_CONFIRM_PASSWORD", textBox_ConfirmPassword, ref y);
                // When both boxes are empty, they match, so OK starts out enabled.
                textBox_NewPassword.TextChanged += (s, e) => CheckNewPassword();
                textBox_ConfirmPassword.TextChanged += (s, e) => CheckNewPassword();
            }

            button_OK.Text = GetResourceString.GetString("TITLE_OK");
            button_OK.DialogResult = DialogResult.OK;
            // After one row, y is 82 and the buttons sit at 88. After three rows, y is 142 and the
            // buttons sit at 148.
            button_OK.Location = new Point(212, y + 6);
            Button button_Cancel = new Button() { Text = GetResourceString.GetString("TITLE_CANCEL"), DialogResult = DialogResult.Cancel, Location = new Point(293, y + 6) };
            Controls.Add(button_OK);
            Controls.Add(button_Cancel);
            AcceptButton = button_OK;
            CancelButton = button_Cancel;
            // This runs each time the dialog is shown, so a reused instance never shows a
            // previously typed password.
            Shown += (s, e) => { textBox_Password.Text = ""; textBox_Password.Focus(); };
        }

        public string Password
        {
            get { return textBox_Password.Text; }
        }

        /// <summary>
        /// The new password, or an empty string when none is being set.
        /// </summary>
        public string NewPassword
        {
            // The guard keeps the unused new-password box from being read outside setNew mode.
            get { return setNew ? textBox_NewPassword.Text : ""; }
        }

        private void AddRow(string key, TextBox textBox, ref int y)
        {
            Controls.Add(new Label() { Text = GetResourceString.GetString(key), Location = new Point(12, y + 3), Size = new Size(130, 20) });
            textBox.Location = new Point(148, y);
            textBox.Size = new Size(220, 20);
            Controls.Add(textBox);
            // The 30-pixel step here must stay in line with the height difference set in the
            // constructor.
            y += 30;
        }

        private void CheckNewPassword()
        {
            button_OK.Enabled = textBox_NewPassword.Text == textBox_ConfirmPassword.Text;
        }
    }
}
