/*
 * Sets position, text and event handlers for configuration, utility-tab and form-builder controls;
 * every processor dropdown shares one change handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Exerciser_for_VPN
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Needs the controls already constructed, since it only assigns their properties.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.chkMerchantDecision_WebMgdConfig.AutoSize = true;
            this.chkMerchantDecision_WebMgdConfig.Enabled = false;
            this.chkMerchantDecision_WebMgdConfig.Location = new System.Drawing.Point(639, 118);
            this.chkMerchantDecision_WebMgdConfig.Name = "chkMerchantDecision_WebMgdConfig";
            this.chkMerchantDecision_WebMgdConfig.Size = new System.Drawing.Size(115, 17);
            this.chkMerchantDecision_WebMgdConfig.TabIndex = 255;
            this.chkMerchantDecision_WebMgdConfig.Text = "Merchant Decision";
            this.chkMerchantDecision_WebMgdConfig.UseVisualStyleBackColor = true;
            // 
            // chkConnectivityStatus_WebMgdConfig
            // 
            this.chkConnectivityStatus_WebMgdConfig.AutoSize = true;
            this.chkConnectivityStatus_WebMgdConfig.Enabled = false;
            this.chkConnectivityStatus_WebMgdConfig.Location = new System.Drawing.Point(639, 96);
            this.chkConnectivityStatus_WebMgdConfig.Name = "chkConnectivityStatus_WebMgdConfig";
            this.chkConnectivityStatus_WebMgdConfig.Size = new System.Drawing.Size(117, 17);
            this.chkConnectivityStatus_WebMgdConfig.TabIndex = 254;
            this.chkConnectivityStatus_WebMgdConfig.Text = "Connectivity Status";
            this.chkConnectivityStatus_WebMgdConfig.UseVisualStyleBackColor = true;
            // 
            // chkTotals_WebMgdConfig
            // 
            this.chkTotals_WebMgdConfig.AutoSize = true;
            this.chkTotals_WebMgdConfig.Enabled = false;
            this.chkTotals_WebMgdConfig.Location = new System.Drawing.Point(527, 97);
            this.chkTotals_WebMgdConfig.Name = "chkTotals_WebMgdConfig";
            this.chkTotals_WebMgdConfig.Size = new System.Drawing.Size(55, 17);
            this.chkTotals_WebMgdConfig.TabIndex = 253;
            this.chkTotals_WebMgdConfig.Text = "Totals";
            this.chkTotals_WebMgdConfig.UseVisualStyleBackColor = true;
            // 
            // chkSurcharge_WebMgdConfig
            // 
            this.chkSurcharge_WebMgdConfig.AutoSize = true;
            this.chkSurcharge_WebMgdConfig.Enabled = false;
            this.chkSurcharge_WebMgdConfig.Location = new System.Drawing.Point(527, 75);
            this.chkSurcharge_WebMgdConfig.Name = "chkSurcharge_WebMgdConfig";
            this.chkSurcharge_WebMgdConfig.Size = new System.Drawing.Size(75, 17);
            this.chkSurcharge_WebMgdConfig.TabIndex = 252;
            this.chkSurcharge_WebMgdConfig.Text = "Surcharge";
            this.chkSurcharge_WebMgdConfig.UseVisualStyleBackColor = true;
            // 
            // chkLoyaltyCard_WebMgdConfig
            // 
            this.chkLoyaltyCard_WebMgdConfig.AutoSize = true;
            this.chkLoyaltyCard_WebMgdConfig.Enabled = false;
            this.chkLoyaltyCard_WebMgdConfig.Location = new System.Drawing.Point(410, 160);
            this.chkLoyaltyCard_WebMgdConfig.Name = "chkLoyaltyCard_WebMgdConfig";
            this.chkLoyaltyCard_WebMgdConfig.Size = new System.Drawing.Size(84, 17);
            this.chkLoyaltyCard_WebMgdConfig.TabIndex = 251;
            this.chkLoyaltyCard_WebMgdConfig.Text = "Loyalty Card";
            this.chkLoyaltyCard_WebMgdConfig.UseVisualStyleBackColor = true;
            // 
            // chkGiftCard_WebMgdConfig
            // 
            this.chkGiftCard_WebMgdConfig.AutoSize = true;
            this.chkGiftCard_WebMgdConfig.Enabled = false;
            this.chkGiftCard_WebMgdConfig.Location = new System.Drawing.Point(410, 138);
            this.chkGiftCard_WebMgdConfig.Name = "chkGiftCard_WebMgdConfig";
            this.chkGiftCard_WebMgdConfig.Size = new System.Drawing.Size(67, 17);
            this.chkGiftCard_WebMgdConfig.TabIndex = 250;
            this.chkGiftCard_WebMgdConfig.Text = "Gift Card";
            this.chkGiftCard_WebMgdConfig.UseVisualStyleBackColor = true;
            // 
            // chkCreditCard_WebMgdConfig
            // 
            this.chkCreditCard_WebMgdConfig.AutoSize = true;
            this.chkCreditCard_WebMgdConfig.Enabled = false;
            this.chkCreditCard_WebMgdConfig.Location = new System.Drawing.Point(410, 94);
            this.chkCreditCard_WebMgdConfig.Name = "chkCreditCard_WebMgdConfig";
            this.chkCreditCard_WebMgdConfig.Size = new System.Drawing.Size(78, 17);
            this.chkCreditCard_WebMgdConfig.TabIndex = 249;
            this.chkCreditCard_WebMgdConfig.Text = "Credit Card";
            this.chkCreditCard_WebMgdConfig.UseVisualStyleBackColor = true;
            // 
            // chkPinDebit_WebMgdConfig
            // 
            this.chkPinDebit_WebMgdConfig.AutoSize = true;
            this.chkPinDebit_WebMgdConfig.Enabled = false;
            this.chkPinDebit_WebMgdConfig.Location = new System.Drawing.Point(410, 116);
            this.chkPinDebit_WebMgdConfig.Name = "chkPinDebit_WebMgdConfig";
            this.chkPinDebit_WebMgdConfig.Size = new System.Drawing.Size(69, 17);
            this.chkPinDebit_WebMgdConfig.TabIndex = 248;
            this.chkPinDebit_WebMgdConfig.Text = "Pin Debit";
            this.chkPinDebit_WebMgdConfig.UseVisualStyleBackColor = true;
            // 
            // chkGatherTip_WebMgdConfig
            // 
            this.chkGatherTip_WebMgdConfig.AutoSize = true;
            this.chkGatherTip_WebMgdConfig.Enabled = false;
            this.chkGatherTip_WebMgdConfig.Location = new System.Drawing.Point(527, 52);
            this.chkGatherTip_WebMgdConfig.Name = "chkGatherTip_WebMgdConfig";
            this.chkGatherTip_WebMgdConfig.Size = new System.Drawing.Size(76, 17);
            this.chkGatherTip_WebMgdConfig.TabIndex = 247;
            this.chkGatherTip_WebMgdConfig.Text = "Gather Tip";
            this.chkGatherTip_WebMgdConfig.UseVisualStyleBackColor = true;
            // 
            // txtPort_WebMgdConfig
            // 
            this.txtPort_WebMgdConfig.Enabled = false;
            this.txtPort_WebMgdConfig.Location = new System.Drawing.Point(117, 107);
            this.txtPort_WebMgdConfig.Name = "txtPort_WebMgdConfig";
            this.txtPort_WebMgdConfig.Size = new System.Drawing.Size(79, 20);
            this.txtPort_WebMgdConfig.TabIndex = 246;
            // 
            // txtDLLClass_WebMgdConfig
            // 
            this.txtDLLClass_WebMgdConfig.Enabled = false;
            this.txtDLLClass_WebMgdConfig.Location = new System.Drawing.Point(117, 81);
            this.txtDLLClass_WebMgdConfig.Name = "txtDLLClass_WebMgdConfig";
            this.txtDLLClass_WebMgdConfig.Size = new System.Drawing.Size(122, 20);
            this.txtDLLClass_WebMgdConfig.TabIndex = 245;
            // 
            // txtOwnersUsername_WebMgdConfig
            // 
            this.txtOwnersUsername_WebMgdConfig.Enabled = false;
            this.txtOwnersUsername_WebMgdConfig.Location = new System.Drawing.Point(116, 55);
            this.txtOwnersUsername_WebMgdConfig.Name = "txtOwnersUsername_WebMgdConfig";
            this.txtOwnersUsername_WebMgdConfig.Size = new System.Drawing.Size(204, 20);
            this.txtOwnersUsername_WebMgdConfig.TabIndex = 244;
            // 
            // chkSLL_WebMgdConfig
            // 
            this.chkSLL_WebMgdConfig.AutoSize = true;
            this.chkSLL_WebMgdConfig.Enabled = false;
            this.chkSLL_WebMgdConfig.Location = new System.Drawing.Point(204, 109);
            this.chkSLL_WebMgdConfig.Name = "chkSLL_WebMgdConfig";
            this.chkSLL_WebMgdConfig.Size = new System.Drawing.Size(46, 17);
            this.chkSLL_WebMgdConfig.TabIndex = 243;
            this.chkSLL_WebMgdConfig.Text = "SSL";
            this.chkSLL_WebMgdConfig.UseVisualStyleBackColor = true;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Enabled = false;
            this.label52.Location = new System.Drawing.Point(81, 110);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(29, 13);
            this.label52.TabIndex = 242;
            this.label52.Text = "Port:";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Enabled = false;
            this.label53.Location = new System.Drawing.Point(48, 84);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(62, 13);
            this.label53.TabIndex = 241;
            this.label53.Text = "DLL CLass:";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Enabled = false;
            this.label54.Location = new System.Drawing.Point(13, 58);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(97, 13);
            this.label54.TabIndex = 240;
            this.label54.Text = "Owners Username:";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(98, 60);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(57, 13);
            this.label58.TabIndex = 202;
            this.label58.Text = "Processor:";
            // 
            // cmbProcessor_WebMgdConfig
            // 
            this.cmbProcessor_WebMgdConfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProcessor_WebMgdConfig.FormattingEnabled = true;
            this.cmbProcessor_WebMgdConfig.Items.AddRange(new object[] {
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
            this.cmbProcessor_WebMgdConfig.Location = new System.Drawing.Point(158, 57);
            this.cmbProcessor_WebMgdConfig.Name = "cmbProcessor_WebMgdConfig";
            this.cmbProcessor_WebMgdConfig.Size = new System.Drawing.Size(267, 21);
            this.cmbProcessor_WebMgdConfig.TabIndex = 201;
            this.cmbProcessor_WebMgdConfig.SelectedIndexChanged += new System.EventHandler(this.ChangeAllProcessorComboboxes);
            // 
            // cmbPinPadID_WebMgdConfig
            // 
            this.cmbPinPadID_WebMgdConfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPinPadID_WebMgdConfig.FormattingEnabled = true;
            this.cmbPinPadID_WebMgdConfig.Location = new System.Drawing.Point(558, 377);
            this.cmbPinPadID_WebMgdConfig.Name = "cmbPinPadID_WebMgdConfig";
            this.cmbPinPadID_WebMgdConfig.Size = new System.Drawing.Size(266, 21);
            this.cmbPinPadID_WebMgdConfig.TabIndex = 191;
            this.cmbPinPadID_WebMgdConfig.SelectedIndexChanged += new System.EventHandler(this.ChangeAllWebManagedFields);
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(481, 380);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(71, 18);
            this.label59.TabIndex = 198;
            this.label59.Text = "Pin Pad ID:";
            this.label59.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbVPNId_WebMgdConfig
            // 
            this.cmbVPNId_WebMgdConfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVPNId_WebMgdConfig.FormattingEnabled = true;
            this.cmbVPNId_WebMgdConfig.Location = new System.Drawing.Point(194, 377);
            this.cmbVPNId_WebMgdConfig.Name = "cmbVPNId_WebMgdConfig";
            this.cmbVPNId_WebMgdConfig.Size = new System.Drawing.Size(266, 21);
            this.cmbVPNId_WebMgdConfig.TabIndex = 190;
            this.cmbVPNId_WebMgdConfig.SelectedIndexChanged += new System.EventHandler(this.cmbVPNId_WebMgdConfig_SelectedIndexChanged);
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(130, 380);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(58, 13);
            this.label61.TabIndex = 196;
            this.label61.Text = "VPN ID:";
            this.label61.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tabUtility
            // 
            this.tabUtility.Controls.Add(this.tabsetUtilities);
            this.tabUtility.Location = new System.Drawing.Point(4, 22);
            this.tabUtility.Name = "tabUtility";
            this.tabUtility.Padding = new System.Windows.Forms.Padding(10);
            this.tabUtility.Size = new System.Drawing.Size(956, 670);
            this.tabUtility.TabIndex = 3;
            this.tabUtility.Text = "Utility Functions";
            this.tabUtility.UseVisualStyleBackColor = true;
            // 
            // tabsetUtilities
            // 
            this.tabsetUtilities.Controls.Add(this.tabTestConnection);
            this.tabsetUtilities.Controls.Add(this.tabReboot);
            this.tabsetUtilities.Controls.Add(this.tabReset);
            this.tabsetUtilities.Controls.Add(this.tabReceipt);
            this.tabsetUtilities.Dock = DockStyle.Fill;
            this.tabsetUtilities.ItemSize = new System.Drawing.Size(233, 18);
            this.tabsetUtilities.Location = new System.Drawing.Point(10, 10);
            this.tabsetUtilities.Name = "tabsetUtilities";
            this.tabsetUtilities.SelectedIndex = 0;
            this.tabsetUtilities.Size = new System.Drawing.Size(936, 650);
            this.tabsetUtilities.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabsetUtilities.TabIndex = 2;
            // 
            // tabTestConnection
            // 
            this.tabTestConnection.Controls.Add(this.label109);
            this.tabTestConnection.Controls.Add(this.groupBox23);
            this.tabTestConnection.Controls.Add(this.label115);
            this.tabTestConnection.Controls.Add(this.label116);
            this.tabTestConnection.Controls.Add(this.cmbProcessor_TestConn);
            this.tabTestConnection.Controls.Add(this.groupBox21);
            this.tabTestConnection.Location = new System.Drawing.Point(4, 22);
            this.tabTestConnection.Name = "tabTestConnection";
            this.tabTestConnection.Size = new System.Drawing.Size(928, 624);
            this.tabTestConnection.TabIndex = 4;
            this.tabTestConnection.Text = "Test Connection";
            this.tabTestConnection.UseVisualStyleBackColor = true;
            // 
            // label109
            // 
            this.label109.Dock = System.Windows.Forms.DockStyle.Top;
            this.label109.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label109.Location = new System.Drawing.Point(0, 0);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(928, 50);
            this.label109.TabIndex = 252;
            this.label109.Text = "Test if the connection to the VPN Box is functional";
            this.label109.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox23
            // 
            this.groupBox23.BackColor = System.Drawing.Color.Azure;
            this.groupBox23.Controls.Add(this.btnConnectionTest);
            this.groupBox23.Controls.Add(this.label120);
            this.groupBox23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox23.Location = new System.Drawing.Point(162, 308);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(607, 59);
            this.groupBox23.TabIndex = 251;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "C# Library Call : POSVPN.ConnectTest(DeviceConnectRequest, Timeout)";
            // 
            // btnConnectionTest
            // 
            this.btnConnectionTest.Location = new System.Drawing.Point(482, 22);
            this.btnConnectionTest.Name = "btnConnectionTest";
            this.btnConnectionTest.Size = new System.Drawing.Size(110, 23);
            this.btnConnectionTest.TabIndex = 193;
            this.btnConnectionTest.Text = "Execute";
            this.btnConnectionTest.UseVisualStyleBackColor = true;
            this.btnConnectionTest.Click += new System.EventHandler(this.btnConnectionTest_Click);
            // 
            // label120
            // 
            this.label120.Location = new System.Drawing.Point(21, 27);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(443, 19);
            this.label120.TabIndex = 95;
            this.label120.Text = "Invokes the https://posvpn.com/device_driver/wsdevice.asmx/ConnectTest webservice" +
    ".";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.ForeColor = System.Drawing.Color.Green;
            this.label115.Location = new System.Drawing.Point(397, 60);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(338, 13);
            this.label115.TabIndex = 191;
            this.label115.Text = "<---  Not Part of the POSVPN API  ( use this to load testing credentials)";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(159, 60);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(57, 13);
            this.label116.TabIndex = 190;
            this.label116.Text = "Processor:";
            // 
            // cmbProcessor_TestConn
            // 
            this.cmbProcessor_TestConn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProcessor_TestConn.FormattingEnabled = true;
            this.cmbProcessor_TestConn.Items.AddRange(new object[] {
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
            this.cmbProcessor_TestConn.Location = new System.Drawing.Point(219, 57);
            this.cmbProcessor_TestConn.Name = "cmbProcessor_TestConn";
            this.cmbProcessor_TestConn.Size = new System.Drawing.Size(167, 21);
            this.cmbProcessor_TestConn.TabIndex = 189;
            this.cmbProcessor_TestConn.SelectedIndexChanged += new System.EventHandler(this.ChangeAllProcessorComboboxes);
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.chkTest_TestConn);
            this.groupBox21.Controls.Add(this.txtVPNPassword_TestConn);
            this.groupBox21.Controls.Add(this.txtVPNUsername_TestConn);
            this.groupBox21.Controls.Add(this.label110);
            this.groupBox21.Controls.Add(this.label111);
            this.groupBox21.Controls.Add(this.txtVPNID_TestConn);
            this.groupBox21.Controls.Add(this.label112);
            this.groupBox21.Controls.Add(this.txtDLLClass_TestConn);
            this.groupBox21.Controls.Add(this.label113);
            this.groupBox21.Controls.Add(this.txtPort_TestConn);
            this.groupBox21.Controls.Add(this.label114);
            this.groupBox21.Controls.Add(this.chkSLL_TestConn);
            this.groupBox21.Location = new System.Drawing.Point(162, 97);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(327, 187);
            this.groupBox21.TabIndex = 91;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "DeviceConnectRequest";
            // 
            // chkTest_TestConn
            // 
            this.chkTest_TestConn.AutoSize = true;
            this.chkTest_TestConn.Location = new System.Drawing.Point(218, 57);
            this.chkTest_TestConn.Name = "chkTest_TestConn";
            this.chkTest_TestConn.Size = new System.Drawing.Size(47, 17);
            this.chkTest_TestConn.TabIndex = 96;
            this.chkTest_TestConn.Text = "Test";
            this.chkTest_TestConn.UseVisualStyleBackColor = true;
            // 
            // txtVPNPassword_TestConn
            // 
            this.txtVPNPassword_TestConn.Location = new System.Drawing.Point(96, 55);
            this.txtVPNPassword_TestConn.Name = "txtVPNPassword_TestConn";
            this.txtVPNPassword_TestConn.Size = new System.Drawing.Size(102, 20);
            this.txtVPNPassword_TestConn.TabIndex = 95;
            // 
            // txtVPNUsername_TestConn
            // 
            this.txtVPNUsername_TestConn.Location = new System.Drawing.Point(96, 28);
            this.txtVPNUsername_TestConn.Name = "txtVPNUsername_TestConn";
            this.txtVPNUsername_TestConn.Size = new System.Drawing.Size(102, 20);
            this.txtVPNUsername_TestConn.TabIndex = 94;
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(12, 58);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(81, 13);
            this.label110.TabIndex = 93;
            this.label110.Text = "VPN Password:";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(10, 31);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(83, 13);
            this.label111.TabIndex = 92;
            this.label111.Text = "VPN Username:";
            // 
            // txtVPNID_TestConn
            // 
            this.txtVPNID_TestConn.Location = new System.Drawing.Point(96, 84);
            this.txtVPNID_TestConn.Name = "txtVPNID_TestConn";
            this.txtVPNID_TestConn.Size = new System.Drawing.Size(202, 20);
            this.txtVPNID_TestConn.TabIndex = 85;
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(47, 87);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(46, 13);
            this.label112.TabIndex = 81;
            this.label112.Text = "VPN ID:";
            // 
            // txtDLLClass_TestConn
            // 
            this.txtDLLClass_TestConn.Location = new System.Drawing.Point(96, 114);
            this.txtDLLClass_TestConn.Name = "txtDLLClass_TestConn";
            this.txtDLLClass_TestConn.Size = new System.Drawing.Size(202, 20);
            this.txtDLLClass_TestConn.TabIndex = 86;
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(31, 116);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(62, 13);
            this.label113.TabIndex = 82;
            this.label113.Text = "DLL CLass:";
            // 
            // txtPort_TestConn
            // 
            this.txtPort_TestConn.Location = new System.Drawing.Point(96, 144);
            this.txtPort_TestConn.Name = "txtPort_TestConn";
            this.txtPort_TestConn.Size = new System.Drawing.Size(102, 20);
            this.txtPort_TestConn.TabIndex = 87;
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(64, 147);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(29, 13);
            this.label114.TabIndex = 83;
            this.label114.Text = "Port:";
            // 
            // chkSLL_TestConn
            // 
            this.chkSLL_TestConn.AutoSize = true;
            this.chkSLL_TestConn.Location = new System.Drawing.Point(218, 146);
            this.chkSLL_TestConn.Name = "chkSLL_TestConn";
            this.chkSLL_TestConn.Size = new System.Drawing.Size(46, 17);
            this.chkSLL_TestConn.TabIndex = 84;
            this.chkSLL_TestConn.Text = "SSL";
            this.chkSLL_TestConn.UseVisualStyleBackColor = true;
            // 
            // tabReboot
            // 
            this.tabReboot.Controls.Add(this.groupBox9);
            this.tabReboot.Controls.Add(this.label31);
            this.tabReboot.Controls.Add(this.label32);
            this.tabReboot.Controls.Add(this.cmbProcessor_Reboot);
            this.tabReboot.Controls.Add(this.groupBox24);
            this.tabReboot.Controls.Add(this.label26);
            this.tabReboot.Location = new System.Drawing.Point(4, 22);
            this.tabReboot.Name = "tabReboot";
            this.tabReboot.Padding = new System.Windows.Forms.Padding(3);
            this.tabReboot.Size = new System.Drawing.Size(928, 624);
            this.tabReboot.TabIndex = 2;
            this.tabReboot.Text = "Reboot Pinpad";
            this.tabReboot.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.BackColor = System.Drawing.Color.Azure;
            this.groupBox9.Controls.Add(this.btnReboot);
            this.groupBox9.Controls.Add(this.label30);
            this.groupBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox9.Location = new System.Drawing.Point(162, 308);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(607, 59);
            this.groupBox9.TabIndex = 256;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "C# Library Call : POSVPN.Reboot(DeviceConnectRequest, Timeout)";
            // 
            // btnReboot
            // 
            this.btnReboot.Location = new System.Drawing.Point(482, 22);
            this.btnReboot.Name = "btnReboot";
            this.btnReboot.Size = new System.Drawing.Size(110, 23);
            this.btnReboot.TabIndex = 193;
            this.btnReboot.Text = "Execute";
            this.btnReboot.UseVisualStyleBackColor = true;
            this.btnReboot.Click += new System.EventHandler(this.btnReboot_Click);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(21, 27);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(443, 19);
            this.label30.TabIndex = 95;
            this.label30.Text = "Invokes the https://posvpn.com/device_driver/wsdevice.asmx/Reboot webservice.";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.Green;
            this.label31.Location = new System.Drawing.Point(397, 60);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(338, 13);
            this.label31.TabIndex = 255;
            this.label31.Text = "<---  Not Part of the POSVPN API  ( use this to load testing credentials)";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(159, 60);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(57, 13);
            this.label32.TabIndex = 254;
            this.label32.Text = "Processor:";
            // 
            // cmbProcessor_Reboot
            // 
            this.cmbProcessor_Reboot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProcessor_Reboot.FormattingEnabled = true;
            this.cmbProcessor_Reboot.Items.AddRange(new object[] {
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
            this.cmbProcessor_Reboot.Location = new System.Drawing.Point(219, 57);
            this.cmbProcessor_Reboot.Name = "cmbProcessor_Reboot";
            this.cmbProcessor_Reboot.Size = new System.Drawing.Size(167, 21);
            this.cmbProcessor_Reboot.TabIndex = 253;
            this.cmbProcessor_Reboot.SelectedIndexChanged += new System.EventHandler(this.ChangeAllProcessorComboboxes);
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.chkTest_Reboot);
            this.groupBox24.Controls.Add(this.txtVPNPassword_Reboot);
            this.groupBox24.Controls.Add(this.txtVPNUsername_Reboot);
            this.groupBox24.Controls.Add(this.label34);
            this.groupBox24.Controls.Add(this.label35);
            this.groupBox24.Controls.Add(this.txtVPNID_Reboot);
            this.groupBox24.Controls.Add(this.label77);
            this.groupBox24.Controls.Add(this.txtDLLClass_Reboot);
            this.groupBox24.Controls.Add(this.label117);
            this.groupBox24.Controls.Add(this.txtPort_Reboot);
            this.groupBox24.Controls.Add(this.label118);
            this.groupBox24.Controls.Add(this.chkSLL_Reboot);
            this.groupBox24.Location = new System.Drawing.Point(162, 97);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(327, 187);
            this.groupBox24.TabIndex = 252;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "DeviceConnectRequest";
            // 
            // chkTest_Reboot
            // 
            this.chkTest_Reboot.AutoSize = true;
            this.chkTest_Reboot.Location = new System.Drawing.Point(218, 57);
            this.chkTest_Reboot.Name = "chkTest_Reboot";
            this.chkTest_Reboot.Size = new System.Drawing.Size(47, 17);
            this.chkTest_Reboot.TabIndex = 96;
            this.chkTest_Reboot.Text = "Test";
            this.chkTest_Reboot.UseVisualStyleBackColor = true;
            // 
            // txtVPNPassword_Reboot
            // 
            this.txtVPNPassword_Reboot.Location = new System.Drawing.Point(96, 55);
            this.txtVPNPassword_Reboot.Name = "txtVPNPassword_Reboot";
            this.txtVPNPassword_Reboot.Size = new System.Drawing.Size(102, 20);
            this.txtVPNPassword_Reboot.TabIndex = 95;
            // 
            // txtVPNUsername_Reboot
            // 
            this.txtVPNUsername_Reboot.Location = new System.Drawing.Point(96, 28);
            this.txtVPNUsername_Reboot.Name = "txtVPNUsername_Reboot";
            this.txtVPNUsername_Reboot.Size = new System.Drawing.Size(102, 20);
            this.txtVPNUsername_Reboot.TabIndex = 94;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(12, 58);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(81, 13);
            this.label34.TabIndex = 93;
            this.label34.Text = "VPN Password:";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(10, 31);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(83, 13);
            this.label35.TabIndex = 92;
            this.label35.Text = "VPN Username:";
            // 
            // txtVPNID_Reboot
            // 
            this.txtVPNID_Reboot.Location = new System.Drawing.Point(96, 84);
            this.txtVPNID_Reboot.Name = "txtVPNID_Reboot";
            this.txtVPNID_Reboot.Size = new System.Drawing.Size(202, 20);
            this.txtVPNID_Reboot.TabIndex = 85;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(47, 87);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(46, 13);
            this.label77.TabIndex = 81;
            this.label77.Text = "VPN ID:";
            // 
            // txtDLLClass_Reboot
            // 
            this.txtDLLClass_Reboot.Location = new System.Drawing.Point(96, 114);
            this.txtDLLClass_Reboot.Name = "txtDLLClass_Reboot";
            this.txtDLLClass_Reboot.Size = new System.Drawing.Size(202, 20);
            this.txtDLLClass_Reboot.TabIndex = 86;
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(31, 116);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(62, 13);
            this.label117.TabIndex = 82;
            this.label117.Text = "DLL CLass:";
            // 
            // txtPort_Reboot
            // 
            this.txtPort_Reboot.Location = new System.Drawing.Point(96, 144);
            this.txtPort_Reboot.Name = "txtPort_Reboot";
            this.txtPort_Reboot.Size = new System.Drawing.Size(102, 20);
            this.txtPort_Reboot.TabIndex = 87;
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(64, 147);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(29, 13);
            this.label118.TabIndex = 83;
            this.label118.Text = "Port:";
            // 
            // chkSLL_Reboot
            // 
            this.chkSLL_Reboot.AutoSize = true;
            this.chkSLL_Reboot.Location = new System.Drawing.Point(218, 146);
            this.chkSLL_Reboot.Name = "chkSLL_Reboot";
            this.chkSLL_Reboot.Size = new System.Drawing.Size(46, 17);
            this.chkSLL_Reboot.TabIndex = 84;
            this.chkSLL_Reboot.Text = "SSL";
            this.chkSLL_Reboot.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.Dock = System.Windows.Forms.DockStyle.Top;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(3, 3);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(922, 50);
            this.label26.TabIndex = 5;
            this.label26.Text = "Reboot will restart the device, and could take minutes to complete";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabReset
            // 
            this.tabReset.Controls.Add(this.groupBox25);
            this.tabReset.Controls.Add(this.label122);
            this.tabReset.Controls.Add(this.label123);
            this.tabReset.Controls.Add(this.cmbProcessor_Reset);
            this.tabReset.Controls.Add(this.groupBox26);
            this.tabReset.Controls.Add(this.label130);
            this.tabReset.Location = new System.Drawing.Point(4, 22);
            this.tabReset.Name = "tabReset";
            this.tabReset.Padding = new System.Windows.Forms.Padding(3);
            this.tabReset.Size = new System.Drawing.Size(928, 624);
            this.tabReset.TabIndex = 1;
            this.tabReset.Text = "Reset Pinpad";
            this.tabReset.UseVisualStyleBackColor = true;
            // 
            // groupBox25
            // 
            this.groupBox25.BackColor = System.Drawing.Color.Azure;
            this.groupBox25.Controls.Add(this.btnReset);
            this.groupBox25.Controls.Add(this.label121);
            this.groupBox25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox25.Location = new System.Drawing.Point(162, 308);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(607, 59);
            this.groupBox25.TabIndex = 261;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "C# Library Call : POSVPN.Resett(DeviceConnectRequest, Timeout)";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(482, 22);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(110, 23);
            this.btnReset.TabIndex = 193;
            this.btnReset.Text = "Execute";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // label121
            // 
            this.label121.Location = new System.Drawing.Point(21, 27);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(443, 19);
            this.label121.TabIndex = 95;
            this.label121.Text = "Invokes the https://posvpn.com/device_driver/wsdevice.asmx/Reset webservice.";
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.ForeColor = System.Drawing.Color.Green;
            this.label122.Location = new System.Drawing.Point(397, 60);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(338, 13);
            this.label122.TabIndex = 260;
            this.label122.Text = "<---  Not Part of the POSVPN API  ( use this to load testing credentials)";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(159, 60);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(57, 13);
            this.label123.TabIndex = 259;
            this.label123.Text = "Processor:";
            // 
            // cmbProcessor_Reset
            // 
            this.cmbProcessor_Reset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProcessor_Reset.FormattingEnabled = true;
            this.cmbProcessor_Reset.Items.AddRange(new object[] {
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
            this.cmbProcessor_Reset.Location = new System.Drawing.Point(219, 57);
            this.cmbProcessor_Reset.Name = "cmbProcessor_Reset";
            this.cmbProcessor_Reset.Size = new System.Drawing.Size(167, 21);
            this.cmbProcessor_Reset.TabIndex = 258;
            this.cmbProcessor_Reset.SelectedIndexChanged += new System.EventHandler(this.ChangeAllProcessorComboboxes);
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.chkTest_Reset);
            this.groupBox26.Controls.Add(this.txtVPNPassword_Reset);
            this.groupBox26.Controls.Add(this.txtVPNUsername_Reset);
            this.groupBox26.Controls.Add(this.label124);
            this.groupBox26.Controls.Add(this.label125);
            this.groupBox26.Controls.Add(this.txtVPNID_Reset);
            this.groupBox26.Controls.Add(this.label126);
            this.groupBox26.Controls.Add(this.txtDLLClass_Reset);
            this.groupBox26.Controls.Add(this.label127);
            this.groupBox26.Controls.Add(this.txtPort_Reset);
            this.groupBox26.Controls.Add(this.label128);
            this.groupBox26.Controls.Add(this.chkSLL_Reset);
            this.groupBox26.Location = new System.Drawing.Point(162, 97);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(327, 187);
            this.groupBox26.TabIndex = 257;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "DeviceConnectRequest";
            // 
            // chkTest_Reset
            // 
            this.chkTest_Reset.AutoSize = true;
            this.chkTest_Reset.Location = new System.Drawing.Point(218, 57);
            this.chkTest_Reset.Name = "chkTest_Reset";
            this.chkTest_Reset.Size = new System.Drawing.Size(47, 17);
            this.chkTest_Reset.TabIndex = 96;
            this.chkTest_Reset.Text = "Test";
            this.chkTest_Reset.UseVisualStyleBackColor = true;
            // 
            // txtVPNPassword_Reset
            // 
            this.txtVPNPassword_Reset.Location = new System.Drawing.Point(96, 55);
            this.txtVPNPassword_Reset.Name = "txtVPNPassword_Reset";
            this.txtVPNPassword_Reset.Size = new System.Drawing.Size(102, 20);
            this.txtVPNPassword_Reset.TabIndex = 95;
            // 
            // txtVPNUsername_Reset
            // 
            this.txtVPNUsername_Reset.Location = new System.Drawing.Point(96, 28);
            this.txtVPNUsername_Reset.Name = "txtVPNUsername_Reset";
            this.txtVPNUsername_Reset.Size = new System.Drawing.Size(102, 20);
            this.txtVPNUsername_Reset.TabIndex = 94;
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(12, 58);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(81, 13);
            this.label124.TabIndex = 93;
            this.label124.Text = "VPN Password:";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(10, 31);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(83, 13);
            this.label125.TabIndex = 92;
            this.label125.Text = "VPN Username:";
            // 
            // txtVPNID_Reset
            // 
            this.txtVPNID_Reset.Location = new System.Drawing.Point(96, 84);
            this.txtVPNID_Reset.Name = "txtVPNID_Reset";
            this.txtVPNID_Reset.Size = new System.Drawing.Size(202, 20);
            this.txtVPNID_Reset.TabIndex = 85;
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(47, 87);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(46, 13);
            this.label126.TabIndex = 81;
            this.label126.Text = "VPN ID:";
            // 
            // txtDLLClass_Reset
            // 
            this.txtDLLClass_Reset.Location = new System.Drawing.Point(96, 114);
            this.txtDLLClass_Reset.Name = "txtDLLClass_Reset";
            this.txtDLLClass_Reset.Size = new System.Drawing.Size(202, 20);
            this.txtDLLClass_Reset.TabIndex = 86;
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(31, 116);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(62, 13);
            this.label127.TabIndex = 82;
            this.label127.Text = "DLL CLass:";
            // 
            // txtPort_Reset
            // 
            this.txtPort_Reset.Location = new System.Drawing.Point(96, 144);
            this.txtPort_Reset.Name = "txtPort_Reset";
            this.txtPort_Reset.Size = new System.Drawing.Size(102, 20);
            this.txtPort_Reset.TabIndex = 87;
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(64, 147);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(29, 13);
            this.label128.TabIndex = 83;
            this.label128.Text = "Port:";
            // 
            // chkSLL_Reset
            // 
            this.chkSLL_Reset.AutoSize = true;
            this.chkSLL_Reset.Location = new System.Drawing.Point(218, 146);
            this.chkSLL_Reset.Name = "chkSLL_Reset";
            this.chkSLL_Reset.Size = new System.Drawing.Size(46, 17);
            this.chkSLL_Reset.TabIndex = 84;
            this.chkSLL_Reset.Text = "SSL";
            this.chkSLL_Reset.UseVisualStyleBackColor = true;
            // 
            // label130
            // 
            this.label130.Dock = System.Windows.Forms.DockStyle.Top;
            this.label130.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label130.Location = new System.Drawing.Point(3, 3);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(922, 50);
            this.label130.TabIndex = 254;
            this.label130.Text = "Hard-Reset will attempt to clear out any previous state";
            this.label130.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabReceipt
            // 
            this.tabReceipt.Controls.Add(this.txtReceiptAsURL_Receipt);
            this.tabReceipt.Controls.Add(this.label146);
            this.tabReceipt.Controls.Add(this.txtEMVReceiptData_Receipt);
            this.tabReceipt.Controls.Add(this.label145);
            this.tabReceipt.Controls.Add(this.groupBox31);
            this.tabReceipt.Controls.Add(this.label144);
            this.tabReceipt.Controls.Add(this.groupBox29);
            this.tabReceipt.Controls.Add(this.groupBox28);
            this.tabReceipt.Controls.Add(this.groupBox27);
            this.tabReceipt.Controls.Add(this.txtReceiptAsText_Receipt);
            this.tabReceipt.Controls.Add(this.lblUrlHost);
            this.tabReceipt.Controls.Add(this.label44);
            this.tabReceipt.Controls.Add(this.imgSignature_Receipt);
            this.tabReceipt.Location = new System.Drawing.Point(4, 22);
            this.tabReceipt.Name = "tabReceipt";
            this.tabReceipt.Size = new System.Drawing.Size(928, 624);
            this.tabReceipt.TabIndex = 3;
            this.tabReceipt.Text = "Receipt Services";
            this.tabReceipt.UseVisualStyleBackColor = true;
            // 
            // txtReceiptAsURL_Receipt
            // 
            this.txtReceiptAsURL_Receipt.Location = new System.Drawing.Point(428, 553);
            this.txtReceiptAsURL_Receipt.Name = "txtReceiptAsURL_Receipt";
            this.txtReceiptAsURL_Receipt.Size = new System.Drawing.Size(464, 48);
            this.txtReceiptAsURL_Receipt.TabIndex = 266;
            this.txtReceiptAsURL_Receipt.Text = "";
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(378, 317);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(47, 13);
            this.label146.TabIndex = 265;
            this.label146.Text = "As XML:";
            // 
            // txtEMVReceiptData_Receipt
            // 
            this.txtEMVReceiptData_Receipt.Location = new System.Drawing.Point(428, 311);
            this.txtEMVReceiptData_Receipt.Name = "txtEMVReceiptData_Receipt";
            this.txtEMVReceiptData_Receipt.Size = new System.Drawing.Size(464, 61);
            this.txtEMVReceiptData_Receipt.TabIndex = 264;
            this.txtEMVReceiptData_Receipt.Text = "";
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(379, 142);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(46, 13);
            this.label145.TabIndex = 263;
            this.label145.Text = "As Text:";
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.chkTest_Receipt);
            this.groupBox31.Controls.Add(this.chkXML_Receipt);
            this.groupBox31.Controls.Add(this.txtPassword_Receipt);
            this.groupBox31.Controls.Add(this.txtUsername_Receipt);
            this.groupBox31.Controls.Add(this.label129);
            this.groupBox31.Controls.Add(this.label143);
            this.groupBox31.Controls.Add(this.txtGateID_Receipt);
            this.groupBox31.Controls.Add(this.lblGateID);
            this.groupBox31.Controls.Add(this.lblUrl);
            this.groupBox31.Location = new System.Drawing.Point(36, 57);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(305, 149);
            this.groupBox31.TabIndex = 262;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "DownloadReceiptRequest / GetSignatureImageRequest";
            // 
            // chkTest_Receipt
            // 
            this.chkTest_Receipt.AutoSize = true;
            this.chkTest_Receipt.Location = new System.Drawing.Point(71, 117);
            this.chkTest_Receipt.Name = "chkTest_Receipt";
            this.chkTest_Receipt.Size = new System.Drawing.Size(47, 17);
            this.chkTest_Receipt.TabIndex = 268;
            this.chkTest_Receipt.Text = "Test";
            this.chkTest_Receipt.UseVisualStyleBackColor = true;
            // 
            // chkXML_Receipt
            // 
            this.chkXML_Receipt.AutoSize = true;
            this.chkXML_Receipt.Location = new System.Drawing.Point(157, 117);
            this.chkXML_Receipt.Name = "chkXML_Receipt";
            this.chkXML_Receipt.Size = new System.Drawing.Size(63, 17);
            this.chkXML_Receipt.TabIndex = 267;
            this.chkXML_Receipt.Text = "As XML";
            this.chkXML_Receipt.UseVisualStyleBackColor = true;
            // 
            // txtPassword_Receipt
            // 
            this.txtPassword_Receipt.Location = new System.Drawing.Point(157, 58);
            this.txtPassword_Receipt.Name = "txtPassword_Receipt";
            this.txtPassword_Receipt.Size = new System.Drawing.Size(102, 20);
            this.txtPassword_Receipt.TabIndex = 266;
            // 
            // txtUsername_Receipt
            // 
            this.txtUsername_Receipt.Location = new System.Drawing.Point(157, 31);
            this.txtUsername_Receipt.Name = "txtUsername_Receipt";
            this.txtUsername_Receipt.Size = new System.Drawing.Size(102, 20);
            this.txtUsername_Receipt.TabIndex = 265;
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(16, 61);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(138, 13);
            this.label129.TabIndex = 264;
            this.label129.Text = "SlimCD Gateway Password:";
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(14, 34);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(140, 13);
            this.label143.TabIndex = 263;
            this.label143.Text = "SlimCD Gateway Username:";
            // 
            // txtGateID_Receipt
            // 
            this.txtGateID_Receipt.Location = new System.Drawing.Point(157, 88);
            this.txtGateID_Receipt.Name = "txtGateID_Receipt";
            this.txtGateID_Receipt.Size = new System.Drawing.Size(128, 20);
            this.txtGateID_Receipt.TabIndex = 262;
            // 
            // lblGateID
            // 
            this.lblGateID.AutoSize = true;
            this.lblGateID.Location = new System.Drawing.Point(68, 91);
            this.lblGateID.Name = "lblGateID";
            this.lblGateID.Size = new System.Drawing.Size(86, 13);
            this.lblGateID.TabIndex = 261;
            this.lblGateID.Text = "GateID/Ticket#:";
            // 
            // lblUrl
            // 
            this.lblUrl.AutoSize = true;
            this.lblUrl.Location = new System.Drawing.Point(221, 143);
            this.lblUrl.Name = "lblUrl";
            this.lblUrl.Size = new System.Drawing.Size(0, 13);
            this.lblUrl.TabIndex = 73;
            // 
            // label144
            // 
            this.label144.Dock = System.Windows.Forms.DockStyle.Top;
            this.label144.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label144.Location = new System.Drawing.Point(0, 0);
            this.label144.Name = "label144";
            this.label144.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.label144.Size = new System.Drawing.Size(928, 50);
            this.label144.TabIndex = 261;
            this.label144.Text = "The services on this page are not part of the POSVPN library, but they are useful" +
    " in reviewing the transactions created by it.  They are provided by the Images " +
    "subset of the SlimCD library.";
            this.label144.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox29
            // 
            this.groupBox29.BackColor = System.Drawing.Color.Honeydew;
            this.groupBox29.Controls.Add(this.label136);
            this.groupBox29.Controls.Add(this.btnSignatureImage);
            this.groupBox29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox29.Location = new System.Drawing.Point(297, 393);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(610, 59);
            this.groupBox29.TabIndex = 256;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "C# Library Call : SlimCD.Images.GetSignatureImage(GetSignatureImageRequest, Time" +
    "out)";
            // 
            // label136
            // 
            this.label136.Location = new System.Drawing.Point(21, 26);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(463, 18);
            this.label136.TabIndex = 97;
            this.label136.Text = "Invokes the https://stats.slimcd.com/wswebservices/images.aspx/GetSignatureImage." +
    "ashx webservice.";
            // 
            // btnSignatureImage
            // 
            this.btnSignatureImage.Enabled = false;
            this.btnSignatureImage.Location = new System.Drawing.Point(520, 21);
            this.btnSignatureImage.Name = "btnSignatureImage";
            this.btnSignatureImage.Size = new System.Drawing.Size(75, 23);
            this.btnSignatureImage.TabIndex = 96;
            this.btnSignatureImage.Text = "Execute";
            this.btnSignatureImage.UseVisualStyleBackColor = true;
            this.btnSignatureImage.Click += new System.EventHandler(this.btnSignatureImage_Click);
            // 
            // groupBox28
            // 
            this.groupBox28.BackColor = System.Drawing.Color.Honeydew;
            this.groupBox28.Controls.Add(this.btnGetEMVReceipt);
            this.groupBox28.Controls.Add(this.label135);
            this.groupBox28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox28.Location = new System.Drawing.Point(297, 248);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(610, 56);
            this.groupBox28.TabIndex = 255;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "C# Library Call : SlimCD.Images.GetEMVReceiptData.GetEMVReceiptDataRequest, Time" +
    "out)";
            // 
            // btnGetEMVReceipt
            // 
            this.btnGetEMVReceipt.Enabled = false;
            this.btnGetEMVReceipt.Location = new System.Drawing.Point(520, 21);
            this.btnGetEMVReceipt.Name = "btnGetEMVReceipt";
            this.btnGetEMVReceipt.Size = new System.Drawing.Size(75, 23);
            this.btnGetEMVReceipt.TabIndex = 96;
            this.btnGetEMVReceipt.Text = "Execute";
            this.btnGetEMVReceipt.UseVisualStyleBackColor = true;
            this.btnGetEMVReceipt.Click += new System.EventHandler(this.btnGetEMVReceipt_Click);
            // 
            // label135
            // 
            this.label135.Location = new System.Drawing.Point(21, 26);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(463, 18);
            this.label135.TabIndex = 95;
            this.label135.Text = "Invokes the https://stats.slimcd.com/wswebservices/GetEMVReceiptData.asp webservi" +
    "ce.";
            // 
            // groupBox27
            // 
            this.groupBox27.BackColor = System.Drawing.Color.Honeydew;
            this.groupBox27.Controls.Add(this.btnGetReceipt);
            this.groupBox27.Controls.Add(this.label134);
            this.groupBox27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox27.Location = new System.Drawing.Point(358, 57);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(549, 74);
            this.groupBox27.TabIndex = 254;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "C# Library Call : SlimCD.Images.DownloadReceiptReply(DownloadReceiptRequest, Tim" +
    "eout)";
            // 
            // btnGetReceipt
            // 
            this.btnGetReceipt.Enabled = false;
            this.btnGetReceipt.Location = new System.Drawing.Point(460, 40);
            this.btnGetReceipt.Name = "btnGetReceipt";
            this.btnGetReceipt.Size = new System.Drawing.Size(75, 23);
            this.btnGetReceipt.TabIndex = 96;
            this.btnGetReceipt.Text = "Execute";
            this.btnGetReceipt.UseVisualStyleBackColor = true;
            this.btnGetReceipt.Click += new System.EventHandler(this.btnGetReceipt_Click);
            // 
            // label134
            // 
            this.label134.Location = new System.Drawing.Point(21, 26);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(391, 40);
            this.label134.TabIndex = 95;
            this.label134.Text = "Invokes the https://stats.slimcd.com/wswebservices/images.asmx/DownloadReceipt w" +
    "ebservice.";
            // 
            // txtReceiptAsText_Receipt
            // 
            this.txtReceiptAsText_Receipt.Location = new System.Drawing.Point(429, 137);
            this.txtReceiptAsText_Receipt.Name = "txtReceiptAsText_Receipt";
            this.txtReceiptAsText_Receipt.Size = new System.Drawing.Size(464, 92);
            this.txtReceiptAsText_Receipt.TabIndex = 76;
            this.txtReceiptAsText_Receipt.Text = "";
            // 
            // lblUrlHost
            // 
            this.lblUrlHost.AutoSize = true;
            this.lblUrlHost.Location = new System.Drawing.Point(376, 556);
            this.lblUrlHost.Name = "lblUrlHost";
            this.lblUrlHost.Size = new System.Drawing.Size(47, 13);
            this.lblUrlHost.TabIndex = 70;
            this.lblUrlHost.Text = "As URL:";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(371, 466);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(54, 13);
            this.label44.TabIndex = 69;
            this.label44.Text = "As Image:";
            // 
            // imgSignature_Receipt
            // 
            this.imgSignature_Receipt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgSignature_Receipt.Location = new System.Drawing.Point(428, 461);
            this.imgSignature_Receipt.Name = "imgSignature_Receipt";
            this.imgSignature_Receipt.Size = new System.Drawing.Size(465, 81);
            this.imgSignature_Receipt.TabIndex = 68;
            this.imgSignature_Receipt.TabStop = false;
            // 
            // tabForms
            // 
            this.tabForms.Controls.Add(this.buttonGetFormReplies);
            this.tabForms.Controls.Add(this.textBoxFormResult);
            this.tabForms.Controls.Add(this.groupBoxForm);
            this.tabForms.Location = new System.Drawing.Point(4, 22);
            this.tabForms.Name = "tabForms";
            this.tabForms.Padding = new System.Windows.Forms.Padding(3);
            this.tabForms.Size = new System.Drawing.Size(956, 670);
            this.tabForms.TabIndex = 4;
            this.tabForms.Text = "Forms";
            this.tabForms.UseVisualStyleBackColor = true;
            // 
            // buttonGetFormReplies
            // 
            this.buttonGetFormReplies.Location = new System.Drawing.Point(775, 615);
            this.buttonGetFormReplies.Name = "buttonGetFormReplies";
            this.buttonGetFormReplies.Size = new System.Drawing.Size(78, 23);
            this.buttonGetFormReplies.TabIndex = 14;
            this.buttonGetFormReplies.Text = "Replies";
            this.buttonGetFormReplies.UseVisualStyleBackColor = true;
            this.buttonGetFormReplies.Click += new System.EventHandler(this.buttonGetFormReplies_Click);
            // 
            // textBoxFormResult
            // 
            this.textBoxFormResult.Location = new System.Drawing.Point(97, 427);
            this.textBoxFormResult.Multiline = true;
            this.textBoxFormResult.Name = "textBoxFormResult";
            this.textBoxFormResult.ReadOnly = true;
            this.textBoxFormResult.ScrollBars = ScrollBars.Vertical;
            this.textBoxFormResult.Size = new System.Drawing.Size(762, 182);
            this.textBoxFormResult.TabIndex = 13;
            // 
            // groupBoxForm
            // 
            this.groupBoxForm.Controls.Add(this.groupBoxInput);
            this.groupBoxForm.Controls.Add(this.groupBoxControls);
            this.groupBoxForm.Controls.Add(this.labelFormName);
            this.groupBoxForm.Controls.Add(this.textBoxFormName);
            this.groupBoxForm.Controls.Add(this.buttonFormSend);
            this.groupBoxForm.Controls.Add(this.buttonFormEnd);
            this.groupBoxForm.Controls.Add(this.checkBoxIsSignature);
            this.groupBoxForm.Controls.Add(this.checkBoxIsInput);
            this.groupBoxForm.Location = new System.Drawing.Point(97, 62);
            this.groupBoxForm.Name = "groupBoxForm";
            this.groupBoxForm.Size = new System.Drawing.Size(762, 359);
            this.groupBoxForm.TabIndex = 12;
            this.groupBoxForm.TabStop = false;
            this.groupBoxForm.Text = "Form";
            // 
            // groupBoxInput
            // 
            this.groupBoxInput.Controls.Add(this.textBoxFormat);
            this.groupBoxInput.Controls.Add(this.textBoxSignaturePrompt);
            this.groupBoxInput.Controls.Add(this.labelFormat);
            this.groupBoxInput.Controls.Add(this.labelSignaturePrompt);
            this.groupBoxInput.Controls.Add(this.radioButtonNumeric);
            this.groupBoxInput.Controls.Add(this.radioButtonAlpha);
            this.groupBoxInput.Controls.Add(this.textBoxMaxLength);
            this.groupBoxInput.Controls.Add(this.radioButtonSignature);
            this.groupBoxInput.Controls.Add(this.labelMaxLength);
            this.groupBoxInput.Controls.Add(this.textBoxMinLength);
            this.groupBoxInput.Controls.Add(this.radioButtonTAndC);
            this.groupBoxInput.Controls.Add(this.textBoxTCFileName);
            this.groupBoxInput.Controls.Add(this.labelMinLength);
            this.groupBoxInput.Controls.Add(this.labelMask);
            this.groupBoxInput.Controls.Add(this.textBoxMask);
            this.groupBoxInput.Location = new System.Drawing.Point(195, 8);
            this.groupBoxInput.Name = "groupBoxInput";
            this.groupBoxInput.Size = new System.Drawing.Size(471, 64);
            this.groupBoxInput.TabIndex = 21;
            this.groupBoxInput.TabStop = false;
            this.groupBoxInput.VisibleChanged += new System.EventHandler(this.groupBoxInput_VisibleChanged);
            // 
            // textBoxFormat
            // 
            this.textBoxFormat.Location = new System.Drawing.Point(214, 11);
            this.textBoxFormat.Name = "textBoxFormat";
            this.textBoxFormat.Size = new System.Drawing.Size(251, 20);
            this.textBoxFormat.TabIndex = 13;
            // 
            // textBoxSignaturePrompt
            // 
            this.textBoxSignaturePrompt.Location = new System.Drawing.Point(198, 11);
            this.textBoxSignaturePrompt.Name = "textBoxSignaturePrompt";
            this.textBoxSignaturePrompt.Size = new System.Drawing.Size(267, 20);
            this.textBoxSignaturePrompt.TabIndex = 22;
            // 
            // labelFormat
            // 
            this.labelFormat.AutoSize = true;
            this.labelFormat.Location = new System.Drawing.Point(169, 14);
            this.labelFormat.Name = "labelFormat";
            this.labelFormat.Size = new System.Drawing.Size(39, 13);
            this.labelFormat.TabIndex = 12;
            this.labelFormat.Text = "Format";
            // 
            // labelSignaturePrompt
            // 
            this.labelSignaturePrompt.AutoSize = true;
            this.labelSignaturePrompt.Location = new System.Drawing.Point(152, 14);
            this.labelSignaturePrompt.Name = "labelSignaturePrompt";
            this.labelSignaturePrompt.Size = new System.Drawing.Size(40, 13);
            this.labelSignaturePrompt.TabIndex = 22;
            this.labelSignaturePrompt.Text = "Prompt";
            // 
            // radioButtonNumeric
            // 
            this.radioButtonNumeric.AutoSize = true;
            this.radioButtonNumeric.Location = new System.Drawing.Point(6, 12);
            this.radioButtonNumeric.Name = "radioButtonNumeric";
            this.radioButtonNumeric.Size = new System.Drawing.Size(64, 17);
            this.radioButtonNumeric.TabIndex = 6;
            this.radioButtonNumeric.TabStop = true;
            this.radioButtonNumeric.Text = "Numeric";
            this.radioButtonNumeric.UseVisualStyleBackColor = true;
            this.radioButtonNumeric.CheckedChanged += new System.EventHandler(this.radioButtonInput_CheckedChanged);
            // 
            // radioButtonAlpha
            // 
            this.radioButtonAlpha.AutoSize = true;
            this.radioButtonAlpha.Location = new System.Drawing.Point(6, 38);
            this.radioButtonAlpha.Name = "radioButtonAlpha";
            this.radioButtonAlpha.Size = new System.Drawing.Size(52, 17);
            this.radioButtonAlpha.TabIndex = 7;
            this.radioButtonAlpha.TabStop = true;
            this.radioButtonAlpha.Text = "Alpha";
            this.radioButtonAlpha.UseVisualStyleBackColor = true;
            this.radioButtonAlpha.CheckedChanged += new System.EventHandler(this.radioButtonInput_CheckedChanged);
            // 
            // textBoxMaxLength
            // 
            this.textBoxMaxLength.Location = new System.Drawing.Point(439, 37);
            this.textBoxMaxLength.Name = "textBoxMaxLength";
            this.textBoxMaxLength.Size = new System.Drawing.Size(26, 20);
            this.textBoxMaxLength.TabIndex = 19;
            // 
            // radioButtonSignature
            // 
            this.radioButtonSignature.AutoSize = true;
            this.radioButtonSignature.Location = new System.Drawing.Point(76, 12);
            this.radioButtonSignature.Name = "radioButtonSignature";
            this.radioButtonSignature.Size = new System.Drawing.Size(70, 17);
            this.radioButtonSignature.TabIndex = 5;
            this.radioButtonSignature.TabStop = true;
            this.radioButtonSignature.Text = "Signature";
            this.radioButtonSignature.UseVisualStyleBackColor = true;
            this.radioButtonSignature.CheckedChanged += new System.EventHandler(this.radioButtonInput_CheckedChanged);
            // 
            // labelMaxLength
            // 
            this.labelMaxLength.AutoSize = true;
            this.labelMaxLength.Location = new System.Drawing.Point(367, 40);
            this.labelMaxLength.Name = "labelMaxLength";
            this.labelMaxLength.Size = new System.Drawing.Size(66, 13);
            this.labelMaxLength.TabIndex = 17;
            this.labelMaxLength.Text = "Max. Length";
            // 
            // textBoxMinLength
            // 
            this.textBoxMinLength.Location = new System.Drawing.Point(323, 37);
            this.textBoxMinLength.Name = "textBoxMinLength";
            this.textBoxMinLength.Size = new System.Drawing.Size(26, 20);
            this.textBoxMinLength.TabIndex = 18;
            // 
            // radioButtonTAndC
            // 
            this.radioButtonTAndC.AutoSize = true;
            this.radioButtonTAndC.Location = new System.Drawing.Point(76, 38);
            this.radioButtonTAndC.Name = "radioButtonTAndC";
            this.radioButtonTAndC.Size = new System.Drawing.Size(45, 17);
            this.radioButtonTAndC.TabIndex = 8;
            this.radioButtonTAndC.TabStop = true;
            this.radioButtonTAndC.Text = "T&&C";
            this.radioButtonTAndC.UseVisualStyleBackColor = true;
            this.radioButtonTAndC.CheckedChanged += new System.EventHandler(this.radioButtonInput_CheckedChanged);
            // 
            // textBoxTCFileName
            // 
            this.textBoxTCFileName.Location = new System.Drawing.Point(127, 37);
            this.textBoxTCFileName.Name = "textBoxTCFileName";
            this.textBoxTCFileName.Size = new System.Drawing.Size(42, 20);
            this.textBoxTCFileName.TabIndex = 11;
            // 
            // labelMinLength
            // 
            this.labelMinLength.AutoSize = true;
            this.labelMinLength.Location = new System.Drawing.Point(254, 40);
            this.labelMinLength.Name = "labelMinLength";
            this.labelMinLength.Size = new System.Drawing.Size(63, 13);
            this.labelMinLength.TabIndex = 16;
            this.labelMinLength.Text = "Min. Length";
            // 
            // labelMask
            // 
            this.labelMask.AutoSize = true;
            this.labelMask.Location = new System.Drawing.Point(175, 40);
            this.labelMask.Name = "labelMask";
            this.labelMask.Size = new System.Drawing.Size(33, 13);
            this.labelMask.TabIndex = 14;
            this.labelMask.Text = "Mask";
            // 
            // textBoxMask
            // 
            this.textBoxMask.Location = new System.Drawing.Point(214, 37);
            this.textBoxMask.Name = "textBoxMask";
            this.textBoxMask.Size = new System.Drawing.Size(22, 20);
            this.textBoxMask.TabIndex = 15;
            this.textBoxMask.TextAlign = HorizontalAlignment.Center;
            // 
            // groupBoxControls
            // 
            this.groupBoxControls.Controls.Add(this.dataGridViewControls);
            this.groupBoxControls.Controls.Add(this.buttonFormUpdate);
            this.groupBoxControls.Controls.Add(this.groupBoxLineItems);
            this.groupBoxControls.Location = new System.Drawing.Point(6, 71);
            this.groupBoxControls.Name = "groupBoxControls";
            this.groupBoxControls.Size = new System.Drawing.Size(750, 282);
            this.groupBoxControls.TabIndex = 10;
            this.groupBoxControls.TabStop = false;
            this.groupBoxControls.Text = "Controls";
            // 
            // dataGridViewControls
            // 
            this.dataGridViewControls.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        }
    }
}
