namespace Exerciser_for_VPN
{
    public partial class frmMain
    {
        void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            // 
            // chkDoCashBack_AsyncSwipe
            // 
            this.chkDoCashBack_AsyncSwipe.Name = "chkDoCashBack_AsyncSwipe";
            this.chkDoCashBack_AsyncSwipe.Size = new System.Drawing.Size(92, 17);
            this.chkDoCashBack_AsyncSwipe.TabIndex = 186;
            this.chkDoCashBack_AsyncSwipe.Text = "Do CashBack";
            this.chkDoCashBack_AsyncSwipe.UseVisualStyleBackColor = true;
            this.chkDoCashBack_AsyncSwipe.CheckedChanged += new System.EventHandler(this.chkDoCashBack_AsyncSwipe_CheckedChanged);
            // 
            // chkAllowSwiped_AsyncSwipe
            // 
            this.chkAllowSwiped_AsyncSwipe.AutoSize = true;
            this.chkAllowSwiped_AsyncSwipe.Location = new System.Drawing.Point(16, 72);
            this.chkAllowSwiped_AsyncSwipe.Name = "chkAllowSwiped_AsyncSwipe";
            this.chkAllowSwiped_AsyncSwipe.Size = new System.Drawing.Size(89, 17);
            this.chkAllowSwiped_AsyncSwipe.TabIndex = 185;
            this.chkAllowSwiped_AsyncSwipe.Text = "Allow Swiped";
            this.chkAllowSwiped_AsyncSwipe.UseVisualStyleBackColor = true;
            // 
            // chkAllowEMV_AsyncSwipe
            // 
            this.chkAllowEMV_AsyncSwipe.AutoSize = true;
            this.chkAllowEMV_AsyncSwipe.Location = new System.Drawing.Point(16, 31);
            this.chkAllowEMV_AsyncSwipe.Name = "chkAllowEMV_AsyncSwipe";
            this.chkAllowEMV_AsyncSwipe.Size = new System.Drawing.Size(77, 17);
            this.chkAllowEMV_AsyncSwipe.TabIndex = 184;
            this.chkAllowEMV_AsyncSwipe.Text = "Allow EMV";
            this.chkAllowEMV_AsyncSwipe.UseVisualStyleBackColor = true;
            // 
            // chkSignature_AsyncSwipe
            // 
            this.chkSignature_AsyncSwipe.AutoSize = true;
            this.chkSignature_AsyncSwipe.Location = new System.Drawing.Point(337, 51);
            this.chkSignature_AsyncSwipe.Name = "chkSignature_AsyncSwipe";
            this.chkSignature_AsyncSwipe.Size = new System.Drawing.Size(71, 17);
            this.chkSignature_AsyncSwipe.TabIndex = 181;
            this.chkSignature_AsyncSwipe.Text = "Signature";
            this.chkSignature_AsyncSwipe.UseVisualStyleBackColor = true;
            this.chkSignature_AsyncSwipe.CheckedChanged += new System.EventHandler(this.chkSignature_AsyncSwipe_CheckedChanged);
            // 
            // chkReceipt_AsyncSwipe
            // 
            this.chkReceipt_AsyncSwipe.AutoSize = true;
            this.chkReceipt_AsyncSwipe.ForeColor = System.Drawing.Color.Blue;
            this.chkReceipt_AsyncSwipe.Location = new System.Drawing.Point(337, 30);
            this.chkReceipt_AsyncSwipe.Name = "chkReceipt_AsyncSwipe";
            this.chkReceipt_AsyncSwipe.Size = new System.Drawing.Size(63, 17);
            this.chkReceipt_AsyncSwipe.TabIndex = 180;
            this.chkReceipt_AsyncSwipe.Text = "Receipt";
            this.chkReceipt_AsyncSwipe.UseVisualStyleBackColor = true;
            this.chkReceipt_AsyncSwipe.CheckedChanged += new System.EventHandler(this.chkReceipt_AsyncSwipe_CheckedChanged);
            // 
            // chkTotals_AsyncSwipe
            // 
            this.chkTotals_AsyncSwipe.AutoSize = true;
            this.chkTotals_AsyncSwipe.Location = new System.Drawing.Point(239, 93);
            this.chkTotals_AsyncSwipe.Name = "chkTotals_AsyncSwipe";
            this.chkTotals_AsyncSwipe.Size = new System.Drawing.Size(55, 17);
            this.chkTotals_AsyncSwipe.TabIndex = 177;
            this.chkTotals_AsyncSwipe.Text = "Totals";
            this.chkTotals_AsyncSwipe.UseVisualStyleBackColor = true;
            // 
            // chkSurcharge_AsyncSwipe
            // 
            this.chkSurcharge_AsyncSwipe.AutoSize = true;
            this.chkSurcharge_AsyncSwipe.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkSurcharge_AsyncSwipe.Location = new System.Drawing.Point(239, 72);
            this.chkSurcharge_AsyncSwipe.Name = "chkSurcharge_AsyncSwipe";
            this.chkSurcharge_AsyncSwipe.Size = new System.Drawing.Size(75, 17);
            this.chkSurcharge_AsyncSwipe.TabIndex = 176;
            this.chkSurcharge_AsyncSwipe.Text = "Surcharge";
            this.chkSurcharge_AsyncSwipe.UseVisualStyleBackColor = true;
            this.chkSurcharge_AsyncSwipe.CheckedChanged += new System.EventHandler(this.chkSurcharge_AsyncSwipe_CheckedChanged);
            // 
            // chkLoyaltyCard_AsyncSwipe
            // 
            this.chkLoyaltyCard_AsyncSwipe.AutoSize = true;
            this.chkLoyaltyCard_AsyncSwipe.ForeColor = System.Drawing.Color.Red;
            this.chkLoyaltyCard_AsyncSwipe.Location = new System.Drawing.Point(138, 93);
            this.chkLoyaltyCard_AsyncSwipe.Name = "chkLoyaltyCard_AsyncSwipe";
            this.chkLoyaltyCard_AsyncSwipe.Size = new System.Drawing.Size(84, 17);
            this.chkLoyaltyCard_AsyncSwipe.TabIndex = 175;
            this.chkLoyaltyCard_AsyncSwipe.Text = "Loyalty Card";
            this.chkLoyaltyCard_AsyncSwipe.UseVisualStyleBackColor = true;
            // 
            // chkGiftCard_AsyncSwipe
            // 
            this.chkGiftCard_AsyncSwipe.AutoSize = true;
            this.chkGiftCard_AsyncSwipe.ForeColor = System.Drawing.Color.Black;
            this.chkGiftCard_AsyncSwipe.Location = new System.Drawing.Point(138, 72);
            this.chkGiftCard_AsyncSwipe.Name = "chkGiftCard_AsyncSwipe";
            this.chkGiftCard_AsyncSwipe.Size = new System.Drawing.Size(67, 17);
            this.chkGiftCard_AsyncSwipe.TabIndex = 174;
            this.chkGiftCard_AsyncSwipe.Text = "Gift Card";
            this.chkGiftCard_AsyncSwipe.UseVisualStyleBackColor = true;
            // 
            // chkCreditCard_AsyncSwipe
            // 
            this.chkCreditCard_AsyncSwipe.AutoSize = true;
            this.chkCreditCard_AsyncSwipe.Location = new System.Drawing.Point(138, 30);
            this.chkCreditCard_AsyncSwipe.Name = "chkCreditCard_AsyncSwipe";
            this.chkCreditCard_AsyncSwipe.Size = new System.Drawing.Size(78, 17);
            this.chkCreditCard_AsyncSwipe.TabIndex = 173;
            this.chkCreditCard_AsyncSwipe.Text = "Credit Card";
            this.chkCreditCard_AsyncSwipe.UseVisualStyleBackColor = true;
            // 
            // chkPinDebit_AsyncSwipe
            // 
            this.chkPinDebit_AsyncSwipe.AutoSize = true;
            this.chkPinDebit_AsyncSwipe.Location = new System.Drawing.Point(138, 51);
            this.chkPinDebit_AsyncSwipe.Name = "chkPinDebit_AsyncSwipe";
            this.chkPinDebit_AsyncSwipe.Size = new System.Drawing.Size(69, 17);
            this.chkPinDebit_AsyncSwipe.TabIndex = 172;
            this.chkPinDebit_AsyncSwipe.Text = "Pin Debit";
            this.chkPinDebit_AsyncSwipe.UseVisualStyleBackColor = true;
            // 
            // chkGatherTip_AsyncSwipe
            // 
            this.chkGatherTip_AsyncSwipe.AutoSize = true;
            this.chkGatherTip_AsyncSwipe.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkGatherTip_AsyncSwipe.Location = new System.Drawing.Point(239, 50);
            this.chkGatherTip_AsyncSwipe.Name = "chkGatherTip_AsyncSwipe";
            this.chkGatherTip_AsyncSwipe.Size = new System.Drawing.Size(76, 17);
            this.chkGatherTip_AsyncSwipe.TabIndex = 171;
            this.chkGatherTip_AsyncSwipe.Text = "Gather Tip";
            this.chkGatherTip_AsyncSwipe.UseVisualStyleBackColor = true;
            this.chkGatherTip_AsyncSwipe.CheckedChanged += new System.EventHandler(this.chkGatherTip_AsyncSwipe_CheckedChanged);
            // 
            // txtSwipedReceiptThreshold_AsyncSwipe
            // 
            this.txtSwipedReceiptThreshold_AsyncSwipe.Location = new System.Drawing.Point(423, 119);
            this.txtSwipedReceiptThreshold_AsyncSwipe.Name = "txtSwipedReceiptThreshold_AsyncSwipe";
            this.txtSwipedReceiptThreshold_AsyncSwipe.Size = new System.Drawing.Size(121, 20);
            this.txtSwipedReceiptThreshold_AsyncSwipe.TabIndex = 79;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(282, 122);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(135, 13);
            this.label87.TabIndex = 78;
            this.label87.Text = "Swiped Receipt Threshold:";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(353, 95);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(65, 13);
            this.label88.TabIndex = 2;
            this.label88.Text = "Contactless:";
            // 
            // cmbContactLess_AsyncSwipe
            // 
            this.cmbContactLess_AsyncSwipe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbContactLess_AsyncSwipe.FormattingEnabled = true;
            this.cmbContactLess_AsyncSwipe.Items.AddRange(new object[] {
            "None",
            "MSR",
            "EMV"});
            this.cmbContactLess_AsyncSwipe.Location = new System.Drawing.Point(423, 92);
            this.cmbContactLess_AsyncSwipe.Name = "cmbContactLess_AsyncSwipe";
            this.cmbContactLess_AsyncSwipe.Size = new System.Drawing.Size(121, 21);
            this.cmbContactLess_AsyncSwipe.TabIndex = 3;
            // 
            // checkBox75
            // 
            this.checkBox75.AutoSize = true;
            this.checkBox75.Checked = true;
            this.checkBox75.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox75.Location = new System.Drawing.Point(30, -36);
            this.checkBox75.Name = "checkBox75";
            this.checkBox75.Size = new System.Drawing.Size(89, 17);
            this.checkBox75.TabIndex = 64;
            this.checkBox75.Text = "Allow Swiped";
            this.checkBox75.UseVisualStyleBackColor = true;
            // 
            // checkBox76
            // 
            this.checkBox76.AutoSize = true;
            this.checkBox76.Location = new System.Drawing.Point(30, -59);
            this.checkBox76.Name = "checkBox76";
            this.checkBox76.Size = new System.Drawing.Size(77, 17);
            this.checkBox76.TabIndex = 61;
            this.checkBox76.Text = "Allow EMV";
            this.checkBox76.UseVisualStyleBackColor = true;
            // 
            // tabAsyncKeyed
            // 
            this.tabAsyncKeyed.Controls.Add(this.groupBox16);
            this.tabAsyncKeyed.Controls.Add(this.groupBox17);
            this.tabAsyncKeyed.Controls.Add(this.label133);
            this.tabAsyncKeyed.Controls.Add(this.label90);
            this.tabAsyncKeyed.Controls.Add(this.groupBox18);
            this.tabAsyncKeyed.Controls.Add(this.label100);
            this.tabAsyncKeyed.Controls.Add(this.cmbProcessor_AsyncKey);
            this.tabAsyncKeyed.Controls.Add(this.groupBox19);
            this.tabAsyncKeyed.Controls.Add(this.groupBox20);
            this.tabAsyncKeyed.Location = new System.Drawing.Point(4, 22);
            this.tabAsyncKeyed.Name = "tabAsyncKeyed";
            this.tabAsyncKeyed.Size = new System.Drawing.Size(928, 624);
            this.tabAsyncKeyed.TabIndex = 3;
            this.tabAsyncKeyed.Text = "Keyed Tranasction";
            this.tabAsyncKeyed.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.BackColor = System.Drawing.Color.Azure;
            this.groupBox16.Controls.Add(this.label24);
            this.groupBox16.Controls.Add(this.label25);
            this.groupBox16.Controls.Add(this.btnProcessKeyedTransactionAsyncWithPolling);
            this.groupBox16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox16.Location = new System.Drawing.Point(19, 549);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(890, 55);
            this.groupBox16.TabIndex = 208;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "C# Library Call : POSVPN.ProcessKeyedTransactionAsync(DeviceConnectRequest, Devic" +
                "eKeyedTransactionConfig, DeviceTransactionRequest, Timeout)";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Blue;
            this.label24.Location = new System.Drawing.Point(710, 31);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(47, 9);
            this.label24.TabIndex = 96;
            this.label24.Text = "more details";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(21, 27);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(689, 13);
            this.label25.TabIndex = 95;
            this.label25.Text = "...which invokes the https://gateway.example/device_driver/wsdevice.asmx/ProcessTransa" +
                "ctionAsync webservice, allowing you to poll for the result.";
            // 
            // btnProcessKeyedTransactionAsyncWithPolling
            // 
            this.btnProcessKeyedTransactionAsyncWithPolling.Location = new System.Drawing.Point(802, 22);
            this.btnProcessKeyedTransactionAsyncWithPolling.Name = "btnProcessKeyedTransactionAsyncWithPolling";
            this.btnProcessKeyedTransactionAsyncWithPolling.Size = new System.Drawing.Size(75, 23);
            this.btnProcessKeyedTransactionAsyncWithPolling.TabIndex = 94;
            this.btnProcessKeyedTransactionAsyncWithPolling.Text = "Execute";
            this.btnProcessKeyedTransactionAsyncWithPolling.UseVisualStyleBackColor = true;
            this.btnProcessKeyedTransactionAsyncWithPolling.Click += new System.EventHandler(this.btnProcessKeyedTransactionAsyncWithPolling_Click);
            // 
            // groupBox17
            // 
            this.groupBox17.BackColor = System.Drawing.Color.Azure;
            this.groupBox17.Controls.Add(this.label140);
            this.groupBox17.Controls.Add(this.btnProcessKeyedTransactionAsyncWithCallback);
            this.groupBox17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox17.Location = new System.Drawing.Point(19, 484);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(890, 55);
            this.groupBox17.TabIndex = 207;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "C# Library Call : POSVPN.ProcessKeyedTransactionAsync(DeviceConnectRequest, Devic" +
                "eTransactionKeyedConfig, DeviceTransactionRequest, Timeout, ResultCBack, Status" +
                "CBack)";
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(21, 27);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(753, 13);
            this.label140.TabIndex = 95;
            this.label140.Text = "Invokes the https://gateway.example/device_driver/wsdevice.asmx/ProcessKeyedTransactio" +
                "nAsync webservice, executing the callback routine upon completion.";
            // 
            // btnProcessKeyedTransactionAsyncWithCallback
            // 
            this.btnProcessKeyedTransactionAsyncWithCallback.Location = new System.Drawing.Point(802, 22);
            this.btnProcessKeyedTransactionAsyncWithCallback.Name = "btnProcessKeyedTransactionAsyncWithCallback";
            this.btnProcessKeyedTransactionAsyncWithCallback.Size = new System.Drawing.Size(75, 23);
            this.btnProcessKeyedTransactionAsyncWithCallback.TabIndex = 94;
            this.btnProcessKeyedTransactionAsyncWithCallback.Text = "Execute";
            this.btnProcessKeyedTransactionAsyncWithCallback.UseVisualStyleBackColor = true;
            this.btnProcessKeyedTransactionAsyncWithCallback.Click += new System.EventHandler(this.btnProcessKeyedTransactionAsyncWithCallback_Click);
            // 
            // label133
            // 
            this.label133.Dock = System.Windows.Forms.DockStyle.Top;
            this.label133.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label133.Location = new System.Drawing.Point(0, 0);
            this.label133.Name = "label133";
            this.label133.Padding = new System.Windows.Forms.Padding(3);
            this.label133.Size = new System.Drawing.Size(928, 50);
            this.label133.TabIndex = 206;
            this.label133.Text = resources.GetString("label133.Text");
            this.label133.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.ForeColor = System.Drawing.Color.Green;
            this.label90.Location = new System.Drawing.Point(256, 60);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(338, 13);
            this.label90.TabIndex = 203;
            this.label90.Text = "<---  Not Part of the POSVPN API  ( use this to load testing credentials)";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.chkBlindCredit_AsyncKey);
            this.groupBox18.Controls.Add(this.txtPassword_AsyncKey);
            this.groupBox18.Controls.Add(this.txtUsername_AsyncKey);
            this.groupBox18.Controls.Add(this.label91);
            this.groupBox18.Controls.Add(this.label92);
            this.groupBox18.Controls.Add(this.txtKey_AsyncKey);
            this.groupBox18.Controls.Add(this.txtProduct_AsyncKey);
            this.groupBox18.Controls.Add(this.label93);
            this.groupBox18.Controls.Add(this.label94);
            this.groupBox18.Controls.Add(this.txtPriceID_AsyncKey);
            this.groupBox18.Controls.Add(this.label95);
            this.groupBox18.Controls.Add(this.txtSiteID_AsyncKey);
            this.groupBox18.Controls.Add(this.txtClientID_AsyncKey);
            this.groupBox18.Controls.Add(this.label96);
            this.groupBox18.Controls.Add(this.label97);
            this.groupBox18.Controls.Add(this.label98);
            this.groupBox18.Controls.Add(this.label99);
            this.groupBox18.Controls.Add(this.txtAmount_AsyncKey);
            this.groupBox18.Controls.Add(this.cmbTransType_AsyncKey);
            this.groupBox18.Location = new System.Drawing.Point(21, 283);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(727, 180);
            this.groupBox18.TabIndex = 202;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "DeviceTransactionRequest";
            // 
            // chkBlindCredit_AsyncKey
            // 
            this.chkBlindCredit_AsyncKey.AutoSize = true;
            this.chkBlindCredit_AsyncKey.Location = new System.Drawing.Point(501, 96);
            this.chkBlindCredit_AsyncKey.Name = "chkBlindCredit_AsyncKey";
            this.chkBlindCredit_AsyncKey.Size = new System.Drawing.Size(207, 17);
            this.chkBlindCredit_AsyncKey.TabIndex = 117;
            this.chkBlindCredit_AsyncKey.Text = "Add \"blind_credit\" to IndustrySpecifics";
            this.chkBlindCredit_AsyncKey.UseVisualStyleBackColor = true;
            // 
            // txtPassword_AsyncKey
            // 
            this.txtPassword_AsyncKey.Location = new System.Drawing.Point(96, 55);
            this.txtPassword_AsyncKey.Name = "txtPassword_AsyncKey";
            this.txtPassword_AsyncKey.Size = new System.Drawing.Size(102, 20);
            this.txtPassword_AsyncKey.TabIndex = 116;
            // 
            // txtUsername_AsyncKey
            // 
            this.txtUsername_AsyncKey.Location = new System.Drawing.Point(96, 28);
            this.txtUsername_AsyncKey.Name = "txtUsername_AsyncKey";
            this.txtUsername_AsyncKey.Size = new System.Drawing.Size(102, 20);
            this.txtUsername_AsyncKey.TabIndex = 115;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(37, 58);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(56, 13);
            this.label91.TabIndex = 114;
            this.label91.Text = "Password:";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(35, 31);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(58, 13);
            this.label92.TabIndex = 113;
            this.label92.Text = "Username:";
            // 
            // txtKey_AsyncKey
            // 
            this.txtKey_AsyncKey.Location = new System.Drawing.Point(333, 139);
            this.txtKey_AsyncKey.Name = "txtKey_AsyncKey";
            this.txtKey_AsyncKey.Size = new System.Drawing.Size(102, 20);
            this.txtKey_AsyncKey.TabIndex = 112;
            // 
            // txtProduct_AsyncKey
            // 
            this.txtProduct_AsyncKey.Location = new System.Drawing.Point(333, 111);
            this.txtProduct_AsyncKey.Name = "txtProduct_AsyncKey";
            this.txtProduct_AsyncKey.Size = new System.Drawing.Size(102, 20);
            this.txtProduct_AsyncKey.TabIndex = 111;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(302, 142);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(28, 13);
            this.label93.TabIndex = 110;
            this.label93.Text = "Key:";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(283, 114);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(47, 13);
            this.label94.TabIndex = 109;
            this.label94.Text = "Product:";
            // 
            // txtPriceID_AsyncKey
            // 
            this.txtPriceID_AsyncKey.Location = new System.Drawing.Point(333, 83);
            this.txtPriceID_AsyncKey.Name = "txtPriceID_AsyncKey";
            this.txtPriceID_AsyncKey.Size = new System.Drawing.Size(102, 20);
            this.txtPriceID_AsyncKey.TabIndex = 108;
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(282, 86);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(48, 13);
            this.label95.TabIndex = 107;
            this.label95.Text = "Price ID:";
            // 
            // txtSiteID_AsyncKey
            // 
            this.txtSiteID_AsyncKey.Location = new System.Drawing.Point(333, 56);
            this.txtSiteID_AsyncKey.Name = "txtSiteID_AsyncKey";
            this.txtSiteID_AsyncKey.Size = new System.Drawing.Size(102, 20);
            this.txtSiteID_AsyncKey.TabIndex = 106;
            // 
            // txtClientID_AsyncKey
            // 
            this.txtClientID_AsyncKey.Location = new System.Drawing.Point(333, 28);
            this.txtClientID_AsyncKey.Name = "txtClientID_AsyncKey";
            this.txtClientID_AsyncKey.Size = new System.Drawing.Size(102, 20);
            this.txtClientID_AsyncKey.TabIndex = 105;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(288, 59);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(42, 13);
            this.label96.TabIndex = 104;
            this.label96.Text = "Site ID:";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(280, 31);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(50, 13);
            this.label97.TabIndex = 103;
            this.label97.Text = "Client ID:";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(516, 31);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(64, 13);
            this.label98.TabIndex = 74;
            this.label98.Text = "Trans Type:";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(534, 62);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(46, 13);
            this.label99.TabIndex = 59;
            this.label99.Text = "Amount:";
            // 
            // txtAmount_AsyncKey
            // 
            this.txtAmount_AsyncKey.Location = new System.Drawing.Point(587, 59);
            this.txtAmount_AsyncKey.Name = "txtAmount_AsyncKey";
            this.txtAmount_AsyncKey.Size = new System.Drawing.Size(77, 20);
            this.txtAmount_AsyncKey.TabIndex = 1;
            this.txtAmount_AsyncKey.Text = "25.00";
            this.txtAmount_AsyncKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbTransType_AsyncKey
            // 
            this.cmbTransType_AsyncKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTransType_AsyncKey.FormattingEnabled = true;
            this.cmbTransType_AsyncKey.Items.AddRange(new object[] {
            "Sale",
            "Auth",
            "Force",
            "Credit",
            "Void",
            "Offline",
            "OfflineAuth",
            "OfflineForce"});
            this.cmbTransType_AsyncKey.Location = new System.Drawing.Point(587, 28);
            this.cmbTransType_AsyncKey.Name = "cmbTransType_AsyncKey";
            this.cmbTransType_AsyncKey.Size = new System.Drawing.Size(121, 21);
            this.cmbTransType_AsyncKey.TabIndex = 0;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(18, 60);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(57, 13);
            this.label100.TabIndex = 201;
            this.label100.Text = "Processor:";
            // 
            // cmbProcessor_AsyncKey
            // 
            this.cmbProcessor_AsyncKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProcessor_AsyncKey.FormattingEnabled = true;
            this.cmbProcessor_AsyncKey.Items.AddRange(new object[] {
            "Vantiv Tandem EMV",
            "Vantiv Viable",
            "Vantiv Sandbox EMV",
            "Vantiv Sandbox Retail",
            "Visa Test",
            "TSYS Test",
            "TSYS EMV",
            "TaldeTo 1032",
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
            this.cmbProcessor_AsyncKey.Location = new System.Drawing.Point(78, 57);
            this.cmbProcessor_AsyncKey.Name = "cmbProcessor_AsyncKey";
            this.cmbProcessor_AsyncKey.Size = new System.Drawing.Size(167, 21);
            this.cmbProcessor_AsyncKey.TabIndex = 200;
            this.cmbProcessor_AsyncKey.SelectedIndexChanged += new System.EventHandler(this.ChangeAllProcessorComboboxes);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.chkTest_AsyncKey);
            this.groupBox19.Controls.Add(this.txtVPNPassword_AsyncKey);
            this.groupBox19.Controls.Add(this.txtVPNUsername_AsyncKey);
            this.groupBox19.Controls.Add(this.label101);
            this.groupBox19.Controls.Add(this.label102);
            this.groupBox19.Controls.Add(this.txtVPNID_AsyncKey);
            this.groupBox19.Controls.Add(this.label103);
            this.groupBox19.Controls.Add(this.txtDLLClass_AsyncKey);
            this.groupBox19.Controls.Add(this.label104);
            this.groupBox19.Controls.Add(this.txtPort_AsyncKey);
            this.groupBox19.Controls.Add(this.label105);
            this.groupBox19.Controls.Add(this.chkSLL_AsyncKey);
            this.groupBox19.Location = new System.Drawing.Point(21, 92);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(327, 187);
            this.groupBox19.TabIndex = 199;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "DeviceConnectRequest";
            // 
            // chkTest_AsyncKey
            // 
            this.chkTest_AsyncKey.AutoSize = true;
            this.chkTest_AsyncKey.Location = new System.Drawing.Point(218, 57);
            this.chkTest_AsyncKey.Name = "chkTest_AsyncKey";
            this.chkTest_AsyncKey.Size = new System.Drawing.Size(47, 17);
            this.chkTest_AsyncKey.TabIndex = 96;
            this.chkTest_AsyncKey.Text = "Test";
            this.chkTest_AsyncKey.UseVisualStyleBackColor = true;
            // 
            // txtVPNPassword_AsyncKey
            // 
            this.txtVPNPassword_AsyncKey.Location = new System.Drawing.Point(96, 55);
            this.txtVPNPassword_AsyncKey.Name = "txtVPNPassword_AsyncKey";
            this.txtVPNPassword_AsyncKey.Size = new System.Drawing.Size(102, 20);
            this.txtVPNPassword_AsyncKey.TabIndex = 95;
            // 
            // txtVPNUsername_AsyncKey
            // 
            this.txtVPNUsername_AsyncKey.Location = new System.Drawing.Point(96, 28);
            this.txtVPNUsername_AsyncKey.Name = "txtVPNUsername_AsyncKey";
            this.txtVPNUsername_AsyncKey.Size = new System.Drawing.Size(102, 20);
            this.txtVPNUsername_AsyncKey.TabIndex = 94;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(12, 58);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(81, 13);
            this.label101.TabIndex = 93;
            this.label101.Text = "VPN Password:";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(10, 31);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(83, 13);
            this.label102.TabIndex = 92;
            this.label102.Text = "VPN Username:";
            // 
            // txtVPNID_AsyncKey
            // 
            this.txtVPNID_AsyncKey.Location = new System.Drawing.Point(96, 84);
            this.txtVPNID_AsyncKey.Name = "txtVPNID_AsyncKey";
            this.txtVPNID_AsyncKey.Size = new System.Drawing.Size(202, 20);
            this.txtVPNID_AsyncKey.TabIndex = 85;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(47, 87);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(46, 13);
            this.label103.TabIndex = 81;
            this.label103.Text = "VPN ID:";
            // 
            // txtDLLClass_AsyncKey
            // 
            this.txtDLLClass_AsyncKey.Location = new System.Drawing.Point(96, 114);
            this.txtDLLClass_AsyncKey.Name = "txtDLLClass_AsyncKey";
            this.txtDLLClass_AsyncKey.Size = new System.Drawing.Size(202, 20);
            this.txtDLLClass_AsyncKey.TabIndex = 86;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(31, 116);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(62, 13);
            this.label104.TabIndex = 82;
            this.label104.Text = "DLL CLass:";
            // 
            // txtPort_AsyncKey
            // 
            this.txtPort_AsyncKey.Location = new System.Drawing.Point(96, 144);
            this.txtPort_AsyncKey.Name = "txtPort_AsyncKey";
            this.txtPort_AsyncKey.Size = new System.Drawing.Size(102, 20);
            this.txtPort_AsyncKey.TabIndex = 87;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(64, 147);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(29, 13);
            this.label105.TabIndex = 83;
            this.label105.Text = "Port:";
            // 
            // chkSLL_AsyncKey
            // 
            this.chkSLL_AsyncKey.AutoSize = true;
            this.chkSLL_AsyncKey.Location = new System.Drawing.Point(218, 146);
            this.chkSLL_AsyncKey.Name = "chkSLL_AsyncKey";
            this.chkSLL_AsyncKey.Size = new System.Drawing.Size(46, 17);
            this.chkSLL_AsyncKey.TabIndex = 84;
            this.chkSLL_AsyncKey.Text = "SSL";
            this.chkSLL_AsyncKey.UseVisualStyleBackColor = true;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.chkConvenienceFee_AsyncKey);
            this.groupBox20.Controls.Add(this.chkRequireEncryption_AsyncKey);
            this.groupBox20.Controls.Add(this.label106);
            this.groupBox20.Controls.Add(this.label107);
            this.groupBox20.Controls.Add(this.chkCVV2Prompt_AsyncKey);
            this.groupBox20.Controls.Add(this.chkAddressPrompt_AsyncKey);
            this.groupBox20.Controls.Add(this.chkZipPrompt_AsyncKey);
            this.groupBox20.Controls.Add(this.chkSignature_AsyncKey);
            this.groupBox20.Controls.Add(this.chkReceipt_AsyncKey);
            this.groupBox20.Controls.Add(this.chkTotals_AsyncKey);
            this.groupBox20.Controls.Add(this.chkSurcharge_AsyncKey);
            this.groupBox20.Controls.Add(this.chkGiftCard_AsyncKey);
            this.groupBox20.Controls.Add(this.chkCreditCard_AsyncKey);
            this.groupBox20.Controls.Add(this.chkGatherTip_AsyncKey);
            this.groupBox20.Controls.Add(this.txtSwipedReceiptThreshold_AsyncKey);
            this.groupBox20.Controls.Add(this.label108);
            this.groupBox20.Controls.Add(this.checkBox87);
            this.groupBox20.Controls.Add(this.checkBox88);
            this.groupBox20.Location = new System.Drawing.Point(354, 92);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(557, 155);
            this.groupBox20.TabIndex = 198;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "DeviceKeyedTransactionConfig";
            // 
            // chkConvenienceFee_AsyncKey
            // 
            this.chkConvenienceFee_AsyncKey.AutoSize = true;
            this.chkConvenienceFee_AsyncKey.ForeColor = System.Drawing.Color.Blue;
            this.chkConvenienceFee_AsyncKey.Location = new System.Drawing.Point(423, 31);
            this.chkConvenienceFee_AsyncKey.Name = "chkConvenienceFee_AsyncKey";
            this.chkConvenienceFee_AsyncKey.Size = new System.Drawing.Size(110, 17);
            this.chkConvenienceFee_AsyncKey.TabIndex = 202;
            this.chkConvenienceFee_AsyncKey.Text = "Convenience Fee";
            this.chkConvenienceFee_AsyncKey.UseVisualStyleBackColor = true;
            // 
            // chkRequireEncryption_AsyncKey
            // 
            this.chkRequireEncryption_AsyncKey.AutoSize = true;
            this.chkRequireEncryption_AsyncKey.Checked = true;
            this.chkRequireEncryption_AsyncKey.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRequireEncryption_AsyncKey.Location = new System.Drawing.Point(16, 72);
            this.chkRequireEncryption_AsyncKey.Name = "chkRequireEncryption_AsyncKey";
            this.chkRequireEncryption_AsyncKey.Size = new System.Drawing.Size(99, 17);
            this.chkRequireEncryption_AsyncKey.TabIndex = 201;
            this.chkRequireEncryption_AsyncKey.Text = "Req Encryption";
            this.chkRequireEncryption_AsyncKey.UseVisualStyleBackColor = true;
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.ForeColor = System.Drawing.Color.Blue;
            this.label106.Location = new System.Drawing.Point(6, 137);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(151, 13);
            this.label106.TabIndex = 200;
            this.label106.Text = "*  Not Available on All Devices";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.ForeColor = System.Drawing.Color.Red;
            this.label107.Location = new System.Drawing.Point(6, 121);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(116, 13);
            this.label107.TabIndex = 199;
            this.label107.Text = "*  Not Implemented Yet";
            // 
            // chkCVV2Prompt_AsyncKey
            // 
            this.chkCVV2Prompt_AsyncKey.AutoSize = true;
            this.chkCVV2Prompt_AsyncKey.Location = new System.Drawing.Point(322, 32);
            this.chkCVV2Prompt_AsyncKey.Name = "chkCVV2Prompt_AsyncKey";
            this.chkCVV2Prompt_AsyncKey.Size = new System.Drawing.Size(89, 17);
            this.chkCVV2Prompt_AsyncKey.TabIndex = 191;
            this.chkCVV2Prompt_AsyncKey.Text = "CVV2 Prompt";
            this.chkCVV2Prompt_AsyncKey.UseVisualStyleBackColor = true;
            // 
            // chkAddressPrompt_AsyncKey
            // 
            this.chkAddressPrompt_AsyncKey.AutoSize = true;
            this.chkAddressPrompt_AsyncKey.Location = new System.Drawing.Point(322, 73);
            this.chkAddressPrompt_AsyncKey.Name = "chkAddressPrompt_AsyncKey";
            this.chkAddressPrompt_AsyncKey.Size = new System.Drawing.Size(100, 17);
            this.chkAddressPrompt_AsyncKey.TabIndex = 183;
            this.chkAddressPrompt_AsyncKey.Text = "Address Prompt";
            this.chkAddressPrompt_AsyncKey.UseVisualStyleBackColor = true;
            // 
            // chkZipPrompt_AsyncKey
            // 
            this.chkZipPrompt_AsyncKey.AutoSize = true;
            this.chkZipPrompt_AsyncKey.Location = new System.Drawing.Point(322, 53);
            this.chkZipPrompt_AsyncKey.Name = "chkZipPrompt_AsyncKey";
            this.chkZipPrompt_AsyncKey.Size = new System.Drawing.Size(77, 17);
            this.chkZipPrompt_AsyncKey.TabIndex = 182;
            this.chkZipPrompt_AsyncKey.Text = "Zip Prompt";
            this.chkZipPrompt_AsyncKey.UseVisualStyleBackColor = true;
            // 
            // chkSignature_AsyncKey
            // 
            this.chkSignature_AsyncKey.AutoSize = true;
            this.chkSignature_AsyncKey.Location = new System.Drawing.Point(217, 52);
            this.chkSignature_AsyncKey.Name = "chkSignature_AsyncKey";
            this.chkSignature_AsyncKey.Size = new System.Drawing.Size(71, 17);
            this.chkSignature_AsyncKey.TabIndex = 181;
            this.chkSignature_AsyncKey.Text = "Signature";
            this.chkSignature_AsyncKey.UseVisualStyleBackColor = true;
            // 
            // chkReceipt_AsyncKey
            // 
            this.chkReceipt_AsyncKey.AutoSize = true;
            this.chkReceipt_AsyncKey.ForeColor = System.Drawing.Color.Blue;
            this.chkReceipt_AsyncKey.Location = new System.Drawing.Point(217, 31);
            this.chkReceipt_AsyncKey.Name = "chkReceipt_AsyncKey";
            this.chkReceipt_AsyncKey.Size = new System.Drawing.Size(63, 17);
            this.chkReceipt_AsyncKey.TabIndex = 180;
            this.chkReceipt_AsyncKey.Text = "Receipt";
            this.chkReceipt_AsyncKey.UseVisualStyleBackColor = true;
            // 
            // chkTotals_AsyncKey
            // 
            this.chkTotals_AsyncKey.AutoSize = true;
            this.chkTotals_AsyncKey.Location = new System.Drawing.Point(119, 74);
            this.chkTotals_AsyncKey.Name = "chkTotals_AsyncKey";
            this.chkTotals_AsyncKey.Size = new System.Drawing.Size(55, 17);
            this.chkTotals_AsyncKey.TabIndex = 177;
            this.chkTotals_AsyncKey.Text = "Totals";
            this.chkTotals_AsyncKey.UseVisualStyleBackColor = true;
            // 
            // chkSurcharge_AsyncKey
            // 
            this.chkSurcharge_AsyncKey.AutoSize = true;
            this.chkSurcharge_AsyncKey.ForeColor = System.Drawing.Color.Blue;
            this.chkSurcharge_AsyncKey.Location = new System.Drawing.Point(119, 53);
            this.chkSurcharge_AsyncKey.Name = "chkSurcharge_AsyncKey";
            this.chkSurcharge_AsyncKey.Size = new System.Drawing.Size(75, 17);
            this.chkSurcharge_AsyncKey.TabIndex = 176;
            this.chkSurcharge_AsyncKey.Text = "Surcharge";
            this.chkSurcharge_AsyncKey.UseVisualStyleBackColor = true;
            // 
            // chkGiftCard_AsyncKey
            // 
            this.chkGiftCard_AsyncKey.AutoSize = true;
            this.chkGiftCard_AsyncKey.ForeColor = System.Drawing.Color.Black;
            this.chkGiftCard_AsyncKey.Location = new System.Drawing.Point(16, 51);
            this.chkGiftCard_AsyncKey.Name = "chkGiftCard_AsyncKey";
            this.chkGiftCard_AsyncKey.Size = new System.Drawing.Size(67, 17);
            this.chkGiftCard_AsyncKey.TabIndex = 174;
            this.chkGiftCard_AsyncKey.Text = "Gift Card";
            this.chkGiftCard_AsyncKey.UseVisualStyleBackColor = true;
            // 
            // chkCreditCard_AsyncKey
            // 
            this.chkCreditCard_AsyncKey.AutoSize = true;
            this.chkCreditCard_AsyncKey.Location = new System.Drawing.Point(16, 31);
            this.chkCreditCard_AsyncKey.Name = "chkCreditCard_AsyncKey";
            this.chkCreditCard_AsyncKey.Size = new System.Drawing.Size(78, 17);
            this.chkCreditCard_AsyncKey.TabIndex = 173;
            this.chkCreditCard_AsyncKey.Text = "Credit Card";
            this.chkCreditCard_AsyncKey.UseVisualStyleBackColor = true;
            // 
            // chkGatherTip_AsyncKey
            // 
            this.chkGatherTip_AsyncKey.AutoSize = true;
            this.chkGatherTip_AsyncKey.ForeColor = System.Drawing.Color.Red;
            this.chkGatherTip_AsyncKey.Location = new System.Drawing.Point(119, 31);
            this.chkGatherTip_AsyncKey.Name = "chkGatherTip_AsyncKey";
            this.chkGatherTip_AsyncKey.Size = new System.Drawing.Size(76, 17);
            this.chkGatherTip_AsyncKey.TabIndex = 171;
            this.chkGatherTip_AsyncKey.Text = "Gather Tip";
            this.chkGatherTip_AsyncKey.UseVisualStyleBackColor = true;
            // 
            // txtSwipedReceiptThreshold_AsyncKey
            // 
            this.txtSwipedReceiptThreshold_AsyncKey.Location = new System.Drawing.Point(423, 119);
            this.txtSwipedReceiptThreshold_AsyncKey.Name = "txtSwipedReceiptThreshold_AsyncKey";
            this.txtSwipedReceiptThreshold_AsyncKey.Size = new System.Drawing.Size(121, 20);
            this.txtSwipedReceiptThreshold_AsyncKey.TabIndex = 79;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(282, 122);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(135, 13);
            this.label108.TabIndex = 78;
            this.label108.Text = "Swiped Receipt Threshold:";
            // 
            // checkBox87
            // 
            this.checkBox87.AutoSize = true;
            this.checkBox87.Checked = true;
            this.checkBox87.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox87.Location = new System.Drawing.Point(30, -36);
            this.checkBox87.Name = "checkBox87";
            this.checkBox87.Size = new System.Drawing.Size(89, 17);
            this.checkBox87.TabIndex = 64;
            this.checkBox87.Text = "Allow Swiped";
            this.checkBox87.UseVisualStyleBackColor = true;
            // 
            // checkBox88
            // 
            this.checkBox88.AutoSize = true;
            this.checkBox88.Location = new System.Drawing.Point(30, -59);
            this.checkBox88.Name = "checkBox88";
            this.checkBox88.Size = new System.Drawing.Size(77, 17);
            this.checkBox88.TabIndex = 61;
            this.checkBox88.Text = "Allow EMV";
            this.checkBox88.UseVisualStyleBackColor = true;
            // 
            // tabWebMgConfig
            // 
            this.tabWebMgConfig.Controls.Add(this.groupBox30);
            this.tabWebMgConfig.Controls.Add(this.label138);
            this.tabWebMgConfig.Controls.Add(this.label137);
            this.tabWebMgConfig.Controls.Add(this.groupBox22);
            this.tabWebMgConfig.Controls.Add(this.groupBox6);
            this.tabWebMgConfig.Controls.Add(this.label58);
            this.tabWebMgConfig.Controls.Add(this.cmbProcessor_WebMgdConfig);
            this.tabWebMgConfig.Controls.Add(this.cmbPinPadID_WebMgdConfig);
            this.tabWebMgConfig.Controls.Add(this.label59);
            this.tabWebMgConfig.Controls.Add(this.cmbVPNId_WebMgdConfig);
            this.tabWebMgConfig.Controls.Add(this.label61);
            this.tabWebMgConfig.Location = new System.Drawing.Point(4, 22);
            this.tabWebMgConfig.Name = "tabWebMgConfig";
            this.tabWebMgConfig.Size = new System.Drawing.Size(956, 670);
            this.tabWebMgConfig.TabIndex = 2;
            this.tabWebMgConfig.Text = "Web Managed Configuration";
            this.tabWebMgConfig.UseVisualStyleBackColor = true;
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.txtPriceID_WebMgdConfig);
            this.groupBox30.Controls.Add(this.label55);
            this.groupBox30.Controls.Add(this.txtSiteID_WebMgdConfig);
            this.groupBox30.Controls.Add(this.txtClientID_WebMgdConfig);
            this.groupBox30.Controls.Add(this.label56);
            this.groupBox30.Controls.Add(this.label57);
            this.groupBox30.Controls.Add(this.chkTest_WebMgdConfig);
            this.groupBox30.Controls.Add(this.txtPassword_WebMgdConfig);
            this.groupBox30.Controls.Add(this.label60);
            this.groupBox30.Controls.Add(this.txtUsername_WebMgdConfig);
            this.groupBox30.Controls.Add(this.label62);
            this.groupBox30.Location = new System.Drawing.Point(93, 90);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(402, 125);
            this.groupBox30.TabIndex = 253;
            this.groupBox30.TabStop = false;
            this.groupBox30.Text = "POSVPNGetClientVPNIDsRequest";
            // 
            // txtPriceID_WebMgdConfig
            // 
            this.txtPriceID_WebMgdConfig.Location = new System.Drawing.Point(277, 82);
            this.txtPriceID_WebMgdConfig.Name = "txtPriceID_WebMgdConfig";
            this.txtPriceID_WebMgdConfig.Size = new System.Drawing.Size(79, 20);
            this.txtPriceID_WebMgdConfig.TabIndex = 219;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(226, 85);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(48, 13);
            this.label55.TabIndex = 218;
            this.label55.Text = "Price ID:";
            // 
            // txtSiteID_WebMgdConfig
            // 
            this.txtSiteID_WebMgdConfig.Location = new System.Drawing.Point(277, 56);
            this.txtSiteID_WebMgdConfig.Name = "txtSiteID_WebMgdConfig";
            this.txtSiteID_WebMgdConfig.Size = new System.Drawing.Size(79, 20);
            this.txtSiteID_WebMgdConfig.TabIndex = 217;
            // 
            // txtClientID_WebMgdConfig
            // 
            this.txtClientID_WebMgdConfig.Location = new System.Drawing.Point(277, 30);
            this.txtClientID_WebMgdConfig.Name = "txtClientID_WebMgdConfig";
            this.txtClientID_WebMgdConfig.Size = new System.Drawing.Size(79, 20);
            this.txtClientID_WebMgdConfig.TabIndex = 216;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(232, 59);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(42, 13);
            this.label56.TabIndex = 215;
            this.label56.Text = "Site ID:";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(224, 33);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(50, 13);
            this.label57.TabIndex = 214;
            this.label57.Text = "Client ID:";
            // 
            // chkTest_WebMgdConfig
            // 
            this.chkTest_WebMgdConfig.AutoSize = true;
            this.chkTest_WebMgdConfig.Location = new System.Drawing.Point(89, 84);
            this.chkTest_WebMgdConfig.Name = "chkTest_WebMgdConfig";
            this.chkTest_WebMgdConfig.Size = new System.Drawing.Size(47, 17);
            this.chkTest_WebMgdConfig.TabIndex = 213;
            this.chkTest_WebMgdConfig.Text = "Test";
            this.chkTest_WebMgdConfig.UseVisualStyleBackColor = true;
            // 
            // txtPassword_WebMgdConfig
            // 
            this.txtPassword_WebMgdConfig.Location = new System.Drawing.Point(89, 56);
            this.txtPassword_WebMgdConfig.Name = "txtPassword_WebMgdConfig";
            this.txtPassword_WebMgdConfig.Size = new System.Drawing.Size(106, 20);
            this.txtPassword_WebMgdConfig.TabIndex = 210;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(27, 59);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(56, 13);
            this.label60.TabIndex = 212;
            this.label60.Text = "Password:";
            // 
            // txtUsername_WebMgdConfig
            // 
            this.txtUsername_WebMgdConfig.Location = new System.Drawing.Point(89, 30);
            this.txtUsername_WebMgdConfig.Name = "txtUsername_WebMgdConfig";
            this.txtUsername_WebMgdConfig.Size = new System.Drawing.Size(106, 20);
            this.txtUsername_WebMgdConfig.TabIndex = 209;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(20, 33);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(63, 13);
            this.label62.TabIndex = 211;
            this.label62.Text = "User Name:";
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.ForeColor = System.Drawing.Color.Green;
            this.label138.Location = new System.Drawing.Point(435, 60);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(338, 13);
            this.label138.TabIndex = 252;
            this.label138.Text = "<---  Not Part of the POSVPN API  ( use this to load testing credentials)";
            // 
            // label137
            // 
            this.label137.Dock = System.Windows.Forms.DockStyle.Top;
            this.label137.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label137.Location = new System.Drawing.Point(0, 0);
            this.label137.Name = "label137";
            this.label137.Padding = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.label137.Size = new System.Drawing.Size(956, 50);
            this.label137.TabIndex = 251;
            this.label137.Text = "The POSVPN.GetClientVPNIDsAndPinPads() method returns a dictionary of all the VPN" +
                "IDs associated with a users credentials.  For each VPNID, the dictionary contain" +
                "s a list of PinPad Configurations.\r\n";
            this.label137.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupBox22
            // 
            this.groupBox22.BackColor = System.Drawing.Color.Azure;
            this.groupBox22.Controls.Add(this.label142);
            this.groupBox22.Controls.Add(this.label141);
            this.groupBox22.Controls.Add(this.btnGetClientVPNIDsAndPinPads);
            this.groupBox22.Controls.Add(this.label119);
            this.groupBox22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox22.Location = new System.Drawing.Point(93, 238);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(774, 122);
            this.groupBox22.TabIndex = 250;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "C# Library Call : POSVPN.GetClientVPNIDsAndPinPads(POSVPNGetClientVPNIDsRequest," +
                " Timeout)";
            // 
            // label142
            // 
            this.label142.Location = new System.Drawing.Point(25, 61);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(735, 18);
            this.label142.TabIndex = 192;
            this.label142.Text = "Invokes the https://gateway.example/device_driver/wsdevice.asmx/GetClientVPNPinpads w" +
                "ebservice for each VPNID, to get a list of Pinpad Configurations.";
            // 
            // label141
            // 
            this.label141.Location = new System.Drawing.Point(25, 44);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(614, 18);
            this.label141.TabIndex = 191;
            this.label141.Text = "Invokes the https://gateway.example/device_driver/wsdevice.asmx/GetClientVPNIDs webse" +
                "rvice to get a list of VPNIDs.";
            // 
            // btnGetClientVPNIDsAndPinPads
            // 
            this.btnGetClientVPNIDsAndPinPads.Location = new System.Drawing.Point(615, 88);
            this.btnGetClientVPNIDsAndPinPads.Name = "btnGetClientVPNIDsAndPinPads";
            this.btnGetClientVPNIDsAndPinPads.Size = new System.Drawing.Size(145, 23);
            this.btnGetClientVPNIDsAndPinPads.TabIndex = 190;
            this.btnGetClientVPNIDsAndPinPads.Text = "Execute";
            this.btnGetClientVPNIDsAndPinPads.UseVisualStyleBackColor = true;
            this.btnGetClientVPNIDsAndPinPads.Click += new System.EventHandler(this.btnGetClientVPNIDsAndPinPads_Click);
            // 
            // label119
            // 
            this.label119.Location = new System.Drawing.Point(6, 27);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(764, 17);
            this.label119.TabIndex = 95;
            this.label119.Text = "Which invoke two seperate webservices to gather a dictionary where the keys are V" +
                "PINIDs and the value are lists of VPINPad (PinPad Configurations classes).";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.chkConvenienceFee_WebMgdConfig);
            this.groupBox6.Controls.Add(this.chkQuickChip_WebMgdConfig);
            this.groupBox6.Controls.Add(this.txtNOCVMSignatureThreshold_WebMgdConfig);
            this.groupBox6.Controls.Add(this.chkAllowEMVRefund_WebMgdConfig);
            this.groupBox6.Controls.Add(this.label48);
            this.groupBox6.Controls.Add(this.chkRequireEncryption_WebMgdConfig);
            this.groupBox6.Controls.Add(this.chkCVV2Prompt_WebMgdConfig);
            this.groupBox6.Controls.Add(this.btnProfileClear);
            this.groupBox6.Controls.Add(this.label49);
            this.groupBox6.Controls.Add(this.txtDeviceID_WebMgdConfig);
            this.groupBox6.Controls.Add(this.label50);
            this.groupBox6.Controls.Add(this.cmbContactLess_WebMgdConfig);
            this.groupBox6.Controls.Add(this.txtSwipedReceiptThreshold_WebMgdConfig);
            this.groupBox6.Controls.Add(this.label51);
            this.groupBox6.Controls.Add(this.chkDoCashBack_WebMgdConfig);
            this.groupBox6.Controls.Add(this.chkAllowSwiped_WebMgdConfig);
            this.groupBox6.Controls.Add(this.chkAllowEMV_WebMgdConfig);
            this.groupBox6.Controls.Add(this.chkAddressPrompt_WebMgdConfig);
            this.groupBox6.Controls.Add(this.chkZipPrompt_WebMgdConfig);
            this.groupBox6.Controls.Add(this.chkSignature_WebMgdConfig);
            this.groupBox6.Controls.Add(this.chkReceipt_WebMgdConfig);
            this.groupBox6.Controls.Add(this.chkMerchantDecision_WebMgdConfig);
            this.groupBox6.Controls.Add(this.chkConnectivityStatus_WebMgdConfig);
            this.groupBox6.Controls.Add(this.chkTotals_WebMgdConfig);
            this.groupBox6.Controls.Add(this.chkSurcharge_WebMgdConfig);
            this.groupBox6.Controls.Add(this.chkLoyaltyCard_WebMgdConfig);
            this.groupBox6.Controls.Add(this.chkGiftCard_WebMgdConfig);
            this.groupBox6.Controls.Add(this.chkCreditCard_WebMgdConfig);
            this.groupBox6.Controls.Add(this.chkPinDebit_WebMgdConfig);
            this.groupBox6.Controls.Add(this.chkGatherTip_WebMgdConfig);
            this.groupBox6.Controls.Add(this.txtPort_WebMgdConfig);
            this.groupBox6.Controls.Add(this.txtDLLClass_WebMgdConfig);
            this.groupBox6.Controls.Add(this.txtOwnersUsername_WebMgdConfig);
            this.groupBox6.Controls.Add(this.chkSLL_WebMgdConfig);
            this.groupBox6.Controls.Add(this.label52);
            this.groupBox6.Controls.Add(this.label53);
            this.groupBox6.Controls.Add(this.label54);
            this.groupBox6.Location = new System.Drawing.Point(93, 409);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(770, 249);
            this.groupBox6.TabIndex = 249;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Pinpad Profile";
            // 
            // chkConvenienceFee_WebMgdConfig
            // 
            this.chkConvenienceFee_WebMgdConfig.AutoSize = true;
            this.chkConvenienceFee_WebMgdConfig.Enabled = false;
            this.chkConvenienceFee_WebMgdConfig.Location = new System.Drawing.Point(639, 156);
            this.chkConvenienceFee_WebMgdConfig.Name = "chkConvenienceFee_WebMgdConfig";
            this.chkConvenienceFee_WebMgdConfig.Size = new System.Drawing.Size(110, 17);
            this.chkConvenienceFee_WebMgdConfig.TabIndex = 278;
            this.chkConvenienceFee_WebMgdConfig.Text = "Convenience Fee";
            this.chkConvenienceFee_WebMgdConfig.UseVisualStyleBackColor = true;
            // 
            // chkQuickChip_WebMgdConfig
            // 
            this.chkQuickChip_WebMgdConfig.AutoSize = true;
            this.chkQuickChip_WebMgdConfig.Enabled = false;
            this.chkQuickChip_WebMgdConfig.Location = new System.Drawing.Point(527, 161);
            this.chkQuickChip_WebMgdConfig.Name = "chkQuickChip_WebMgdConfig";
            this.chkQuickChip_WebMgdConfig.Size = new System.Drawing.Size(75, 17);
            this.chkQuickChip_WebMgdConfig.TabIndex = 277;
            this.chkQuickChip_WebMgdConfig.Text = "QuickChip";
            this.chkQuickChip_WebMgdConfig.UseVisualStyleBackColor = true;
            // 
            // txtNOCVMSignatureThreshold_WebMgdConfig
            // 
            this.txtNOCVMSignatureThreshold_WebMgdConfig.Enabled = false;
            this.txtNOCVMSignatureThreshold_WebMgdConfig.Location = new System.Drawing.Point(639, 223);
            this.txtNOCVMSignatureThreshold_WebMgdConfig.Name = "txtNOCVMSignatureThreshold_WebMgdConfig";
            this.txtNOCVMSignatureThreshold_WebMgdConfig.Size = new System.Drawing.Size(121, 20);
            this.txtNOCVMSignatureThreshold_WebMgdConfig.TabIndex = 276;
            // 
            // chkAllowEMVRefund_WebMgdConfig
            // 
            this.chkAllowEMVRefund_WebMgdConfig.AutoSize = true;
            this.chkAllowEMVRefund_WebMgdConfig.Enabled = false;
            this.chkAllowEMVRefund_WebMgdConfig.Location = new System.Drawing.Point(410, 51);
            this.chkAllowEMVRefund_WebMgdConfig.Name = "chkAllowEMVRefund_WebMgdConfig";
            this.chkAllowEMVRefund_WebMgdConfig.Size = new System.Drawing.Size(115, 17);
            this.chkAllowEMVRefund_WebMgdConfig.TabIndex = 274;
            this.chkAllowEMVRefund_WebMgdConfig.Text = "Allow EMV Refund";
            this.chkAllowEMVRefund_WebMgdConfig.UseVisualStyleBackColor = true;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Enabled = false;
            this.label48.Location = new System.Drawing.Point(490, 226);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(145, 13);
            this.label48.TabIndex = 275;
            this.label48.Text = "NoCVM Signature Threshold:";
            // 
            // chkRequireEncryption_WebMgdConfig
            // 
            this.chkRequireEncryption_WebMgdConfig.AutoSize = true;
            this.chkRequireEncryption_WebMgdConfig.Checked = true;
            this.chkRequireEncryption_WebMgdConfig.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRequireEncryption_WebMgdConfig.Enabled = false;
            this.chkRequireEncryption_WebMgdConfig.Location = new System.Drawing.Point(639, 137);
            this.chkRequireEncryption_WebMgdConfig.Name = "chkRequireEncryption_WebMgdConfig";
            this.chkRequireEncryption_WebMgdConfig.Size = new System.Drawing.Size(116, 17);
            this.chkRequireEncryption_WebMgdConfig.TabIndex = 273;
            this.chkRequireEncryption_WebMgdConfig.Text = "Require Encryption";
            this.chkRequireEncryption_WebMgdConfig.UseVisualStyleBackColor = true;
            // 
            // chkCVV2Prompt_WebMgdConfig
            // 
            this.chkCVV2Prompt_WebMgdConfig.AutoSize = true;
            this.chkCVV2Prompt_WebMgdConfig.Enabled = false;
            this.chkCVV2Prompt_WebMgdConfig.Location = new System.Drawing.Point(639, 33);
            this.chkCVV2Prompt_WebMgdConfig.Name = "chkCVV2Prompt_WebMgdConfig";
            this.chkCVV2Prompt_WebMgdConfig.Size = new System.Drawing.Size(89, 17);
            this.chkCVV2Prompt_WebMgdConfig.TabIndex = 272;
            this.chkCVV2Prompt_WebMgdConfig.Text = "CVV2 Prompt";
            this.chkCVV2Prompt_WebMgdConfig.UseVisualStyleBackColor = true;
            // 
            // btnProfileClear
            // 
            this.btnProfileClear.Location = new System.Drawing.Point(11, 195);
            this.btnProfileClear.Name = "btnProfileClear";
            this.btnProfileClear.Size = new System.Drawing.Size(80, 23);
            this.btnProfileClear.TabIndex = 271;
            this.btnProfileClear.Text = "Clear";
            this.btnProfileClear.UseVisualStyleBackColor = true;
            this.btnProfileClear.Click += new System.EventHandler(this.btnProfileClear_Click);
            // 
            // label49
            // 
            this.label49.Enabled = false;
            this.label49.Location = new System.Drawing.Point(52, 32);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(58, 13);
            this.label49.TabIndex = 268;
            this.label49.Text = "Device ID:";
            this.label49.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtDeviceID_WebMgdConfig
            // 
            this.txtDeviceID_WebMgdConfig.Enabled = false;
            this.txtDeviceID_WebMgdConfig.Location = new System.Drawing.Point(116, 29);
            this.txtDeviceID_WebMgdConfig.Name = "txtDeviceID_WebMgdConfig";
            this.txtDeviceID_WebMgdConfig.Size = new System.Drawing.Size(267, 20);
            this.txtDeviceID_WebMgdConfig.TabIndex = 267;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Enabled = false;
            this.label50.Location = new System.Drawing.Point(569, 181);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(65, 13);
            this.label50.TabIndex = 265;
            this.label50.Text = "Contactless:";
            // 
            // cmbContactLess_WebMgdConfig
            // 
            this.cmbContactLess_WebMgdConfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbContactLess_WebMgdConfig.Enabled = false;
            this.cmbContactLess_WebMgdConfig.FormattingEnabled = true;
            this.cmbContactLess_WebMgdConfig.Items.AddRange(new object[] {
            "None",
            "MSR",
            "EMV"});
            this.cmbContactLess_WebMgdConfig.Location = new System.Drawing.Point(639, 178);
            this.cmbContactLess_WebMgdConfig.Name = "cmbContactLess_WebMgdConfig";
            this.cmbContactLess_WebMgdConfig.Size = new System.Drawing.Size(121, 21);
            this.cmbContactLess_WebMgdConfig.TabIndex = 266;
            // 
            // txtSwipedReceiptThreshold_WebMgdConfig
            // 
            this.txtSwipedReceiptThreshold_WebMgdConfig.Enabled = false;
            this.txtSwipedReceiptThreshold_WebMgdConfig.Location = new System.Drawing.Point(639, 201);
            this.txtSwipedReceiptThreshold_WebMgdConfig.Name = "txtSwipedReceiptThreshold_WebMgdConfig";
            this.txtSwipedReceiptThreshold_WebMgdConfig.Size = new System.Drawing.Size(121, 20);
            this.txtSwipedReceiptThreshold_WebMgdConfig.TabIndex = 264;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Enabled = false;
            this.label51.Location = new System.Drawing.Point(498, 204);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(135, 13);
            this.label51.TabIndex = 263;
            this.label51.Text = "Swiped Receipt Threshold:";
            // 
            // chkDoCashBack_WebMgdConfig
            // 
            this.chkDoCashBack_WebMgdConfig.AutoSize = true;
            this.chkDoCashBack_WebMgdConfig.Enabled = false;
            this.chkDoCashBack_WebMgdConfig.Location = new System.Drawing.Point(527, 31);
            this.chkDoCashBack_WebMgdConfig.Name = "chkDoCashBack_WebMgdConfig";
            this.chkDoCashBack_WebMgdConfig.Size = new System.Drawing.Size(92, 17);
            this.chkDoCashBack_WebMgdConfig.TabIndex = 262;
            this.chkDoCashBack_WebMgdConfig.Text = "Do CashBack";
            this.chkDoCashBack_WebMgdConfig.UseVisualStyleBackColor = true;
            // 
            // chkAllowSwiped_WebMgdConfig
            // 
            this.chkAllowSwiped_WebMgdConfig.AutoSize = true;
            this.chkAllowSwiped_WebMgdConfig.Checked = true;
            this.chkAllowSwiped_WebMgdConfig.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllowSwiped_WebMgdConfig.Enabled = false;
            this.chkAllowSwiped_WebMgdConfig.Location = new System.Drawing.Point(410, 72);
            this.chkAllowSwiped_WebMgdConfig.Name = "chkAllowSwiped_WebMgdConfig";
            this.chkAllowSwiped_WebMgdConfig.Size = new System.Drawing.Size(89, 17);
            this.chkAllowSwiped_WebMgdConfig.TabIndex = 261;
            this.chkAllowSwiped_WebMgdConfig.Text = "Allow Swiped";
            this.chkAllowSwiped_WebMgdConfig.UseVisualStyleBackColor = true;
            // 
            // chkAllowEMV_WebMgdConfig
            // 
            this.chkAllowEMV_WebMgdConfig.AutoSize = true;
            this.chkAllowEMV_WebMgdConfig.Checked = true;
            this.chkAllowEMV_WebMgdConfig.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllowEMV_WebMgdConfig.Enabled = false;
            this.chkAllowEMV_WebMgdConfig.Location = new System.Drawing.Point(410, 31);
            this.chkAllowEMV_WebMgdConfig.Name = "chkAllowEMV_WebMgdConfig";
            this.chkAllowEMV_WebMgdConfig.Size = new System.Drawing.Size(77, 17);
            this.chkAllowEMV_WebMgdConfig.TabIndex = 260;
            this.chkAllowEMV_WebMgdConfig.Text = "Allow EMV";
            this.chkAllowEMV_WebMgdConfig.UseVisualStyleBackColor = true;
            // 
            // chkAddressPrompt_WebMgdConfig
            // 
            this.chkAddressPrompt_WebMgdConfig.AutoSize = true;
            this.chkAddressPrompt_WebMgdConfig.Enabled = false;
            this.chkAddressPrompt_WebMgdConfig.Location = new System.Drawing.Point(639, 73);
            this.chkAddressPrompt_WebMgdConfig.Name = "chkAddressPrompt_WebMgdConfig";
            this.chkAddressPrompt_WebMgdConfig.Size = new System.Drawing.Size(100, 17);
            this.chkAddressPrompt_WebMgdConfig.TabIndex = 259;
            this.chkAddressPrompt_WebMgdConfig.Text = "Address Prompt";
            this.chkAddressPrompt_WebMgdConfig.UseVisualStyleBackColor = true;
            // 
            // chkZipPrompt_WebMgdConfig
            // 
            this.chkZipPrompt_WebMgdConfig.AutoSize = true;
            this.chkZipPrompt_WebMgdConfig.Enabled = false;
            this.chkZipPrompt_WebMgdConfig.Location = new System.Drawing.Point(639, 52);
            this.chkZipPrompt_WebMgdConfig.Name = "chkZipPrompt_WebMgdConfig";
            this.chkZipPrompt_WebMgdConfig.Size = new System.Drawing.Size(77, 17);
            this.chkZipPrompt_WebMgdConfig.TabIndex = 258;
            this.chkZipPrompt_WebMgdConfig.Text = "Zip Prompt";
            this.chkZipPrompt_WebMgdConfig.UseVisualStyleBackColor = true;
            // 
            // chkSignature_WebMgdConfig
            // 
            this.chkSignature_WebMgdConfig.AutoSize = true;
            this.chkSignature_WebMgdConfig.Enabled = false;
            this.chkSignature_WebMgdConfig.Location = new System.Drawing.Point(527, 141);
            this.chkSignature_WebMgdConfig.Name = "chkSignature_WebMgdConfig";
            this.chkSignature_WebMgdConfig.Size = new System.Drawing.Size(71, 17);
            this.chkSignature_WebMgdConfig.TabIndex = 257;
            this.chkSignature_WebMgdConfig.Text = "Signature";
            this.chkSignature_WebMgdConfig.UseVisualStyleBackColor = true;
            // 
            // chkReceipt_WebMgdConfig
            // 
            this.chkReceipt_WebMgdConfig.AutoSize = true;
            this.chkReceipt_WebMgdConfig.Enabled = false;
            this.chkReceipt_WebMgdConfig.Location = new System.Drawing.Point(527, 119);
            this.chkReceipt_WebMgdConfig.Name = "chkReceipt_WebMgdConfig";
            this.chkReceipt_WebMgdConfig.Size = new System.Drawing.Size(63, 17);
            this.chkReceipt_WebMgdConfig.TabIndex = 256;
            this.chkReceipt_WebMgdConfig.Text = "Receipt";
            this.chkReceipt_WebMgdConfig.UseVisualStyleBackColor = true;
        }
    }
}
