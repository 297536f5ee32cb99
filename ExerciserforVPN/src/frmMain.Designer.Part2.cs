namespace Exerciser_for_VPN
{
    public partial class frmMain
    {
        private void InitializeComponentPart2()
        {
            // 
            // chkAllowEMV_SyncSwipe
            // 
            this.chkAllowEMV_SyncSwipe.AutoSize = true;
            this.chkAllowEMV_SyncSwipe.Location = new System.Drawing.Point(25, 31);
            this.chkAllowEMV_SyncSwipe.Name = "chkAllowEMV_SyncSwipe";
            this.chkAllowEMV_SyncSwipe.Size = new System.Drawing.Size(77, 17);
            this.chkAllowEMV_SyncSwipe.TabIndex = 184;
            this.chkAllowEMV_SyncSwipe.Text = "Allow EMV";
            this.chkAllowEMV_SyncSwipe.UseVisualStyleBackColor = true;
            // 
            // chkSignature_SyncSwipe
            // 
            this.chkSignature_SyncSwipe.AutoSize = true;
            this.chkSignature_SyncSwipe.Location = new System.Drawing.Point(142, 141);
            this.chkSignature_SyncSwipe.Name = "chkSignature_SyncSwipe";
            this.chkSignature_SyncSwipe.Size = new System.Drawing.Size(71, 17);
            this.chkSignature_SyncSwipe.TabIndex = 181;
            this.chkSignature_SyncSwipe.Text = "Signature";
            this.chkSignature_SyncSwipe.UseVisualStyleBackColor = true;
            // 
            // chkReceipt_SyncSwipe
            // 
            this.chkReceipt_SyncSwipe.AutoSize = true;
            this.chkReceipt_SyncSwipe.ForeColor = System.Drawing.Color.Blue;
            this.chkReceipt_SyncSwipe.Location = new System.Drawing.Point(142, 119);
            this.chkReceipt_SyncSwipe.Name = "chkReceipt_SyncSwipe";
            this.chkReceipt_SyncSwipe.Size = new System.Drawing.Size(63, 17);
            this.chkReceipt_SyncSwipe.TabIndex = 180;
            this.chkReceipt_SyncSwipe.Text = "Receipt";
            this.chkReceipt_SyncSwipe.UseVisualStyleBackColor = true;
            // 
            // chkTotals_SyncSwipe
            // 
            this.chkTotals_SyncSwipe.AutoSize = true;
            this.chkTotals_SyncSwipe.Location = new System.Drawing.Point(142, 97);
            this.chkTotals_SyncSwipe.Name = "chkTotals_SyncSwipe";
            this.chkTotals_SyncSwipe.Size = new System.Drawing.Size(55, 17);
            this.chkTotals_SyncSwipe.TabIndex = 177;
            this.chkTotals_SyncSwipe.Text = "Totals";
            this.chkTotals_SyncSwipe.UseVisualStyleBackColor = true;
            // 
            // chkSurcharge_SyncSwipe
            // 
            this.chkSurcharge_SyncSwipe.AutoSize = true;
            this.chkSurcharge_SyncSwipe.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkSurcharge_SyncSwipe.Location = new System.Drawing.Point(142, 75);
            this.chkSurcharge_SyncSwipe.Name = "chkSurcharge_SyncSwipe";
            this.chkSurcharge_SyncSwipe.Size = new System.Drawing.Size(75, 17);
            this.chkSurcharge_SyncSwipe.TabIndex = 176;
            this.chkSurcharge_SyncSwipe.Text = "Surcharge";
            this.chkSurcharge_SyncSwipe.UseVisualStyleBackColor = true;
            // 
            // chkLoyaltyCard_SyncSwipe
            // 
            this.chkLoyaltyCard_SyncSwipe.AutoSize = true;
            this.chkLoyaltyCard_SyncSwipe.ForeColor = System.Drawing.Color.Red;
            this.chkLoyaltyCard_SyncSwipe.Location = new System.Drawing.Point(25, 159);
            this.chkLoyaltyCard_SyncSwipe.Name = "chkLoyaltyCard_SyncSwipe";
            this.chkLoyaltyCard_SyncSwipe.Size = new System.Drawing.Size(84, 17);
            this.chkLoyaltyCard_SyncSwipe.TabIndex = 175;
            this.chkLoyaltyCard_SyncSwipe.Text = "Loyalty Card";
            this.chkLoyaltyCard_SyncSwipe.UseVisualStyleBackColor = true;
            // 
            // chkGiftCard_SyncSwipe
            // 
            this.chkGiftCard_SyncSwipe.AutoSize = true;
            this.chkGiftCard_SyncSwipe.ForeColor = System.Drawing.Color.Black;
            this.chkGiftCard_SyncSwipe.Location = new System.Drawing.Point(25, 136);
            this.chkGiftCard_SyncSwipe.Name = "chkGiftCard_SyncSwipe";
            this.chkGiftCard_SyncSwipe.Size = new System.Drawing.Size(67, 17);
            this.chkGiftCard_SyncSwipe.TabIndex = 174;
            this.chkGiftCard_SyncSwipe.Text = "Gift Card";
            this.chkGiftCard_SyncSwipe.UseVisualStyleBackColor = true;
            // 
            // chkCreditCard_SyncSwipe
            // 
            this.chkCreditCard_SyncSwipe.AutoSize = true;
            this.chkCreditCard_SyncSwipe.Location = new System.Drawing.Point(25, 92);
            this.chkCreditCard_SyncSwipe.Name = "chkCreditCard_SyncSwipe";
            this.chkCreditCard_SyncSwipe.Size = new System.Drawing.Size(78, 17);
            this.chkCreditCard_SyncSwipe.TabIndex = 173;
            this.chkCreditCard_SyncSwipe.Text = "Credit Card";
            this.chkCreditCard_SyncSwipe.UseVisualStyleBackColor = true;
            // 
            // chkPinDebit_SyncSwipe
            // 
            this.chkPinDebit_SyncSwipe.AutoSize = true;
            this.chkPinDebit_SyncSwipe.Location = new System.Drawing.Point(25, 114);
            this.chkPinDebit_SyncSwipe.Name = "chkPinDebit_SyncSwipe";
            this.chkPinDebit_SyncSwipe.Size = new System.Drawing.Size(69, 17);
            this.chkPinDebit_SyncSwipe.TabIndex = 172;
            this.chkPinDebit_SyncSwipe.Text = "Pin Debit";
            this.chkPinDebit_SyncSwipe.UseVisualStyleBackColor = true;
            // 
            // chkGatherTip_SyncSwipe
            // 
            this.chkGatherTip_SyncSwipe.AutoSize = true;
            this.chkGatherTip_SyncSwipe.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkGatherTip_SyncSwipe.Location = new System.Drawing.Point(142, 52);
            this.chkGatherTip_SyncSwipe.Name = "chkGatherTip_SyncSwipe";
            this.chkGatherTip_SyncSwipe.Size = new System.Drawing.Size(76, 17);
            this.chkGatherTip_SyncSwipe.TabIndex = 171;
            this.chkGatherTip_SyncSwipe.Text = "Gather Tip";
            this.chkGatherTip_SyncSwipe.UseVisualStyleBackColor = true;
            // 
            // txtSwipedReceiptThreshold_SyncSwipe
            // 
            this.txtSwipedReceiptThreshold_SyncSwipe.Location = new System.Drawing.Point(254, 201);
            this.txtSwipedReceiptThreshold_SyncSwipe.Name = "txtSwipedReceiptThreshold_SyncSwipe";
            this.txtSwipedReceiptThreshold_SyncSwipe.Size = new System.Drawing.Size(121, 20);
            this.txtSwipedReceiptThreshold_SyncSwipe.TabIndex = 79;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(113, 204);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(135, 13);
            this.label42.TabIndex = 78;
            this.label42.Text = "Swiped Receipt Threshold:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(184, 177);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(65, 13);
            this.label28.TabIndex = 2;
            this.label28.Text = "Contactless:";
            // 
            // cmbContactLess_SyncSwipe
            // 
            this.cmbContactLess_SyncSwipe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbContactLess_SyncSwipe.FormattingEnabled = true;
            this.cmbContactLess_SyncSwipe.Items.AddRange(new object[] {
            "None",
            "MSR",
            "EMV"});
            this.cmbContactLess_SyncSwipe.Location = new System.Drawing.Point(254, 174);
            this.cmbContactLess_SyncSwipe.Name = "cmbContactLess_SyncSwipe";
            this.cmbContactLess_SyncSwipe.Size = new System.Drawing.Size(121, 21);
            this.cmbContactLess_SyncSwipe.TabIndex = 3;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Checked = true;
            this.checkBox6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox6.Location = new System.Drawing.Point(30, -36);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(89, 17);
            this.checkBox6.TabIndex = 64;
            this.checkBox6.Text = "Allow Swiped";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(30, -59);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(77, 17);
            this.checkBox7.TabIndex = 61;
            this.checkBox7.Text = "Allow EMV";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // tabSyncKeyed
            // 
            this.tabSyncKeyed.Controls.Add(this.label131);
            this.tabSyncKeyed.Controls.Add(this.groupBox4);
            this.tabSyncKeyed.Controls.Add(this.label10);
            this.tabSyncKeyed.Controls.Add(this.groupBox10);
            this.tabSyncKeyed.Controls.Add(this.label65);
            this.tabSyncKeyed.Controls.Add(this.cmbProcessor_SyncKey);
            this.tabSyncKeyed.Controls.Add(this.groupBox11);
            this.tabSyncKeyed.Controls.Add(this.groupBox12);
            this.tabSyncKeyed.Location = new System.Drawing.Point(4, 22);
            this.tabSyncKeyed.Name = "tabSyncKeyed";
            this.tabSyncKeyed.Size = new System.Drawing.Size(928, 634);
            this.tabSyncKeyed.TabIndex = 3;
            this.tabSyncKeyed.Text = "Keyed Tranasction";
            this.tabSyncKeyed.UseVisualStyleBackColor = true;
            // 
            // label131
            // 
            this.label131.Dock = System.Windows.Forms.DockStyle.Top;
            this.label131.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label131.Location = new System.Drawing.Point(0, 0);
            this.label131.Name = "label131";
            this.label131.Padding = new System.Windows.Forms.Padding(3);
            this.label131.Size = new System.Drawing.Size(928, 50);
            this.label131.TabIndex = 197;
            this.label131.Text = "The POSVPN.ProcessKeyedTransaction() method allows the user to manually enter their card information " +
    " via the pinpad keypad, runs a payment transaction, and then returns the result.";
            this.label131.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Azure;

            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.btnProcessKeyedTransactionSync);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.Location = new System.Drawing.Point(102, 559);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(727, 59);
            this.groupBox4.TabIndex = 196;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "C# Library Call : POSVPN.ProcessKeyedTransaction(DeviceConnectRequest, DeviceKeye" +
    "dTransactionConfig, DeviceTransactionRequest, Timeout)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(21, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(495, 13);
            this.label7.TabIndex = 95;
            this.label7.Text = "Invokes the https://posvpn.com/device_driver/wsdevice.asmx/ProcessKeyedTransactio" +
    "n webservice.";
            // 
            // btnProcessKeyedTransactionSync
            // 
            this.btnProcessKeyedTransactionSync.Location = new System.Drawing.Point(597, 22);
            this.btnProcessKeyedTransactionSync.Name = "btnProcessKeyedTransactionSync";
            this.btnProcessKeyedTransactionSync.Size = new System.Drawing.Size(113, 23);
            this.btnProcessKeyedTransactionSync.TabIndex = 94;
            this.btnProcessKeyedTransactionSync.Text = "Execute";
            this.btnProcessKeyedTransactionSync.UseVisualStyleBackColor = true;
            this.btnProcessKeyedTransactionSync.Click += new System.EventHandler(this.btnProcessKeyedTransactionSync_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Green;
            this.label10.Location = new System.Drawing.Point(337, 60);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(338, 13);
            this.label10.TabIndex = 195;
            this.label10.Text = "<---  Not Part of the POSVPN API  ( use this to load testing credentials)";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.chkBlindCredit_SyncKey);
            this.groupBox10.Controls.Add(this.txtPassword_SyncKey);
            this.groupBox10.Controls.Add(this.txtUsername_SyncKey);
            this.groupBox10.Controls.Add(this.label38);
            this.groupBox10.Controls.Add(this.label39);
            this.groupBox10.Controls.Add(this.txtKey_SyncKey);
            this.groupBox10.Controls.Add(this.txtProduct_SyncKey);
            this.groupBox10.Controls.Add(this.label40);
            this.groupBox10.Controls.Add(this.label41);
            this.groupBox10.Controls.Add(this.txtPriceID_SyncKey);
            this.groupBox10.Controls.Add(this.label45);
            this.groupBox10.Controls.Add(this.txtSiteID_SyncKey);
            this.groupBox10.Controls.Add(this.txtClientID_SyncKey);
            this.groupBox10.Controls.Add(this.label46);
            this.groupBox10.Controls.Add(this.label47);
            this.groupBox10.Controls.Add(this.label63);
            this.groupBox10.Controls.Add(this.label64);
            this.groupBox10.Controls.Add(this.txtAmount_SyncKey);
            this.groupBox10.Controls.Add(this.cmbTransType_SyncKey);
            this.groupBox10.Location = new System.Drawing.Point(102, 369);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(727, 180);
            this.groupBox10.TabIndex = 194;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "DeviceTransactionRequest";
            // 
            // chkBlindCredit_SyncKey
            // 
            this.chkBlindCredit_SyncKey.AutoSize = true;
            this.chkBlindCredit_SyncKey.Location = new System.Drawing.Point(501, 96);
            this.chkBlindCredit_SyncKey.Name = "chkBlindCredit_SyncKey";
            this.chkBlindCredit_SyncKey.Size = new System.Drawing.Size(207, 17);
            this.chkBlindCredit_SyncKey.TabIndex = 117;
            this.chkBlindCredit_SyncKey.Text = "Add \"blind_credit\" to IndustrySpecifics";
            this.chkBlindCredit_SyncKey.UseVisualStyleBackColor = true;
            // 
            // txtPassword_SyncKey
            // 
            this.txtPassword_SyncKey.Location = new System.Drawing.Point(96, 55);
            this.txtPassword_SyncKey.Name = "txtPassword_SyncKey";
            this.txtPassword_SyncKey.Size = new System.Drawing.Size(102, 20);
            this.txtPassword_SyncKey.TabIndex = 116;
            // 
            // txtUsername_SyncKey
            // 
            this.txtUsername_SyncKey.Location = new System.Drawing.Point(96, 28);
            this.txtUsername_SyncKey.Name = "txtUsername_SyncKey";
            this.txtUsername_SyncKey.Size = new System.Drawing.Size(102, 20);
            this.txtUsername_SyncKey.TabIndex = 115;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(37, 58);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(56, 13);
            this.label38.TabIndex = 114;
            this.label38.Text = "Password:";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(35, 31);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(58, 13);
            this.label39.TabIndex = 113;
            this.label39.Text = "Username:";
            // 
            // txtKey_SyncKey
            // 
            this.txtKey_SyncKey.Location = new System.Drawing.Point(333, 139);
            this.txtKey_SyncKey.Name = "txtKey_SyncKey";
            this.txtKey_SyncKey.Size = new System.Drawing.Size(102, 20);
            this.txtKey_SyncKey.TabIndex = 112;
            // 
            // txtProduct_SyncKey
            // 
            this.txtProduct_SyncKey.Location = new System.Drawing.Point(333, 111);
            this.txtProduct_SyncKey.Name = "txtProduct_SyncKey";
            this.txtProduct_SyncKey.Size = new System.Drawing.Size(102, 20);
            this.txtProduct_SyncKey.TabIndex = 111;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(302, 142);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(28, 13);
            this.label40.TabIndex = 110;
            this.label40.Text = "Key:";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(283, 114);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(47, 13);
            this.label41.TabIndex = 109;
            this.label41.Text = "Product:";
            // 
            // txtPriceID_SyncKey
            // 
            this.txtPriceID_SyncKey.Location = new System.Drawing.Point(333, 83);
            this.txtPriceID_SyncKey.Name = "txtPriceID_SyncKey";
            this.txtPriceID_SyncKey.Size = new System.Drawing.Size(102, 20);
            this.txtPriceID_SyncKey.TabIndex = 108;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(282, 86);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(48, 13);
            this.label45.TabIndex = 107;
            this.label45.Text = "Price ID:";
            // 
            // txtSiteID_SyncKey
            // 
            this.txtSiteID_SyncKey.Location = new System.Drawing.Point(333, 56);
            this.txtSiteID_SyncKey.Name = "txtSiteID_SyncKey";
            this.txtSiteID_SyncKey.Size = new System.Drawing.Size(102, 20);
            this.txtSiteID_SyncKey.TabIndex = 106;
            // 
            // txtClientID_SyncKey
            // 
            this.txtClientID_SyncKey.Location = new System.Drawing.Point(333, 28);
            this.txtClientID_SyncKey.Name = "txtClientID_SyncKey";
            this.txtClientID_SyncKey.Size = new System.Drawing.Size(102, 20);
            this.txtClientID_SyncKey.TabIndex = 105;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(288, 59);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(42, 13);
            this.label46.TabIndex = 104;
            this.label46.Text = "Site ID:";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(280, 31);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(50, 13);
            this.label47.TabIndex = 103;
            this.label47.Text = "Client ID:";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(516, 31);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(64, 13);
            this.label63.TabIndex = 74;
            this.label63.Text = "Trans Type:";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(534, 62);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(46, 13);
            this.label64.TabIndex = 59;
            this.label64.Text = "Amount:";
            // 
            // txtAmount_SyncKey
            // 
            this.txtAmount_SyncKey.Location = new System.Drawing.Point(587, 59);
            this.txtAmount_SyncKey.Name = "txtAmount_SyncKey";
            this.txtAmount_SyncKey.Size = new System.Drawing.Size(77, 20);
            this.txtAmount_SyncKey.TabIndex = 1;
            this.txtAmount_SyncKey.Text = "25.00";
            this.txtAmount_SyncKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbTransType_SyncKey
            // 
            this.cmbTransType_SyncKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTransType_SyncKey.FormattingEnabled = true;
            this.cmbTransType_SyncKey.Items.AddRange(new object[] {
            "Sale",
            "Auth",
            "Force",
            "Credit",
            "Void",
            "Offline",
            "OfflineAuth",
            "OfflineForce"});
            this.cmbTransType_SyncKey.Location = new System.Drawing.Point(587, 28);
            this.cmbTransType_SyncKey.Name = "cmbTransType_SyncKey";
            this.cmbTransType_SyncKey.Size = new System.Drawing.Size(121, 21);
            this.cmbTransType_SyncKey.TabIndex = 0;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(99, 60);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(57, 13);
            this.label65.TabIndex = 193;
            this.label65.Text = "Processor:";
            // 
            // cmbProcessor_SyncKey
            // 
            this.cmbProcessor_SyncKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProcessor_SyncKey.FormattingEnabled = true;
            this.cmbProcessor_SyncKey.Items.AddRange(new object[] {
            "Vantiv Tandem EMV",
            "Vantiv Viable",
            "Vantiv Sandbox EMV",
            "Vantiv Sandbox Retail",
            "Visa Test",
            "TSYS Test",
            "TSYS EMV",
            "Slim CD 1032",
            "First Data Test 5298",
            "First Data Test 1083",
            "First Data Test 1193",
            "First Data Certification Ingenico",
            "First Data Certification VeriFone",
            "Vantiv Test 6373",
            "Production 6373 with APIKEY",
            "Dev Vantiv RAFT 002 with APIKEY",
            "DEV 1111",
            "Test Auto Rental 1162 with APIKEY",
            "Test Open Hotel 1050 with APIKEY"});
            this.cmbProcessor_SyncKey.Location = new System.Drawing.Point(159, 57);
            this.cmbProcessor_SyncKey.Name = "cmbProcessor_SyncKey";
            this.cmbProcessor_SyncKey.Size = new System.Drawing.Size(167, 21);
            this.cmbProcessor_SyncKey.TabIndex = 192;
            this.cmbProcessor_SyncKey.SelectedIndexChanged += new System.EventHandler(this.ChangeAllProcessorComboboxes);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.chkTest_SyncKey);
            this.groupBox11.Controls.Add(this.txtVPNPassword_SyncKey);
            this.groupBox11.Controls.Add(this.txtVPNUsername_SyncKey);
            this.groupBox11.Controls.Add(this.label66);
            this.groupBox11.Controls.Add(this.label67);
            this.groupBox11.Controls.Add(this.txtVPNID_SyncKey);
            this.groupBox11.Controls.Add(this.label71);
            this.groupBox11.Controls.Add(this.txtDLLClass_SyncKey);
            this.groupBox11.Controls.Add(this.label72);
            this.groupBox11.Controls.Add(this.txtPort_SyncKey);
            this.groupBox11.Controls.Add(this.label73);
            this.groupBox11.Controls.Add(this.chkSLL_SyncKey);
            this.groupBox11.Location = new System.Drawing.Point(102, 92);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(327, 187);
            this.groupBox11.TabIndex = 191;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "DeviceConnectRequest";
            // 
            // chkTest_SyncKey
            // 
            this.chkTest_SyncKey.AutoSize = true;
            this.chkTest_SyncKey.Location = new System.Drawing.Point(218, 57);
            this.chkTest_SyncKey.Name = "chkTest_SyncKey";
            this.chkTest_SyncKey.Size = new System.Drawing.Size(47, 17);
            this.chkTest_SyncKey.TabIndex = 96;
            this.chkTest_SyncKey.Text = "Test";
            this.chkTest_SyncKey.UseVisualStyleBackColor = true;
            // 
            // txtVPNPassword_SyncKey
            // 
            this.txtVPNPassword_SyncKey.Location = new System.Drawing.Point(96, 55);
            this.txtVPNPassword_SyncKey.Name = "txtVPNPassword_SyncKey";
            this.txtVPNPassword_SyncKey.Size = new System.Drawing.Size(102, 20);
            this.txtVPNPassword_SyncKey.TabIndex = 95;
            // 
            // txtVPNUsername_SyncKey
            // 
            this.txtVPNUsername_SyncKey.Location = new System.Drawing.Point(96, 28);
            this.txtVPNUsername_SyncKey.Name = "txtVPNUsername_SyncKey";
            this.txtVPNUsername_SyncKey.Size = new System.Drawing.Size(102, 20);
            this.txtVPNUsername_SyncKey.TabIndex = 94;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(12, 58);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(81, 13);
            this.label66.TabIndex = 93;
            this.label66.Text = "VPN Password:";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(10, 31);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(83, 13);
            this.label67.TabIndex = 92;
            this.label67.Text = "VPN Username:";
            // 
            // txtVPNID_SyncKey
            // 
            this.txtVPNID_SyncKey.Location = new System.Drawing.Point(96, 84);
            this.txtVPNID_SyncKey.Name = "txtVPNID_SyncKey";
            this.txtVPNID_SyncKey.Size = new System.Drawing.Size(202, 20);
            this.txtVPNID_SyncKey.TabIndex = 85;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(47, 87);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(46, 13);
            this.label71.TabIndex = 81;
            this.label71.Text = "VPN ID:";
            // 
            // txtDLLClass_SyncKey
            // 
            this.txtDLLClass_SyncKey.Location = new System.Drawing.Point(96, 114);
            this.txtDLLClass_SyncKey.Name = "txtDLLClass_SyncKey";
            this.txtDLLClass_SyncKey.Size = new System.Drawing.Size(202, 20);
            this.txtDLLClass_SyncKey.TabIndex = 86;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(31, 116);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(62, 13);
            this.label72.TabIndex = 82;
            this.label72.Text = "DLL CLass:";
            // 
            // txtPort_SyncKey
            // 
            this.txtPort_SyncKey.Location = new System.Drawing.Point(96, 144);
            this.txtPort_SyncKey.Name = "txtPort_SyncKey";
            this.txtPort_SyncKey.Size = new System.Drawing.Size(102, 20);
            this.txtPort_SyncKey.TabIndex = 87;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(64, 147);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(29, 13);
            this.label73.TabIndex = 83;
            this.label73.Text = "Port:";
            // 
            // chkSLL_SyncKey
            // 
            this.chkSLL_SyncKey.AutoSize = true;
            this.chkSLL_SyncKey.Location = new System.Drawing.Point(218, 146);
            this.chkSLL_SyncKey.Name = "chkSLL_SyncKey";
            this.chkSLL_SyncKey.Size = new System.Drawing.Size(46, 17);
            this.chkSLL_SyncKey.TabIndex = 84;
            this.chkSLL_SyncKey.Text = "SSL";
            this.chkSLL_SyncKey.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.chkConvenienceFee_SyncKey);
            this.groupBox12.Controls.Add(this.chkRequireEncryption_SyncKey);
            this.groupBox12.Controls.Add(this.chkCVV2Prompt_SyncKey);
            this.groupBox12.Controls.Add(this.label74);
            this.groupBox12.Controls.Add(this.label75);
            this.groupBox12.Controls.Add(this.chkAddressPrompt_SyncKey);
            this.groupBox12.Controls.Add(this.chkZipPrompt_SyncKey);
            this.groupBox12.Controls.Add(this.chkSignature_SyncKey);
            this.groupBox12.Controls.Add(this.chkReceipt_SyncKey);
            this.groupBox12.Controls.Add(this.chkTotals_SyncKey);
            this.groupBox12.Controls.Add(this.chkSurcharge_SyncKey);
            this.groupBox12.Controls.Add(this.chkGiftCard_SyncKey);
            this.groupBox12.Controls.Add(this.chkCreditCard_SyncKey);
            this.groupBox12.Controls.Add(this.chkGatherTip_SyncKey);
            this.groupBox12.Controls.Add(this.txtSwipedReceiptThreshold_SyncKey);
            this.groupBox12.Controls.Add(this.label76);
            this.groupBox12.Controls.Add(this.checkBox72);
            this.groupBox12.Controls.Add(this.checkBox73);
            this.groupBox12.ForeColor = System.Drawing.Color.Black;
            this.groupBox12.Location = new System.Drawing.Point(435, 92);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(394, 271);
            this.groupBox12.TabIndex = 190;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "DeviceKeyedTransactionConfig";
            this.groupBox12.Enter += new System.EventHandler(this.groupBox12_Enter);
            // 
            // chkConvenienceFee_SyncKey
            // 
            this.chkConvenienceFee_SyncKey.AutoSize = true;
            this.chkConvenienceFee_SyncKey.ForeColor = System.Drawing.Color.Blue;
            this.chkConvenienceFee_SyncKey.Location = new System.Drawing.Point(251, 120);
            this.chkConvenienceFee_SyncKey.Name = "chkConvenienceFee_SyncKey";
            this.chkConvenienceFee_SyncKey.Size = new System.Drawing.Size(110, 17);
            this.chkConvenienceFee_SyncKey.TabIndex = 193;
            this.chkConvenienceFee_SyncKey.Text = "Convenience Fee";
            this.chkConvenienceFee_SyncKey.UseVisualStyleBackColor = true;
            // 
            // chkRequireEncryption_SyncKey
            // 
            this.chkRequireEncryption_SyncKey.AutoSize = true;
            this.chkRequireEncryption_SyncKey.Checked = true;
            this.chkRequireEncryption_SyncKey.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRequireEncryption_SyncKey.Location = new System.Drawing.Point(26, 76);
            this.chkRequireEncryption_SyncKey.Name = "chkRequireEncryption_SyncKey";
            this.chkRequireEncryption_SyncKey.Size = new System.Drawing.Size(116, 17);
            this.chkRequireEncryption_SyncKey.TabIndex = 192;
            this.chkRequireEncryption_SyncKey.Text = "Require Encryption";
            this.chkRequireEncryption_SyncKey.UseVisualStyleBackColor = true;
            // 
            // chkCVV2Prompt_SyncKey
            // 
            this.chkCVV2Prompt_SyncKey.AutoSize = true;
            this.chkCVV2Prompt_SyncKey.Location = new System.Drawing.Point(251, 31);
            this.chkCVV2Prompt_SyncKey.Name = "chkCVV2Prompt_SyncKey";
            this.chkCVV2Prompt_SyncKey.Size = new System.Drawing.Size(89, 17);
            this.chkCVV2Prompt_SyncKey.TabIndex = 191;
            this.chkCVV2Prompt_SyncKey.Text = "CVV2 Prompt";
            this.chkCVV2Prompt_SyncKey.UseVisualStyleBackColor = true;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.ForeColor = System.Drawing.Color.Blue;
            this.label74.Location = new System.Drawing.Point(15, 250);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(151, 13);
            this.label74.TabIndex = 190;
            this.label74.Text = "*  Not Available on All Devices";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.ForeColor = System.Drawing.Color.Red;
            this.label75.Location = new System.Drawing.Point(15, 234);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(116, 13);
            this.label75.TabIndex = 189;
            this.label75.Text = "*  Not Implemented Yet";
            // 
            // chkAddressPrompt_SyncKey
            // 
            this.chkAddressPrompt_SyncKey.AutoSize = true;
            this.chkAddressPrompt_SyncKey.Location = new System.Drawing.Point(251, 74);
            this.chkAddressPrompt_SyncKey.Name = "chkAddressPrompt_SyncKey";
            this.chkAddressPrompt_SyncKey.Size = new System.Drawing.Size(100, 17);
            this.chkAddressPrompt_SyncKey.TabIndex = 183;
            this.chkAddressPrompt_SyncKey.Text = "Address Prompt";
            this.chkAddressPrompt_SyncKey.UseVisualStyleBackColor = true;
            // 
            // chkZipPrompt_SyncKey
            // 
            this.chkZipPrompt_SyncKey.AutoSize = true;
            this.chkZipPrompt_SyncKey.Location = new System.Drawing.Point(251, 53);
            this.chkZipPrompt_SyncKey.Name = "chkZipPrompt_SyncKey";
            this.chkZipPrompt_SyncKey.Size = new System.Drawing.Size(77, 17);
            this.chkZipPrompt_SyncKey.TabIndex = 182;
            this.chkZipPrompt_SyncKey.Text = "Zip Prompt";
            this.chkZipPrompt_SyncKey.UseVisualStyleBackColor = true;
            // 
            // chkSignature_SyncKey
            // 
            this.chkSignature_SyncKey.AutoSize = true;
            this.chkSignature_SyncKey.Location = new System.Drawing.Point(143, 120);
            this.chkSignature_SyncKey.Name = "chkSignature_SyncKey";
            this.chkSignature_SyncKey.Size = new System.Drawing.Size(71, 17);
            this.chkSignature_SyncKey.TabIndex = 181;
            this.chkSignature_SyncKey.Text = "Signature";
            this.chkSignature_SyncKey.UseVisualStyleBackColor = true;
            // 
            // chkReceipt_SyncKey
            // 
            this.chkReceipt_SyncKey.AutoSize = true;
            this.chkReceipt_SyncKey.ForeColor = System.Drawing.Color.Blue;
            this.chkReceipt_SyncKey.Location = new System.Drawing.Point(143, 98);
            this.chkReceipt_SyncKey.Name = "chkReceipt_SyncKey";
            this.chkReceipt_SyncKey.Size = new System.Drawing.Size(63, 17);
            this.chkReceipt_SyncKey.TabIndex = 180;
            this.chkReceipt_SyncKey.Text = "Receipt";
            this.chkReceipt_SyncKey.UseVisualStyleBackColor = true;
            // 
            // chkTotals_SyncKey
            // 
            this.chkTotals_SyncKey.AutoSize = true;
            this.chkTotals_SyncKey.Location = new System.Drawing.Point(143, 76);
            this.chkTotals_SyncKey.Name = "chkTotals_SyncKey";
            this.chkTotals_SyncKey.Size = new System.Drawing.Size(55, 17);
            this.chkTotals_SyncKey.TabIndex = 177;
            this.chkTotals_SyncKey.Text = "Totals";
            this.chkTotals_SyncKey.UseVisualStyleBackColor = true;
            // 
            // chkSurcharge_SyncKey
            // 
            this.chkSurcharge_SyncKey.AutoSize = true;
            this.chkSurcharge_SyncKey.ForeColor = System.Drawing.Color.Blue;
            this.chkSurcharge_SyncKey.Location = new System.Drawing.Point(143, 54);
            this.chkSurcharge_SyncKey.Name = "chkSurcharge_SyncKey";
            this.chkSurcharge_SyncKey.Size = new System.Drawing.Size(75, 17);
            this.chkSurcharge_SyncKey.TabIndex = 176;
            this.chkSurcharge_SyncKey.Text = "Surcharge";
            this.chkSurcharge_SyncKey.UseVisualStyleBackColor = true;
            // 
            // chkGiftCard_SyncKey
            // 
            this.chkGiftCard_SyncKey.AutoSize = true;
            this.chkGiftCard_SyncKey.ForeColor = System.Drawing.Color.Black;
            this.chkGiftCard_SyncKey.Location = new System.Drawing.Point(25, 53);
            this.chkGiftCard_SyncKey.Name = "chkGiftCard_SyncKey";
            this.chkGiftCard_SyncKey.Size = new System.Drawing.Size(67, 17);
            this.chkGiftCard_SyncKey.TabIndex = 174;
            this.chkGiftCard_SyncKey.Text = "Gift Card";
            this.chkGiftCard_SyncKey.UseVisualStyleBackColor = true;
            // 
            // chkCreditCard_SyncKey
            // 
            this.chkCreditCard_SyncKey.AutoSize = true;
            this.chkCreditCard_SyncKey.Location = new System.Drawing.Point(25, 31);
            this.chkCreditCard_SyncKey.Name = "chkCreditCard_SyncKey";
            this.chkCreditCard_SyncKey.Size = new System.Drawing.Size(78, 17);
            this.chkCreditCard_SyncKey.TabIndex = 173;
            this.chkCreditCard_SyncKey.Text = "Credit Card";
            this.chkCreditCard_SyncKey.UseVisualStyleBackColor = true;
            // 
            // chkGatherTip_SyncKey
            // 
            this.chkGatherTip_SyncKey.AutoSize = true;
            this.chkGatherTip_SyncKey.ForeColor = System.Drawing.Color.Red;
            this.chkGatherTip_SyncKey.Location = new System.Drawing.Point(143, 31);
            this.chkGatherTip_SyncKey.Name = "chkGatherTip_SyncKey";
            this.chkGatherTip_SyncKey.Size = new System.Drawing.Size(76, 17);
            this.chkGatherTip_SyncKey.TabIndex = 171;
            this.chkGatherTip_SyncKey.Text = "Gather Tip";
            this.chkGatherTip_SyncKey.UseVisualStyleBackColor = true;
            // 
            // txtSwipedReceiptThreshold_SyncKey
            // 
            this.txtSwipedReceiptThreshold_SyncKey.Location = new System.Drawing.Point(254, 201);
            this.txtSwipedReceiptThreshold_SyncKey.Name = "txtSwipedReceiptThreshold_SyncKey";
            this.txtSwipedReceiptThreshold_SyncKey.Size = new System.Drawing.Size(121, 20);
            this.txtSwipedReceiptThreshold_SyncKey.TabIndex = 79;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(113, 204);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(135, 13);
            this.label76.TabIndex = 78;
            this.label76.Text = "Swiped Receipt Threshold:";
            // 
            // checkBox72
            // 
            this.checkBox72.AutoSize = true;
            this.checkBox72.Checked = true;
            this.checkBox72.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox72.Location = new System.Drawing.Point(30, -36);
            this.checkBox72.Name = "checkBox72";
            this.checkBox72.Size = new System.Drawing.Size(89, 17);
            this.checkBox72.TabIndex = 64;
            this.checkBox72.Text = "Allow Swiped";
            this.checkBox72.UseVisualStyleBackColor = true;
            // 
            // checkBox73
            // 
            this.checkBox73.AutoSize = true;
            this.checkBox73.Location = new System.Drawing.Point(30, -59);
            this.checkBox73.Name = "checkBox73";
            this.checkBox73.Size = new System.Drawing.Size(77, 17);
            this.checkBox73.TabIndex = 61;
            this.checkBox73.Text = "Allow EMV";
            this.checkBox73.UseVisualStyleBackColor = true;
            // 
            // tabAsynchronous
            // 
            this.tabAsynchronous.Controls.Add(this.tabsetAsynchOptions);
            this.tabAsynchronous.Location = new System.Drawing.Point(4, 22);
            this.tabAsynchronous.Name = "tabAsynchronous";
            this.tabAsynchronous.Padding = new System.Windows.Forms.Padding(10);
            this.tabAsynchronous.Size = new System.Drawing.Size(956, 670);
            this.tabAsynchronous.TabIndex = 1;
            this.tabAsynchronous.Text = "Asynchronous Pinpad  Control";
            this.tabAsynchronous.UseVisualStyleBackColor = true;
            // 
            // tabsetAsynchOptions
            // 
            this.tabsetAsynchOptions.Controls.Add(this.tabAsyncSwipeEMV);
            this.tabsetAsynchOptions.Controls.Add(this.tabAsyncKeyed);
            this.tabsetAsynchOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabsetAsynchOptions.ItemSize = new System.Drawing.Size(465, 18);
            this.tabsetAsynchOptions.Location = new System.Drawing.Point(10, 10);
            this.tabsetAsynchOptions.Name = "tabsetAsynchOptions";
            this.tabsetAsynchOptions.SelectedIndex = 0;
            this.tabsetAsynchOptions.Size = new System.Drawing.Size(936, 650);
            this.tabsetAsynchOptions.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabsetAsynchOptions.TabIndex = 2;
            // 
            // tabAsyncSwipeEMV
            // 
            this.tabAsyncSwipeEMV.Controls.Add(this.label132);
            this.tabAsyncSwipeEMV.Controls.Add(this.groupBox15);
            this.tabAsyncSwipeEMV.Controls.Add(this.groupBox3);
            this.tabAsyncSwipeEMV.Controls.Add(this.label9);
            this.tabAsyncSwipeEMV.Controls.Add(this.groupBox5);
            this.tabAsyncSwipeEMV.Controls.Add(this.label79);
            this.tabAsyncSwipeEMV.Controls.Add(this.cmbProcessor_AsyncSwipe);
            this.tabAsyncSwipeEMV.Controls.Add(this.groupBox13);
            this.tabAsyncSwipeEMV.Controls.Add(this.groupBox14);
            this.tabAsyncSwipeEMV.Location = new System.Drawing.Point(4, 22);
            this.tabAsyncSwipeEMV.Name = "tabAsyncSwipeEMV";
            this.tabAsyncSwipeEMV.Padding = new System.Windows.Forms.Padding(3);
            this.tabAsyncSwipeEMV.Size = new System.Drawing.Size(928, 624);
            this.tabAsyncSwipeEMV.TabIndex = 1;
            this.tabAsyncSwipeEMV.Text = "Swipe/EMV Transaction";
            this.tabAsyncSwipeEMV.UseVisualStyleBackColor = true;
            // 
            // label132
            // 
            this.label132.Dock = System.Windows.Forms.DockStyle.Top;
            this.label132.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label132.Location = new System.Drawing.Point(3, 3);
            this.label132.Name = "label132";
            this.label132.Padding = new System.Windows.Forms.Padding(3);
            this.label132.Size = new System.Drawing.Size(922, 50);
            this.label132.TabIndex = 198;
            this.label132.Text = "method invites a user to swipe or chip insert their card so that a payment transac" +
    "tion can be run.  The method returns immediately, providing a result later by e" +
    "ither callback or polling.";
            this.label132.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupBox15
            // 
            this.groupBox15.BackColor = System.Drawing.Color.Azure;
            this.groupBox15.Controls.Add(this.label139);
            this.groupBox15.Controls.Add(this.label89);
            this.groupBox15.Controls.Add(this.btnProcessTransactionAsyncWithPolling);
            this.groupBox15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox15.Location = new System.Drawing.Point(21, 549);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(890, 55);
            this.groupBox15.TabIndex = 197;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "C# Library Call : POSVPN.ProcessTransactionAsync(DeviceConnectRequest, DeviceTran" +
    "sactionConfig, DeviceTransactionRequest, Timeout)";
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label139.ForeColor = System.Drawing.Color.Blue;
            this.label139.Location = new System.Drawing.Point(710, 31);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(47, 9);
            this.label139.TabIndex = 96;
            this.label139.Text = "more details";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(21, 27);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(689, 13);
            this.label89.TabIndex = 95;
            this.label89.Text = "...which invokes the https://posvpn.com/device_driver/wsdevice.asmx/ProcessTransa" +
    "ctionAsync webservice, allowing you to poll for the result.";
            // 
            // btnProcessTransactionAsyncWithPolling
            // 
            this.btnProcessTransactionAsyncWithPolling.Location = new System.Drawing.Point(802, 22);
            this.btnProcessTransactionAsyncWithPolling.Name = "btnProcessTransactionAsyncWithPolling";
            this.btnProcessTransactionAsyncWithPolling.Size = new System.Drawing.Size(75, 23);
            this.btnProcessTransactionAsyncWithPolling.TabIndex = 94;
            this.btnProcessTransactionAsyncWithPolling.Text = "Execute";
            this.btnProcessTransactionAsyncWithPolling.UseVisualStyleBackColor = true;
            this.btnProcessTransactionAsyncWithPolling.Click += new System.EventHandler(this.btnProcessTransactionAsyncWithPolling_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Azure;

            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.btnProcessTransactionAsyncWithCallback);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(21, 484);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(890, 55);
            this.groupBox3.TabIndex = 196;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "C# Library Call : POSVPN.ProcessTransactionAsync(DeviceConnectRequest, DeviceTran" +
    "sactionConfig, DeviceTransactionRequest, Timeout, ResultCallBack, StatusCallBac" +
    "k)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(21, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(762, 13);
            this.label8.TabIndex = 95;
            this.label8.Text = "...which invokes the https://posvpn.com/device_driver/wsdevice.asmx/ProcessTransac" +
    "tionAsync webservice, executing the callback routine upon completion.";
            // 
            // btnProcessTransactionAsyncWithCallback
            // 
            this.btnProcessTransactionAsyncWithCallback.Location = new System.Drawing.Point(802, 22);
            this.btnProcessTransactionAsyncWithCallback.Name = "btnProcessTransactionAsyncWithCallback";
            this.btnProcessTransactionAsyncWithCallback.Size = new System.Drawing.Size(75, 23);
            this.btnProcessTransactionAsyncWithCallback.TabIndex = 94;
            this.btnProcessTransactionAsyncWithCallback.Text = "Execute";
            this.btnProcessTransactionAsyncWithCallback.UseVisualStyleBackColor = true;
            this.btnProcessTransactionAsyncWithCallback.Click += new System.EventHandler(this.btnProcessTransactionAsyncWithCallback_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Green;
            this.label9.Location = new System.Drawing.Point(256, 60);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(338, 13);
            this.label9.TabIndex = 195;
            this.label9.Text = "<---  Not Part of the POSVPN API  ( use this to load testing credentials)";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chkBlindCredit_AsyncSwipe);
            this.groupBox5.Controls.Add(this.txtPassword_AsyncSwipe);
            this.groupBox5.Controls.Add(this.txtUsername_AsyncSwipe);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.txtKey_AsyncSwipe);
            this.groupBox5.Controls.Add(this.txtProduct_AsyncSwipe);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.txtPriceID_AsyncSwipe);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.txtSiteID_AsyncSwipe);
            this.groupBox5.Controls.Add(this.txtClientID_AsyncSwipe);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.label78);
            this.groupBox5.Controls.Add(this.txtAmount_AsyncSwipe);
            this.groupBox5.Controls.Add(this.cmbTransType_AsyncSwipe);
            this.groupBox5.Location = new System.Drawing.Point(21, 283);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(727, 180);
            this.groupBox5.TabIndex = 194;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "DeviceTransactionRequest";
            // 
            // chkBlindCredit_AsyncSwipe
            // 
            this.chkBlindCredit_AsyncSwipe.AutoSize = true;
            this.chkBlindCredit_AsyncSwipe.Location = new System.Drawing.Point(501, 96);
            this.chkBlindCredit_AsyncSwipe.Name = "chkBlindCredit_AsyncSwipe";
            this.chkBlindCredit_AsyncSwipe.Size = new System.Drawing.Size(207, 17);
            this.chkBlindCredit_AsyncSwipe.TabIndex = 117;
            this.chkBlindCredit_AsyncSwipe.Text = "Add \"blind_credit\" to IndustrySpecifics";
            this.chkBlindCredit_AsyncSwipe.UseVisualStyleBackColor = true;
            // 
            // txtPassword_AsyncSwipe
            // 
            this.txtPassword_AsyncSwipe.Location = new System.Drawing.Point(96, 55);
            this.txtPassword_AsyncSwipe.Name = "txtPassword_AsyncSwipe";
            this.txtPassword_AsyncSwipe.Size = new System.Drawing.Size(102, 20);
            this.txtPassword_AsyncSwipe.TabIndex = 116;
            // 
            // txtUsername_AsyncSwipe
            // 
            this.txtUsername_AsyncSwipe.Location = new System.Drawing.Point(96, 28);
            this.txtUsername_AsyncSwipe.Name = "txtUsername_AsyncSwipe";
            this.txtUsername_AsyncSwipe.Size = new System.Drawing.Size(102, 20);
            this.txtUsername_AsyncSwipe.TabIndex = 115;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(37, 58);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 13);
            this.label11.TabIndex = 114;
            this.label11.Text = "Password:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(35, 31);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(58, 13);
            this.label15.TabIndex = 113;
            this.label15.Text = "Username:";
            // 
            // txtKey_AsyncSwipe
            // 
            this.txtKey_AsyncSwipe.Location = new System.Drawing.Point(333, 139);
            this.txtKey_AsyncSwipe.Name = "txtKey_AsyncSwipe";
            this.txtKey_AsyncSwipe.Size = new System.Drawing.Size(102, 20);
            this.txtKey_AsyncSwipe.TabIndex = 112;
            // 
            // txtProduct_AsyncSwipe
            // 
            this.txtProduct_AsyncSwipe.Location = new System.Drawing.Point(333, 111);
            this.txtProduct_AsyncSwipe.Name = "txtProduct_AsyncSwipe";
            this.txtProduct_AsyncSwipe.Size = new System.Drawing.Size(102, 20);
            this.txtProduct_AsyncSwipe.TabIndex = 111;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(302, 142);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(28, 13);
            this.label16.TabIndex = 110;
            this.label16.Text = "Key:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(283, 114);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(47, 13);
            this.label17.TabIndex = 109;
            this.label17.Text = "Product:";
            // 
            // txtPriceID_AsyncSwipe
            // 
            this.txtPriceID_AsyncSwipe.Location = new System.Drawing.Point(333, 83);
            this.txtPriceID_AsyncSwipe.Name = "txtPriceID_AsyncSwipe";
            this.txtPriceID_AsyncSwipe.Size = new System.Drawing.Size(102, 20);
            this.txtPriceID_AsyncSwipe.TabIndex = 108;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(282, 86);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(48, 13);
            this.label18.TabIndex = 107;
            this.label18.Text = "Price ID:";
            // 
            // txtSiteID_AsyncSwipe
            // 
            this.txtSiteID_AsyncSwipe.Location = new System.Drawing.Point(333, 56);
            this.txtSiteID_AsyncSwipe.Name = "txtSiteID_AsyncSwipe";
            this.txtSiteID_AsyncSwipe.Size = new System.Drawing.Size(102, 20);
            this.txtSiteID_AsyncSwipe.TabIndex = 106;
            // 
            // txtClientID_AsyncSwipe
            // 
            this.txtClientID_AsyncSwipe.Location = new System.Drawing.Point(333, 28);
            this.txtClientID_AsyncSwipe.Name = "txtClientID_AsyncSwipe";
            this.txtClientID_AsyncSwipe.Size = new System.Drawing.Size(102, 20);
            this.txtClientID_AsyncSwipe.TabIndex = 105;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(288, 59);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(42, 13);
            this.label19.TabIndex = 104;
            this.label19.Text = "Site ID:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(280, 31);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(50, 13);
            this.label20.TabIndex = 103;
            this.label20.Text = "Client ID:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(516, 31);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(64, 13);
            this.label21.TabIndex = 74;
            this.label21.Text = "Trans Type:";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(534, 62);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(46, 13);
            this.label78.TabIndex = 59;
            this.label78.Text = "Amount:";
            // 
            // txtAmount_AsyncSwipe
            // 
            this.txtAmount_AsyncSwipe.Location = new System.Drawing.Point(587, 59);
            this.txtAmount_AsyncSwipe.Name = "txtAmount_AsyncSwipe";
            this.txtAmount_AsyncSwipe.Size = new System.Drawing.Size(77, 20);
            this.txtAmount_AsyncSwipe.TabIndex = 1;
            this.txtAmount_AsyncSwipe.Text = "25.00";
            this.txtAmount_AsyncSwipe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbTransType_AsyncSwipe
            // 
            this.cmbTransType_AsyncSwipe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTransType_AsyncSwipe.FormattingEnabled = true;
            this.cmbTransType_AsyncSwipe.Items.AddRange(new object[] {
            "Sale",
            "Auth",
            "Force",
            "Credit",
            "Void",
            "Offline",
            "OfflineAuth",
            "OfflineForce"});
            this.cmbTransType_AsyncSwipe.Location = new System.Drawing.Point(587, 28);
            this.cmbTransType_AsyncSwipe.Name = "cmbTransType_AsyncSwipe";
            this.cmbTransType_AsyncSwipe.Size = new System.Drawing.Size(121, 21);
            this.cmbTransType_AsyncSwipe.TabIndex = 0;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(18, 60);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(57, 13);
            this.label79.TabIndex = 193;
            this.label79.Text = "Processor:";
            // 
            // cmbProcessor_AsyncSwipe
            // 
            this.cmbProcessor_AsyncSwipe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProcessor_AsyncSwipe.FormattingEnabled = true;
            this.cmbProcessor_AsyncSwipe.Items.AddRange(new object[] {
            "Vantiv Tandem EMV",
            "Vantiv Viable",
            "Vantiv Sandbox EMV",
            "Vantiv Sandbox Retail",
            "Visa Test",
            "TSYS Test",
            "TSYS EMV",
            "Slim CD 1032",
            "First Data Test 5298",
            "First Data Test 1083",
            "First Data Test 1193",
            "First Data Certification Ingenico",
            "First Data Certification VeriFone",
            "Vantiv Test 6373",
            "Production 6373 with APIKEY",
            "Dev Vantiv RAFT 002 with APIKEY",
            "DEV 1111",
            "Test Auto Rental 1162 with APIKEY",
            "Test Open Hotel 1050 with APIKEY"});
            this.cmbProcessor_AsyncSwipe.Location = new System.Drawing.Point(78, 57);
            this.cmbProcessor_AsyncSwipe.Name = "cmbProcessor_AsyncSwipe";
            this.cmbProcessor_AsyncSwipe.Size = new System.Drawing.Size(167, 21);
            this.cmbProcessor_AsyncSwipe.TabIndex = 192;
            this.cmbProcessor_AsyncSwipe.SelectedIndexChanged += new System.EventHandler(this.ChangeAllProcessorComboboxes);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.chkTest_AsyncSwipe);
            this.groupBox13.Controls.Add(this.txtVPNPassword_AsyncSwipe);
            this.groupBox13.Controls.Add(this.txtVPNUsername_AsyncSwipe);
            this.groupBox13.Controls.Add(this.label80);
            this.groupBox13.Controls.Add(this.label81);
            this.groupBox13.Controls.Add(this.txtVPNID_AsyncSwipe);
            this.groupBox13.Controls.Add(this.label82);
            this.groupBox13.Controls.Add(this.txtDLLClass_AsyncSwipe);
            this.groupBox13.Controls.Add(this.label83);
            this.groupBox13.Controls.Add(this.txtPort_AsyncSwipe);
            this.groupBox13.Controls.Add(this.label84);
            this.groupBox13.Controls.Add(this.chkSLL_AsyncSwipe);
            this.groupBox13.Location = new System.Drawing.Point(21, 92);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(327, 187);
            this.groupBox13.TabIndex = 191;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "DeviceConnectRequest";
            // 
            // chkTest_AsyncSwipe
            // 
            this.chkTest_AsyncSwipe.AutoSize = true;
            this.chkTest_AsyncSwipe.Location = new System.Drawing.Point(218, 57);
            this.chkTest_AsyncSwipe.Name = "chkTest_AsyncSwipe";
            this.chkTest_AsyncSwipe.Size = new System.Drawing.Size(47, 17);
            this.chkTest_AsyncSwipe.TabIndex = 96;
            this.chkTest_AsyncSwipe.Text = "Test";
            this.chkTest_AsyncSwipe.UseVisualStyleBackColor = true;
            // 
            // txtVPNPassword_AsyncSwipe
            // 
            this.txtVPNPassword_AsyncSwipe.Location = new System.Drawing.Point(96, 55);
            this.txtVPNPassword_AsyncSwipe.Name = "txtVPNPassword_AsyncSwipe";
            this.txtVPNPassword_AsyncSwipe.Size = new System.Drawing.Size(102, 20);
            this.txtVPNPassword_AsyncSwipe.TabIndex = 95;
            // 
            // txtVPNUsername_AsyncSwipe
            // 
            this.txtVPNUsername_AsyncSwipe.Location = new System.Drawing.Point(96, 28);
            this.txtVPNUsername_AsyncSwipe.Name = "txtVPNUsername_AsyncSwipe";
            this.txtVPNUsername_AsyncSwipe.Size = new System.Drawing.Size(102, 20);
            this.txtVPNUsername_AsyncSwipe.TabIndex = 94;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(12, 58);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(81, 13);
            this.label80.TabIndex = 93;
            this.label80.Text = "VPN Password:";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(10, 31);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(83, 13);
            this.label81.TabIndex = 92;
            this.label81.Text = "VPN Username:";
            // 
            // txtVPNID_AsyncSwipe
            // 
            this.txtVPNID_AsyncSwipe.Location = new System.Drawing.Point(96, 84);
            this.txtVPNID_AsyncSwipe.Name = "txtVPNID_AsyncSwipe";
            this.txtVPNID_AsyncSwipe.Size = new System.Drawing.Size(202, 20);
            this.txtVPNID_AsyncSwipe.TabIndex = 85;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(47, 87);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(46, 13);
            this.label82.TabIndex = 81;
            this.label82.Text = "VPN ID:";
            // 
            // txtDLLClass_AsyncSwipe
            // 
            this.txtDLLClass_AsyncSwipe.Location = new System.Drawing.Point(96, 114);
            this.txtDLLClass_AsyncSwipe.Name = "txtDLLClass_AsyncSwipe";
            this.txtDLLClass_AsyncSwipe.Size = new System.Drawing.Size(202, 20);
            this.txtDLLClass_AsyncSwipe.TabIndex = 86;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(31, 116);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(62, 13);
            this.label83.TabIndex = 82;
            this.label83.Text = "DLL CLass:";
            // 
            // txtPort_AsyncSwipe
            // 
            this.txtPort_AsyncSwipe.Location = new System.Drawing.Point(96, 144);
            this.txtPort_AsyncSwipe.Name = "txtPort_AsyncSwipe";
            this.txtPort_AsyncSwipe.Size = new System.Drawing.Size(102, 20);
            this.txtPort_AsyncSwipe.TabIndex = 87;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(64, 147);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(29, 13);
            this.label84.TabIndex = 83;
            this.label84.Text = "Port:";
            // 
            // chkSLL_AsyncSwipe
            // 
            this.chkSLL_AsyncSwipe.AutoSize = true;
            this.chkSLL_AsyncSwipe.Location = new System.Drawing.Point(218, 146);
            this.chkSLL_AsyncSwipe.Name = "chkSLL_AsyncSwipe";
            this.chkSLL_AsyncSwipe.Size = new System.Drawing.Size(46, 17);
            this.chkSLL_AsyncSwipe.TabIndex = 84;
            this.chkSLL_AsyncSwipe.Text = "SSL";
            this.chkSLL_AsyncSwipe.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.chkConvenienceFee_AsyncSwipe);
            this.groupBox14.Controls.Add(this.chkQuickChip_AsyncSwipe);
            this.groupBox14.Controls.Add(this.txtNOCVMSignatureThreshold_Async);
            this.groupBox14.Controls.Add(this.label147);
            this.groupBox14.Controls.Add(this.chkAllowEMVRefund_AsyncSwipe);
            this.groupBox14.Controls.Add(this.chkRequireEncryption_AsyncSwipe);
            this.groupBox14.Controls.Add(this.label85);
            this.groupBox14.Controls.Add(this.label86);
            this.groupBox14.Controls.Add(this.chkDoCashBack_AsyncSwipe);
            this.groupBox14.Controls.Add(this.chkAllowSwiped_AsyncSwipe);
            this.groupBox14.Controls.Add(this.chkAllowEMV_AsyncSwipe);
            this.groupBox14.Controls.Add(this.chkSignature_AsyncSwipe);
            this.groupBox14.Controls.Add(this.chkReceipt_AsyncSwipe);
            this.groupBox14.Controls.Add(this.chkTotals_AsyncSwipe);
            this.groupBox14.Controls.Add(this.chkSurcharge_AsyncSwipe);
            this.groupBox14.Controls.Add(this.chkLoyaltyCard_AsyncSwipe);
            this.groupBox14.Controls.Add(this.chkGiftCard_AsyncSwipe);
            this.groupBox14.Controls.Add(this.chkCreditCard_AsyncSwipe);
            this.groupBox14.Controls.Add(this.chkPinDebit_AsyncSwipe);
            this.groupBox14.Controls.Add(this.chkGatherTip_AsyncSwipe);
            this.groupBox14.Controls.Add(this.txtSwipedReceiptThreshold_AsyncSwipe);
            this.groupBox14.Controls.Add(this.label87);
            this.groupBox14.Controls.Add(this.label88);
            this.groupBox14.Controls.Add(this.cmbContactLess_AsyncSwipe);
            this.groupBox14.Controls.Add(this.checkBox75);
            this.groupBox14.Controls.Add(this.checkBox76);
            this.groupBox14.Location = new System.Drawing.Point(354, 92);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(557, 185);
            this.groupBox14.TabIndex = 190;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "DeviceTransactionConfig";
            // 
            // chkConvenienceFee_AsyncSwipe
            // 
            this.chkConvenienceFee_AsyncSwipe.AutoSize = true;
            this.chkConvenienceFee_AsyncSwipe.ForeColor = System.Drawing.Color.Blue;
            this.chkConvenienceFee_AsyncSwipe.Location = new System.Drawing.Point(423, 31);
            this.chkConvenienceFee_AsyncSwipe.Name = "chkConvenienceFee_AsyncSwipe";
            this.chkConvenienceFee_AsyncSwipe.Size = new System.Drawing.Size(110, 17);
            this.chkConvenienceFee_AsyncSwipe.TabIndex = 206;
            this.chkConvenienceFee_AsyncSwipe.Text = "Convenience Fee";
            this.chkConvenienceFee_AsyncSwipe.UseVisualStyleBackColor = true;
            // 
            // chkQuickChip_AsyncSwipe
            // 
            this.chkQuickChip_AsyncSwipe.AutoSize = true;
            this.chkQuickChip_AsyncSwipe.Location = new System.Drawing.Point(337, 72);
            this.chkQuickChip_AsyncSwipe.Name = "chkQuickChip_AsyncSwipe";
            this.chkQuickChip_AsyncSwipe.Size = new System.Drawing.Size(75, 17);
            this.chkQuickChip_AsyncSwipe.TabIndex = 205;
            this.chkQuickChip_AsyncSwipe.Text = "QuickChip";
            this.chkQuickChip_AsyncSwipe.UseVisualStyleBackColor = true;
            // 
            // txtNOCVMSignatureThreshold_Async
            // 
            this.txtNOCVMSignatureThreshold_Async.Location = new System.Drawing.Point(423, 147);
            this.txtNOCVMSignatureThreshold_Async.Name = "txtNOCVMSignatureThreshold_Async";
            this.txtNOCVMSignatureThreshold_Async.Size = new System.Drawing.Size(121, 20);
            this.txtNOCVMSignatureThreshold_Async.TabIndex = 204;
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(273, 151);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(145, 13);
            this.label147.TabIndex = 203;
            this.label147.Text = "NoCMV Signature Threshold:";
            // 
            // chkAllowEMVRefund_AsyncSwipe
            // 
            this.chkAllowEMVRefund_AsyncSwipe.AutoSize = true;
            this.chkAllowEMVRefund_AsyncSwipe.Location = new System.Drawing.Point(16, 51);
            this.chkAllowEMVRefund_AsyncSwipe.Name = "chkAllowEMVRefund_AsyncSwipe";
            this.chkAllowEMVRefund_AsyncSwipe.Size = new System.Drawing.Size(115, 17);
            this.chkAllowEMVRefund_AsyncSwipe.TabIndex = 202;
            this.chkAllowEMVRefund_AsyncSwipe.Text = "Allow EMV Refund";
            this.chkAllowEMVRefund_AsyncSwipe.UseVisualStyleBackColor = true;
            // 
            // chkRequireEncryption_AsyncSwipe
            // 
            this.chkRequireEncryption_AsyncSwipe.AutoSize = true;
            this.chkRequireEncryption_AsyncSwipe.Checked = true;
            this.chkRequireEncryption_AsyncSwipe.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRequireEncryption_AsyncSwipe.Location = new System.Drawing.Point(16, 93);
            this.chkRequireEncryption_AsyncSwipe.Name = "chkRequireEncryption_AsyncSwipe";
            this.chkRequireEncryption_AsyncSwipe.Size = new System.Drawing.Size(99, 17);
            this.chkRequireEncryption_AsyncSwipe.TabIndex = 201;
            this.chkRequireEncryption_AsyncSwipe.Text = "Req Encryption";
            this.chkRequireEncryption_AsyncSwipe.UseVisualStyleBackColor = true;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.ForeColor = System.Drawing.Color.Blue;
            this.label85.Location = new System.Drawing.Point(6, 137);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(151, 13);
            this.label85.TabIndex = 200;
            this.label85.Text = "*  Not Available on All Devices";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.ForeColor = System.Drawing.Color.Red;
            this.label86.Location = new System.Drawing.Point(6, 121);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(116, 13);
            this.label86.TabIndex = 199;
            this.label86.Text = "*  Not Implemented Yet";
            // 
            // chkDoCashBack_AsyncSwipe
            // 
            this.chkDoCashBack_AsyncSwipe.AutoSize = true;
            this.chkDoCashBack_AsyncSwipe.Location = new System.Drawing.Point(239, 30);
        }
    }
}
