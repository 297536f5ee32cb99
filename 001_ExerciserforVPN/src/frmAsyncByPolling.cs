using System;
using System.Windows.Forms;
using LanbeNix;
using SlimCDTypeLib;

namespace Exerciser_for_VPN
{
    /// <summary>
    /// Follows an asynchronous sale by its guid: once shown, it asks CheckTransactionStatus every
    /// half second, shows each new status, and stops at the final reply, which it shows.
    /// </summary>
    public class frmAsyncByPolling : Form
    {
        private readonly TextBox txtLog;
        private readonly Timer timer;
        private string lastStatus;

        public bool Test { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Guid { get; set; }

        public frmAsyncByPolling()
        {
            txtLog = new TextBox();
            txtLog.Multiline = true;
            txtLog.ReadOnly = true;
            txtLog.ScrollBars = ScrollBars.Vertical;
            txtLog.Dock = DockStyle.Fill;
            Controls.Add(txtLog);
            Text = "Async Transaction (Polling)";
            ClientSize = new System.Drawing.Size(460, 320);
            timer = new Timer();
            timer.Interval = 500;
            timer.Tick += timer_Tick;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            timer.Start();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            timer.Stop();
            base.OnFormClosed(e);
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Stopped while the request runs, so a slow reply is not asked for twice.
            timer.Stop();
            if (!PollOnce() && !IsDisposed)
                timer.Start();
        }

        /// <summary>
        /// One status request. Returns true once the reply is final (its response does not
        /// contain STATUS).
        /// </summary>
        private bool PollOnce()
        {
            DeviceTransactionStatusReply reply = new SlimCDPOSVPN { Test = Test }.CheckTransactionStatus(new DeviceTransactionStatusRequest(Guid, Username, Password));
            if ((reply.response ?? "").ToUpper().Contains("STATUS"))
            {
                if (reply.description != lastStatus)
                {
                    lastStatus = reply.description;
                    frmAsyncByCallback.AddLine(txtLog, "Status: " + reply.description);
                }
                return false;
            }
            frmAsyncByCallback.AddLine(txtLog, frmAsyncByCallback.ResultText(reply));
            return true;
        }
    }
}
