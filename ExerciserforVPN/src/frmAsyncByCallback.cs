using System;
using System.Windows.Forms;
using SlimCDTypeLib;

namespace Exerciser_for_VPN
{
    /// <summary>
    /// Shows the status lines and the final result that SlimCDPOSVPN's callbacks deliver for an
    /// asynchronous sale. The callbacks may come from a worker thread, and the first status may
    /// come before the form is shown, so the text box gets its window in the constructor, on the
    /// UI thread, and a line from another thread is always passed to that thread.
    /// </summary>
    public class frmAsyncByCallback : Form
    {
        protected readonly TextBox txtLog;

        public bool Test { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Guid { get; set; }

        public frmAsyncByCallback()
        {
            txtLog = new TextBox();
            txtLog.Multiline = true;
            txtLog.ReadOnly = true;
            txtLog.ScrollBars = ScrollBars.Vertical;
            txtLog.Dock = DockStyle.Fill;
            Controls.Add(txtLog);
            IntPtr handle = txtLog.Handle;
            Text = "Async Transaction (Callback)";
            ClientSize = new System.Drawing.Size(460, 320);
        }

        public void UpdateStatus(string status)
        {
            AddLine(txtLog, "Status: " + status);
        }

        public void ShowResult(DeviceTransactionReply reply)
        {
            AddLine(txtLog, ResultText(reply));
        }

        private static string ResultText(DeviceTransactionReply reply)
        {
            return "Response: " + reply.response + Environment.NewLine
                + "Description: " + reply.description + Environment.NewLine
                + "Approved: " + reply.approved + Environment.NewLine
                + "AuthCode: " + reply.authcode + Environment.NewLine
                + "GateID: " + reply.gateid + Environment.NewLine
                + "Approved Amount: " + reply.approvedamt + Environment.NewLine
                + "Card Type: " + reply.cardtype + Environment.NewLine
                + "Last 4: " + reply.last4;
        }

        /// <summary>
        /// Adds a line from any thread.
        /// </summary>
        private static void AddLine(TextBox box, string line)
        {
            if (box.InvokeRequired)
                box.BeginInvoke(new Action<TextBox, string>(AddLine), box, line);
            else
                box.AppendText(line + Environment.NewLine);
        }
    }
}
