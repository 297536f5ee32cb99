/*
 * Code-behind for a test form that runs device-payment operations through a VPN host object. At
 * construction every processor drop-down is filled with the same item list. Picking an item in any
 * of them moves all of them to the same index and copies that item's credential set into the
 * matching text boxes and test checkboxes on every tab. The synchronous sale handlers read those
 * boxes, validate the connection fields, fill a connection request, a config request and a
 * transaction request, and show the reply in a message box. Line-item sends depend on the
 * device-make flags and a non-empty form guid, and form replies are written to a results box on
 * the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LanbeNix;
using SlimCDTypeLib;

namespace Exerciser_for_VPN
{
    public partial class frmMain : Form
    {
        private String vpn_id = "TEST1";
        private String vpn_username = "1032";
        private String vpn_password = "<PASSWORD_1032>";
        /// <summary>
        /// Empty means no form is on screen; the line-item button refuses to send while it is
        /// empty.
        /// </summary>
        private String guid = "";
        private String dllclass = "VERIFONE";
        private int port = 9001;

        /// <summary>
        /// Exactly one of these two flags is normally true; the send-line-item handler tests the
        /// first flag before the second, so if both were set the first one's layout would win.
        /// </summary>
        private bool _isIngenico = false;
        private bool _isVeriFone = true;

        /// <summary>
        /// Each VPNID has a list of VPN Device information
        /// </summary>
        Dictionary<String, List<VPNPinpad>> VPNIDPinPads = new Dictionary<String, List<VPNPinpad>>();

        /// <summary>
        /// Set while a pinpad combo box is refilled, following the same pattern as
        /// combobox_loading, so selection-change handling can tell a load from a user pick.
        /// </summary>
        private bool pinpad_combobox_loading = false;

        public frmMain()
        {
            // The processor lists are loaded after the designer controls exist, and under the
            // loading flag, so no sync handler runs on half-filled lists.
            InitializeComponent();
            LoadAllProcessorComboboxes();
            // Index 0 picks the first entry of each transaction-type list, so each of these combos
            // must already have at least one item from the designer.
            cmbTransType_AsyncKey.SelectedIndex = 0;
            cmbTransType_AsyncSwipe.SelectedIndex = 0;
            cmbTransType_SyncKey.SelectedIndex = 0;
            cmbTransType_SyncSwipe.SelectedIndex = 0;     
        }
        /// <summary>
        /// Selection handler shared by the processor combos. Index copying only works because
        /// LoadAProcessorCombobox gives every combo the identical list in the identical order, so
        /// index N names the same item everywhere. Item text picks the credential set, and any text
        /// without a case, including one entry the loader adds, gets the default set.
        /// </summary>
        private void ChangeAllProcessorComboboxes(object sender, EventArgs e)
        {
            // Skipped during LoadAllProcessorComboboxes, when items are being cleared and added
            // and selections are not user choices.
            if (!combobox_loading)
            {
                // Clearing a list can fire the event with nothing selected; there is then no text
                // to match, so nothing changes.
                if ((sender as ComboBox).SelectedItem != null)
                {
                    int selectedOption = (sender as ComboBox).SelectedIndex;

                    // Chained assignment: every processor combo ends on the sender's index. The
                    // sender is reassigned its own index too, which leaves it unchanged.
                    cmbProcessor_AsyncKey.SelectedIndex = cmbProcessor_AsyncSwipe.SelectedIndex =
                    cmbProcessor_Reboot.SelectedIndex = cmbProcessor_Reset.SelectedIndex =
                    cmbProcessor_SyncKey.SelectedIndex = cmbProcessor_SyncSwipe.SelectedIndex =
                    cmbProcessor_TestConn.SelectedIndex = cmbProcessor_WebMgdConfig.SelectedIndex =
                    selectedOption;

                    // Matching is on the exact displayed text, so renaming an item in
                    // LoadAProcessorCombobox without updating the matching case here sends that
                    // item to the default branch.
                    switch ((sender as ComboBox).SelectedItem.ToString())
                    {
                        case "Slim CD 1032":
                            ChangeAllProcessorFields("1032", "<PASSWORD_1032>", "1032", "228226448", "74",
                                "<TRANSACTION_KEY_1032>", false);
                            break;
                        case "Vantiv Tandem EMV":
                            ChangeAllProcessorFields("1083", "<TEST_PASSWORD>", "1083", "645482247", "812",
                                "<TRANSACTION_KEY_1083>", true);
                            break;
                        case "Vantiv Sandbox Retail":
                            ChangeAllProcessorFields("1083", "<TEST_PASSWORD>", "1083", "296246876", "805",
                                "<TRANSACTION_KEY_1083>", true);
                            break;
                        case "Vantiv Sandbox EMV":
                            ChangeAllProcessorFields("1083", "<TEST_PASSWORD>", "1083", "681694409", "806",
                                "<TRANSACTION_KEY_1083>", true);
                            break;
                        case "Vantiv Viable":
                            ChangeAllProcessorFields("1083", "<TEST_PASSWORD>", "1083", "544856081", "807",
                                "<TRANSACTION_KEY_1083>", true);
                            break;
                        case "Visa Test":
                            ChangeAllProcessorFields("1083", "<TEST_PASSWORD>", "1083", "386778626", "770",
                                "<TRANSACTION_KEY_1083>", true);
                            break;
                        case "TSYS Test":
                            ChangeAllProcessorFields("1111", "<VISA_TEST_PASSWORD>", "1111", "249949344", "149", "", true);
                            break;
                        case "First Data Test 5298":
                            ChangeAllProcessorFields("5298", "<TEST_PASSWORD>", "5298", "990507517",
                                "6694", "", false);
                            break;
                        case "First Data Test 1083":
                            ChangeAllProcessorFields("1083", "<TEST_PASSWORD>", "1083", "748304952", "732", "", false);
                            break;
                        case "First Data Test 1193":
                            ChangeAllProcessorFields("1193", "<TEST_PASSWORD>", "1193", "487823812", "643", "", true);
                            break;
                        case "First Data Certification Ingenico":
                            ChangeAllProcessorFields("199992293", "<TEST_PASSWORD>", "199992293", "572792845",
                                "633", "", true);
                            break;
                        case "First Data Certification VeriFone":
                            ChangeAllProcessorFields("199992293", "<TEST_PASSWORD>", "199992293", "728477359",
                                "620", "", true);
                            break;
                        case "Vantiv Test 6373":
                            ChangeAllProcessorFields("6373", "<TEST_PASSWORD>", "6373", "559818480", "8900",
                                "", false);
                            break;
                        case "Production 6373 with APIKEY":
                            // The API-key entries pass the key in the username slot with an empty
                            // password and "0" ids; only the last one below keeps real client,
                            // site and price ids.
                            ChangeAllProcessorFields("<API_KEY_PRODUCTION_6373>", "", "0", "0", "0", "", false);
                            break;
                        case "Dev Vantiv RAFT 002 with APIKEY":
                            ChangeAllProcessorFields("<API_KEY_DEV_RAFT_002>", "", "0", "0", "0", "", true);
                            break;
                        case "DEV 1111":
                            ChangeAllProcessorFields("1111", "<VISA_TEST_PASSWORD>", "1111", "249949344", "149", "", true);
                            break;
                        case "Test Auto Rental 1162 with APIKEY":
                            ChangeAllProcessorFields("<API_KEY_AUTO_RENTAL_1162>", "", "0", "0", "0", "", false);
                            break;
                        case "Test Open Hotel 1050 with APIKEY":
                            ChangeAllProcessorFields("<API_KEY_OPEN_HOTEL_1050>", "", "1050", "146244598",
                                "31440", "", false);
                            break;
                        default:
                            ChangeAllProcessorFields("1111", "<VISA_TEST_PASSWORD>", "1111", "282035677", "804", "", true);
                            break;
                    }
                }
            }

        }
        /// <summary>
        /// Pushes one credential set into every tab at once. Not every tab takes every value: the
        /// receipt tab gets username, password and test flag but no ids, the reboot, reset and
        /// test-connection tabs get only the VPN username, VPN password and test flag, and only the
        /// four sale tabs receive the key.
        /// </summary>
        private void ChangeAllProcessorFields(String username, String password, String clientid, String siteid,
                                              String priceid, String key, bool test)
        {
            // Each tab with both a gateway login and a VPN login gets the same username in both.
            txtUsername_AsyncKey.Text = txtUsername_AsyncSwipe.Text = txtUsername_Receipt.Text =
                txtUsername_SyncKey.Text = txtUsername_SyncSwipe.Text = txtUsername_WebMgdConfig.Text =
                txtVPNUsername_AsyncKey.Text = txtVPNUsername_AsyncSwipe.Text = txtVPNUsername_Reboot.Text =
                txtVPNUsername_Reset.Text = txtVPNUsername_SyncKey.Text = txtVPNUsername_SyncSwipe.Text =
                txtVPNUsername_TestConn.Text = username;

            // Some boxes appear twice in this chain; assigning the same value again has no further
            // effect.
            txtPassword_AsyncKey.Text = txtPassword_AsyncSwipe.Text = txtPassword_Receipt.Text =
                txtPassword_SyncKey.Text = txtPassword_SyncSwipe.Text = txtPassword_WebMgdConfig.Text =
                txtVPNPassword_AsyncKey.Text = txtVPNPassword_AsyncSwipe.Text = txtVPNPassword_Reboot.Text =
                txtVPNPassword_Reset.Text = txtVPNPassword_SyncKey.Text = txtVPNPassword_SyncSwipe.Text =
                txtVPNPassword_TestConn.Text = txtVPNPassword_AsyncKey.Text = txtVPNPassword_AsyncSwipe.Text =
                txtVPNPassword_Reboot.Text = txtVPNPassword_Reset.Text = txtVPNPassword_SyncKey.Text =
                txtVPNPassword_SyncSwipe.Text = txtVPNPassword_TestConn.Text = password;

            txtClientID_AsyncKey.Text = txtClientID_AsyncSwipe.Text = txtClientID_SyncKey.Text =
                txtClientID_SyncSwipe.Text = txtClientID_WebMgdConfig.Text = clientid;

            txtSiteID_AsyncKey.Text = txtSiteID_AsyncSwipe.Text = txtSiteID_SyncKey.Text =
                txtSiteID_SyncSwipe.Text = txtSiteID_WebMgdConfig.Text = siteid;

            txtPriceID_AsyncKey.Text = txtPriceID_AsyncSwipe.Text = txtPriceID_SyncKey.Text =
                txtPriceID_SyncSwipe.Text = txtPriceID_WebMgdConfig.Text = priceid;

            // The key is empty for most processor choices, which clears any key left from an
            // earlier choice.
            txtKey_AsyncKey.Text = txtKey_AsyncSwipe.Text = txtKey_SyncKey.Text = txtKey_SyncSwipe.Text = key;

            // The test checkbox is set on every tab, including those that take no other field from
            // this method.
            chkTest_AsyncKey.Checked = chkTest_AsyncSwipe.Checked = chkTest_Receipt.Checked =
                chkTest_Reboot.Checked = chkTest_Reset.Checked = chkTest_SyncKey.Checked =
                chkTest_SyncSwipe.Checked = chkTest_TestConn.Checked = chkTest_WebMgdConfig.Checked =
                test;
        }
        /// <summary>
        /// Clear comes first so that refilling a combo replaces its list rather than appending a
        /// second copy. The order of the adds sets the index of each item, which
        /// ChangeAllProcessorComboboxes copies across combos.
        /// </summary>
        private void LoadAProcessorCombobox(ComboBox cmb)
        {
            cmb.Items.Clear();
            cmb.Items.Add("Slim CD 1032");
            cmb.Items.Add("Vantiv Tandem EMV");
            cmb.Items.Add("Vantiv Sandbox Retail");
            cmb.Items.Add("Vantiv Sandbox EMV");
            cmb.Items.Add("Vantiv Viable");
            cmb.Items.Add("Visa Test");
            cmb.Items.Add("TSYS Test");
            cmb.Items.Add("First Data Test 5298");
            cmb.Items.Add("First Data Test 1083");
            cmb.Items.Add("First Data Test 1193");
            cmb.Items.Add("First Data Certification Ingenico");
            cmb.Items.Add("First Data Certification VeriFone");
            cmb.Items.Add("TSYS EMV");
            cmb.Items.Add("Vantiv Test 6373");
            cmb.Items.Add("Production 6373 with APIKEY");
            cmb.Items.Add("Dev Vantiv RAFT 002 with APIKEY");
            cmb.Items.Add("DEV 1111");
            cmb.Items.Add("Test Auto Rental 1162 with APIKEY");
            cmb.Items.Add("Test Open Hotel 1050 with APIKEY");
        }
        /// <summary>
        /// Sets the loading flag first so the selection handler ignores item changes, and resets it
        /// in finally so an exception during loading cannot leave the handler permanently disabled.
        /// </summary>
        private void LoadAllProcessorComboboxes()
        {
            try
            {
                combobox_loading = true;
                LoadAProcessorCombobox(cmbProcessor_AsyncKey);
                LoadAProcessorCombobox(cmbProcessor_AsyncSwipe);
                LoadAProcessorCombobox(cmbProcessor_Reboot);
                LoadAProcessorCombobox(cmbProcessor_Reset);
                LoadAProcessorCombobox(cmbProcessor_TestConn);
                LoadAProcessorCombobox(cmbProcessor_SyncKey);
                LoadAProcessorCombobox(cmbProcessor_SyncSwipe);
                // A combo loaded twice still ends with one copy of the list because each load
                // clears it first.
                LoadAProcessorCombobox(cmbProcessor_TestConn);
                LoadAProcessorCombobox(cmbProcessor_WebMgdConfig);
            }
            finally
            {
                combobox_loading = false;
            }
        }
        /// <summary>
        /// Builds a line-item request for the form on screen, with a layout that depends on the
        /// device-make flags and the radio buttons, then hands it to ProcessFormLineItem.
        /// </summary>
        private void buttonSendLineItem_Click(object sender, EventArgs e)
        {
            if (guid == "")
            {
                MessageBox.Show("No form displayed.");
            }
            else
            {
                // ClearDisplay is set on every path, including the case where neither make flag is
                // set and LineItems is left at whatever the request constructor gives.
                DeviceFormLineItemRequest request = new DeviceFormLineItemRequest();

                request.ClearDisplay = checkBoxClearLineItems.Checked;
                if (_isIngenico)
                {
                    if (radioButtonScrollingLine.Checked == true)
                    {
                        // The scrolling mode needs both the item text and the total text; if
                        // either is empty an empty array is sent, which can still clear the
                        // display when the checkbox is ticked.
                        if (textBoxLineItem.Text.Length > 0 && textBoxTotalLine.Text.Length > 0)
                        {
                            request.LineItems = new FormLineItem[2];
                            request.LineItems[0] = new FormLineItem();
                            request.LineItems[0].LineNumber = 120;  // use scrolling area
                            // String.Copy gives the request its own string instance, separate from
                            // the control's Text.
                            request.LineItems[0].Text = String.Copy(textBoxLineItem.Text);
                            request.LineItems[1] = new FormLineItem();
                            request.LineItems[1].LineNumber = 104;  // use totals position
                            request.LineItems[1].Text = String.Copy(textBoxTotalLine.Text);
                        }
                        else
                        {
                            request.LineItems = new FormLineItem[0];
                        }
                    }
                    else if (radioButtonBottomLine.Checked == true)
                    {
                        if (textBoxLineItem.Text.Length > 0)
                        {
                            request.LineItems = new FormLineItem[1];
                            request.LineItems[0] = new FormLineItem();
                            request.LineItems[0].LineNumber = 120;  // use scrolling area
                            request.LineItems[0].Text = String.Copy(textBoxLineItem.Text);
                        }
                        else
                        {
                            request.LineItems = new FormLineItem[0];
                        }
                    }
                    else
                    // position specified by numeric up-down
                    {
                        if (textBoxLineItem.Text.Length > 0)
                        {
                            request.LineItems = new FormLineItem[1];
                            request.LineItems[0] = new FormLineItem();
                            request.LineItems[0].LineNumber = 110 + (int)numericUpDownLineItem.Value;  // use custom position
                            request.LineItems[0].Text = String.Copy(textBoxLineItem.Text);
                        }
                        else
                        {
                            request.LineItems = new FormLineItem[0];
                        }
                    }
                }
                else if (_isVeriFone)
                {
                    // Unlike the other branch, exactly one item is always sent here, even when its
                    // text is empty.
                    request.LineItems = new FormLineItem[1];
                    request.LineItems[0] = new FormLineItem();
                    if (radioButtonBottomLine.Checked == true)
                    {
                        request.LineItems[0].LineNumber = -1;  // use scrolling area
                    }
                    else
                    {
                        // Here the up-down value is used as-is, with no base offset; only the
                        // bottom-line radio chooses the scrolling area, so the scrolling-line
                        // radio also takes this branch.
                        request.LineItems[0].LineNumber = (int)numericUpDownLineItem.Value;
                    }
                    request.LineItems[0].Text = String.Copy(textBoxLineItem.Text);
                    // The control id is sent only on this branch; the other branch leaves it
                    // unset.
                    request.ControlId = String.Copy(textBoxLineItemControlID.Text);
                }
                ProcessFormLineItem(request);
            }
        }
        /// <summary>
        /// Clears both make flags. SetDeviceMake can only set a flag to true, so this must run
        /// first when the make changes, or the old make's flag stays set.
        /// </summary>
        private void ResetDeviceMake()
        {
            _isIngenico = false;
            _isVeriFone = false;
        }
        /// <summary>
        /// Comparisons ignore case using invariant culture; any other make string leaves both flags
        /// as they were, which after ResetDeviceMake means neither layout is used.
        /// </summary>
        private void SetDeviceMake(String deviceMake)
        {
            if (deviceMake.Equals("INGNAR", StringComparison.InvariantCultureIgnoreCase))
            {
                _isIngenico = true;
            }
            else if (deviceMake.Equals("VeriFone", StringComparison.InvariantCultureIgnoreCase))
            {
                _isVeriFone = true;
            }
        }
        /// <summary>
        /// Delegate type used to re-enter FormResults on the thread that owns the results box.
        /// </summary>
        private delegate void FormResultsDelegate(DeviceFormReplyBase reply);
        /// <summary>
        /// Writes a form reply into the results box. It can be called from a worker thread: in that
        /// case it re-invokes itself through Control.Invoke, which blocks the caller until the UI
        /// thread has run the second pass. The second pass sees InvokeRequired as false and does
        /// the writing.
        /// </summary>
        private void FormResults(DeviceFormReplyBase reply)
        {
            if (this.textBoxFormResult.InvokeRequired)
            {
                FormResultsDelegate d = new FormResultsDelegate(this.FormResults);
                this.textBoxFormResult.Invoke(d, new object[] { reply });
            }
            else
            {
                textBoxFormResult.AppendText("Response:  (" + reply.responsecode + ") " + reply.response + " - " + reply.description);
                // Only a full form reply carries exit code, inputs, buttons and signature; any
                // other reply base prints the status line and a blank line.
                DeviceFormReply formReply = reply as DeviceFormReply;
                if (formReply == null)
                {
                    textBoxFormResult.AppendText(Environment.NewLine + Environment.NewLine);
                }
                else
                {
                    // An exit code of 255 is printed as -1; every other value is printed as its
                    // number.
                    textBoxFormResult.AppendText(Environment.NewLine + "Exit Code\t:  " + (formReply.ExitCode == 255 ? "-1" : formReply.ExitCode.ToString()) + Environment.NewLine + "Exit Type\t:  " + formReply.ExitType);
                    foreach (FormInputState input in formReply.InputStates)
                    {
                        textBoxFormResult.AppendText(Environment.NewLine + input.InputId + "\t:  " + input.Text);
                    }
                    foreach (FormButtonState button in formReply.ButtonStates)
                    {
                        // Only the first character of the id is tested, so the id must hold at
                        // least one character. An id starting with carriage return or escape is
                        // printed with the label the code gives it rather than as raw text.
                        switch (button.Id[0])
                        {
                            case '\x0D':
                                textBoxFormResult.AppendText(Environment.NewLine + "Button ID\t:  <0D>  (Enter)");
                                break;
                            case '\x1B':
                                textBoxFormResult.AppendText(Environment.NewLine + "Button ID\t:  <1B>  (Cancel)");
                                break;
                            default:
                                textBoxFormResult.AppendText(Environment.NewLine + "Button ID\t:  " + button.Id);
                                break;
                        }
                        // A null Checked value is printed as a visible marker so it cannot be
                        // mistaken for an empty string.
                        textBoxFormResult.AppendText("\tChecked:  " + (button.Checked == null ? "<null>" : button.Checked));
                    }
                    // The signature line is added only when the reply has signature data.
                    if (!String.IsNullOrEmpty(formReply.Signature))
                    {
                        textBoxFormResult.AppendText(Environment.NewLine + "Signature\t: " + formReply.Signature + Environment.NewLine + Environment.NewLine);
                    }
                    textBoxFormResult.AppendText(Environment.NewLine + Environment.NewLine);
                }
            }
        }

        /// <summary>
        /// References to the asynchronous test windows; both stay null until some other code
        /// assigns them.
        /// </summary>
        private frmAsyncByCallback AsyncByCallback = null;
        private frmAsyncByPolling AsyncByPolling = null;
        /// <summary>
        /// Guard read by ChangeAllProcessorComboboxes and set only around list loading in
        /// LoadAllProcessorComboboxes.
        /// </summary>
        private bool combobox_loading = false;

        /// <summary>
        /// Runs a swiped/EMV sale synchronously on the UI thread, so the window does not respond
        /// until ProcessTransaction returns. The first blank required field shows its message and
        /// stops the handler; the VPN password is not checked for blank.
        /// </summary>
        private void btnProcessTransactionSync_Click(object sender, EventArgs e)
        {
            SlimCDPOSVPN host = new SlimCDPOSVPN();
            // The host's test flag comes from this tab's checkbox, which ChangeAllProcessorFields
            // sets from the chosen processor.
            host.Test = chkTest_SyncSwipe.Checked;
            if (string.IsNullOrWhiteSpace(this.txtVPNUsername_SyncSwipe.Text))
            {
                MessageBox.Show("User Name cannot be blank");
            }
            else if (string.IsNullOrWhiteSpace(this.txtVPNID_SyncSwipe.Text))
            {
                MessageBox.Show("VPN ID cannot be blank");
            }
            else if (string.IsNullOrWhiteSpace(this.txtDLLClass_SyncSwipe.Text))
            {
                MessageBox.Show("DLLClass cannot be blank");
            }
            else if (string.IsNullOrWhiteSpace(this.txtPort_SyncSwipe.Text))
            {
                MessageBox.Show("Port cannot be blank");
            }
            else
            {
                DeviceConnectRequest request = new DeviceConnectRequest();
                request.vpn_id = this.txtVPNID_SyncSwipe.Text;
                request.vpn_username = this.txtVPNUsername_SyncSwipe.Text;
                request.vpn_password = this.txtVPNPassword_SyncSwipe.Text;
                request.DLLclass = this.txtDLLClass_SyncSwipe.Text;
                // Any parse failure, including text that is not a number or a value outside the
                // int range, gives 0, which the next block replaces with a default.
                try
                {
                    request.port = Int32.Parse(this.txtPort_SyncSwipe.Text);
                }
                catch
                {
                    request.port = 0;
                }
                // Port 0, typed or from a failed parse, is replaced by a default chosen from the
                // DLL class. The class is lowercased before the prefix test, so any letter case of
                // that prefix gets 9001 and every other class gets 12000. The chosen port is
                // written back so the user sees what was used.
                if (request.port == 0)
                {
                    if (request.DLLclass.ToLower().StartsWith("verifone"))
                    {
                        request.port = 9001;
                    }
                    else
                    {
                        request.port = 12000;
                    }
                    txtPort_SyncSwipe.Text = request.port.ToString();
                }
                request.ssl = chkSLL_SyncSwipe.Checked;

                DeviceTransactionConfig configXML = new DeviceTransactionConfig();
                // Each checkbox becomes the string "1" or "0", as the config object stores these
                // flags as text.
                configXML.cfg_emvEnabled = chkAllowEMV_SyncSwipe.Checked ? "1" : "0";
                configXML.cfg_swipeEnabled = chkAllowSwiped_SyncSwipe.Checked ? "1" : "0";
                configXML.cfg_credit = chkCreditCard_SyncSwipe.Checked ? "1" : "0";
                configXML.cfg_PINdebit = chkPinDebit_SyncSwipe.Checked ? "1" : "0";
                configXML.cfg_gift = chkGiftCard_SyncSwipe.Checked ? "1" : "0";
                configXML.cfg_loyalty = chkLoyaltyCard_SyncSwipe.Checked ? "1" : "0";
                configXML.cfg_cashback = chkDoCashBack_SyncSwipe.Checked ? "1" : "0";
                configXML.cfg_tip = chkGatherTip_SyncSwipe.Checked ? "1" : "0";
                configXML.cfg_surcharge = chkSurcharge_SyncSwipe.Checked ? "1" : "0";
                configXML.cfg_convenienceFee = chkConvenienceFee_SyncSwipe.Checked ? "1" : "0";
                configXML.cfg_totals = chkTotals_SyncSwipe.Checked ? "1" : "0";
                configXML.cfg_receipt = chkReceipt_SyncSwipe.Checked ? "1" : "0";
                configXML.cfg_signature = chkSignature_SyncSwipe.Checked ? "1" : "0";
                configXML.cfg_quickchip = chkQuickChip_SyncSwipe.Checked ? "1" : "0";
                // The contactless mode is passed as the combo's raw text, not as an index.
                configXML.cfg_contactlessMode = cmbContactLess_SyncSwipe.Text;
                configXML.cfg_requireEncryption = chkRequireEncryption_SyncSwipe.Checked ? "1" : "0";
                try
                {
                    // Parsing and re-formatting normalizes the text in the current culture:
                    // "25.50" goes out as "25.5". Text that does not parse, including empty text,
                    // falls back to "25.00", and the box is reset so the screen matches what was
                    // sent.
                    configXML.cfg_swipeReceiptThreshold = Double.Parse(txtSwipedReceiptThreshold_SyncSwipe.Text).ToString();
                }
                catch
                {
                    configXML.cfg_swipeReceiptThreshold = "25.00";
                    txtSwipedReceiptThreshold_SyncSwipe.Text = "25.00";
                }
                try
                {
                    // Same parse-or-default pattern with a default of "50.00".
                    configXML.cfg_NOCVM_SignatureThreshold = Double.Parse(txtNOCVMSignatureThreshold_Sync.Text).ToString();
                }
                catch
                {
                    configXML.cfg_NOCVM_SignatureThreshold = "50.00";
                    txtNOCVMSignatureThreshold_Sync.Text = "50.00";
                }

                DeviceTransactionRequest transactionXML = new DeviceTransactionRequest();
                transactionXML.username = txtUsername_SyncSwipe.Text;
                transactionXML.password = txtPassword_SyncSwipe.Text;
                int outValue;
                // Client, site and price ids use TryParse rather than exceptions; any text that
                // does not parse, such as "abc", empty text or an overflowing value, is sent as 0.
                if (!int.TryParse(txtClientID_SyncSwipe.Text, out outValue))
                {
                    outValue = 0;
                }
                transactionXML.clientid = outValue;
                if (!int.TryParse(txtSiteID_SyncSwipe.Text, out outValue))
                {
                    outValue = 0;
                }
                transactionXML.siteid = outValue;
                if (!int.TryParse(txtPriceID_SyncSwipe.Text, out outValue))
                {
                    outValue = 0;
                }
                transactionXML.priceid = outValue;
                transactionXML.product = txtProduct_SyncSwipe.Text;
                transactionXML.key = txtKey_SyncSwipe.Text;
                transactionXML.transtype = cmbTransType_SyncSwipe.Text;
                transactionXML.amount = txtAmount_SyncSwipe.Text;
                // The flag is added only when ticked; the request is new on every click, so the
                // key cannot already be present.
                if (chkBlindCredit_SyncSwipe.Checked) transactionXML.industry_specifics.Add("blind_credit", "Yes");

                DeviceTransactionReply reply;
                // The synchronous call returns only when the host replies. The reply's description
                // becomes the message text and its response becomes the title.
                reply = host.ProcessTransaction(request, configXML, transactionXML, 0);
                MessageBox.Show(reply.description, reply.response);
            }
        }
        /// <summary>
        /// Keyed counterpart of the swiped sale handler: the same blank checks in the same order,
        /// the same port defaulting and id parsing, but a keyed config object and
        /// ProcessKeyedTransaction.
        /// </summary>
        private void btnProcessKeyedTransactionSync_Click(object sender, EventArgs e)
        {
            SlimCDPOSVPN host = new SlimCDPOSVPN();
            host.Test = chkTest_SyncKey.Checked;
            if (string.IsNullOrWhiteSpace(this.txtVPNUsername_SyncKey.Text))
            {
                MessageBox.Show("User Name cannot be blank");
            }
            else if (string.IsNullOrWhiteSpace(this.txtVPNID_SyncKey.Text))
            {
                MessageBox.Show("VPN ID cannot be blank");
            }
            else if (string.IsNullOrWhiteSpace(this.txtDLLClass_SyncKey.Text))
            {
                MessageBox.Show("DLLClass cannot be blank");
            }
            else if (string.IsNullOrWhiteSpace(this.txtPort_SyncKey.Text))
            {
                MessageBox.Show("Port cannot be blank");
            }
            else
            {
                DeviceConnectRequest request = new DeviceConnectRequest();
                request.vpn_id = this.txtVPNID_SyncKey.Text;
                request.vpn_username = this.txtVPNUsername_SyncKey.Text;
                request.vpn_password = this.txtVPNPassword_SyncKey.Text;
                request.DLLclass = this.txtDLLClass_SyncKey.Text;
                // The parse-or-zero step and the defaulting below follow the swiped handler: 9001
                // for the prefix test match, 12000 otherwise, written back to the box.
                try
                {
                    request.port = Int32.Parse(this.txtPort_SyncKey.Text);
                }
                catch
                {
                    request.port = 0;
                }
                if (request.port == 0)
                {
                    if (request.DLLclass.ToLower().StartsWith("verifone"))
                    {
                        request.port = 9001;
                    }
                    else
                    {
                        request.port = 12000;
                    }
                    txtPort_SyncKey.Text = request.port.ToString();
                }
                request.ssl = chkSLL_SyncKey.Checked;

                // The keyed config has no EMV, swipe, debit, loyalty, cash-back or quick-chip
                // flags, and adds prompts for CVV2, ZIP and address.
                DeviceKeyedTransactionConfig configXML = new DeviceKeyedTransactionConfig();
                configXML.cfg_credit = chkCreditCard_SyncKey.Checked ? "1" : "0";
                configXML.cfg_gift = chkGiftCard_SyncKey.Checked ? "1" : "0";
                configXML.cfg_tip = chkGatherTip_SyncKey.Checked ? "1" : "0";
                configXML.cfg_surcharge = chkSurcharge_SyncKey.Checked ? "1" : "0";
                configXML.cfg_convenienceFee = chkConvenienceFee_SyncKey.Checked ? "1" : "0";
                configXML.cfg_totals = chkTotals_SyncKey.Checked ? "1" : "0";
                configXML.cfg_receipt = chkReceipt_SyncKey.Checked ? "1" : "0";
                configXML.cfg_signature = chkSignature_SyncKey.Checked ? "1" : "0";
                configXML.cfg_cvv2prompt = chkCVV2Prompt_SyncKey.Checked ? "1" : "0";
                configXML.cfg_zipprompt = chkZipPrompt_SyncKey.Checked ? "1" : "0";
                configXML.cfg_addressprompt = chkAddressPrompt_SyncKey.Checked ? "1" : "0";
                configXML.cfg_requireEncryption = chkRequireEncryption_SyncKey.Checked ? "1" : "0";
                try
                {
                    configXML.cfg_swipeReceiptThreshold = Double.Parse(txtSwipedReceiptThreshold_SyncKey.Text).ToString();
                }
                catch
                {
                    configXML.cfg_swipeReceiptThreshold = "25.00";
                    txtSwipedReceiptThreshold_SyncKey.Text = "25.00";
                }
                // No-CVM signature threshold is fixed at "0.00" here and does not come from a text
                // box.
                configXML.cfg_NOCVM_SignatureThreshold = "0.00";

                DeviceTransactionRequest transactionXML = new DeviceTransactionRequest();
                transactionXML.username = txtUsername_SyncKey.Text;
                transactionXML.password = txtPassword_SyncKey.Text;
                int outValue;
                // Unparsable or out-of-range ids become 0, as in the swiped handler.
                if (!int.TryParse(txtClientID_SyncKey.Text, out outValue))
                {
                    outValue = 0;
                }
                transactionXML.clientid = outValue;
                if (!int.TryParse(txtSiteID_SyncKey.Text, out outValue))
                {
                    outValue = 0;
                }
                transactionXML.siteid = outValue;
                if (!int.TryParse(txtPriceID_SyncKey.Text, out outValue))
                {
                    outValue = 0;
                }
                transactionXML.priceid = outValue;
                transactionXML.product = txtProduct_SyncKey.Text;
                transactionXML.key = txtKey_SyncKey.Text;
                transactionXML.transtype = cmbTransType_SyncKey.Text;
                transactionXML.amount = txtAmount_SyncKey.Text;
                if (chkBlindCredit_SyncKey.Checked) transactionXML.industry_specifics.Add("blind_credit", "Yes");

                DeviceTransactionReply reply;
                // Blocks the UI thread until the keyed transaction completes, then shows
                // description as the message text and response as the title.
                reply = host.ProcessKeyedTransaction(request, configXML, transactionXML, 0);
                MessageBox.Show(reply.description, reply.response);
            }
        }
    }
}
