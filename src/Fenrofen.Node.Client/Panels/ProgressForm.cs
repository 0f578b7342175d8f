/*
 * Shows a status message, a progress bar and the time elapsed since the task began. Loading the
 * control starts a background loop that marshals a clock update onto the UI thread once a second,
 * and the loop ends when that marshalled call throws. Other threads post messages and progress
 * steps through the two internal setters, which also go through Invoke. ResetProgressIndicator
 * touches controls directly, so it belongs on the UI thread.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace Fenrofen.Node.Client.Panels
{
    public partial class ProgressForm : BaseControl
    {
        private delegate void SetMessage(string text);
        private delegate void SetProgress(int step);
        private delegate void SetTimerHandler();

        private DateTime _taskStart = DateTime.Now;

        public ProgressForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the worker thread. Any failure of Invoke, such as after the control's handle is
        /// gone, ends the loop.
        /// </summary>
        private void OnTimerTick(object sender, DoWorkEventArgs e)
        {
            TimeSpan ts = new TimeSpan(0, 0, 1);
            while (true)
            {
                try
                {
                    this.Invoke(new SetTimerHandler(SetTimer));
                }
                catch
                {
                    break;
                }

                Thread.Sleep(ts);
            }
        }

        private void SetTimer()
        {
            TimeSpan ts = DateTime.Now - _taskStart;
            // Minutes are floored and seconds are taken from the remainder: 125 s elapsed gives "2
            // min. 5 sec.".
            timeText.Text = String.Format("{0} min. {1} sec.", Math.Floor(ts.TotalMinutes), ts.Seconds);

            Application.DoEvents();
        }

        private void SetMessageHandler(string text)
        {
            label2.Text = text;

            Application.DoEvents();
        }

        private void SetProgressHandler(int step)
        {
            // Increment adds the step to the bar's value, and the designer sets Maximum to 150.
            progressBar1.Increment(step);

            Application.DoEvents();
        }

        internal void SetProgressDescription(String description)
        {
            this.Invoke(new SetMessage(SetMessageHandler), new object[] { description });
        }

        internal void SetProgressIndicator(int value)
        {
            this.Invoke(new SetProgress(SetProgressHandler), new object[] { value });
        }

        internal void ResetProgressIndicator()
        {
            _taskStart = DateTime.Now;

            progressBar1.Value = 0;
            progressBar1.Refresh();
            label2.Text = string.Empty;

            Application.DoEvents();
        }

        private void ProgressForm_Load(object sender, EventArgs e)
        {
            BackgroundWorker backgroundWorker = new BackgroundWorker();
            backgroundWorker.WorkerSupportsCancellation = false;
            backgroundWorker.DoWork += new DoWorkEventHandler(OnTimerTick);

            backgroundWorker.RunWorkerAsync();
        }
    }
}
