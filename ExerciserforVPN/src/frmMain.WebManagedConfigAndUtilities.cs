/*
 * Fills and clears the pinpad connection and profile controls that repeat across the form's tabs,
 * and runs the device connection test, reboot, reset and receipt lookup actions. When a pinpad is
 * picked, ChangeAllWebManagedFields first calls btnProfileClear_Click so every tab starts from the
 * cleared defaults. It then finds the matching VPNPinpad in VPNIDPinPads and copies its values
 * into the same fields on each tab. The Test Connection, Reboot and Reset handlers each read their
 * own tab's boxes, which that copy fills, reject blank required fields, build a
 * DeviceConnectRequest and show the reply in a message box. The receipt handler sends a gate id to
 * an Images client whose URLs depend on a test checkbox.
 */
using System;
using System.Deployment.Application;
using System.Windows.Forms;
using LanbeNix;
using System.Net.Security;
using SlimCD;
using SlimCDTypeLib;

namespace Exerciser_for_VPN
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Change the All Web-Managed tab UI data fields when the Profile Id is changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeAllWebManagedFields(object sender, EventArgs e)
        {
            // pinpad_combobox_loading is checked so that selection-change events raised while the
            // pinpad list is being loaded neither clear nor refill the tabs.
            if (!this.pinpad_combobox_loading)
            {
                //
                // Clear any pinpad info, in case we fail to get data
                //
                this.btnProfileClear_Click(null, null);

                //
                // get search key
                //
                if (this.cmbVPNId_WebMgdConfig.SelectedIndex > -1)
                {
                    // The VPN combo holds cComboboxItem objects, and their Value, not the shown
                    // text, is the key into VPNIDPinPads whose list is searched below.
                    string selected_DeviceId = ((cComboboxItem)this.cmbVPNId_WebMgdConfig.SelectedItem).Value;

                    if (this.cmbPinPadID_WebMgdConfig.SelectedIndex > -1)
                    {
                        // The pinpad combo holds plain strings, so the match is made by rebuilding
                        // the same display text from each VPNPinpad and comparing exactly, letter
                        // case included.
                        string selected_pinpad = this.cmbPinPadID_WebMgdConfig.SelectedItem.ToString();
                        VPNPinpad foundPinpad = null;

                        // search
                        foreach (VPNPinpad pinpad1 in this.VPNIDPinPads[selected_DeviceId])
                        {
                            // Display text is "id: DLLclass", with " - alias" appended only when
                            // the alias has non-whitespace characters. For id 7, class verifone
                            // and alias Front it is "7: verifone - Front"; with a blank alias it
                            // is "7: verifone".
                            string pinpad1_compare = "";
                            if (String.IsNullOrWhiteSpace(pinpad1.pinpad_aliasname))
                                pinpad1_compare = pinpad1.id + ": " + pinpad1.DLLclass;
                            else
                                pinpad1_compare = pinpad1.id + ": " + pinpad1.DLLclass + " - " + pinpad1.pinpad_aliasname;

                            // found 'selected'
                            if (selected_pinpad == pinpad1_compare)
                            {
                                // The loop does not stop at a match, so if two pinpads in the list
                                // produce the same text, the last one found is used.
                                foundPinpad = pinpad1;
                            }
                        }

                        // When nothing matches, the method ends here and the tabs keep the cleared
                        // values set at the start.
                        if (foundPinpad != null)
                        {
                            //
                            // fill All Web-Managed tab
                            //

                            //
                            // device connection info
                            //
                            this.txtVPNID_AsyncKey.Text =
                                this.txtVPNID_AsyncSwipe.Text =
                                this.txtVPNID_Reboot.Text =
                                this.txtVPNID_Reset.Text =
                                    foundPinpad.vpn_id;

                            // The second group of tabs gets the same vpn_id.
                            this.txtVPNID_SyncKey.Text =
                                this.txtVPNID_SyncSwipe.Text =
                                this.txtVPNID_TestConn.Text =
                                this.txtDeviceID_WebMgdConfig.Text =
                                    foundPinpad.vpn_id;

                            // The owner's username is copied only to the Web-Managed tab, unlike
                            // the connection fields that go to every tab.
                            this.txtOwnersUsername_WebMgdConfig.Text = foundPinpad.owners_username;

                            // In a chained assignment each assignment's value is the assigned
                            // text, so all four boxes receive the same DLLclass. Every group below
                            // follows the same pattern.
                            this.txtDLLClass_AsyncKey.Text =
                                this.txtDLLClass_AsyncSwipe.Text =
                                this.txtDLLClass_Reboot.Text =
                                this.txtDLLClass_Reset.Text =
                                    foundPinpad.DLLclass;

                            this.txtDLLClass_SyncKey.Text =
                                this.txtDLLClass_SyncSwipe.Text =
                                this.txtDLLClass_TestConn.Text =
                                this.txtDLLClass_WebMgdConfig.Text =
                                    foundPinpad.DLLclass;

                            // The port stays a string here; it is turned into an int only when a
                            // tab's button handler builds its request.
                            this.txtPort_AsyncKey.Text =
                                this.txtPort_AsyncSwipe.Text =
                                this.txtPort_Reboot.Text =
                                this.txtPort_Reset.Text =
                                    foundPinpad.port;

                            this.txtPort_SyncKey.Text =
                                this.txtPort_SyncSwipe.Text =
                                this.txtPort_TestConn.Text =
                                this.txtPort_WebMgdConfig.Text =
                                    foundPinpad.port;


                            // The ssl flag drives the checkboxes spelled SLL. Both groups take
                            // yes_or_no of the same ssl value, so the eight tabs agree.
                            this.chkSLL_AsyncKey.Checked =
                                this.chkSLL_AsyncSwipe.Checked =
                                this.chkSLL_Reboot.Checked =
                                this.chkSLL_Reset.Checked =
                                    yes_or_no(foundPinpad.ssl);

                            this.chkSLL_SyncKey.Checked =
                                this.chkSLL_SyncSwipe.Checked =
                                this.chkSLL_TestConn.Checked =
                                this.chkSLL_WebMgdConfig.Checked =
                                    yes_or_no(foundPinpad.ssl);

                            //
                            // profile info
                            //

                            this.chkAllowEMV_AsyncSwipe.Checked =
                                this.chkAllowEMV_SyncSwipe.Checked =
                                this.chkAllowEMV_WebMgdConfig.Checked =
                                    yes_or_no(foundPinpad.cfg_emvEnabled);
                            
                            this.chkAllowEMVRefund_AsyncSwipe.Checked =
                                this.chkAllowEMVRefund_SyncSwipe.Checked =
                                this.chkAllowEMVRefund_WebMgdConfig.Checked =
                                    yes_or_no(foundPinpad.cfg_emvRefundEnabled);

                            this.chkAllowSwiped_AsyncSwipe.Checked =
                                this.chkAllowSwiped_SyncSwipe.Checked =
                                this.chkAllowSwiped_WebMgdConfig.Checked =
                                    yes_or_no(foundPinpad.cfg_swipeEnabled);

                            // Credit, gift, tip, surcharge, convenience fee, totals, signature and
                            // require-encryption are set on the two key tabs as well as the swipe
                            // and Web-Managed tabs. Each is therefore written as a group of three
                            // and a group of two.
                            this.chkCreditCard_AsyncKey.Checked =
                                this.chkCreditCard_AsyncSwipe.Checked =
                                this.chkCreditCard_SyncKey.Checked =
                                    yes_or_no(foundPinpad.cfg_credit);

                            this.chkCreditCard_SyncSwipe.Checked =
                                this.chkCreditCard_WebMgdConfig.Checked =
                                    yes_or_no(foundPinpad.cfg_credit);

                            // PIN debit, loyalty, cash back, EMV, EMV refund, swiped and
                            // quick-chip flags are set only on the two swipe tabs and the
                            // Web-Managed tab, not on the key tabs.
                            this.chkPinDebit_AsyncSwipe.Checked =
                                this.chkPinDebit_SyncSwipe.Checked =
                                this.chkPinDebit_WebMgdConfig.Checked =
                                    yes_or_no(foundPinpad.cfg_PINdebit);

                            this.chkGiftCard_AsyncKey.Checked =
                                this.chkGiftCard_AsyncSwipe.Checked =
                                this.chkGiftCard_SyncKey.Checked =
                                    yes_or_no(foundPinpad.cfg_gift);

                            this.chkGiftCard_SyncSwipe.Checked =
                                this.chkGiftCard_WebMgdConfig.Checked =
                                    yes_or_no(foundPinpad.cfg_gift);

                            this.chkLoyaltyCard_AsyncSwipe.Checked =
                                this.chkLoyaltyCard_SyncSwipe.Checked =
                                this.chkLoyaltyCard_WebMgdConfig.Checked =
                                    yes_or_no(foundPinpad.cfg_loyalty);

                            this.chkDoCashBack_AsyncSwipe.Checked =
                                this.chkDoCashBack_SyncSwipe.Checked =
                                this.chkDoCashBack_WebMgdConfig.Checked =
                                    yes_or_no(foundPinpad.cfg_cashback);

                            this.chkGatherTip_AsyncKey.Checked =
                                this.chkGatherTip_AsyncSwipe.Checked =
                                this.chkGatherTip_SyncKey.Checked =
                                    yes_or_no(foundPinpad.cfg_tip);

                            this.chkGatherTip_SyncSwipe.Checked =
                                this.chkGatherTip_WebMgdConfig.Checked =
                                    yes_or_no(foundPinpad.cfg_tip);

                            this.chkSurcharge_AsyncKey.Checked =
                                this.chkSurcharge_AsyncSwipe.Checked =
                                this.chkSurcharge_SyncKey.Checked =
                                    yes_or_no(foundPinpad.cfg_surcharge);

                            this.chkSurcharge_SyncSwipe.Checked =
                                this.chkSurcharge_WebMgdConfig.Checked =
                                    yes_or_no(foundPinpad.cfg_surcharge);

                            // Totals for the key and async tabs is set here, and the sync swipe
                            // and Web-Managed boxes are set further down.
                            this.chkTotals_AsyncKey.Checked =
                                this.chkTotals_AsyncSwipe.Checked =
                                this.chkTotals_SyncKey.Checked =
                                    yes_or_no(foundPinpad.cfg_totals);

                            this.chkConvenienceFee_AsyncKey.Checked =
                                this.chkConvenienceFee_AsyncSwipe.Checked =
                                this.chkConvenienceFee_SyncKey.Checked =
                                    yes_or_no(foundPinpad.cfg_convenienceFee);

                            this.chkConvenienceFee_SyncSwipe.Checked =
                                this.chkConvenienceFee_WebMgdConfig.Checked =
                                    yes_or_no(foundPinpad.cfg_convenienceFee);

                            // Writing this group after the convenience fee groups has no effect on
                            // the result, because each group sets distinct boxes from the same
                            // cfg_totals value.
                            this.chkTotals_SyncSwipe.Checked =
                                this.chkTotals_WebMgdConfig.Checked =
                                    yes_or_no(foundPinpad.cfg_totals);

                            // The XML receipt flag goes to a single box here, with no per-tab
                            // copies.
                            this.chkXML_Receipt.Checked = yes_or_no(foundPinpad.cfg_receipt);

                            this.chkSignature_AsyncKey.Checked =
                                this.chkSignature_AsyncSwipe.Checked =
                                this.chkSignature_SyncKey.Checked =
                                    yes_or_no(foundPinpad.cfg_signature);

                            this.chkSignature_SyncSwipe.Checked =
                                this.chkSignature_WebMgdConfig.Checked =
                                    yes_or_no(foundPinpad.cfg_signature);

                            this.chkQuickChip_AsyncSwipe.Checked =
                                this.chkQuickChip_SyncSwipe.Checked =
                                this.chkQuickChip_WebMgdConfig.Checked =
                                    yes_or_no(foundPinpad.cfg_quickchip);

                            // CVV2, zip and address prompts are set on the two key tabs and the
                            // Web-Managed tab, but not on the swipe tabs.
                            this.chkCVV2Prompt_AsyncKey.Checked =
                                this.chkCVV2Prompt_SyncKey.Checked =
                                this.chkCVV2Prompt_WebMgdConfig.Checked =
                                    yes_or_no(foundPinpad.cfg_cvv2prompt);

                            this.chkZipPrompt_AsyncKey.Checked =
                                this.chkZipPrompt_SyncKey.Checked =
                                this.chkZipPrompt_WebMgdConfig.Checked =
                                    yes_or_no(foundPinpad.cfg_zipprompt);

                            this.chkAddressPrompt_AsyncKey.Checked =
                                this.chkAddressPrompt_SyncKey.Checked =
                                this.chkAddressPrompt_WebMgdConfig.Checked =
                                    yes_or_no(foundPinpad.cfg_addressprompt);

                            // Connectivity status and merchant decision appear only on the
                            // Web-Managed tab.
                            this.chkConnectivityStatus_WebMgdConfig.Checked = yes_or_no(foundPinpad.cfg_emvConnectivityStatus);
                            this.chkMerchantDecision_WebMgdConfig.Checked = yes_or_no(foundPinpad.cfg_emvMerchantDecision);


                            // Require encryption is copied like the other flags, overwriting the
                            // true that the clear at the start put in these boxes.
                            this.chkRequireEncryption_AsyncKey.Checked =
                                this.chkRequireEncryption_AsyncSwipe.Checked =
                                this.chkRequireEncryption_SyncKey.Checked =
                                    yes_or_no(foundPinpad.cfg_requireEncryption);

                            this.chkRequireEncryption_SyncSwipe.Checked =
                                this.chkRequireEncryption_WebMgdConfig.Checked =
                                    yes_or_no(foundPinpad.cfg_requireEncryption);

                            // The mode is applied only when the Web-Managed list contains it;
                            // otherwise all three combo boxes keep the index -1 set by the clear.
                            // The index is looked up in the AsyncSwipe list and applied to all
                            // three boxes, so their item lists need the same order.
                            if (this.cmbContactLess_WebMgdConfig.Items.Contains(foundPinpad.cfg_contactlessMode))
                            {
                                this.cmbContactLess_AsyncSwipe.SelectedIndex = this.cmbContactLess_AsyncSwipe.Items.IndexOf(foundPinpad.cfg_contactlessMode);
                                this.cmbContactLess_SyncSwipe.SelectedIndex = this.cmbContactLess_AsyncSwipe.Items.IndexOf(foundPinpad.cfg_contactlessMode);
                                this.cmbContactLess_WebMgdConfig.SelectedIndex = this.cmbContactLess_AsyncSwipe.Items.IndexOf(foundPinpad.cfg_contactlessMode);
                            }

                            // The threshold text is copied as is, without being parsed or
                            // range-checked, to all five boxes.
                            this.txtSwipedReceiptThreshold_AsyncKey.Text =
                                this.txtSwipedReceiptThreshold_AsyncSwipe.Text =
                                this.txtSwipedReceiptThreshold_SyncKey.Text =
                                this.txtSwipedReceiptThreshold_SyncSwipe.Text =
                                this.txtSwipedReceiptThreshold_WebMgdConfig.Text =
                                    foundPinpad.cfg_swipeReceiptThreshold;

                            // The NOCVM signature threshold boxes are named Async and Sync rather
                            // than by tab, and all three take the same value.
                            this.txtNOCVMSignatureThreshold_Async.Text =
                                this.txtNOCVMSignatureThreshold_Sync.Text =
                                this.txtNOCVMSignatureThreshold_WebMgdConfig.Text =
                                    foundPinpad.cfg_NOCVM_SignatureThreshold;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// clear the pinpad connection and profile info on all tabs
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProfileClear_Click(object sender, EventArgs e)
        {
            // The key boxes are cleared here but are never filled by ChangeAllWebManagedFields, so
            // picking a pinpad also wipes any key already typed in.
            this.txtKey_AsyncKey.Text =
            this.txtKey_AsyncSwipe.Text =
            this.txtKey_SyncKey.Text =
            this.txtKey_SyncSwipe.Text =
                "";

            // The clear mirrors the fill field for field. A field added to one method needs adding
            // to the other, or it will keep the previous pinpad's value when a pinpad is not
            // found.
            this.txtVPNID_AsyncKey.Text =
            this.txtVPNID_AsyncSwipe.Text =
            this.txtVPNID_Reboot.Text =
            this.txtVPNID_Reset.Text =
                "";

            this.txtVPNID_SyncKey.Text =
            this.txtVPNID_SyncSwipe.Text =
            this.txtVPNID_TestConn.Text =
            this.txtDeviceID_WebMgdConfig.Text =
                "";

            // The owner's username is cleared only on the Web-Managed tab, matching where it is
            // filled.
            this.txtOwnersUsername_WebMgdConfig.Text = "";

            this.txtDLLClass_AsyncKey.Text =
            this.txtDLLClass_AsyncSwipe.Text =
            this.txtDLLClass_Reboot.Text =
            this.txtDLLClass_Reset.Text =
                "";

            this.txtDLLClass_SyncKey.Text =
            this.txtDLLClass_SyncSwipe.Text =
            this.txtDLLClass_TestConn.Text =
            this.txtDLLClass_WebMgdConfig.Text =
                "";

            this.txtPort_AsyncKey.Text =
            this.txtPort_AsyncSwipe.Text =
            this.txtPort_Reboot.Text =
            this.txtPort_Reset.Text =
                "";

            this.txtPort_SyncKey.Text =
            this.txtPort_SyncSwipe.Text =
            this.txtPort_TestConn.Text =
            this.txtPort_WebMgdConfig.Text =
                "";

            this.chkSLL_AsyncKey.Checked =
            this.chkSLL_AsyncSwipe.Checked =
            this.chkSLL_Reboot.Checked =
            this.chkSLL_Reset.Checked =
                false;

            this.chkSLL_SyncKey.Checked =
            this.chkSLL_SyncSwipe.Checked =
            this.chkSLL_TestConn.Checked =
            this.chkSLL_WebMgdConfig.Checked =
                false;

            this.chkAllowEMV_AsyncSwipe.Checked =
            this.chkAllowEMV_SyncSwipe.Checked =
            this.chkAllowEMV_WebMgdConfig.Checked =
                false;

            this.chkAllowEMVRefund_AsyncSwipe.Checked =
            this.chkAllowEMVRefund_SyncSwipe.Checked =
            this.chkAllowEMVRefund_WebMgdConfig.Checked =
                false;

            this.chkAllowSwiped_AsyncSwipe.Checked =
            this.chkAllowSwiped_SyncSwipe.Checked =
            this.chkAllowSwiped_WebMgdConfig.Checked =
                false;

            this.chkCreditCard_AsyncKey.Checked =
            this.chkCreditCard_AsyncSwipe.Checked =
            this.chkCreditCard_SyncKey.Checked =
                false;

            this.chkCreditCard_SyncSwipe.Checked =
            this.chkCreditCard_WebMgdConfig.Checked =
                false;

            this.chkPinDebit_AsyncSwipe.Checked =
            this.chkPinDebit_SyncSwipe.Checked =
            this.chkPinDebit_WebMgdConfig.Checked =
                false;

            this.chkGiftCard_AsyncKey.Checked =
            this.chkGiftCard_AsyncSwipe.Checked =
            this.chkGiftCard_SyncKey.Checked =
                false;

            this.chkGiftCard_SyncSwipe.Checked =
            this.chkGiftCard_WebMgdConfig.Checked =
                false;

            this.chkLoyaltyCard_AsyncSwipe.Checked =
            this.chkLoyaltyCard_SyncSwipe.Checked =
            this.chkLoyaltyCard_WebMgdConfig.Checked =
                false;

            this.chkDoCashBack_AsyncSwipe.Checked =
            this.chkDoCashBack_SyncSwipe.Checked =
            this.chkDoCashBack_WebMgdConfig.Checked =
                false;

            this.chkGatherTip_AsyncKey.Checked =
            this.chkGatherTip_AsyncSwipe.Checked =
            this.chkGatherTip_SyncKey.Checked =
                false;

            this.chkGatherTip_SyncSwipe.Checked =
            this.chkGatherTip_WebMgdConfig.Checked =
                false;

            this.chkSurcharge_AsyncKey.Checked =
            this.chkSurcharge_AsyncSwipe.Checked =
            this.chkSurcharge_SyncKey.Checked =
                false;

            this.chkSurcharge_SyncSwipe.Checked =
            this.chkSurcharge_WebMgdConfig.Checked =
                false;

            this.chkConvenienceFee_AsyncKey.Checked =
            this.chkConvenienceFee_AsyncSwipe.Checked =
            this.chkConvenienceFee_SyncKey.Checked =
                false;

            this.chkConvenienceFee_SyncSwipe.Checked =
            this.chkConvenienceFee_WebMgdConfig.Checked =
                false;

            this.chkTotals_AsyncKey.Checked =
            this.chkTotals_AsyncSwipe.Checked =
            this.chkTotals_SyncKey.Checked =
                false;
            
            this.chkTotals_SyncSwipe.Checked =
            this.chkTotals_WebMgdConfig.Checked =
                false;

            // This false is overwritten by the true at the end of the method, so the box ends up
            // checked after a clear.
            this.chkXML_Receipt.Checked = false;

            this.chkSignature_AsyncKey.Checked =
            this.chkSignature_AsyncSwipe.Checked =
            this.chkSignature_SyncKey.Checked =
                false;

            this.chkSignature_SyncSwipe.Checked =
            this.chkSignature_WebMgdConfig.Checked =
                false;

            this.chkQuickChip_AsyncSwipe.Checked =
            this.chkQuickChip_SyncSwipe.Checked =
            this.chkQuickChip_WebMgdConfig.Checked =
                false;

            this.chkCVV2Prompt_AsyncKey.Checked =
            this.chkCVV2Prompt_SyncKey.Checked =
            this.chkCVV2Prompt_WebMgdConfig.Checked =
                false;

            this.chkZipPrompt_AsyncKey.Checked =
            this.chkZipPrompt_SyncKey.Checked =
            this.chkZipPrompt_WebMgdConfig.Checked =
                false;

            // The address prompt is split over two assignments here, but it clears the same three
            // boxes that the fill sets.
            this.chkAddressPrompt_AsyncKey.Checked =
            this.chkAddressPrompt_SyncKey.Checked =
                false;
            this.chkAddressPrompt_WebMgdConfig.Checked =
                false;

            // These two Web-Managed-only boxes go to false like the other profile flags.
            this.chkConnectivityStatus_WebMgdConfig.Checked = false;
            this.chkMerchantDecision_WebMgdConfig.Checked = false;

            // Index -1 leaves the contactless boxes with no selection. They keep that state when a
            // pinpad's mode is not in the list.
            this.cmbContactLess_AsyncSwipe.SelectedIndex =
            this.cmbContactLess_SyncSwipe.SelectedIndex =
            this.cmbContactLess_WebMgdConfig.SelectedIndex =
                -1;

            // The threshold boxes are emptied, not set to a number, so a cleared form shows no
            // threshold.
            this.txtSwipedReceiptThreshold_AsyncKey.Text =
            this.txtSwipedReceiptThreshold_AsyncSwipe.Text =
            this.txtSwipedReceiptThreshold_SyncKey.Text =
            this.txtSwipedReceiptThreshold_SyncSwipe.Text =
            this.txtSwipedReceiptThreshold_WebMgdConfig.Text =
                "";

            this.txtNOCVMSignatureThreshold_WebMgdConfig.Text =
            this.txtNOCVMSignatureThreshold_Async.Text =
            this.txtNOCVMSignatureThreshold_Sync.Text =
                "";

            // Unlike every other flag, require encryption is reset to true. A cleared form, or one
            // whose pinpad was not found, therefore has encryption checked.
            this.chkRequireEncryption_AsyncKey.Checked =
            this.chkRequireEncryption_AsyncSwipe.Checked =
            this.chkRequireEncryption_SyncKey.Checked =
                true;

            this.chkRequireEncryption_SyncSwipe.Checked =
            this.chkRequireEncryption_WebMgdConfig.Checked =
                true;

            // This is set last, so it wins over the earlier false, and the XML receipt box
            // defaults to checked.
            this.chkXML_Receipt.Checked = true;
        }

        /// <summary>
        /// execute connection test
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConnectionTest_Click(object sender, EventArgs e)
        {
            // A new SlimCDPOSVPN is made on each click, so the Test value read from this tab's
            // checkbox applies only to this one request.
            LanbeNix.SlimCDPOSVPN slimCDPOSVPN = new LanbeNix.SlimCDPOSVPN();
            slimCDPOSVPN.Test = this.chkTest_TestConn.Checked;

            // The four checks run in order and stop at the first blank field, showing one message.
            // The password is not checked and is sent even if empty.
            if (String.IsNullOrWhiteSpace(this.txtVPNUsername_TestConn.Text))
            {
                // Each early return leaves every field unchanged, and the SlimCDPOSVPN made above
                // is dropped unused.
                MessageBox.Show("User Name cannot be blank");
                return;
            }

            if (String.IsNullOrWhiteSpace(this.txtVPNID_TestConn.Text))
            {
                MessageBox.Show("VPN ID cannot be blank");
                return;
            }

            if (String.IsNullOrWhiteSpace(this.txtDLLClass_TestConn.Text))
            {
                MessageBox.Show("DLLClass cannot be blank");
                return;
            }

            if (String.IsNullOrWhiteSpace(this.txtPort_TestConn.Text))
            {
                MessageBox.Show("Port cannot be blank");
                return;
            }

            SlimCDTypeLib.DeviceConnectRequest connectRequest = new SlimCDTypeLib.DeviceConnectRequest();

            connectRequest.vpn_username = this.txtVPNUsername_TestConn.Text;
            connectRequest.vpn_password = this.txtVPNPassword_TestConn.Text;
            connectRequest.vpn_id = this.txtVPNID_TestConn.Text;
            connectRequest.DLLclass = this.txtDLLClass_TestConn.Text;

            // Blank ports were rejected above, so this catch handles only text that is not an
            // integer or does not fit in an Int32, such as "abc" or "99999999999".
            try
            {
                // For port "abc" with DLLclass "VeriFone", ToLower gives "verifone" and the port
                // becomes 9001. Any other class, such as "ingenico", gets 12000.
                connectRequest.port = Convert.ToInt32(this.txtPort_TestConn.Text);
            }
            catch
            {
                // Use default ports based on the DLLclass
                if (connectRequest.DLLclass.ToLower() == "verifone")
                    connectRequest.port = 9001;
                else
                    connectRequest.port = 12000;
            }

            // ssl comes from this tab's SLL checkbox, which ChangeAllWebManagedFields sets from
            // the pinpad's ssl flag.
            connectRequest.ssl = this.chkSLL_TestConn.Checked;

            SlimCDTypeLib.DeviceConnectTestReply replyClass;
            replyClass = slimCDPOSVPN.ConnectTest(connectRequest, 0);
            // ResetDeviceMake runs before SetDeviceMake. A null devicemake in the reply is
            // replaced by an empty string before it is passed on.
            ResetDeviceMake();
            SetDeviceMake(replyClass.devicemake ?? "");
            // The description is the message body and the response is the message box caption.
            MessageBox.Show(replyClass.description, replyClass.response);
        }

        /// <summary>
        /// execute reboot
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReboot_Click(object sender, EventArgs e)
        {
            // Reboot repeats the Test Connection steps using the Reboot tab's own boxes. Its reply
            // is a DeviceConnectReply, and unlike the test it does not touch the device make.
            LanbeNix.SlimCDPOSVPN slimCDPOSVPN = new LanbeNix.SlimCDPOSVPN();
            slimCDPOSVPN.Test = this.chkTest_Reboot.Checked;

            // Validation again stops at the first blank among user name, VPN ID, DLL class and
            // port, in that order.
            if (String.IsNullOrWhiteSpace(this.txtVPNUsername_Reboot.Text))
            {
                MessageBox.Show("User Name cannot be blank");
                return;
            }

            if (String.IsNullOrWhiteSpace(this.txtVPNID_Reboot.Text))
            {
                MessageBox.Show("VPN ID cannot be blank");
                return;
            }

            if (String.IsNullOrWhiteSpace(this.txtDLLClass_Reboot.Text))
            {
                MessageBox.Show("DLLClass cannot be blank");
                return;
            }

            if (String.IsNullOrWhiteSpace(this.txtPort_Reboot.Text))
            {
                MessageBox.Show("Port cannot be blank");
                return;
            }

            SlimCDTypeLib.DeviceConnectRequest connectRequest = new SlimCDTypeLib.DeviceConnectRequest();

            connectRequest.vpn_username = this.txtVPNUsername_Reboot.Text;
            connectRequest.vpn_password = this.txtVPNPassword_Reboot.Text;
            connectRequest.vpn_id = this.txtVPNID_Reboot.Text;
            connectRequest.DLLclass = this.txtDLLClass_Reboot.Text;

            // The fallback is the same as in the connection test: a non-numeric port becomes 9001
            // for a "verifone" class in any letter case, otherwise 12000.
            try
            {
                connectRequest.port = Convert.ToInt32(this.txtPort_Reboot.Text);
            }
            catch
            {
                // Use default ports based on the DLLclass
                if (connectRequest.DLLclass.ToLower() == "verifone")
                    connectRequest.port = 9001;
                else
                    connectRequest.port = 12000;
            }

            connectRequest.ssl = this.chkSLL_Reboot.Checked;

            SlimCDTypeLib.DeviceConnectReply replyClass;
            replyClass = slimCDPOSVPN.Reboot(connectRequest, 0);
            MessageBox.Show(replyClass.description, replyClass.response);
        }

        /// <summary>
        /// execute reset
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Reset follows the same steps as Reboot, reading the Reset tab's boxes and calling
            // Reset instead.
            LanbeNix.SlimCDPOSVPN slimCDPOSVPN = new LanbeNix.SlimCDPOSVPN();
            slimCDPOSVPN.Test = this.chkTest_Reset.Checked;

            if (String.IsNullOrWhiteSpace(this.txtVPNUsername_Reset.Text))
            {
                MessageBox.Show("User Name cannot be blank");
                return;
            }

            if (String.IsNullOrWhiteSpace(this.txtVPNID_Reset.Text))
            {
                MessageBox.Show("VPN ID cannot be blank");
                return;
            }

            if (String.IsNullOrWhiteSpace(this.txtDLLClass_Reset.Text))
            {
                MessageBox.Show("DLLClass cannot be blank");
                return;
            }

            if (String.IsNullOrWhiteSpace(this.txtPort_Reset.Text))
            {
                MessageBox.Show("Port cannot be blank");
                return;
            }

            SlimCDTypeLib.DeviceConnectRequest connectRequest = new SlimCDTypeLib.DeviceConnectRequest();

            connectRequest.vpn_username = this.txtVPNUsername_Reset.Text;
            connectRequest.vpn_password = this.txtVPNPassword_Reset.Text;
            connectRequest.vpn_id = this.txtVPNID_Reset.Text;
            connectRequest.DLLclass = this.txtDLLClass_Reset.Text;

            // Because of the ToLower comparison, "Verifone" and "VERIFONE" also get port 9001 when
            // the port text cannot be parsed.
            try
            {
                connectRequest.port = Convert.ToInt32(this.txtPort_Reset.Text);
            }
            catch
            {
                // Use default ports based on the DLLclass
                if (connectRequest.DLLclass.ToLower() == "verifone")
                    connectRequest.port = 9001;
                else
                    connectRequest.port = 12000;
            }

            connectRequest.ssl = this.chkSLL_Reset.Checked;

            SlimCDTypeLib.DeviceConnectReply replyClass;
            // The reply is shown as returned, with no branch on its response, so success and
            // failure differ only in the text shown.
            replyClass = slimCDPOSVPN.Reset(connectRequest, 0);
            MessageBox.Show(replyClass.description, replyClass.response);
        }


        /// <summary>
        /// A request is sent only when the gate id box has non-whitespace text. A blank box makes
        /// the click do nothing and shows no message.
        /// </summary>
        private void btnGetReceipt_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrWhiteSpace(this.txtGateID_Receipt.Text))
            {
                // set up gateid if valid
                int gateid = -1;
                // TryParse sets gateid whether or not it succeeds, so the -1 start value is never
                // sent. Any text that is not an Int32, such as "12a", ends the handler after the
                // message.
                if (!int.TryParse(this.txtGateID_Receipt.Text, out gateid))
                {
                    MessageBox.Show("Port must be numeric");
                    return;
                }

                // create Images object
                SlimCD.Images imagesClient = new Images();
                // The test checkbox chooses between the test and live stats and trans URLs, and
                // both URLs follow the same choice.
                imagesClient.statsURL = (this.chkTest_Receipt.Checked ? SlimCD.SlimCD.default_test_statsURL : SlimCD.SlimCD.default_statsURL);
                imagesClient.transURL = (this.chkTest_Receipt.Checked ? SlimCD.SlimCD.default_test_transURL : SlimCD.SlimCD.default_transURL);

                // create request object
                Images.GetReceiptRequest getReceiptRequest = new Images.GetReceiptRequest();
                // The user name and password are sent as typed, with no blank check, unlike the
                // required fields in the device handlers.
                getReceiptRequest.username = this.txtUsername_Receipt.Text;
                getReceiptRequest.password = this.txtPassword_Receipt.Text;
                getReceiptRequest.gateid = gateid;

                // get reply from SlimCD
                // The second argument is passed as 60.
                Images.GetReceiptReply getReceiptReply = imagesClient.GetReceipt(getReceiptRequest, 60);

                // process reply
                this.txtReceiptAsText_Receipt.Text = getReceiptReply.receipttext;
            }
        }
    }
}
