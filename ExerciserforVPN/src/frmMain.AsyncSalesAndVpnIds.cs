/*
 * Starts card transactions on a pin pad reached through the VPN service, and loads the client's
 * VPN IDs and pin pads for the web managed configuration tab. Four click handlers follow one
 * pattern: check the VPN fields, build a connect request, a transaction config and a transaction
 * request from the tab's controls, create a result form, start the transaction, and show the form
 * only if the immediate internal reply says SUCCESS. The callback handlers pass that form's
 * ShowResult and UpdateStatus as delegates. The polling handlers pass null for both and give the
 * form only the returned guid. Loading VPN IDs fills the shared VPNIDPinPads dictionary, which the
 * VPN ID selection handler then reads to fill the pin pad list.
 */
using SlimCDTypeLib;
using LanbeNix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Exerciser_for_VPN
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Starts a swiped/EMV transaction and reports progress through delegates bound to a new
        /// frmAsyncByCallback. The form is shown only after the start call returns SUCCESS. From
        /// then on, results arrive through ShowResult and UpdateStatus, not through this method.
        /// </summary>
        private void btnProcessTransactionAsyncWithCallback_Click(object sender, EventArgs e)
        {
            // A fresh host per click, so no connection or reply state carries over between button
            // presses.
            SlimCDPOSVPN host = new SlimCDPOSVPN();

            // Test mode is set before the checks below, but a failed check returns before the host
            // is used, so it has no effect in that case.
            host.Test = chkTest_AsyncSwipe.Checked;

            // Only the VPN username, VPN ID, DLL class and port are required; every other field
            // may be blank and is sent as entered or defaulted.
            if (string.IsNullOrWhiteSpace(txtVPNUsername_AsyncSwipe.Text))
            {
                MessageBox.Show("User Name cannot be blank");
                return;
            }

            if (string.IsNullOrWhiteSpace(txtVPNID_AsyncSwipe.Text))
            {
                MessageBox.Show("VPN ID cannot be blank");
                return;
            }

            if (string.IsNullOrWhiteSpace(txtDLLClass_AsyncSwipe.Text))
            {
                MessageBox.Show("DLLClass cannot be blank");
                return;
            }

            if (string.IsNullOrWhiteSpace(txtPort_AsyncSwipe.Text))
            {
                MessageBox.Show("Port cannot be blank");
                return;
            }


            SlimCDTypeLib.DeviceConnectRequest connectRequest = new SlimCDTypeLib.DeviceConnectRequest();
            connectRequest.vpn_id = txtVPNID_AsyncSwipe.Text;
            connectRequest.vpn_username = txtVPNUsername_AsyncSwipe.Text;
            connectRequest.vpn_password = txtVPNPassword_AsyncSwipe.Text;
            connectRequest.DLLclass = txtDLLClass_AsyncSwipe.Text;
            // Any parse failure, such as "abc" or a number too large for an int, becomes 0, which
            // the next block treats as "use the default port".
            try
            {
                connectRequest.port = int.Parse(txtPort_AsyncSwipe.Text);
            }
            catch
            {
                connectRequest.port = 0;
            }
            // Blank ports were rejected above, so port 0 here comes from unparsable text or a
            // literal "0". For example, a DLL class "VerifoneX" with port "abc" gets 9001, and any
            // other class gets 12000. The box is rewritten so the user sees the port actually
            // used.
            if (connectRequest.port == 0)
            {
                // The lower-case comparison makes the prefix check case-insensitive, so
                // "VERIFONE..." and "verifone..." both pick 9001.
                if (connectRequest.DLLclass.ToLower().StartsWith("verifone")) connectRequest.port = 9001; else connectRequest.port = 12000;
                txtPort_AsyncSwipe.Text = connectRequest.port.ToString();
            }
            connectRequest.ssl = chkSLL_AsyncSwipe.Checked;
            DeviceTransactionConfig transactionConfig = new DeviceTransactionConfig();
            // Each option checkbox is sent as the string "1" or "0", not as a bool.
            transactionConfig.cfg_emvEnabled = chkAllowEMV_AsyncSwipe.Checked ? "1" : "0";
            transactionConfig.cfg_swipeEnabled = chkAllowSwiped_AsyncSwipe.Checked ? "1" : "0";
            transactionConfig.cfg_credit = chkCreditCard_AsyncSwipe.Checked ? "1" : "0";
            transactionConfig.cfg_PINdebit = chkPinDebit_AsyncSwipe.Checked ? "1" : "0";
            transactionConfig.cfg_gift = chkGiftCard_AsyncSwipe.Checked ? "1" : "0";
            transactionConfig.cfg_loyalty = chkLoyaltyCard_AsyncSwipe.Checked ? "1" : "0";
            transactionConfig.cfg_cashback = chkDoCashBack_AsyncSwipe.Checked ? "1" : "0";
            transactionConfig.cfg_tip = chkGatherTip_AsyncSwipe.Checked ? "1" : "0";
            transactionConfig.cfg_surcharge = chkSurcharge_AsyncSwipe.Checked ? "1" : "0";
            transactionConfig.cfg_convenienceFee = chkConvenienceFee_AsyncSwipe.Checked ? "1" : "0";
            transactionConfig.cfg_totals = chkTotals_AsyncSwipe.Checked ? "1" : "0";
            transactionConfig.cfg_receipt = chkReceipt_AsyncSwipe.Checked ? "1" : "0";
            transactionConfig.cfg_signature = chkSignature_AsyncSwipe.Checked ? "1" : "0";
            transactionConfig.cfg_quickchip = chkQuickChip_AsyncSwipe.Checked ? "1" : "0";
            // The contactless mode is passed as the raw combo text, with no validation against a
            // list of values.
            transactionConfig.cfg_contactlessMode = cmbContactLess_AsyncSwipe.Text;
            transactionConfig.cfg_requireEncryption = chkRequireEncryption_AsyncSwipe.Checked ? "1" : "0";
            // Unparsable text falls back to "25.00", and the box is reset so it matches what was
            // sent.
            try { transactionConfig.cfg_swipeReceiptThreshold = double.Parse(txtSwipedReceiptThreshold_AsyncSwipe.Text).ToString(); } catch { transactionConfig.cfg_swipeReceiptThreshold = "25.00"; txtSwipedReceiptThreshold_AsyncSwipe.Text = "25.00"; };
            // Unparsable text falls back to "50.00" and the box is rewritten to match. Parsed
            // values are re-emitted with the current culture's ToString, so "50.00" is sent as "50".
            try { transactionConfig.cfg_NOCVM_SignatureThreshold = double.Parse(txtNOCVMSignatureThreshold_Async.Text).ToString(); } catch { transactionConfig.cfg_NOCVM_SignatureThreshold = "50.00"; txtNOCVMSignatureThreshold_Async.Text = "50.00"; };
            DeviceTransactionRequest transactionRequest = new DeviceTransactionRequest();
            transactionRequest.username = txtUsername_AsyncSwipe.Text;
            transactionRequest.password = txtPassword_AsyncSwipe.Text;
            // Client, site and price IDs fall back to 0 when the text is not an integer. Unlike
            // the port, the boxes are left unchanged, so the form can show text different from
            // what is sent.
            int clientId; if (!int.TryParse(txtClientID_AsyncSwipe.Text, out clientId)) clientId = 0;
            transactionRequest.clientid = clientId;
            int siteId; if (!int.TryParse(txtSiteID_AsyncSwipe.Text, out siteId)) siteId = 0;
            transactionRequest.siteid = siteId;
            int priceId; if (!int.TryParse(txtPriceID_AsyncSwipe.Text, out priceId)) priceId = 0;
            transactionRequest.priceid = priceId;
            transactionRequest.product = txtProduct_AsyncSwipe.Text;
            transactionRequest.key = txtKey_AsyncSwipe.Text;
            transactionRequest.transtype = cmbTransType_AsyncSwipe.Text;
            // The amount is sent as typed, without numeric parsing or formatting.
            transactionRequest.amount = txtAmount_AsyncSwipe.Text;

            // The blind_credit entry is added only when the box is checked; otherwise
            // industry_specifics is left as the new request created it.
            if (chkBlindCredit_AsyncSwipe.Checked)
                transactionRequest.industry_specifics.Add("blind_credit", "Yes");

            // Replaces the form held in the field on every click. A previously opened callback
            // form stays open but is no longer referenced here.
            AsyncByCallback = new frmAsyncByCallback();
            AsyncByCallback.Test = chkTest_AsyncSwipe.Checked;
            AsyncByCallback.Username = txtUsername_AsyncSwipe.Text;
            AsyncByCallback.Password = txtPassword_AsyncSwipe.Text;

            // The method groups are bound to this specific form instance, so results for this
            // transaction go to this window only.
            System.Action<DeviceTransactionReply> update_result = AsyncByCallback.ShowResult;
            System.Action<string> update_status = AsyncByCallback.UpdateStatus;

            // Returns after the start step. The outcome of that step is read from the host's
            // ProcessTransactionAsyncInternalReply property rather than from a return value.
            host.ProcessTransactionAsync(connectRequest, transactionConfig, transactionRequest, 0, update_result, update_status);
            // The comparison is case-insensitive through ToUpper, so "Success" and "SUCCESS" both
            // count.
            if (host.ProcessTransactionAsyncInternalReply.response.ToUpper() == "SUCCESS")
            {
                // The guid from the start reply is handed to the form before it is shown, tying
                // the window to this transaction.
                AsyncByCallback.Guid = host.ProcessTransactionAsyncInternalReply.guid; 
                AsyncByCallback.Show();
            }
            else
                MessageBox.Show(host.ProcessTransactionAsyncInternalReply.description, host.ProcessTransactionAsyncInternalReply.response);
        }

        /// <summary>
        /// Same request building as the callback variant, but it hands the started transaction to a
        /// frmAsyncByPolling that receives only the guid, username, password and test flag.
        /// </summary>
        private void btnProcessTransactionAsyncWithPolling_Click(object sender, EventArgs e)
        {
            // A fresh host per click, so no connection or reply state carries over between button
            // presses.
            SlimCDPOSVPN host = new SlimCDPOSVPN();

            host.Test = chkTest_AsyncSwipe.Checked;

            if (string.IsNullOrWhiteSpace(txtVPNUsername_AsyncSwipe.Text))
            {
                MessageBox.Show("User Name cannot be blank");
                return;
            }

            if (string.IsNullOrWhiteSpace(txtVPNID_AsyncSwipe.Text))
            {
                MessageBox.Show("VPN ID cannot be blank");
                return;
            }

            if (string.IsNullOrWhiteSpace(txtDLLClass_AsyncSwipe.Text))
            {
                MessageBox.Show("DLLClass cannot be blank");
                return;
            }

            if (string.IsNullOrWhiteSpace(txtPort_AsyncSwipe.Text))
            {
                MessageBox.Show("Port cannot be blank");
                return;
            }

            // The connect request is built exactly as in the callback handler, including the
            // Verifone-based port default when the port text parses to 0 or fails to parse.
            SlimCDTypeLib.DeviceConnectRequest connectRequest = new SlimCDTypeLib.DeviceConnectRequest();
            connectRequest.vpn_id = txtVPNID_AsyncSwipe.Text;
            connectRequest.vpn_username = txtVPNUsername_AsyncSwipe.Text;
            connectRequest.vpn_password = txtVPNPassword_AsyncSwipe.Text;
            connectRequest.DLLclass = txtDLLClass_AsyncSwipe.Text;
            try
            {
                connectRequest.port = int.Parse(txtPort_AsyncSwipe.Text);
            }
            catch
            {
                connectRequest.port = 0;
            }
            if (connectRequest.port == 0)
            {
                if (connectRequest.DLLclass.ToLower().StartsWith("verifone")) connectRequest.port = 9001; else connectRequest.port = 12000;
                txtPort_AsyncSwipe.Text = connectRequest.port.ToString();
            }
            connectRequest.ssl = chkSLL_AsyncSwipe.Checked;
            DeviceTransactionConfig transactionConfig = new DeviceTransactionConfig();
            transactionConfig.cfg_emvEnabled = chkAllowEMV_AsyncSwipe.Checked ? "1" : "0";
            transactionConfig.cfg_swipeEnabled = chkAllowSwiped_AsyncSwipe.Checked ? "1" : "0";
            transactionConfig.cfg_credit = chkCreditCard_AsyncSwipe.Checked ? "1" : "0";
            transactionConfig.cfg_PINdebit = chkPinDebit_AsyncSwipe.Checked ? "1" : "0";
            transactionConfig.cfg_gift = chkGiftCard_AsyncSwipe.Checked ? "1" : "0";
            transactionConfig.cfg_loyalty = chkLoyaltyCard_AsyncSwipe.Checked ? "1" : "0";
            transactionConfig.cfg_cashback = chkDoCashBack_AsyncSwipe.Checked ? "1" : "0";
            transactionConfig.cfg_tip = chkGatherTip_AsyncSwipe.Checked ? "1" : "0";
            transactionConfig.cfg_surcharge = chkSurcharge_AsyncSwipe.Checked ? "1" : "0";
            transactionConfig.cfg_convenienceFee = chkConvenienceFee_AsyncSwipe.Checked ? "1" : "0";
            transactionConfig.cfg_totals = chkTotals_AsyncSwipe.Checked ? "1" : "0";
            transactionConfig.cfg_receipt = chkReceipt_AsyncSwipe.Checked ? "1" : "0";
            transactionConfig.cfg_signature = chkSignature_AsyncSwipe.Checked ? "1" : "0";
            transactionConfig.cfg_quickchip = chkQuickChip_AsyncSwipe.Checked ? "1" : "0";
            transactionConfig.cfg_contactlessMode = cmbContactLess_AsyncSwipe.Text;
            transactionConfig.cfg_requireEncryption = chkRequireEncryption_AsyncSwipe.Checked ? "1" : "0";
            // Same threshold fallbacks as the callback handler: 25.00 for the swipe receipt and
            // 50.00 for the no-CVM signature, with the boxes rewritten on failure.
            try { transactionConfig.cfg_swipeReceiptThreshold = double.Parse(txtSwipedReceiptThreshold_AsyncSwipe.Text).ToString(); } catch { transactionConfig.cfg_swipeReceiptThreshold = "25.00"; txtSwipedReceiptThreshold_AsyncSwipe.Text = "25.00"; };
            try { transactionConfig.cfg_NOCVM_SignatureThreshold = double.Parse(txtNOCVMSignatureThreshold_Async.Text).ToString(); } catch { transactionConfig.cfg_NOCVM_SignatureThreshold = "50.00"; txtNOCVMSignatureThreshold_Async.Text = "50.00"; };
            DeviceTransactionRequest transactionRequest = new DeviceTransactionRequest();
            transactionRequest.username = txtUsername_AsyncSwipe.Text;
            transactionRequest.password = txtPassword_AsyncSwipe.Text;
            int clientId; if (!int.TryParse(txtClientID_AsyncSwipe.Text, out clientId)) clientId = 0;
            transactionRequest.clientid = clientId;
            int siteId; if (!int.TryParse(txtSiteID_AsyncSwipe.Text, out siteId)) siteId = 0;
            transactionRequest.siteid = siteId;
            int priceId; if (!int.TryParse(txtPriceID_AsyncSwipe.Text, out priceId)) priceId = 0;
            transactionRequest.priceid = priceId;
            transactionRequest.product = txtProduct_AsyncSwipe.Text;
            transactionRequest.key = txtKey_AsyncSwipe.Text;
            transactionRequest.transtype = cmbTransType_AsyncSwipe.Text;
            transactionRequest.amount = txtAmount_AsyncSwipe.Text;

            if (chkBlindCredit_AsyncSwipe.Checked)
                transactionRequest.industry_specifics.Add("blind_credit", "Yes");

            // Replaces the polling form held in the field on every click. Its credentials and test
            // flag are copied from this tab.
            AsyncByPolling = new frmAsyncByPolling();
            AsyncByPolling.Test = chkTest_AsyncSwipe.Checked;
            AsyncByPolling.Username = txtUsername_AsyncSwipe.Text;
            AsyncByPolling.Password = txtPassword_AsyncSwipe.Text;

            // Null for both delegates, so the host gets no result or status callback for this
            // transaction.
            host.ProcessTransactionAsync(connectRequest, transactionConfig, transactionRequest, 0, null, null);
            // The start reply is checked the same way as in the callback variant; on failure the
            // polling form is created but never shown.
            if (host.ProcessTransactionAsyncInternalReply.response.ToUpper() == "SUCCESS")
            {
                AsyncByPolling.Guid = host.ProcessTransactionAsyncInternalReply.guid;
                AsyncByPolling.Show();
            }
            else
                MessageBox.Show(host.ProcessTransactionAsyncInternalReply.description, host.ProcessTransactionAsyncInternalReply.response);
        }

        /// <summary>
        /// Starts a keyed transaction with results delivered by callback. It uses the keyed tab's
        /// controls and a keyed config, which has prompt options for CVV2, ZIP and address instead
        /// of EMV, swipe, debit and cashback options.
        /// </summary>
        private void btnProcessKeyedTransactionAsyncWithCallback_Click(object sender, EventArgs e)
        {
            SlimCDPOSVPN host = new SlimCDPOSVPN();

            // Test mode for the keyed tab comes from its own checkbox, independent of the swipe
            // tab.
            host.Test = chkTest_AsyncKey.Checked;

            if (string.IsNullOrWhiteSpace(txtVPNUsername_AsyncKey.Text))
            {
                MessageBox.Show("User Name cannot be blank");
                return;
            }

            if (string.IsNullOrWhiteSpace(txtVPNID_AsyncKey.Text))
            {
                MessageBox.Show("VPN ID cannot be blank");
                return;
            }

            if (string.IsNullOrWhiteSpace(txtDLLClass_AsyncKey.Text))
            {
                MessageBox.Show("DLLClass cannot be blank");
                return;
            }

            if (string.IsNullOrWhiteSpace(txtPort_AsyncKey.Text))
            {
                MessageBox.Show("Port cannot be blank");
                return;
            }

            SlimCDTypeLib.DeviceConnectRequest connectRequest = new SlimCDTypeLib.DeviceConnectRequest();
            connectRequest.vpn_id = txtVPNID_AsyncKey.Text;
            connectRequest.vpn_username = txtVPNUsername_AsyncKey.Text;
            connectRequest.vpn_password = txtVPNPassword_AsyncKey.Text;
            connectRequest.DLLclass = txtDLLClass_AsyncKey.Text;
            try
            {
                connectRequest.port = int.Parse(txtPort_AsyncKey.Text);
            }
            catch
            {
                connectRequest.port = 0;
            }
            // Same port default rule as the swipe handlers: a "verifone" prefix gets 9001 and
            // anything else gets 12000, written back to the keyed tab's box.
            if (connectRequest.port == 0)
            {
                if (connectRequest.DLLclass.ToLower().StartsWith("verifone")) connectRequest.port = 9001; else connectRequest.port = 12000;
                txtPort_AsyncKey.Text = connectRequest.port.ToString();
            }
            connectRequest.ssl = chkSLL_AsyncKey.Checked;
            // The keyed config has no EMV, swipe, PIN debit, loyalty, cashback, quick chip or
            // contactless settings, so those swipe-tab controls have no counterpart here.
            DeviceKeyedTransactionConfig transactionConfig = new DeviceKeyedTransactionConfig();
            transactionConfig.cfg_credit = chkCreditCard_AsyncKey.Checked ? "1" : "0";
            transactionConfig.cfg_gift = chkGiftCard_AsyncKey.Checked ? "1" : "0";
            transactionConfig.cfg_tip = chkGatherTip_AsyncKey.Checked ? "1" : "0";
            transactionConfig.cfg_surcharge = chkSurcharge_AsyncKey.Checked ? "1" : "0";
            transactionConfig.cfg_convenienceFee = chkConvenienceFee_AsyncKey.Checked ? "1" : "0";
            transactionConfig.cfg_totals = chkTotals_AsyncKey.Checked ? "1" : "0";
            transactionConfig.cfg_receipt = chkReceipt_AsyncKey.Checked ? "1" : "0";
            transactionConfig.cfg_signature = chkSignature_AsyncKey.Checked ? "1" : "0";
            // CVV2, ZIP and address prompts are set only in the keyed config, each as "1" or "0".
            transactionConfig.cfg_cvv2prompt = chkCVV2Prompt_AsyncKey.Checked ? "1" : "0";
            transactionConfig.cfg_zipprompt = chkZipPrompt_AsyncKey.Checked ? "1" : "0";
            transactionConfig.cfg_addressprompt = chkAddressPrompt_AsyncKey.Checked ? "1" : "0";
            transactionConfig.cfg_requireEncryption = chkRequireEncryption_AsyncKey.Checked ? "1" : "0";
            try { transactionConfig.cfg_swipeReceiptThreshold = double.Parse(txtSwipedReceiptThreshold_AsyncKey.Text).ToString(); } catch { transactionConfig.cfg_swipeReceiptThreshold = "25.00"; txtSwipedReceiptThreshold_AsyncKey.Text = "25.00"; };
            // The no-CVM signature threshold is fixed at "0.00" here instead of being read from a
            // box as in the swipe handlers.
            transactionConfig.cfg_NOCVM_SignatureThreshold = "0.00";
            SlimCDTypeLib.DeviceTransactionRequest transactionRequest = new SlimCDTypeLib.DeviceTransactionRequest();
            transactionRequest.username = txtUsername_AsyncKey.Text;
            transactionRequest.password = txtPassword_AsyncKey.Text;
            int clientId; if (!int.TryParse(txtClientID_AsyncKey.Text, out clientId)) clientId = 0;
            transactionRequest.clientid = clientId;
            int siteId; if (!int.TryParse(txtSiteID_AsyncKey.Text, out siteId)) siteId = 0;
            transactionRequest.siteid = siteId;
            int priceId; if (!int.TryParse(txtPriceID_AsyncKey.Text, out priceId)) priceId = 0;
            transactionRequest.priceid = priceId;
            transactionRequest.product = txtProduct_AsyncKey.Text;
            transactionRequest.key = txtKey_AsyncKey.Text;
            transactionRequest.transtype = cmbTransType_AsyncKey.Text;
            transactionRequest.amount = txtAmount_AsyncKey.Text;

            if (chkBlindCredit_AsyncKey.Checked)
                transactionRequest.industry_specifics.Add("blind_credit", "Yes");

            AsyncByCallback = new frmAsyncByCallback();
            AsyncByCallback.Test = chkTest_AsyncKey.Checked;
            AsyncByCallback.Username = txtUsername_AsyncKey.Text;
            AsyncByCallback.Password = txtPassword_AsyncKey.Text;

            System.Action<DeviceTransactionReply> update_result = AsyncByCallback.ShowResult;
            System.Action<string> update_status = AsyncByCallback.UpdateStatus;

            // The keyed start call takes the same delegate pair as the swipe call. Its outcome is
            // still read from ProcessTransactionAsyncInternalReply below.
            host.ProcessKeyedTransactionAsync(connectRequest, transactionConfig, transactionRequest, 0, update_result, update_status);
            if (host.ProcessTransactionAsyncInternalReply.response.ToUpper() == "SUCCESS")
            {
                AsyncByCallback.Guid = host.ProcessTransactionAsyncInternalReply.guid;
                AsyncByCallback.Show();
            }
            else
                MessageBox.Show(host.ProcessTransactionAsyncInternalReply.description, host.ProcessTransactionAsyncInternalReply.response);
        }

        /// <summary>
        /// Keyed counterpart of the swipe polling handler: it builds the same keyed requests as the
        /// handler above and gives the new polling form only the guid and credentials.
        /// </summary>
        private void btnProcessKeyedTransactionAsyncWithPolling_Click(object sender, EventArgs e)
        {
            SlimCDPOSVPN host = new SlimCDPOSVPN();

            host.Test = chkTest_AsyncKey.Checked;

            if (string.IsNullOrWhiteSpace(txtVPNUsername_AsyncKey.Text))
            {
                MessageBox.Show("User Name cannot be blank");
                return;
            }

            if (string.IsNullOrWhiteSpace(txtVPNID_AsyncKey.Text))
            {
                MessageBox.Show("VPN ID cannot be blank");
                return;
            }

            if (string.IsNullOrWhiteSpace(txtDLLClass_AsyncKey.Text))
            {
                MessageBox.Show("DLLClass cannot be blank");
                return;
            }

            if (string.IsNullOrWhiteSpace(txtPort_AsyncKey.Text))
            {
                MessageBox.Show("Port cannot be blank");
                return;
            }

            SlimCDTypeLib.DeviceConnectRequest connectRequest = new SlimCDTypeLib.DeviceConnectRequest();
            connectRequest.vpn_id = txtVPNID_AsyncKey.Text;
            connectRequest.vpn_username = txtVPNUsername_AsyncKey.Text;
            connectRequest.vpn_password = txtVPNPassword_AsyncKey.Text;
            connectRequest.DLLclass = txtDLLClass_AsyncKey.Text;
            try
            {
                connectRequest.port = int.Parse(txtPort_AsyncKey.Text);
            }
            catch
            {
                connectRequest.port = 0;
            }
            if (connectRequest.port == 0)
            {
                if (connectRequest.DLLclass.ToLower().StartsWith("verifone")) connectRequest.port = 9001; else connectRequest.port = 12000;
                txtPort_AsyncKey.Text = connectRequest.port.ToString();
            }
            // Port defaulting has already run at this point, so txtPort_AsyncKey may have been
            // rewritten to 9001 or 12000.
            connectRequest.ssl = chkSLL_AsyncKey.Checked;
            DeviceKeyedTransactionConfig transactionConfig = new DeviceKeyedTransactionConfig();
            transactionConfig.cfg_credit = chkCreditCard_AsyncKey.Checked ? "1" : "0";
            transactionConfig.cfg_gift = chkGiftCard_AsyncKey.Checked ? "1" : "0";
            transactionConfig.cfg_tip = chkGatherTip_AsyncKey.Checked ? "1" : "0";
            transactionConfig.cfg_surcharge = chkSurcharge_AsyncKey.Checked ? "1" : "0";
            transactionConfig.cfg_convenienceFee = chkConvenienceFee_AsyncKey.Checked ? "1" : "0";
            transactionConfig.cfg_totals = chkTotals_AsyncKey.Checked ? "1" : "0";
            transactionConfig.cfg_receipt = chkReceipt_AsyncKey.Checked ? "1" : "0";
            transactionConfig.cfg_signature = chkSignature_AsyncKey.Checked ? "1" : "0";
            transactionConfig.cfg_cvv2prompt = chkCVV2Prompt_AsyncKey.Checked ? "1" : "0";
            transactionConfig.cfg_zipprompt = chkZipPrompt_AsyncKey.Checked ? "1" : "0";
            transactionConfig.cfg_addressprompt = chkAddressPrompt_AsyncKey.Checked ? "1" : "0";
            transactionConfig.cfg_requireEncryption = chkRequireEncryption_AsyncKey.Checked ? "1" : "0";
            try { transactionConfig.cfg_swipeReceiptThreshold = double.Parse(txtSwipedReceiptThreshold_AsyncKey.Text).ToString(); } catch { transactionConfig.cfg_swipeReceiptThreshold = "25.00"; txtSwipedReceiptThreshold_AsyncKey.Text = "25.00"; };
            // The keyed flow always sends "0.00" for the no-CVM threshold.
            transactionConfig.cfg_NOCVM_SignatureThreshold = "0.00";
            SlimCDTypeLib.DeviceTransactionRequest transactionRequest = new SlimCDTypeLib.DeviceTransactionRequest();
            transactionRequest.username = txtUsername_AsyncKey.Text;
            transactionRequest.password = txtPassword_AsyncKey.Text;
            int clientId; if (!int.TryParse(txtClientID_AsyncKey.Text, out clientId)) clientId = 0;
            transactionRequest.clientid = clientId;
            int siteId; if (!int.TryParse(txtSiteID_AsyncKey.Text, out siteId)) siteId = 0;
            transactionRequest.siteid = siteId;
            int priceId; if (!int.TryParse(txtPriceID_AsyncKey.Text, out priceId)) priceId = 0;
            transactionRequest.priceid = priceId;
            transactionRequest.product = txtProduct_AsyncKey.Text;
            transactionRequest.key = txtKey_AsyncKey.Text;
            transactionRequest.transtype = cmbTransType_AsyncKey.Text;
            transactionRequest.amount = txtAmount_AsyncKey.Text;

            if (chkBlindCredit_AsyncKey.Checked)
                transactionRequest.industry_specifics.Add("blind_credit", "Yes");

            AsyncByPolling = new frmAsyncByPolling();
            AsyncByPolling.Test = chkTest_AsyncKey.Checked;
            AsyncByPolling.Username = txtUsername_AsyncKey.Text;
            AsyncByPolling.Password = txtPassword_AsyncKey.Text;

            // Null delegates select the polling style; the form shown below gets only the guid
            // from the start reply.
            host.ProcessKeyedTransactionAsync(connectRequest, transactionConfig, transactionRequest, 0, null, null);
            if (host.ProcessTransactionAsyncInternalReply.response.ToUpper() == "SUCCESS")
            {
                AsyncByPolling.Guid = host.ProcessTransactionAsyncInternalReply.guid;
                AsyncByPolling.Show();
            }
            else
                MessageBox.Show(host.ProcessTransactionAsyncInternalReply.description, host.ProcessTransactionAsyncInternalReply.response);
        }

        // Web Managed Configuration Tab

        private void btnGetClientVPNIDsAndPinPads_Click(object sender, EventArgs e)
        {
            // Fetches the VPN IDs and pin pads for the web managed configuration credentials and
            // fills the VPN ID combo. The dictionary and both combos are emptied before the
            // username check, so a blank username still clears any earlier results.
            VPNIDPinPads.Clear();
            // The flag is raised around each combo rebuild, and the finally block lowers it even
            // if clearing throws.
            pinpad_combobox_loading = true;
            try
            {
                this.cmbVPNId_WebMgdConfig.Items.Clear();
                this.cmbPinPadID_WebMgdConfig.Items.Clear();
            }
            finally
            {
                pinpad_combobox_loading = false;
            }
            // The host is created after the lists are cleared but before validation. A blank
            // username therefore returns with empty lists and no request sent.
            SlimCDPOSVPN host = new SlimCDPOSVPN();
            host.Test = chkTest_WebMgdConfig.Checked;

            if (string.IsNullOrWhiteSpace(txtUsername_WebMgdConfig.Text))
            {
                MessageBox.Show("User Name cannot be blank");
                return;
            }

            // Only the username is checked; the password is passed as typed, blank or not.
            var request = new POSVPNGetClientVPNIDsRequest(txtUsername_WebMgdConfig.Text, txtPassword_WebMgdConfig.Text);
            var reply = host.GetClientVPNIDsAndPinPads(request, 0);

            // A non-SUCCESS reply shows its description with the response as caption. Execution
            // then continues and still takes reply.vpnids_pinpads.
            if (reply.response.ToUpper() != "SUCCESS")
                MessageBox.Show(reply.description, reply.response);
            // The dictionary reference is replaced with the reply's own collection, keyed by VPN
            // ID, each key mapping to a list of pin pad entries.
            VPNIDPinPads = reply.vpnids_pinpads;
            pinpad_combobox_loading = true;
            try
            {
                // The display name is the first pin pad's vpn_id if the list has entries,
                // otherwise the key, cut at the first '.'. The key is appended in parentheses when
                // it differs from that first pin pad's vpn_id. For example, key "K1" with first
                // pin pad vpn_id "Store.A" shows "Store (K1)", and key "XYZ.2" with no pin pads
                // shows "XYZ".
                foreach (string vpn_id in VPNIDPinPads.Keys)
                {
                    string displayname;
                    if (VPNIDPinPads[vpn_id].Count > 0)
                    {
                        displayname = VPNIDPinPads[vpn_id][0].vpn_id;
                    }
                    else
                    {
                        displayname = vpn_id;
                    }
                    if (displayname.Contains('.'))
                    {
                        displayname = displayname.Substring(0, displayname.IndexOf('.'));
                    }
                    if (VPNIDPinPads[vpn_id].Count > 0)
                    {
                        if (vpn_id != VPNIDPinPads[vpn_id][0].vpn_id)
                            displayname = displayname + " (" + vpn_id + ")";
                    }
                    // The item keeps the dictionary key as its Value, which the selection handler
                    // uses to look up the pin pad list.
                    cmbVPNId_WebMgdConfig.Items.Add(new cComboboxItem(displayname, vpn_id));
                }
            }
            finally
            {
                pinpad_combobox_loading = false;
            }
            // Selects the first VPN ID and calls the selection handler directly, so the pin pad
            // combo is filled without waiting for user input. Nothing is selected when the reply
            // held no VPN IDs.
            if (cmbVPNId_WebMgdConfig.Items.Count > 0)
            {
                cmbVPNId_WebMgdConfig.SelectedIndex = 0;
                cmbVPNId_WebMgdConfig_SelectedIndexChanged(cmbVPNId_WebMgdConfig, null);
            }
        }


   
        /// <summary>
        /// Rebuilds the pin pad combo from VPNIDPinPads for the selected VPN ID. It depends on
        /// btnGetClientVPNIDsAndPinPads_Click having filled that dictionary with the same keys used
        /// as combo item values.
        /// </summary>
        private void cmbVPNId_WebMgdConfig_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, for example right after the items are
            // cleared, so the dictionary is not read then.
            if (cmbVPNId_WebMgdConfig.SelectedIndex > -1)
            {
                // Value holds the dictionary key, not the display name, so the lookup below works
                // even when the display text was shortened or given a suffix.
                string cur_vpn_id = ((cComboboxItem)cmbVPNId_WebMgdConfig.SelectedItem).Value;
                pinpad_combobox_loading = true;
                try
                {
                    this.cmbPinPadID_WebMgdConfig.Items.Clear();
                    // The indexer expects the key to exist. Keys come from the same dictionary
                    // that filled the VPN ID combo.
                    foreach (var child in VPNIDPinPads[cur_vpn_id])
                    {
                        // The label is "id: DLLclass", extended with " - alias" when an alias name
                        // is present. The item value is the pin pad's own vpn_id rather than the
                        // dictionary key.
                        if (string.IsNullOrWhiteSpace(child.pinpad_aliasname))
                            this.cmbPinPadID_WebMgdConfig.Items.Add(new cComboboxItem(child.id + ": " + child.DLLclass, child.vpn_id));
                        else
                            this.cmbPinPadID_WebMgdConfig.Items.Add(new cComboboxItem(child.id + ": " + child.DLLclass + " - " + child.pinpad_aliasname, child.vpn_id));
                    }
                }
                finally
                {
                    pinpad_combobox_loading = false;
                }
                // Once the list has entries, the first pin pad is selected and the web managed
                // fields are refreshed. ChangeAllWebManagedFields receives the VPN ID combo as
                // sender and null event args.
                if (cmbPinPadID_WebMgdConfig.Items.Count > 0)
                {
                    cmbPinPadID_WebMgdConfig.SelectedIndex = 0;
                    ChangeAllWebManagedFields(cmbVPNId_WebMgdConfig, null);
                }
            }
        }


        /// <summary>
        /// Reads a flag string as a boolean: input is upper-cased and looked up in the pipe-joined
        /// text, so "1", "yes" and "True" give true. Null, empty or whitespace-only input returns
        /// false before any lookup.
        /// </summary>
        private bool yes_or_no(string yn)
        {
            if (!string.IsNullOrWhiteSpace(yn))
            {
                return "1|YES|TRUE".Contains(yn.ToUpper());
            }
            return false;
        }
    }
}
