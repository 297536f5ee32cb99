/*
 * Handles the receipt-tab buttons on the main form. Each handler first checks the gate ID box,
 * then builds a SlimCD.Images client whose two URLs come from either the test or the live
 * defaults, depending on the test checkbox. The signature handler then sends a request sized to
 * the picture box, shows the returned image, and writes out an equivalent link. The file also
 * holds empty checkbox and group-box handlers and the form's disposal of designer components.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using ObviRio;
using SlimCD;
using SlimCDTypeLib;

namespace Exerciser_for_VPN
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        private void btnGetEMVReceipt_Click(object sender, System.EventArgs e)
        {
            // A blank or whitespace-only gate ID makes the click do nothing, with no message
            // shown.
            if (!string.IsNullOrWhiteSpace(txtGateID_Receipt.Text))
            {
                int gateid = -1;
                if (!int.TryParse(txtGateID_Receipt.Text, out gateid))
                {
                    MessageBox.Show("GateID must be numeric");
                } 

                SlimCD.Images imagesClient = new SlimCD.Images();
                // One checkbox drives both URLs, so the stats and trans endpoints always point at
                // the same environment.
                imagesClient.statsURL = chkTest_Receipt.Checked ? SlimCD.SlimCD.default_test_statsURL : SlimCD.SlimCD.default_statsURL;
                imagesClient.transURL = chkTest_Receipt.Checked ? SlimCD.SlimCD.default_test_transURL : SlimCD.SlimCD.default_transURL;


            }
        }

        private void btnSignatureImage_Click(object sender, System.EventArgs e)
        {
            // As with the receipt button, a blank field returns silently, and only a filled-in
            // field reaches the parse below.
            if (!string.IsNullOrWhiteSpace(txtGateID_Receipt.Text))
            {
                int gateid = -1;
                // TryParse overwrites the -1 with 0 on failure, so the request is built only in
                // the else branch, where gateid holds the parsed number.
                if (!int.TryParse(txtGateID_Receipt.Text, out gateid))
                {
                    MessageBox.Show("GateID must be numeric");
                }
                else
                {
                    SlimCD.Images imagesClient = new SlimCD.Images();
                    imagesClient.statsURL = chkTest_Receipt.Checked ? SlimCD.SlimCD.default_test_statsURL : SlimCD.SlimCD.default_statsURL;
                    imagesClient.transURL = chkTest_Receipt.Checked ? SlimCD.SlimCD.default_test_transURL : SlimCD.SlimCD.default_transURL;

                    SlimCD.Images.GetSignatureImageRequest request = new SlimCD.Images.GetSignatureImageRequest();
                    request.username = txtUsername_Receipt.Text;
                    request.password = txtPassword_Receipt.Text;
                    request.gateid = gateid;
                    request.filetype = "BMP";
                    // The image is requested 5 pixels smaller than the picture box in each
                    // dimension; for example, a 200x100 box asks for a 195x95 image.
                    request.width = imgSignature_Receipt.Width - 5;
                    request.height = imgSignature_Receipt.Height - 5;

                    // The reply is taken straight from this call, so the click handler waits here
                    // until the request returns.
                    SlimCD.Images.GetSignatureImageReply reply = imagesClient.GetSignatureImage(request, 60);

                    imgSignature_Receipt.Image = reply.image;
                    // Username and password are passed through EscapeDataString so that characters
                    // such as spaces or ampersands cannot break the query string.
                    txtReceiptAsURL_Receipt.Text = imagesClient.statsURL + "/wswebservices/GetSignatureImage.ashx?username=" + Uri.EscapeDataString(txtUsername_Receipt.Text) + "&password=" + Uri.EscapeDataString(txtPassword_Receipt.Text) + "&gateid=" + gateid.ToString() + "&filetype=PNG";
                }

            }
        }

        private void chkReceipt_AsyncSwipe_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void chkDoCashBack_AsyncSwipe_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void chkSignature_AsyncSwipe_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void chkSurcharge_AsyncSwipe_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void chkGatherTip_AsyncSwipe_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void groupBox12_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer components are released only on an explicit Dispose, when disposing is true,
        /// while the base class cleanup runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
