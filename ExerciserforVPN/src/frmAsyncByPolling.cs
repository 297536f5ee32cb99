using System;
using System.Windows.Forms;
using LanbeNix;
using SlimCDTypeLib;

namespace Exerciser_for_VPN
{
    /// <summary>
    /// Follows an asynchronous sale by its guid: once shown, it asks CheckTransactionStatus every
    /// half second, shows each new status, and stops at the final reply, which it shows. It shows
    /// them as the callback form does.
    /// </summary>
    public class frmAsyncByPolling : frmAsyncByCallback
    {
        private readonly Timer timer;
        private string lastStatus;

        public frmAsyncByPolling()
        {
            Text = "Async Transaction (Polling)";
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
                    UpdateStatus(reply.description);
                }
                return false;
            }
            ShowResult(reply);
            return true;
        }
    }
}
