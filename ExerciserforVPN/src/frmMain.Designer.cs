using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;

namespace Exerciser_for_VPN
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Creates every control, then finishes setup through InitializeComponentPart2 to Part5, in
        /// that order.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl = new System.Windows.Forms.Panel();
            this.pnlInnerHeader = new System.Windows.Forms.Panel();
            this.lblHeader = new System.Windows.Forms.Label();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.pcAsyncOrNot = new System.Windows.Forms.TabControl();
            this.tabSynchronous = new System.Windows.Forms.TabPage();
            this.tabsetSyncOptions = new System.Windows.Forms.TabControl();
            this.tabSyncSwipeEMV = new System.Windows.Forms.TabPage();
            this.label43 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label70 = new System.Windows.Forms.Label();
            this.btnProcessTransactionSync = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkBlindCredit_SyncSwipe = new System.Windows.Forms.CheckBox();
            this.txtPassword_SyncSwipe = new System.Windows.Forms.TextBox();
            this.txtUsername_SyncSwipe = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.txtKey_SyncSwipe = new System.Windows.Forms.TextBox();
            this.txtProduct_SyncSwipe = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.txtPriceID_SyncSwipe = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtSiteID_SyncSwipe = new System.Windows.Forms.TextBox();
            this.txtClientID_SyncSwipe = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAmount_SyncSwipe = new System.Windows.Forms.TextBox();
            this.cmbTransType_SyncSwipe = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbProcessor_SyncSwipe = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkTest_SyncSwipe = new System.Windows.Forms.CheckBox();
            this.txtVPNPassword_SyncSwipe = new System.Windows.Forms.TextBox();
            this.txtVPNUsername_SyncSwipe = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtVPNID_SyncSwipe = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDLLClass_SyncSwipe = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPort_SyncSwipe = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.chkSLL_SyncSwipe = new System.Windows.Forms.CheckBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.chkConvenienceFee_SyncSwipe = new System.Windows.Forms.CheckBox();
            this.chkQuickChip_SyncSwipe = new System.Windows.Forms.CheckBox();
            this.txtNOCVMSignatureThreshold_Sync = new System.Windows.Forms.TextBox();
            this.label148 = new System.Windows.Forms.Label();
            this.chkAllowEMVRefund_SyncSwipe = new System.Windows.Forms.CheckBox();
            this.chkRequireEncryption_SyncSwipe = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.chkDoCashBack_SyncSwipe = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.chkAllowSwiped_SyncSwipe = new System.Windows.Forms.CheckBox();
            this.chkAllowEMV_SyncSwipe = new System.Windows.Forms.CheckBox();
            this.chkSignature_SyncSwipe = new System.Windows.Forms.CheckBox();
            this.chkReceipt_SyncSwipe = new System.Windows.Forms.CheckBox();
            this.chkTotals_SyncSwipe = new System.Windows.Forms.CheckBox();
            this.chkSurcharge_SyncSwipe = new System.Windows.Forms.CheckBox();
            this.chkLoyaltyCard_SyncSwipe = new System.Windows.Forms.CheckBox();
            this.chkGiftCard_SyncSwipe = new System.Windows.Forms.CheckBox();
            this.chkCreditCard_SyncSwipe = new System.Windows.Forms.CheckBox();
            this.chkPinDebit_SyncSwipe = new System.Windows.Forms.CheckBox();
            this.chkGatherTip_SyncSwipe = new System.Windows.Forms.CheckBox();
            this.txtSwipedReceiptThreshold_SyncSwipe = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.cmbContactLess_SyncSwipe = new System.Windows.Forms.ComboBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.tabSyncKeyed = new System.Windows.Forms.TabPage();
            this.label131 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnProcessKeyedTransactionSync = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.chkBlindCredit_SyncKey = new System.Windows.Forms.CheckBox();
            this.txtPassword_SyncKey = new System.Windows.Forms.TextBox();
            this.txtUsername_SyncKey = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.txtKey_SyncKey = new System.Windows.Forms.TextBox();
            this.txtProduct_SyncKey = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.txtPriceID_SyncKey = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtSiteID_SyncKey = new System.Windows.Forms.TextBox();
            this.txtClientID_SyncKey = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.txtAmount_SyncKey = new System.Windows.Forms.TextBox();
            this.cmbTransType_SyncKey = new System.Windows.Forms.ComboBox();
            this.label65 = new System.Windows.Forms.Label();
            this.cmbProcessor_SyncKey = new System.Windows.Forms.ComboBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.chkTest_SyncKey = new System.Windows.Forms.CheckBox();
            this.txtVPNPassword_SyncKey = new System.Windows.Forms.TextBox();
            this.txtVPNUsername_SyncKey = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.txtVPNID_SyncKey = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.txtDLLClass_SyncKey = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.txtPort_SyncKey = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.chkSLL_SyncKey = new System.Windows.Forms.CheckBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.chkConvenienceFee_SyncKey = new System.Windows.Forms.CheckBox();
            this.chkRequireEncryption_SyncKey = new System.Windows.Forms.CheckBox();
            this.chkCVV2Prompt_SyncKey = new System.Windows.Forms.CheckBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.chkAddressPrompt_SyncKey = new System.Windows.Forms.CheckBox();
            this.chkZipPrompt_SyncKey = new System.Windows.Forms.CheckBox();
            this.chkSignature_SyncKey = new System.Windows.Forms.CheckBox();
            this.chkReceipt_SyncKey = new System.Windows.Forms.CheckBox();
            this.chkTotals_SyncKey = new System.Windows.Forms.CheckBox();
            this.chkSurcharge_SyncKey = new System.Windows.Forms.CheckBox();
            this.chkGiftCard_SyncKey = new System.Windows.Forms.CheckBox();
            this.chkCreditCard_SyncKey = new System.Windows.Forms.CheckBox();
            this.chkGatherTip_SyncKey = new System.Windows.Forms.CheckBox();
            this.txtSwipedReceiptThreshold_SyncKey = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.checkBox72 = new System.Windows.Forms.CheckBox();
            this.checkBox73 = new System.Windows.Forms.CheckBox();
            this.tabAsynchronous = new System.Windows.Forms.TabPage();
            this.tabsetAsynchOptions = new System.Windows.Forms.TabControl();
            this.tabAsyncSwipeEMV = new System.Windows.Forms.TabPage();
            this.label132 = new System.Windows.Forms.Label();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.label139 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.btnProcessTransactionAsyncWithPolling = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnProcessTransactionAsyncWithCallback = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkBlindCredit_AsyncSwipe = new System.Windows.Forms.CheckBox();
            this.txtPassword_AsyncSwipe = new System.Windows.Forms.TextBox();
            this.txtUsername_AsyncSwipe = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtKey_AsyncSwipe = new System.Windows.Forms.TextBox();
            this.txtProduct_AsyncSwipe = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtPriceID_AsyncSwipe = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtSiteID_AsyncSwipe = new System.Windows.Forms.TextBox();
            this.txtClientID_AsyncSwipe = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.txtAmount_AsyncSwipe = new System.Windows.Forms.TextBox();
            this.cmbTransType_AsyncSwipe = new System.Windows.Forms.ComboBox();
            this.label79 = new System.Windows.Forms.Label();
            this.cmbProcessor_AsyncSwipe = new System.Windows.Forms.ComboBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.chkTest_AsyncSwipe = new System.Windows.Forms.CheckBox();
            this.txtVPNPassword_AsyncSwipe = new System.Windows.Forms.TextBox();
            this.txtVPNUsername_AsyncSwipe = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.txtVPNID_AsyncSwipe = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.txtDLLClass_AsyncSwipe = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.txtPort_AsyncSwipe = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.chkSLL_AsyncSwipe = new System.Windows.Forms.CheckBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.chkConvenienceFee_AsyncSwipe = new System.Windows.Forms.CheckBox();
            this.chkQuickChip_AsyncSwipe = new System.Windows.Forms.CheckBox();
            this.txtNOCVMSignatureThreshold_Async = new System.Windows.Forms.TextBox();
            this.label147 = new System.Windows.Forms.Label();
            this.chkAllowEMVRefund_AsyncSwipe = new System.Windows.Forms.CheckBox();
            this.chkRequireEncryption_AsyncSwipe = new System.Windows.Forms.CheckBox();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.chkDoCashBack_AsyncSwipe = new System.Windows.Forms.CheckBox();
            this.chkAllowSwiped_AsyncSwipe = new System.Windows.Forms.CheckBox();
            this.chkAllowEMV_AsyncSwipe = new System.Windows.Forms.CheckBox();
            this.chkSignature_AsyncSwipe = new System.Windows.Forms.CheckBox();
            this.chkReceipt_AsyncSwipe = new System.Windows.Forms.CheckBox();
            this.chkTotals_AsyncSwipe = new System.Windows.Forms.CheckBox();
            this.chkSurcharge_AsyncSwipe = new System.Windows.Forms.CheckBox();
            this.chkLoyaltyCard_AsyncSwipe = new System.Windows.Forms.CheckBox();
            this.chkGiftCard_AsyncSwipe = new System.Windows.Forms.CheckBox();
            this.chkCreditCard_AsyncSwipe = new System.Windows.Forms.CheckBox();
            this.chkPinDebit_AsyncSwipe = new System.Windows.Forms.CheckBox();
            this.chkGatherTip_AsyncSwipe = new System.Windows.Forms.CheckBox();
            this.txtSwipedReceiptThreshold_AsyncSwipe = new System.Windows.Forms.TextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.cmbContactLess_AsyncSwipe = new System.Windows.Forms.ComboBox();
            this.checkBox75 = new System.Windows.Forms.CheckBox();
            this.checkBox76 = new System.Windows.Forms.CheckBox();
            this.tabAsyncKeyed = new System.Windows.Forms.TabPage();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.btnProcessKeyedTransactionAsyncWithPolling = new System.Windows.Forms.Button();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.label140 = new System.Windows.Forms.Label();
            this.btnProcessKeyedTransactionAsyncWithCallback = new System.Windows.Forms.Button();
            this.label133 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.chkBlindCredit_AsyncKey = new System.Windows.Forms.CheckBox();
            this.txtPassword_AsyncKey = new System.Windows.Forms.TextBox();
            this.txtUsername_AsyncKey = new System.Windows.Forms.TextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.txtKey_AsyncKey = new System.Windows.Forms.TextBox();
            this.txtProduct_AsyncKey = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.txtPriceID_AsyncKey = new System.Windows.Forms.TextBox();
            this.label95 = new System.Windows.Forms.Label();
            this.txtSiteID_AsyncKey = new System.Windows.Forms.TextBox();
            this.txtClientID_AsyncKey = new System.Windows.Forms.TextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.txtAmount_AsyncKey = new System.Windows.Forms.TextBox();
            this.cmbTransType_AsyncKey = new System.Windows.Forms.ComboBox();
            this.label100 = new System.Windows.Forms.Label();
            this.cmbProcessor_AsyncKey = new System.Windows.Forms.ComboBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.chkTest_AsyncKey = new System.Windows.Forms.CheckBox();
            this.txtVPNPassword_AsyncKey = new System.Windows.Forms.TextBox();
            this.txtVPNUsername_AsyncKey = new System.Windows.Forms.TextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.txtVPNID_AsyncKey = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.txtDLLClass_AsyncKey = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.txtPort_AsyncKey = new System.Windows.Forms.TextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.chkSLL_AsyncKey = new System.Windows.Forms.CheckBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.chkConvenienceFee_AsyncKey = new System.Windows.Forms.CheckBox();
            this.chkRequireEncryption_AsyncKey = new System.Windows.Forms.CheckBox();
            this.label106 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.chkCVV2Prompt_AsyncKey = new System.Windows.Forms.CheckBox();
            this.chkAddressPrompt_AsyncKey = new System.Windows.Forms.CheckBox();
            this.chkZipPrompt_AsyncKey = new System.Windows.Forms.CheckBox();
            this.chkSignature_AsyncKey = new System.Windows.Forms.CheckBox();
            this.chkReceipt_AsyncKey = new System.Windows.Forms.CheckBox();
            this.chkTotals_AsyncKey = new System.Windows.Forms.CheckBox();
            this.chkSurcharge_AsyncKey = new System.Windows.Forms.CheckBox();
            this.chkGiftCard_AsyncKey = new System.Windows.Forms.CheckBox();
            this.chkCreditCard_AsyncKey = new System.Windows.Forms.CheckBox();
            this.chkGatherTip_AsyncKey = new System.Windows.Forms.CheckBox();
            this.txtSwipedReceiptThreshold_AsyncKey = new System.Windows.Forms.TextBox();
            this.label108 = new System.Windows.Forms.Label();
            this.checkBox87 = new System.Windows.Forms.CheckBox();
            this.checkBox88 = new System.Windows.Forms.CheckBox();
            this.tabWebMgConfig = new System.Windows.Forms.TabPage();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.txtPriceID_WebMgdConfig = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.txtSiteID_WebMgdConfig = new System.Windows.Forms.TextBox();
            this.txtClientID_WebMgdConfig = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.chkTest_WebMgdConfig = new System.Windows.Forms.CheckBox();
            this.txtPassword_WebMgdConfig = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.txtUsername_WebMgdConfig = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.label138 = new System.Windows.Forms.Label();
            this.label137 = new System.Windows.Forms.Label();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.label142 = new System.Windows.Forms.Label();
            this.label141 = new System.Windows.Forms.Label();
            this.btnGetClientVPNIDsAndPinPads = new System.Windows.Forms.Button();
            this.label119 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.chkConvenienceFee_WebMgdConfig = new System.Windows.Forms.CheckBox();
            this.chkQuickChip_WebMgdConfig = new System.Windows.Forms.CheckBox();
            this.txtNOCVMSignatureThreshold_WebMgdConfig = new System.Windows.Forms.TextBox();
            this.chkAllowEMVRefund_WebMgdConfig = new System.Windows.Forms.CheckBox();
            this.label48 = new System.Windows.Forms.Label();
            this.chkRequireEncryption_WebMgdConfig = new System.Windows.Forms.CheckBox();
            this.chkCVV2Prompt_WebMgdConfig = new System.Windows.Forms.CheckBox();
            this.btnProfileClear = new System.Windows.Forms.Button();
            this.label49 = new System.Windows.Forms.Label();
            this.txtDeviceID_WebMgdConfig = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.cmbContactLess_WebMgdConfig = new System.Windows.Forms.ComboBox();
            this.txtSwipedReceiptThreshold_WebMgdConfig = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.chkDoCashBack_WebMgdConfig = new System.Windows.Forms.CheckBox();
            this.chkAllowSwiped_WebMgdConfig = new System.Windows.Forms.CheckBox();
            this.chkAllowEMV_WebMgdConfig = new System.Windows.Forms.CheckBox();
            this.chkAddressPrompt_WebMgdConfig = new System.Windows.Forms.CheckBox();
            this.chkZipPrompt_WebMgdConfig = new System.Windows.Forms.CheckBox();
            this.chkSignature_WebMgdConfig = new System.Windows.Forms.CheckBox();
            this.chkReceipt_WebMgdConfig = new System.Windows.Forms.CheckBox();
            this.chkMerchantDecision_WebMgdConfig = new System.Windows.Forms.CheckBox();
            this.chkConnectivityStatus_WebMgdConfig = new System.Windows.Forms.CheckBox();
            this.chkTotals_WebMgdConfig = new System.Windows.Forms.CheckBox();
            this.chkSurcharge_WebMgdConfig = new System.Windows.Forms.CheckBox();
            this.chkLoyaltyCard_WebMgdConfig = new System.Windows.Forms.CheckBox();
            this.chkGiftCard_WebMgdConfig = new System.Windows.Forms.CheckBox();
            this.chkCreditCard_WebMgdConfig = new System.Windows.Forms.CheckBox();
            this.chkPinDebit_WebMgdConfig = new System.Windows.Forms.CheckBox();
            this.chkGatherTip_WebMgdConfig = new System.Windows.Forms.CheckBox();
            this.txtPort_WebMgdConfig = new System.Windows.Forms.TextBox();
            this.txtDLLClass_WebMgdConfig = new System.Windows.Forms.TextBox();
            this.txtOwnersUsername_WebMgdConfig = new System.Windows.Forms.TextBox();
            this.chkSLL_WebMgdConfig = new System.Windows.Forms.CheckBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.cmbProcessor_WebMgdConfig = new System.Windows.Forms.ComboBox();
            this.cmbPinPadID_WebMgdConfig = new System.Windows.Forms.ComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.cmbVPNId_WebMgdConfig = new System.Windows.Forms.ComboBox();
            this.label61 = new System.Windows.Forms.Label();
            this.tabUtility = new System.Windows.Forms.TabPage();
            this.tabsetUtilities = new System.Windows.Forms.TabControl();
            this.tabTestConnection = new System.Windows.Forms.TabPage();
            this.label109 = new System.Windows.Forms.Label();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.btnConnectionTest = new System.Windows.Forms.Button();
            this.label120 = new System.Windows.Forms.Label();
            this.label115 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.cmbProcessor_TestConn = new System.Windows.Forms.ComboBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.chkTest_TestConn = new System.Windows.Forms.CheckBox();
            this.txtVPNPassword_TestConn = new System.Windows.Forms.TextBox();
            this.txtVPNUsername_TestConn = new System.Windows.Forms.TextBox();
            this.label110 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.txtVPNID_TestConn = new System.Windows.Forms.TextBox();
            this.label112 = new System.Windows.Forms.Label();
            this.txtDLLClass_TestConn = new System.Windows.Forms.TextBox();
            this.label113 = new System.Windows.Forms.Label();
            this.txtPort_TestConn = new System.Windows.Forms.TextBox();
            this.label114 = new System.Windows.Forms.Label();
            this.chkSLL_TestConn = new System.Windows.Forms.CheckBox();
            this.tabReboot = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.btnReboot = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.cmbProcessor_Reboot = new System.Windows.Forms.ComboBox();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.chkTest_Reboot = new System.Windows.Forms.CheckBox();
            this.txtVPNPassword_Reboot = new System.Windows.Forms.TextBox();
            this.txtVPNUsername_Reboot = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.txtVPNID_Reboot = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.txtDLLClass_Reboot = new System.Windows.Forms.TextBox();
            this.label117 = new System.Windows.Forms.Label();
            this.txtPort_Reboot = new System.Windows.Forms.TextBox();
            this.label118 = new System.Windows.Forms.Label();
            this.chkSLL_Reboot = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.tabReset = new System.Windows.Forms.TabPage();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.label121 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.cmbProcessor_Reset = new System.Windows.Forms.ComboBox();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.chkTest_Reset = new System.Windows.Forms.CheckBox();
            this.txtVPNPassword_Reset = new System.Windows.Forms.TextBox();
            this.txtVPNUsername_Reset = new System.Windows.Forms.TextBox();
            this.label124 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.txtVPNID_Reset = new System.Windows.Forms.TextBox();
            this.label126 = new System.Windows.Forms.Label();
            this.txtDLLClass_Reset = new System.Windows.Forms.TextBox();
            this.label127 = new System.Windows.Forms.Label();
            this.txtPort_Reset = new System.Windows.Forms.TextBox();
            this.label128 = new System.Windows.Forms.Label();
            this.chkSLL_Reset = new System.Windows.Forms.CheckBox();
            this.label130 = new System.Windows.Forms.Label();
            this.tabReceipt = new System.Windows.Forms.TabPage();
            this.txtReceiptAsURL_Receipt = new System.Windows.Forms.RichTextBox();
            this.label146 = new System.Windows.Forms.Label();
            this.txtEMVReceiptData_Receipt = new System.Windows.Forms.RichTextBox();
            this.label145 = new System.Windows.Forms.Label();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.chkTest_Receipt = new System.Windows.Forms.CheckBox();
            this.chkXML_Receipt = new System.Windows.Forms.CheckBox();
            this.txtPassword_Receipt = new System.Windows.Forms.TextBox();
            this.txtUsername_Receipt = new System.Windows.Forms.TextBox();
            this.label129 = new System.Windows.Forms.Label();
            this.label143 = new System.Windows.Forms.Label();
            this.txtGateID_Receipt = new System.Windows.Forms.TextBox();
            this.lblGateID = new System.Windows.Forms.Label();
            this.lblUrl = new System.Windows.Forms.Label();
            this.label144 = new System.Windows.Forms.Label();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.label136 = new System.Windows.Forms.Label();
            this.btnSignatureImage = new System.Windows.Forms.Button();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.btnGetEMVReceipt = new System.Windows.Forms.Button();
            this.label135 = new System.Windows.Forms.Label();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.btnGetReceipt = new System.Windows.Forms.Button();
            this.label134 = new System.Windows.Forms.Label();
            this.txtReceiptAsText_Receipt = new System.Windows.Forms.RichTextBox();
            this.lblUrlHost = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.imgSignature_Receipt = new System.Windows.Forms.PictureBox();
            this.tabForms = new System.Windows.Forms.TabPage();
            this.buttonGetFormReplies = new System.Windows.Forms.Button();
            this.textBoxFormResult = new System.Windows.Forms.TextBox();
            this.groupBoxForm = new System.Windows.Forms.GroupBox();
            this.groupBoxInput = new System.Windows.Forms.GroupBox();
            this.textBoxFormat = new System.Windows.Forms.TextBox();
            this.textBoxSignaturePrompt = new System.Windows.Forms.TextBox();
            this.labelFormat = new System.Windows.Forms.Label();
            this.labelSignaturePrompt = new System.Windows.Forms.Label();
            this.radioButtonNumeric = new System.Windows.Forms.RadioButton();
            this.radioButtonAlpha = new System.Windows.Forms.RadioButton();
            this.textBoxMaxLength = new System.Windows.Forms.TextBox();
            this.radioButtonSignature = new System.Windows.Forms.RadioButton();
            this.labelMaxLength = new System.Windows.Forms.Label();
            this.textBoxMinLength = new System.Windows.Forms.TextBox();
            this.radioButtonTAndC = new System.Windows.Forms.RadioButton();
            this.textBoxTCFileName = new System.Windows.Forms.TextBox();
            this.labelMinLength = new System.Windows.Forms.Label();
            this.labelMask = new System.Windows.Forms.Label();
            this.textBoxMask = new System.Windows.Forms.TextBox();
            this.groupBoxControls = new System.Windows.Forms.GroupBox();
            this.dataGridViewControls = new System.Windows.Forms.DataGridView();
            this.ControlType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ControlId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ControlGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ControlChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ControlVisible = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ControlClear = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ControlText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonFormUpdate = new System.Windows.Forms.Button();
            this.groupBoxLineItems = new System.Windows.Forms.GroupBox();
            this.labelLineItemControlID = new System.Windows.Forms.Label();
            this.textBoxLineItemControlID = new System.Windows.Forms.TextBox();
            this.numericUpDownLineItem = new System.Windows.Forms.NumericUpDown();
            this.radioButtonLineItem = new System.Windows.Forms.RadioButton();
            this.radioButtonBottomLine = new System.Windows.Forms.RadioButton();
            this.radioButtonScrollingLine = new System.Windows.Forms.RadioButton();
            this.labelTotalLine = new System.Windows.Forms.Label();
            this.textBoxTotalLine = new System.Windows.Forms.TextBox();
            this.textBoxLineItem = new System.Windows.Forms.TextBox();
            this.labelLineItemText = new System.Windows.Forms.Label();
            this.checkBoxClearLineItems = new System.Windows.Forms.CheckBox();
            this.buttonSendLineItem = new System.Windows.Forms.Button();
            this.labelFormName = new System.Windows.Forms.Label();
            this.textBoxFormName = new System.Windows.Forms.TextBox();
            this.buttonFormSend = new System.Windows.Forms.Button();
            this.buttonFormEnd = new System.Windows.Forms.Button();
            this.checkBoxIsSignature = new System.Windows.Forms.CheckBox();
            this.checkBoxIsInput = new System.Windows.Forms.CheckBox();
            this.pnl.SuspendLayout();
            this.pnlInnerHeader.SuspendLayout();
            this.pnlBody.SuspendLayout();
            this.pcAsyncOrNot.SuspendLayout();
            this.tabSynchronous.SuspendLayout();
            this.tabsetSyncOptions.SuspendLayout();
            this.tabSyncSwipeEMV.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabSyncKeyed.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.tabAsynchronous.SuspendLayout();
            this.tabsetAsynchOptions.SuspendLayout();
            this.tabAsyncSwipeEMV.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.tabAsyncKeyed.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.tabWebMgConfig.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabUtility.SuspendLayout();
            this.tabsetUtilities.SuspendLayout();
            this.tabTestConnection.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.tabReboot.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.tabReset.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.tabReceipt.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSignature_Receipt)).BeginInit();
            this.tabForms.SuspendLayout();
            this.groupBoxForm.SuspendLayout();
            this.groupBoxInput.SuspendLayout();
            this.groupBoxControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewControls)).BeginInit();
            this.groupBoxLineItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLineItem)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl
            // 
            this.pnl.Controls.Add(this.pnlInnerHeader);
            this.pnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl.Location = new System.Drawing.Point(0, 0);
            this.pnl.Name = "pnl";
            this.pnl.Padding = new System.Windows.Forms.Padding(10);
            this.pnl.Size = new System.Drawing.Size(984, 45);
            this.pnl.TabIndex = 0;
            // 
            // pnlInnerHeader
            // 
            this.pnlInnerHeader.Controls.Add(this.lblHeader);
            this.pnlInnerHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInnerHeader.Location = new System.Drawing.Point(10, 10);
            this.pnlInnerHeader.Name = "pnlInnerHeader";
            this.pnlInnerHeader.Size = new System.Drawing.Size(964, 25);
            this.pnlInnerHeader.TabIndex = 0;
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(964, 25);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "This application provides a series of simple examples for using the SlimCD PosVPN Library to control Payment Pinpads via the SlimCD POSVPN IOT Box";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.pcAsyncOrNot);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Location = new System.Drawing.Point(0, 45);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Padding = new System.Windows.Forms.Padding(10);
            this.pnlBody.Size = new System.Drawing.Size(984, 716);
            this.pnlBody.TabIndex = 1;
            // 
            // pcAsyncOrNot
            // 
            this.pcAsyncOrNot.Controls.Add(this.tabSynchronous);
            this.pcAsyncOrNot.Controls.Add(this.tabAsynchronous);
            this.pcAsyncOrNot.Controls.Add(this.tabWebMgConfig);
            this.pcAsyncOrNot.Controls.Add(this.tabUtility);
            this.pcAsyncOrNot.Controls.Add(this.tabForms);
            this.pcAsyncOrNot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcAsyncOrNot.ItemSize = new System.Drawing.Size(240, 18);
            this.pcAsyncOrNot.Location = new System.Drawing.Point(10, 10);
            this.pcAsyncOrNot.Name = "pcAsyncOrNot";
            this.pcAsyncOrNot.SelectedIndex = 0;
            this.pcAsyncOrNot.Size = new System.Drawing.Size(964, 696);
            this.pcAsyncOrNot.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.pcAsyncOrNot.TabIndex = 2;
            this.pcAsyncOrNot.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Selecting);
            // 
            // tabSynchronous
            // 
            this.tabSynchronous.Controls.Add(this.tabsetSyncOptions);
            this.tabSynchronous.Location = new System.Drawing.Point(4, 22);
            this.tabSynchronous.Name = "tabSynchronous";
            this.tabSynchronous.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
            this.tabSynchronous.Size = new System.Drawing.Size(956, 670);
            this.tabSynchronous.TabIndex = 0;
            this.tabSynchronous.Text = "Synchronous Pinpad Control";
            this.tabSynchronous.UseVisualStyleBackColor = true;
            // 
            // tabsetSyncOptions
            // 
            this.tabsetSyncOptions.Controls.Add(this.tabSyncSwipeEMV);
            this.tabsetSyncOptions.Controls.Add(this.tabSyncKeyed);
            this.tabsetSyncOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabsetSyncOptions.ItemSize = new System.Drawing.Size(465, 18);
            this.tabsetSyncOptions.Location = new System.Drawing.Point(10, 10);
            this.tabsetSyncOptions.Name = "tabsetSyncOptions";
            this.tabsetSyncOptions.SelectedIndex = 0;
            this.tabsetSyncOptions.Size = new System.Drawing.Size(936, 660);
            this.tabsetSyncOptions.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabsetSyncOptions.TabIndex = 0;
            // 
            // tabSyncSwipeEMV
            // 
            this.tabSyncSwipeEMV.Controls.Add(this.label43);
            this.tabSyncSwipeEMV.Controls.Add(this.groupBox7);
            this.tabSyncSwipeEMV.Controls.Add(this.label29);
            this.tabSyncSwipeEMV.Controls.Add(this.groupBox1);
            this.tabSyncSwipeEMV.Controls.Add(this.label3);
            this.tabSyncSwipeEMV.Controls.Add(this.cmbProcessor_SyncSwipe);
            this.tabSyncSwipeEMV.Controls.Add(this.groupBox2);
            this.tabSyncSwipeEMV.Controls.Add(this.groupBox8);
            this.tabSyncSwipeEMV.Location = new System.Drawing.Point(4, 22);
            this.tabSyncSwipeEMV.Name = "tabSyncSwipeEMV";
            this.tabSyncSwipeEMV.Padding = new System.Windows.Forms.Padding(3);
            this.tabSyncSwipeEMV.Size = new System.Drawing.Size(928, 634);
            this.tabSyncSwipeEMV.TabIndex = 1;
            this.tabSyncSwipeEMV.Text = "Swipe/EMV Transaction";
            this.tabSyncSwipeEMV.UseVisualStyleBackColor = true;
            // 
            // label43
            // 
            this.label43.Dock = System.Windows.Forms.DockStyle.Top;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(3, 3);
            this.label43.Name = "label43";
            this.label43.Padding = new System.Windows.Forms.Padding(70, 3, 70, 3);
            this.label43.Size = new System.Drawing.Size(922, 50);
            this.label43.TabIndex = 190;
            this.label43.Text = "The ProcessTransaction() method invites a user to swipe or chip insert their card, runs a payment transaction and then returns the result.\r\n";
            this.label43.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.Color.Azure;
            this.groupBox7.Controls.Add(this.label70);
            this.groupBox7.Controls.Add(this.btnProcessTransactionSync);
            this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox7.Location = new System.Drawing.Point(102, 559);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(727, 59);
            this.groupBox7.TabIndex = 189;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "C# Library Call : SlimCDPOSVPN.ProcessTransaction(DeviceConnectRequest, DeviceTransactionConfig, DeviceTransactionRequest, Timeout)";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(31, 27);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(465, 13);
            this.label70.TabIndex = 95;
            this.label70.Text = "Invokes the https://payments.example/device_driver/wsdevice.asmx/ProcessTransaction webservice.";
            // 
            // btnProcessTransactionSync
            // 
            this.btnProcessTransactionSync.Location = new System.Drawing.Point(597, 22);
            this.btnProcessTransactionSync.Name = "btnProcessTransactionSync";
            this.btnProcessTransactionSync.Size = new System.Drawing.Size(113, 23);
            this.btnProcessTransactionSync.TabIndex = 94;
            this.btnProcessTransactionSync.Text = "Execute";
            this.btnProcessTransactionSync.UseVisualStyleBackColor = true;
            this.btnProcessTransactionSync.Click += new System.EventHandler(this.btnProcessTransactionSync_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.Green;
            this.label29.Location = new System.Drawing.Point(337, 60);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(338, 13);
            this.label29.TabIndex = 188;
            this.label29.Text = "<---  Not Part of the POSVPN API  ( use this to load testing credentials)";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkBlindCredit_SyncSwipe);
            this.groupBox1.Controls.Add(this.txtPassword_SyncSwipe);
            this.groupBox1.Controls.Add(this.txtUsername_SyncSwipe);
            this.groupBox1.Controls.Add(this.label68);
            this.groupBox1.Controls.Add(this.label69);
            this.groupBox1.Controls.Add(this.txtKey_SyncSwipe);
            this.groupBox1.Controls.Add(this.txtProduct_SyncSwipe);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.txtPriceID_SyncSwipe);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.txtSiteID_SyncSwipe);
            this.groupBox1.Controls.Add(this.txtClientID_SyncSwipe);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtAmount_SyncSwipe);
            this.groupBox1.Controls.Add(this.cmbTransType_SyncSwipe);
            this.groupBox1.Location = new System.Drawing.Point(102, 379);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(727, 167);
            this.groupBox1.TabIndex = 96;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "DeviceTransactionRequest";
            // 
            // chkBlindCredit_SyncSwipe
            // 
            this.chkBlindCredit_SyncSwipe.AutoSize = true;
            this.chkBlindCredit_SyncSwipe.Location = new System.Drawing.Point(501, 96);
            this.chkBlindCredit_SyncSwipe.Name = "chkBlindCredit_SyncSwipe";
            this.chkBlindCredit_SyncSwipe.Size = new System.Drawing.Size(207, 17);
            this.chkBlindCredit_SyncSwipe.TabIndex = 117;
            this.chkBlindCredit_SyncSwipe.Text = "Add \"blind_credit\" to IndustrySpecifics";
            this.chkBlindCredit_SyncSwipe.UseVisualStyleBackColor = true;
            // 
            // txtPassword_SyncSwipe
            // 
            this.txtPassword_SyncSwipe.Location = new System.Drawing.Point(96, 55);
            this.txtPassword_SyncSwipe.Name = "txtPassword_SyncSwipe";
            this.txtPassword_SyncSwipe.Size = new System.Drawing.Size(102, 20);
            this.txtPassword_SyncSwipe.TabIndex = 116;
            // 
            // txtUsername_SyncSwipe
            // 
            this.txtUsername_SyncSwipe.Location = new System.Drawing.Point(96, 28);
            this.txtUsername_SyncSwipe.Name = "txtUsername_SyncSwipe";
            this.txtUsername_SyncSwipe.Size = new System.Drawing.Size(102, 20);
            this.txtUsername_SyncSwipe.TabIndex = 115;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(37, 58);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(56, 13);
            this.label68.TabIndex = 114;
            this.label68.Text = "Password:";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(35, 31);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(58, 13);
            this.label69.TabIndex = 113;
            this.label69.Text = "Username:";
            // 
            // txtKey_SyncSwipe
            // 
            this.txtKey_SyncSwipe.Location = new System.Drawing.Point(333, 139);
            this.txtKey_SyncSwipe.Name = "txtKey_SyncSwipe";
            this.txtKey_SyncSwipe.Size = new System.Drawing.Size(102, 20);
            this.txtKey_SyncSwipe.TabIndex = 112;
            // 
            // txtProduct_SyncSwipe
            // 
            this.txtProduct_SyncSwipe.Location = new System.Drawing.Point(333, 111);
            this.txtProduct_SyncSwipe.Name = "txtProduct_SyncSwipe";
            this.txtProduct_SyncSwipe.Size = new System.Drawing.Size(102, 20);
            this.txtProduct_SyncSwipe.TabIndex = 111;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(302, 142);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(28, 13);
            this.label14.TabIndex = 110;
            this.label14.Text = "Key:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(283, 114);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(47, 13);
            this.label27.TabIndex = 109;
            this.label27.Text = "Product:";
            // 
            // txtPriceID_SyncSwipe
            // 
            this.txtPriceID_SyncSwipe.Location = new System.Drawing.Point(333, 83);
            this.txtPriceID_SyncSwipe.Name = "txtPriceID_SyncSwipe";
            this.txtPriceID_SyncSwipe.Size = new System.Drawing.Size(102, 20);
            this.txtPriceID_SyncSwipe.TabIndex = 108;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(282, 86);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(48, 13);
            this.label33.TabIndex = 107;
            this.label33.Text = "Price ID:";
            // 
            // txtSiteID_SyncSwipe
            // 
            this.txtSiteID_SyncSwipe.Location = new System.Drawing.Point(333, 56);
            this.txtSiteID_SyncSwipe.Name = "txtSiteID_SyncSwipe";
            this.txtSiteID_SyncSwipe.Size = new System.Drawing.Size(102, 20);
            this.txtSiteID_SyncSwipe.TabIndex = 106;
            // 
            // txtClientID_SyncSwipe
            // 
            this.txtClientID_SyncSwipe.Location = new System.Drawing.Point(333, 28);
            this.txtClientID_SyncSwipe.Name = "txtClientID_SyncSwipe";
            this.txtClientID_SyncSwipe.Size = new System.Drawing.Size(102, 20);
            this.txtClientID_SyncSwipe.TabIndex = 105;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(288, 59);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(42, 13);
            this.label37.TabIndex = 104;
            this.label37.Text = "Site ID:";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(280, 31);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(50, 13);
            this.label36.TabIndex = 103;
            this.label36.Text = "Client ID:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(516, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 74;
            this.label1.Text = "Trans Type:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(534, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 59;
            this.label2.Text = "Amount:";
            // 
            // txtAmount_SyncSwipe
            // 
            this.txtAmount_SyncSwipe.Location = new System.Drawing.Point(587, 59);
            this.txtAmount_SyncSwipe.Name = "txtAmount_SyncSwipe";
            this.txtAmount_SyncSwipe.Size = new System.Drawing.Size(77, 20);
            this.txtAmount_SyncSwipe.TabIndex = 1;
            this.txtAmount_SyncSwipe.Text = "25.00";
            this.txtAmount_SyncSwipe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbTransType_SyncSwipe
            // 
            this.cmbTransType_SyncSwipe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTransType_SyncSwipe.FormattingEnabled = true;
            this.cmbTransType_SyncSwipe.Items.AddRange(new object[] {
            "Sale",
            "Auth",
            "Force",
            "Credit",
            "Void",
            "Offline",
            "OfflineAuth",
            "OfflineForce"});
            this.cmbTransType_SyncSwipe.Location = new System.Drawing.Point(587, 28);
            this.cmbTransType_SyncSwipe.Name = "cmbTransType_SyncSwipe";
            this.cmbTransType_SyncSwipe.Size = new System.Drawing.Size(121, 21);
            this.cmbTransType_SyncSwipe.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(99, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 92;
            this.label3.Text = "Processor:";
            // 
            // cmbProcessor_SyncSwipe
            // 
            this.cmbProcessor_SyncSwipe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProcessor_SyncSwipe.FormattingEnabled = true;
            this.cmbProcessor_SyncSwipe.Items.AddRange(new object[] {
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
            this.cmbProcessor_SyncSwipe.Location = new System.Drawing.Point(159, 57);
            this.cmbProcessor_SyncSwipe.Name = "cmbProcessor_SyncSwipe";
            this.cmbProcessor_SyncSwipe.Size = new System.Drawing.Size(167, 21);
            this.cmbProcessor_SyncSwipe.TabIndex = 91;
            this.cmbProcessor_SyncSwipe.SelectedIndexChanged += new System.EventHandler(this.ChangeAllProcessorComboboxes);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkTest_SyncSwipe);
            this.groupBox2.Controls.Add(this.txtVPNPassword_SyncSwipe);
            this.groupBox2.Controls.Add(this.txtVPNUsername_SyncSwipe);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.txtVPNID_SyncSwipe);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtDLLClass_SyncSwipe);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtPort_SyncSwipe);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.chkSLL_SyncSwipe);
            this.groupBox2.Location = new System.Drawing.Point(102, 92);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(327, 187);
            this.groupBox2.TabIndex = 90;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "DeviceConnectRequest";
            // 
            // chkTest_SyncSwipe
            // 
            this.chkTest_SyncSwipe.AutoSize = true;
            this.chkTest_SyncSwipe.Location = new System.Drawing.Point(218, 57);
            this.chkTest_SyncSwipe.Name = "chkTest_SyncSwipe";
            this.chkTest_SyncSwipe.Size = new System.Drawing.Size(47, 17);
            this.chkTest_SyncSwipe.TabIndex = 96;
            this.chkTest_SyncSwipe.Text = "Test";
            this.chkTest_SyncSwipe.UseVisualStyleBackColor = true;
            // 
            // txtVPNPassword_SyncSwipe
            // 
            this.txtVPNPassword_SyncSwipe.Location = new System.Drawing.Point(96, 55);
            this.txtVPNPassword_SyncSwipe.Name = "txtVPNPassword_SyncSwipe";
            this.txtVPNPassword_SyncSwipe.Size = new System.Drawing.Size(102, 20);
            this.txtVPNPassword_SyncSwipe.TabIndex = 95;
            // 
            // txtVPNUsername_SyncSwipe
            // 
            this.txtVPNUsername_SyncSwipe.Location = new System.Drawing.Point(96, 28);
            this.txtVPNUsername_SyncSwipe.Name = "txtVPNUsername_SyncSwipe";
            this.txtVPNUsername_SyncSwipe.Size = new System.Drawing.Size(102, 20);
            this.txtVPNUsername_SyncSwipe.TabIndex = 94;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 58);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(81, 13);
            this.label12.TabIndex = 93;
            this.label12.Text = "VPN Password:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 31);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(83, 13);
            this.label13.TabIndex = 92;
            this.label13.Text = "VPN Username:";
            // 
            // txtVPNID_SyncSwipe
            // 
            this.txtVPNID_SyncSwipe.Location = new System.Drawing.Point(96, 84);
            this.txtVPNID_SyncSwipe.Name = "txtVPNID_SyncSwipe";
            this.txtVPNID_SyncSwipe.Size = new System.Drawing.Size(202, 20);
            this.txtVPNID_SyncSwipe.TabIndex = 85;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(47, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 81;
            this.label4.Text = "VPN ID:";
            // 
            // txtDLLClass_SyncSwipe
            // 
            this.txtDLLClass_SyncSwipe.Location = new System.Drawing.Point(96, 114);
            this.txtDLLClass_SyncSwipe.Name = "txtDLLClass_SyncSwipe";
            this.txtDLLClass_SyncSwipe.Size = new System.Drawing.Size(202, 20);
            this.txtDLLClass_SyncSwipe.TabIndex = 86;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(31, 116);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 13);
            this.label5.TabIndex = 82;
            this.label5.Text = "DLL CLass:";
            // 
            // txtPort_SyncSwipe
            // 
            this.txtPort_SyncSwipe.Location = new System.Drawing.Point(96, 144);
            this.txtPort_SyncSwipe.Name = "txtPort_SyncSwipe";
            this.txtPort_SyncSwipe.Size = new System.Drawing.Size(102, 20);
            this.txtPort_SyncSwipe.TabIndex = 87;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(64, 147);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 13);
            this.label6.TabIndex = 83;
            this.label6.Text = "Port:";
            // 
            // chkSLL_SyncSwipe
            // 
            this.chkSLL_SyncSwipe.AutoSize = true;
            this.chkSLL_SyncSwipe.Location = new System.Drawing.Point(218, 146);
            this.chkSLL_SyncSwipe.Name = "chkSLL_SyncSwipe";
            this.chkSLL_SyncSwipe.Size = new System.Drawing.Size(46, 17);
            this.chkSLL_SyncSwipe.TabIndex = 84;
            this.chkSLL_SyncSwipe.Text = "SSL";
            this.chkSLL_SyncSwipe.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.chkConvenienceFee_SyncSwipe);
            this.groupBox8.Controls.Add(this.chkQuickChip_SyncSwipe);
            this.groupBox8.Controls.Add(this.txtNOCVMSignatureThreshold_Sync);
            this.groupBox8.Controls.Add(this.label148);
            this.groupBox8.Controls.Add(this.chkAllowEMVRefund_SyncSwipe);
            this.groupBox8.Controls.Add(this.chkRequireEncryption_SyncSwipe);
            this.groupBox8.Controls.Add(this.label23);
            this.groupBox8.Controls.Add(this.chkDoCashBack_SyncSwipe);
            this.groupBox8.Controls.Add(this.label22);
            this.groupBox8.Controls.Add(this.chkAllowSwiped_SyncSwipe);
            this.groupBox8.Controls.Add(this.chkAllowEMV_SyncSwipe);
            this.groupBox8.Controls.Add(this.chkSignature_SyncSwipe);
            this.groupBox8.Controls.Add(this.chkReceipt_SyncSwipe);
            this.groupBox8.Controls.Add(this.chkTotals_SyncSwipe);
            this.groupBox8.Controls.Add(this.chkSurcharge_SyncSwipe);
            this.groupBox8.Controls.Add(this.chkLoyaltyCard_SyncSwipe);
            this.groupBox8.Controls.Add(this.chkGiftCard_SyncSwipe);
            this.groupBox8.Controls.Add(this.chkCreditCard_SyncSwipe);
            this.groupBox8.Controls.Add(this.chkPinDebit_SyncSwipe);
            this.groupBox8.Controls.Add(this.chkGatherTip_SyncSwipe);
            this.groupBox8.Controls.Add(this.txtSwipedReceiptThreshold_SyncSwipe);
            this.groupBox8.Controls.Add(this.label42);
            this.groupBox8.Controls.Add(this.label28);
            this.groupBox8.Controls.Add(this.cmbContactLess_SyncSwipe);
            this.groupBox8.Controls.Add(this.checkBox6);
            this.groupBox8.Controls.Add(this.checkBox7);
            this.groupBox8.Location = new System.Drawing.Point(435, 92);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(394, 281);
            this.groupBox8.TabIndex = 82;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "DeviceTransactionConfig";
            // 
            // chkConvenienceFee_SyncSwipe
            // 
            this.chkConvenienceFee_SyncSwipe.AutoSize = true;
            this.chkConvenienceFee_SyncSwipe.ForeColor = System.Drawing.Color.Blue;
            this.chkConvenienceFee_SyncSwipe.Location = new System.Drawing.Point(254, 75);
            this.chkConvenienceFee_SyncSwipe.Name = "chkConvenienceFee_SyncSwipe";
            this.chkConvenienceFee_SyncSwipe.Size = new System.Drawing.Size(110, 17);
            this.chkConvenienceFee_SyncSwipe.TabIndex = 196;
            this.chkConvenienceFee_SyncSwipe.Text = "Convenience Fee";
            this.chkConvenienceFee_SyncSwipe.UseVisualStyleBackColor = true;
            // 
            // chkQuickChip_SyncSwipe
            // 
            this.chkQuickChip_SyncSwipe.AutoSize = true;
            this.chkQuickChip_SyncSwipe.Location = new System.Drawing.Point(142, 161);
            this.chkQuickChip_SyncSwipe.Name = "chkQuickChip_SyncSwipe";
            this.chkQuickChip_SyncSwipe.Size = new System.Drawing.Size(75, 17);
            this.chkQuickChip_SyncSwipe.TabIndex = 195;
            this.chkQuickChip_SyncSwipe.Text = "QuickChip";
            this.chkQuickChip_SyncSwipe.UseVisualStyleBackColor = true;
            // 
            // txtNOCVMSignatureThreshold_Sync
            // 
            this.txtNOCVMSignatureThreshold_Sync.Location = new System.Drawing.Point(254, 227);
            this.txtNOCVMSignatureThreshold_Sync.Name = "txtNOCVMSignatureThreshold_Sync";
            this.txtNOCVMSignatureThreshold_Sync.Size = new System.Drawing.Size(121, 20);
            this.txtNOCVMSignatureThreshold_Sync.TabIndex = 194;
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(105, 230);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(145, 13);
            this.label148.TabIndex = 193;
            this.label148.Text = "NoCVM Signature Threshold:";
            // 
            // chkAllowEMVRefund_SyncSwipe
            // 
            this.chkAllowEMVRefund_SyncSwipe.AutoSize = true;
            this.chkAllowEMVRefund_SyncSwipe.Location = new System.Drawing.Point(25, 52);
            this.chkAllowEMVRefund_SyncSwipe.Name = "chkAllowEMVRefund_SyncSwipe";
            this.chkAllowEMVRefund_SyncSwipe.Size = new System.Drawing.Size(115, 17);
            this.chkAllowEMVRefund_SyncSwipe.TabIndex = 192;
            this.chkAllowEMVRefund_SyncSwipe.Text = "Allow EMV Refund";
            this.chkAllowEMVRefund_SyncSwipe.UseVisualStyleBackColor = true;
            // 
            // chkRequireEncryption_SyncSwipe
            // 
            this.chkRequireEncryption_SyncSwipe.AutoSize = true;
            this.chkRequireEncryption_SyncSwipe.Checked = true;
            this.chkRequireEncryption_SyncSwipe.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRequireEncryption_SyncSwipe.Location = new System.Drawing.Point(25, 181);
            this.chkRequireEncryption_SyncSwipe.Name = "chkRequireEncryption_SyncSwipe";
            this.chkRequireEncryption_SyncSwipe.Size = new System.Drawing.Size(116, 17);
            this.chkRequireEncryption_SyncSwipe.TabIndex = 191;
            this.chkRequireEncryption_SyncSwipe.Text = "Require Encryption";
            this.chkRequireEncryption_SyncSwipe.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Blue;
            this.label23.Location = new System.Drawing.Point(15, 262);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(151, 13);
            this.label23.TabIndex = 190;
            this.label23.Text = "*  Not Available on All Devices";
            // 
            // chkDoCashBack_SyncSwipe
            // 
            this.chkDoCashBack_SyncSwipe.AutoSize = true;
            this.chkDoCashBack_SyncSwipe.Location = new System.Drawing.Point(142, 31);
            this.chkDoCashBack_SyncSwipe.Name = "chkDoCashBack_SyncSwipe";
            this.chkDoCashBack_SyncSwipe.Size = new System.Drawing.Size(92, 17);
            this.chkDoCashBack_SyncSwipe.TabIndex = 186;
            this.chkDoCashBack_SyncSwipe.Text = "Do CashBack";
            this.chkDoCashBack_SyncSwipe.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Red;
            this.label22.Location = new System.Drawing.Point(15, 246);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(116, 13);
            this.label22.TabIndex = 189;
            this.label22.Text = "*  Not Implemented Yet";
            // 
            // chkAllowSwiped_SyncSwipe
            // 
            this.chkAllowSwiped_SyncSwipe.AutoSize = true;
            this.chkAllowSwiped_SyncSwipe.Location = new System.Drawing.Point(25, 72);
            this.chkAllowSwiped_SyncSwipe.Name = "chkAllowSwiped_SyncSwipe";
            this.chkAllowSwiped_SyncSwipe.Size = new System.Drawing.Size(89, 17);
            this.chkAllowSwiped_SyncSwipe.TabIndex = 185;
            this.chkAllowSwiped_SyncSwipe.Text = "Allow Swiped";
            this.chkAllowSwiped_SyncSwipe.UseVisualStyleBackColor = true;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
