// Stands in for a third-party password text box that shows what is typed for a moment before
// masking it.
using System.Windows.Forms;

namespace Password
{
    /// <summary>
    /// Text is the clear text. Typing shows it for Delay milliseconds, then it is masked again.
    /// </summary>
    public class PasswordTextBox : TextBox
    {
        private const char Mask = '*';
        private Timer timer = new Timer();
        private int delay;

        public PasswordTextBox()
        {
            PasswordChar = Mask;
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                PasswordChar = Mask;
            };
        }

        public int Delay
        {
            get { return delay; }
            set { delay = value; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled && 0 < delay && !char.IsControl(e.KeyChar))
            {
                timer.Stop();
                timer.Interval = delay;
                PasswordChar = '\0';
                timer.Start();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
