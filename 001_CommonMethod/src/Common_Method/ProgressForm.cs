namespace Common_Method
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    using System.Threading;
    using System.IO;
    using System.Globalization;

    using QuantumConcepts.Common.Forms.UI.Controls;

    /// <summary>
    /// Represents the form with progress display and cancellation functionality.
    /// </summary>
    public partial class ProgressForm : Form
    {
        #region Member Fields


        /// <summary>
        /// The event to be fired in the DoWork to do the operation
        /// </summary>
        public event DoWorkEventHandler DoWork;

        /// <summary>
        /// The message box caption
        /// </summary>
        private string myMessageBoxCaption;

        /// <summary>
        /// The argument to work with
        /// </summary>
        private Object myArgument;

        /// <summary>
        /// The cancellation message to be display when user
        /// tries to cancel
        /// </summary>
        private string myCancellingText;

        /// <summary>
        /// The default status message to display in
        /// the beginning
        /// </summary>
        private string myDefaultStatusText;

        /// <summary>
        /// The message to be displayed when
        /// the operation has been completed.
        /// </summary>
        private string myDoneText;

        /// <summary>
        /// The result of the worker bachgroud task
        /// </summary>
        private RunWorkerCompletedEventArgs myResult;

        /// <summary>
        /// The background worker that does
        /// the background operation.
        /// </summary>
        private BackgroundWorker m_worker;

        /// <summary>
        /// The color of the progress bar when there is
        /// an error
        /// </summary>
        private Color m_ErrorColor;

        /// <summary>
        /// to see if the progress bar is on error
        /// mode
        /// </summary>
        private bool m_isError;

        /// <summary>
        /// help us to provide time information
        /// </summary>
        private int m_lastTickCount;

        /// <summary>
        /// need to add date and time information to the output?
        /// </summary>
        private bool myAddDateTimeInfo = false;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructs a ProgressForm
        /// </summary>
        public ProgressForm()
        {
	        InitializeComponent();

            MessageBoxCaption = "";

            DefaultStatusText = GetResourceString.GetString("MSG_PLEASE_WAIT");
            CancellingText = GetResourceString.GetString("MSG_CANCEL_OPERATION");
            DoneText = GetResourceString.GetString("MSG_DONE");

            // This shows the minimum value, and writes the default status as the first log line
            // before the worker starts.
            ShowPercentage(progressBar.Minimum);
            ShowStatusInfo(DefaultStatusText);
           
            m_ErrorColor = Color.Red;
            m_isError = false;
            m_lastTickCount = -1;

            // Timeout is the grace period in milliseconds after a cancel request, not a limit on
            // the whole job.
            Timeout = 3000;

            Result = null;
            label_Other.Text = "";
            button_SaveLog.Text = GetResourceString.GetString("MSG_SAVE_LOG");
            button_Cancel.Text = GetResourceString.GetString("TITLE_CANCEL");

            m_worker = new BackgroundWorker();

            m_worker.WorkerReportsProgress = true;
            m_worker.WorkerSupportsCancellation = true;

            m_worker.DoWork += new System.ComponentModel.DoWorkEventHandler(worker_DoWork);
            m_worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);
            m_worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the message box caption.
        /// </summary>
        public string MessageBoxCaption
        {
            get { return this.myMessageBoxCaption; }
            set { this.myMessageBoxCaption = value; }
        }

        /// <summary>
        /// Gets or sets the argument.
        /// </summary>
        public Object Argument
        {
            get { return this.myArgument; }
            set { this.myArgument = value; }
        }

        /// <summary>
        /// Gets the result for the progress form
        /// </summary>
        public RunWorkerCompletedEventArgs Result
        {
            get { return this.myResult; }
            private set { this.myResult = value; }
        }

        /// <summary>
        /// Gets whether the operation is cancelling
        /// </summary>
        public bool CancellationPending
        {
            get
            {
                return m_worker.CancellationPending;
            }
        }

        /// <summary>
        /// Gets or sets what should be displayed when there is
        /// a cancellation
        /// </summary>
        public string CancellingText
        {
            get { return this.myCancellingText; }
            set { this.myCancellingText = value; }
        }

        /// <summary>
        /// Gets or sets the status message
        /// when the operation is still pending
        /// </summary>
        public string DefaultStatusText
        {
            get { return this.myDefaultStatusText; }
            set { this.myDefaultStatusText = value; }
        }

        /// <summary>
        /// Gets or sets the status text when
        /// the operation has completed.
        /// </summary>
        public string DoneText
        {
            get { return this.myDoneText; }
            set { this.myDoneText = value; }
        }

        /// <summary>
        /// need to add date and time information to the output?
        /// </summary>
        public bool AddDateTimeInfo
        {
            get { return myAddDateTimeInfo; }
            set { myAddDateTimeInfo = value; }
        }

        /// <summary>
        /// Get or set the time out value in 
        /// milliseconds
        /// </summary>
        public int Timeout
        {
            get
            {
                // This is backed by the timer, so setting it changes the wait after cancel; a
                // value of 0 or less makes the timer throw.
                return timer.Interval;
            }
            set
            {
                timer.Interval = value;
            }
        }

        #endregion

        /// <summary>
        /// The handler that does the work, receiving this progress form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void DoWorkEventHandler(ProgressForm sender, DoWorkEventArgs e);

        /// <summary>
        /// Event handler that gets called when the progress form is loaded.
        /// It starts the worker thread.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProgressForm_Load(object sender, EventArgs e)
        {
            //start the job in the worker thread.
            this.m_worker.RunWorkerAsync(this.Argument);
        }

        /// <summary>
        /// Show the progress bar error with the color defined.
        /// </summary>
        /// <param name="color"></param>
        private void ShowErrorMode(Color color)
        {
            if (m_isError)
            {
                // The error colour is applied only after a SetErrorProgress call has set
                // m_isError; once set, the flag is never cleared.
                progressBar.SetErrorMode(color);
            }
        }

        /// <summary>
        /// Write a message as status info
        /// </summary>
        /// <param name="str"></param>
        private void ShowStatusInfo(string str)
        {
            label_Context.Text = str;

            //add info to the text box.
            StringBuilder sb = new StringBuilder();

            if (AddDateTimeInfo)
            {
                DateTime now = DateTime.Now;

                // TickCount wraps around after about 24.9 days of uptime, and the subtraction
                // below is unchecked, so the difference stays correct across one wrap.
                int tick = Environment.TickCount;

                // On the first stamped line the elapsed value is 0; after that it is the
                // milliseconds since the previous stamped line, e.g. ticks 5000 then 5250 give
                // 250.
                if ( -1 == m_lastTickCount) m_lastTickCount = tick;

                string strDateTime = string.Format(GetResourceString.GetString("FORMAT_TICK_COUNT")
                    , now.ToString("yyyy/MM/dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)
                    , tick - m_lastTickCount
                    );

                sb.AppendLine(strDateTime);

                m_lastTickCount = tick;
            }

            sb.AppendLine(str);

            //write log to text box
            textBox.AppendText(sb.ToString());

        }

        /// <summary>
        /// Set Progress bar style
        /// </summary>
        /// <param name="style"></param>
        private void SetStyle(ProgressBarStyle style)
        {
            progressBar.SetStyle(style);
        }

        /// <summary>
        /// Display the progress percentage
        /// to the user.
        /// </summary>
        /// <param name="percentage"></param>
        private void ShowPercentage(int percentage)
        {
            progressBar.Value = percentage;
        }

        /// <summary>
        /// Event handler for the backgound worker DoWork
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            if(null != DoWork )
                DoWork(this, e);
        }

        /// <summary>
        /// Event handler for the progress changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // set the progress bar error mode first.
            ShowErrorMode(m_ErrorColor);

            // Show on the progress bar the percentage
            ShowPercentage(e.ProgressPercentage);

            // If a status string is specified, display it to the user
            if (e.UserState != null)
            {
                ShowStatusInfo(e.UserState.ToString());

            }

        }

        /// <summary>
        /// Event handler for the worker completed
        /// the job
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            // stop the timer.
            timer.Stop();

            // Restore to normal mode in case that the
            // progress bar is making error mode
            if ( !m_isError)
            {
                // In error mode the style is left as it is, so the error colour set through
                // ShowErrorMode stays visible after completion.
                SetStyle(ProgressBarStyle.Continuous);
            }

            // Finish the progress bar
            ShowPercentage(progressBar.Maximum);
            // Sleeping for 1 ms blocks the UI thread and does not let the bar repaint in between.
            Thread.Sleep(1);

            string msg;
            // Display the exception message if an
            // error occurred.
            if (null != e.Error)
            {
                msg = GetResourceString.GetString("MSG_FAIL") + ", " + e.Error.Message;
                ShowStatusInfo(msg);

            }

            // Nothing more to display if the user
            // canceled it.
            else if (e.Cancelled)
            {
                
            }
            else
            {
                msg = this.DoneText;
                ShowStatusInfo(msg);
            }

            // Setting Result is what switches the Cancel button from asking to cancel into closing
            // the form.
            this.Result = e;

            this.button_Cancel.Text = GetResourceString.GetString("MSG_CLOSE");
            this.button_SaveLog.Visible = true;
        }

        #region Test for Anonymous delegate

        /// <summary>
        /// Set to Marquee Style
        /// </summary>
        public void SetStyleMarquee(bool enable)
        {
            if ( enable)
            {
                // Invoke blocks the worker thread until the UI thread applies the style, so this
                // must not be called from the UI thread while that thread is itself waiting on the
                // worker.
                this.Invoke(new Action(() => progressBar.SetStyle(ProgressBarStyle.Marquee)));
            }
            else
            {
                this.Invoke(new Action(() => progressBar.SetStyle(ProgressBarStyle.Continuous)));
            }

            Thread.Sleep(1);
        }

        /// <summary>
        /// show other message
        /// </summary>
        /// <param name="message"></param>
        public void SetOtherMessage(String message)
        {
            this.Invoke(new Action(() => label_Other.Text = message));

            Thread.Sleep(1);
        }

        #endregion

        #region to be tested

        /// <summary>
        /// Report error with Status info
        /// </summary>
        /// <param name="status"></param>
        public void SetErrorProgress(string status)
        {
            m_isError = true;
            // The error flag is set before reporting, so the ProgressChanged handler sees it and
            // colours the bar.
            this.m_worker.ReportProgress(progressBar.Maximum, status);
        }

        /// <summary>
        /// Report error with percent of 
        /// progress done
        /// </summary>
        /// <param name="percent"></param>
        /// <param name="status"></param>
        public void SetErrorProgress(int percent, string status)
        {
            m_isError = true;
            this.m_worker.ReportProgress(percent, status);
        }

        /// <summary>
        /// Set the progress bar with the current value
        /// and status
        /// </summary>
        /// <param name="status"></param>
        public void SetProgress(string status)
        {
            // progressBar.Value is read from the calling worker thread, so the percentage repeats
            // whatever the bar showed last.
            this.m_worker.ReportProgress(progressBar.Value, status);
        }

        /// <summary>
        /// Set the progress bar with total progress percent done
        /// </summary>
        /// <param name="percent"></param>
        public void SetProgress(int percent)
        {
            // ReportProgress throws once the worker has completed, so these setters are meant only
            // for use inside DoWork.
            this.m_worker.ReportProgress(percent);
        }

        /// <summary>
        /// Set the progress bar with current value
        /// and total
        /// </summary>
        /// <param name="value"></param>
        /// <param name="total"></param>
        public void SetProgress(int value, int total)
        {
            // The value is multiplied by 100 in decimal to avoid int overflow, e.g. 3 of 8 gives
            // 37. A total of 0 throws DivideByZeroException.
            decimal decimal_value = (decimal)value * 100;

            SetProgress((int)(decimal_value / total));
        }

        /// <summary>
        /// Set progress bar with current value and total
        /// </summary>
        /// <param name="value"></param>
        /// <param name="total"></param>
        public void SetProgress(long value, long total)
        {
            decimal decimal_value = (decimal)value * 100;

            SetProgress((int)(decimal_value / total));
        }

        /// <summary>
        /// Set progress bar with current value 
        /// </summary>
        /// <param name="percent"></param>
        /// <param name="status"></param>
        public void SetProgress(int percent, string status)
        {
            this.m_worker.ReportProgress(percent, status);
        }
        #endregion

        /// <summary>
        /// Event handler for the cancel button, handles
        /// the cancellation tasks.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Cancel_Click(object sender, EventArgs e)
        {

            // if we don't have the result back
            if ( null == this.Result )
            {
                //cancel after we got yes back
                if (DialogResult.No ==
                    MessageBox.Show(
                    GetResourceString.GetString("MSG_ARE_YOU_SURE_TO_CANCEL"),
                    this.MessageBoxCaption,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question))
                {
                    return;
                }

                // cancel the operation
                this.m_worker.CancelAsync();

                // indicate that we are cancelling
                this.ShowStatusInfo(this.CancellingText);

                // The timer only starts once a cancel is confirmed, so Timeout bounds how long a
                // cancel may wait, not how long the whole job may run.
                timer.Start();
                
            }
            // when we hit the cancel while we got a result
            // meaning it is closing the form.
            else
            {
                // Error is checked before Cancelled so a failure, including a forced timeout,
                // closes with Abort rather than Cancel.
                if ( null != Result.Error)
                    this.DialogResult = DialogResult.Abort;
                else if ( Result.Cancelled )
                    this.DialogResult = DialogResult.Cancel;
                else
                    this.DialogResult = DialogResult.OK;

                Close();
            }

        }

        /// <summary>
        /// Save log into file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_SaveLog_Click(object sender, EventArgs e)
        {
            try
            {
                using (SaveFileDialog myDialog = new SaveFileDialog())
                {
                    myDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                    myDialog.FileName = "SaveLog.txt";
                    myDialog.Filter = GetResourceString.GetString("FILTER_TEXT");
                    myDialog.FilterIndex = 1;
                    myDialog.RestoreDirectory = true;

                    if (DialogResult.OK == myDialog.ShowDialog())
                    {
                        // If writing throws, the writer is still closed and the failure is shown.
                        using TextWriter writer = new StreamWriter(myDialog.FileName);

                        foreach (string line in this.textBox.Lines)
                        {
                            writer.WriteLine(line);
                        }

                        writer.Close();
                    }

                    myDialog.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(GetResourceString.GetString("MSG_FAIL") + ", " + ex.Message, this.MessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Timeout event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_Tick(object sender, EventArgs e)
        {
            // A tick means the worker did not finish within Timeout after cancel was requested, so
            // completion is forced with a failure result; the late real completion may still run
            // the same handler afterwards.
            this.worker_RunWorkerCompleted(sender, new RunWorkerCompletedEventArgs(null,new Exception(GetResourceString.GetString("MSG_FAIL")),false));
        }

    }
}
