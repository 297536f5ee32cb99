/*
 * Drives frmMain by setting its controls by name and pressing its handlers through the form
 * helper, with no dialog opened, then checks the text, check states, visibility and read-only
 * flags those handlers leave behind. Each test opens its own form in a using block, so the form is
 * disposed even when an assertion fails. The class shares the Gateway collection with the library
 * tests, so xUnit never runs them in parallel and none of them sees another's sales or sessions
 * while running.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Exerciser_for_VPN;
using LanbeNix;
using SlimCDTypeLib;
using Xunit;

// frmMain's own rules, with no dialog opened.
[Collection("Gateway")]
public class ExerciserTests
{
    [Fact]
    public void ProcessorChoiceFillsEveryTab()
    {
        using (var form = Ui.Shown())
        {
            var boxes = new[] { "SyncSwipe", "SyncKey", "AsyncSwipe", "AsyncKey", "TestConn", "Reboot", "Reset", "WebMgdConfig" }
                .Select(tab => form.Get<ComboBox>("cmbProcessor_" + tab)).ToArray();
            // The choice is made on the third box (AsyncSwipe), not the first. This shows that a
            // choice made on any one tab must reach all eight processor boxes, and also fields on
            // tabs that have no box in this list, such as Receipt.
            boxes[2].SelectedIndex = boxes[2].Items.IndexOf("TSYS Test");

            Assert.All(boxes, box => Assert.Equal("TSYS Test", box.SelectedItem));
            Assert.Equal("1111", form.Get<TextBox>("txtVPNUsername_Reset").Text);
            Assert.Equal("<VISA_TEST_PASSWORD>", form.Get<TextBox>("txtPassword_Receipt").Text);
            Assert.Equal("249949344", form.Get<TextBox>("txtSiteID_WebMgdConfig").Text);
            Assert.Equal("149", form.Get<TextBox>("txtPriceID_SyncKey").Text);
            Assert.True(form.Get<CheckBox>("chkTest_TestConn").Checked);

            // A second choice on another box must overwrite the values from the first choice. For
            // example, the Receipt tab's test box goes from checked to unchecked instead of
            // keeping the earlier state.
            boxes[0].SelectedIndex = boxes[0].Items.IndexOf("Slim CD 1032");
            Assert.Equal("<TRANSACTION_KEY_1032>", form.Get<TextBox>("txtKey_AsyncKey").Text);
            Assert.False(form.Get<CheckBox>("chkTest_Receipt").Checked);
        }
    }

    [Fact]
    public void ProfileClearEmptiesTheDeviceFields()
    {
        using (var form = Ui.Shown())
        {
            form.Get<TextBox>("txtVPNID_Reset").Text = "TEST1";
            form.Get<TextBox>("txtKey_SyncSwipe").Text = "key";
            form.Get<TextBox>("txtOwnersUsername_WebMgdConfig").Text = "1032";
            // The fields cover three tabs and three kinds of control. Text boxes must end empty,
            // checkboxes unchecked, and the combo box with no item selected.
            var boxes = new[] { "chkAllowEMVRefund_AsyncSwipe", "chkAllowEMVRefund_SyncSwipe", "chkAllowEMVRefund_WebMgdConfig", "chkMerchantDecision_WebMgdConfig" }
                .Select(name => form.Get<CheckBox>(name)).ToArray();
            foreach (var box in boxes) box.Checked = true;
            // Index 0 is a real item. Reading -1 afterwards proves the clear emptied the box
            // rather than moving it back to its first item.
            form.Get<ComboBox>("cmbContactLess_AsyncSwipe").SelectedIndex = 0;
            form.Press("btnProfileClear_Click");
            Assert.Equal("", form.Get<TextBox>("txtVPNID_Reset").Text);
            Assert.Equal("", form.Get<TextBox>("txtKey_SyncSwipe").Text);
            Assert.Equal("", form.Get<TextBox>("txtOwnersUsername_WebMgdConfig").Text);
            Assert.All(boxes, box => Assert.False(box.Checked));
            Assert.Equal(-1, form.Get<ComboBox>("cmbContactLess_AsyncSwipe").SelectedIndex);
        }
    }

    [Fact]
    public void FormsTabFollowsTheRecordedDeviceMake()
    {
        using (var form = Ui.Shown())
        {
            // The make is given in lower case here and in upper case in
            // GridTypeChoiceSetsTheRowsCells. Both must bring up the same layout, so make matching
            // must ignore case.
            form.OpenFormsTabFor("ingnar");
            // For this make the form offers input but no signature checkbox, defaults to scrolling
            // lines, shows a total line instead of a line-item control ID, and caps line items at
            // 9.
            Assert.True(form.Get<CheckBox>("checkBoxIsInput").Visible);
            Assert.False(form.Get<CheckBox>("checkBoxIsSignature").Visible);
            Assert.True(form.Get<RadioButton>("radioButtonScrollingLine").Checked);
            Assert.True(form.Get<TextBox>("textBoxTotalLine").Visible);
            Assert.False(form.Get<TextBox>("textBoxLineItemControlID").Visible);
            Assert.Equal(9, form.Get<NumericUpDown>("numericUpDownLineItem").Maximum);

            // Once input is on, the chosen input kind decides which fields show. Numeric shows the
            // mask, signature swaps it for the signature prompt, and line item shows the
            // line-number box while hiding the total line.
            form.Get<CheckBox>("checkBoxIsInput").Checked = true;
            Assert.True(form.Get<GroupBox>("groupBoxInput").Visible);
            Assert.True(form.Get<RadioButton>("radioButtonNumeric").Checked);
            Assert.True(form.Get<TextBox>("textBoxMask").Visible);
            form.Get<RadioButton>("radioButtonSignature").Checked = true;
            Assert.False(form.Get<TextBox>("textBoxMask").Visible);
            Assert.True(form.Get<TextBox>("textBoxSignaturePrompt").Visible);
            form.Get<RadioButton>("radioButtonLineItem").Checked = true;
            Assert.True(form.Get<NumericUpDown>("numericUpDownLineItem").Visible);
            Assert.False(form.Get<TextBox>("textBoxTotalLine").Visible);

            // Reopening on the same form for the other make must undo every earlier visibility
            // change, not just set fields for the new make. The line-item limit rises here from 9
            // to 999.
            form.OpenFormsTabFor("VeriFone");
            Assert.True(form.Get<CheckBox>("checkBoxIsSignature").Visible);
            Assert.False(form.Get<CheckBox>("checkBoxIsInput").Visible);
            Assert.False(form.Get<RadioButton>("radioButtonScrollingLine").Visible);
            Assert.True(form.Get<TextBox>("textBoxLineItemControlID").Visible);
            Assert.Equal(999, form.Get<NumericUpDown>("numericUpDownLineItem").Maximum);
        }
    }

    [Fact]
    public void GridTypeChoiceSetsTheRowsCells()
    {
        using (var form = Ui.Shown())
        {
            form.OpenFormsTabFor("INGNAR");
            var grid = form.Get<DataGridView>("dataGridViewControls");
            grid.CurrentCell = grid.Rows[0].Cells["ControlType"];
            // BeginEdit(true) on the ControlType cell gives a ComboBox editing control. Changing
            // its SelectedItem while the edit is still open must update the other cells of the
            // same row.
            grid.BeginEdit(true);
            var editor = (ComboBox)grid.EditingControl;

            editor.SelectedItem = "Radio";
            var cells = grid.Rows[0].Cells;
            Assert.False(cells["ControlGroup"].ReadOnly);
            Assert.False(cells["ControlChecked"].ReadOnly);
            Assert.True(cells["ControlClear"].ReadOnly);
            Assert.True(((DataGridViewCheckBoxCell)cells["ControlClear"]).ThreeState);

            // Switching from Radio to Label must reverse every flag Radio set, so the handler has
            // to set each cell's ReadOnly and ThreeState both ways, not only switch them on.
            editor.SelectedItem = "Label";
            Assert.True(cells["ControlGroup"].ReadOnly);
            Assert.True(((DataGridViewCheckBoxCell)cells["ControlChecked"]).ThreeState);
            Assert.False(((DataGridViewCheckBoxCell)cells["ControlClear"]).ThreeState);
            Assert.False(cells["ControlClear"].ReadOnly);
        }
    }

    [Fact]
    public void VpnIdsAndPinPadsFillTheBoxesAndAPadsProfileFillsEveryTab()
    {
        using (var form = Ui.Shown())
        {
            form.Get<TextBox>("txtUsername_WebMgdConfig").Text = "1032";
            form.Get<TextBox>("txtPassword_WebMgdConfig").Text = "<PASSWORD_1032>";
            form.Get<CheckBox>("chkTest_WebMgdConfig").Checked = true;
            // With the test box checked, one press must fill three things. The box list shows
            // entries as id with the alias in brackets, the pad list holds both pads of TEST1, and
            // the first pad's VPN ID, DLL class and port are copied into every tab before any pad
            // is picked.
            form.Press("btnGetClientVPNIDsAndPinPads_Click");

            var boxes = form.Get<ComboBox>("cmbVPNId_WebMgdConfig");
            var pads = form.Get<ComboBox>("cmbPinPadID_WebMgdConfig");
            Assert.Equal(new[] { "TEST1 (Test lane 1)" }, boxes.Items.Cast<object>().Select(item => item.ToString()));
            Assert.Equal(2, pads.Items.Count);
            Assert.Equal("TEST1", form.Get<TextBox>("txtVPNID_Reboot").Text);
            Assert.Equal("VERIFONE", form.Get<TextBox>("txtDLLClass_SyncSwipe").Text);
            Assert.Equal("9001", form.Get<TextBox>("txtPort_AsyncKey").Text);

            // Picking the second pad rewrites the same fields on all tabs with that pad's DLL
            // class and port. The owners username comes from the pad record.
            pads.SelectedIndex = 1;
            Assert.Equal("INGENICO", form.Get<TextBox>("txtDLLClass_TestConn").Text);
            Assert.Equal("12000", form.Get<TextBox>("txtPort_Reset").Text);
            Assert.Equal("1032", form.Get<TextBox>("txtOwnersUsername_WebMgdConfig").Text);
        }
    }

    [Fact]
    public void GetReceiptShowsTheReceiptOfASale()
    {
        // The sale is made through the library before the form opens, so the receipt lookup has a
        // gate ID that already exists for user 1032.
        var sale = new SlimCDPOSVPN { Test = true }.ProcessTransaction(SlimCDPOSVPNTests.Pad(), new DeviceTransactionConfig(), SlimCDPOSVPNTests.Sale("42.00"));
        using (var form = Ui.Shown())
        {
            form.Get<TextBox>("txtUsername_Receipt").Text = "1032";
            form.Get<TextBox>("txtPassword_Receipt").Text = "<PASSWORD_1032>";
            form.Get<CheckBox>("chkTest_Receipt").Checked = true;
            form.Get<TextBox>("txtGateID_Receipt").Text = sale.gateid;
            form.Press("btnGetReceipt_Click");

            var receipt = form.Get<RichTextBox>("txtReceiptAsText_Receipt").Text;
            // Only the gate ID, the amount as 42.00 and the auth code are checked. Changes to the
            // receipt's layout or line order leave this test passing.
            Assert.Contains(sale.gateid, receipt);
            Assert.Contains("42.00", receipt);
            Assert.Contains(sale.authcode, receipt);
        }
    }

    [Theory]
    [InlineData("btnProcessTransactionAsyncWithCallback_Click", "AsyncSwipe", "AsyncByCallback", "INSERT, SWIPE OR TAP CARD")]
    [InlineData("btnProcessTransactionAsyncWithPolling_Click", "AsyncSwipe", "AsyncByPolling", "INSERT, SWIPE OR TAP CARD")]
    [InlineData("btnProcessKeyedTransactionAsyncWithCallback_Click", "AsyncKey", "AsyncByCallback", "ENTER CARD NUMBER")]
    [InlineData("btnProcessKeyedTransactionAsyncWithPolling_Click", "AsyncKey", "AsyncByPolling", "ENTER CARD NUMBER")]
    public void AsyncSaleWindowShowsEachStatusThenStopsAtTheResult(string button, string tab, string window, string firstStatus)
    {
        using (var form = Ui.Shown())
        {
            form.Get<ComboBox>("cmbProcessor_" + tab).SelectedIndex = 0;
            form.Get<CheckBox>("chkTest_" + tab).Checked = true;
            form.Get<TextBox>("txtVPNID_" + tab).Text = "TEST1";
            form.Get<TextBox>("txtDLLClass_" + tab).Text = "VERIFONE";
            form.Get<TextBox>("txtPort_" + tab).Text = "9001";
            form.Get<TextBox>("txtAmount_" + tab).Text = "8.00";
            form.Press(button);

            // The window is found by name as soon as Press returns, so the button handler must
            // already have created it by then.
            var log = form.Get<frmAsyncByCallback>(window).Get<TextBox>("txtLog");
            var clock = Stopwatch.StartNew();
            // This test runs on the form's thread, so Application.DoEvents must pump messages or
            // the log never updates. The loop stops at the first Response line, or after 20
            // seconds.
            while (!log.Text.Contains("Response:") && clock.Elapsed < TimeSpan.FromSeconds(20))
                Application.DoEvents();
            var shown = log.Text;
            clock.Restart();
            // Pumping for 1.5 seconds more after the response catches any late status or second
            // response. Such a line would change the log and fail the Equal below.
            while (clock.Elapsed < TimeSpan.FromSeconds(1.5))
                Application.DoEvents();

            Assert.Equal(shown, log.Text);
            // The statuses must appear in this order, each once, with nothing between them and the
            // response. The first status depends on whether the tab swipes or keys the card.
            Assert.Contains("Status: " + firstStatus + Environment.NewLine + "Status: PROCESSING" + Environment.NewLine + "Response: Success", shown);
            Assert.Contains("Approved Amount: 8.00", shown);
            form.Get<frmAsyncByCallback>(window).Dispose();
        }
    }
}
