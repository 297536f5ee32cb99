using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using LanbeNix;
using ObviRio;
using SlimCDTypeLib;
using Xunit;

// The library's calls, run through the gateway stand-in.
[Collection("Gateway")]
public class SlimCDPOSVPNTests
{
    /// <summary>
    /// The defaults describe the first pad on box TEST1. Each test changes only the argument it
    /// needs, for example port 9999 for a pad that does not answer, or a wrong password for the
    /// error replies.
    /// </summary>
    internal static DeviceConnectRequest Pad(string vpnId = "TEST1", string dllClass = "VERIFONE", int port = 9001, string password = "<PASSWORD_1032>") =>
        new DeviceConnectRequest { vpn_username = "1032", vpn_password = password, vpn_id = vpnId, DLLclass = dllClass, port = port };

    internal static DeviceTransactionRequest Sale(string amount) =>
        new DeviceTransactionRequest { username = "1032", password = "<PASSWORD_1032>", transtype = "sale", amount = amount };

    /// <summary>
    /// Every client built here sets Test, except the one in
    /// FormSessionSendsLineItemsAndReadsReplies, which gives VPNURLOverride instead.
    /// </summary>
    private readonly SlimCDPOSVPN _client = new SlimCDPOSVPN { Test = true };

    [Fact]
    public void ConnectionTestReportsTheDeviceMake()
    {
        var verifone = _client.ConnectTest(Pad());
        Assert.Equal("Success", verifone.response);
        Assert.Contains("OK", verifone.description);
        Assert.Equal("VeriFone", verifone.devicemake);
        // The reported make follows the DLL class and port asked for, not the box. The same box
        // TEST1 gives one make on port 9001 and INGNAR on 12000.
        Assert.Equal("INGNAR", _client.ConnectTest(Pad(dllClass: "INGENICO", port: 12000)).devicemake);
    }

    [Fact]
    public void RebootAndResetReachTheDevice()
    {
        var reboot = _client.Reboot(Pad());
        var reset = _client.Reset(Pad(dllClass: "INGENICO", port: 12000));
        Assert.Equal("Success", reboot.response);
        Assert.Equal("VeriFone", reboot.deviceMake);
        Assert.Equal("Success", reset.response);
        Assert.Equal("INGNAR", reset.deviceMake);
    }

    [Fact]
    public void SyncSaleAndKeyedSaleAreAnswered()
    {
        var sale = _client.ProcessTransaction(Pad(), new DeviceTransactionConfig { cfg_credit = "1" }, Sale("10.00"));
        Assert.Equal("Success", sale.response);
        Assert.Equal("Y", sale.approved);
        Assert.Equal("10.00", sale.approvedamt);
        Assert.NotEqual("", sale.gateid);

        // Same pad and user as the approved 10.00 sale, but the 3.01 keyed sale must come back
        // declined. The keyed flag is compared in lower case, so any casing of yes passes.
        var keyed = _client.ProcessKeyedTransaction(Pad(), new DeviceKeyedTransactionConfig(), Sale("3.01"));
        Assert.Equal("N", keyed.approved);
        Assert.Equal("yes", keyed.keyed.ToLower());
    }

    [Fact]
    public void AsyncSaleReportsEachStatusThenTheResult()
    {
        var statuses = new List<string>();
        var done = new ManualResetEvent(false);
        DeviceTransactionReply result = null;
        // Timeout 0 is passed. The status callback may run on another thread, so adding to the
        // list is locked.
        _client.ProcessTransactionAsync(Pad(), new DeviceTransactionConfig(), Sale("7.50"), 0,
            reply => { result = reply; done.Set(); }, status => { lock (statuses) statuses.Add(status); });

        Assert.True(done.WaitOne(TimeSpan.FromSeconds(20)));
        // Exactly these three statuses, in this order. This also proves that polling reports no
        // status twice.
        Assert.Equal(new[] { "Starting Transaction", "INSERT, SWIPE OR TAP CARD", "PROCESSING" }, statuses);
        Assert.Equal("Success", result.response);
        Assert.Equal("7.50", result.approvedamt);
    }

    [Fact]
    public void CancelledKeyedSaleEndsInItsResult()
    {
        var done = new ManualResetEvent(false);
        DeviceTransactionReply result = null;
        _client.ProcessKeyedTransactionAsync(Pad(), new DeviceKeyedTransactionConfig(), Sale("4.00"), 0, reply => { result = reply; done.Set(); });
        // The cancel reads the guid from ProcessTransactionAsyncInternalReply. It therefore
        // depends on the start call having stored its reply there before returning.
        _client.CancelTransaction(new DeviceCancelTransactionRequest { guid = _client.ProcessTransactionAsyncInternalReply.guid, vpn_username = "1032", vpn_password = "<PASSWORD_1032>" });

        Assert.True(done.WaitOne(TimeSpan.FromSeconds(20)));
        // A cancel reaches the caller through the sale's own callback, as FAIL with the cancel
        // reason, not as an exception.
        Assert.Equal("FAIL", result.response);
        Assert.Equal("CUSTOMER CANCELLED", result.description);
    }

    [Fact]
    public void VpnIdsAndPinPadsListOnlyLiveBoxesAndPads()
    {
        var reply = _client.GetClientVPNIDsAndPinPads(new POSVPNGetClientVPNIDsRequest("1032", "<PASSWORD_1032>"));
        Assert.Equal("Success", reply.response);
        // For the same user, the PosVpn call in VpnIdsAndPinPadsPairEachBoxWithItsPads returns
        // TEST1 and TEST2, so the two calls differ in which boxes they return.
        Assert.Equal(new[] { "TEST1" }, reply.vpnids);
        var pads = reply.vpnids_pinpads.Single().Value;
        Assert.Equal(new[] { "VERIFONE", "INGENICO" }, pads.Select(pad => pad.DLLclass));
        Assert.Equal("TEST1", pads[0].vpn_id);
        Assert.Equal("9001", pads[0].port);
    }

    [Fact]
    public void FormSessionSendsLineItemsAndReadsReplies()
    {
        var client = new SlimCDPOSVPN { VPNURLOverride = "http://test-devices.example/" };
        var connect = Pad();
        // These form calls use VPNURLOverride with ssl off on the connect request, not the Test
        // flag.
        connect.ssl = false;
        var start = client.ProcessFormStart(new formRequest
        {
            connectReq = connect,
            formReq = new DeviceFormRequest { FormName = "TIP", Inputs = new[] { new FormInput { IsSignature = true, CharacterMask = '*' } } }
        });
        Assert.Equal("Success", start.response);
        var guid = new transReqGUID { guid = start.guid, vpn_username = "1032", vpn_password = "<PASSWORD_1032>" };

        // A second ProcessFormStart given the session guid instead of a connect request must also
        // succeed, so one session can show a form again.
        var again = client.ProcessFormStart(new formRequestGUID { guidReq = guid, formReq = new DeviceFormRequest { FormName = "TIP" } });
        Assert.Equal("Success", again.response);
        var lineItem = client.ProcessFormLineItem(new formLineItemRequest
        {
            guidReq = guid,
            formLineItemReq = new DeviceFormLineItemRequest { ControlId = "L1", LineItems = new[] { new FormLineItem { LineNumber = -1, Text = "Coffee 2.50" } } }
        });
        Assert.Equal("Success", lineItem.response);
        var update = client.ProcessFormUpdate(new formRequestGUID { guidReq = guid, formReq = new DeviceFormRequest { FormName = "TIP", TextBoxes = new[] { new FormTextBox { Id = "t1", Text = "Thanks" } } } });
        Assert.Equal("Success", update.response);

        var replies = client.GetFormReplies(guid);
        // Each reply is base64 of UTF-8 text. All replies are joined so the checks don't depend on
        // which reply carries the line item and which the text box.
        var decoded = string.Join("", replies.replies.Select(reply => Encoding.UTF8.GetString(Convert.FromBase64String(reply))));
        Assert.Contains("Coffee 2.50", decoded);
        Assert.Contains("Thanks", decoded);

        Assert.Equal("Success", client.ProcessFormEnd(guid).response);
        guid.guid = "no-such-guid";
        // After ProcessFormEnd, an unknown guid gives a null response from this client. PosVpnApi
        // answers Error for the same case.
        Assert.Null(client.GetFormReplies(guid).response);
    }

    [Fact]
    public void GatewayErrorsReachTheCaller()
    {
        // Each call fails at a different step: wrong password, an amount that is not a number, an
        // unknown guid (which also sets approved to E), and a wrong password on the list call. All
        // must come back as response Error, not as a thrown exception.
        Assert.Equal("Error", _client.ConnectTest(Pad(password: "wrong")).response);
        Assert.Equal("Error", _client.ProcessTransaction(Pad(), new DeviceTransactionConfig(), Sale("ten")).response);
        var status = _client.CheckTransactionStatus(new DeviceTransactionStatusRequest("no-such-guid", "1032", "<PASSWORD_1032>"));
        Assert.Equal("Error", status.response);
        Assert.Equal("E", status.approved);
        Assert.Equal("Error", _client.GetClientVPNIDsAndPinPads(new POSVPNGetClientVPNIDsRequest("1032", "wrong")).response);
    }
}

[Collection("Gateway")]
public class PosVpnTests
{
    /// <summary>
    /// writeLog drops every line, so these tests check only the replies. isTestingServer plays the
    /// part that Test plays on SlimCDPOSVPN.
    /// </summary>
    private static PosVpn Connect(DeviceConnectRequest pad) => new PosVpn(pad, isTestingServer: true, statusCheckDelay: 50, writeLog: _ => { });

    [Fact]
    public void PinPadConnectedOnlyWhereAPadAnswers()
    {
        using (var connected = Connect(SlimCDPOSVPNTests.Pad()))
        using (var absent = Connect(SlimCDPOSVPNTests.Pad(port: 9999)))
        {
            Assert.True(connected.IsPinPadConnected());
            // TEST1 has no pad on port 9999, so only the first object finds a pad that answers.
            Assert.False(absent.IsPinPadConnected());
        }
    }

    [Fact]
    public void AsyncSaleTakesItsDeferredAmount()
    {
        using (var posVpn = Connect(SlimCDPOSVPNTests.Pad()))
        {
            var done = new ManualResetEvent(false);
            DeviceTransactionReply result = null;
            // -1 waits for the gateway without limit.
            var started = posVpn.ProcessTransactionAsync(SlimCDPOSVPNTests.Sale("0.00"), new DeviceTransactionConfig { cfg_deferredAmount = "1" }, -1,
                reply => { result = reply; done.Set(); });
            // With cfg_deferredAmount on, the sale starts at 0.00 and waits. The amount later
            // given to SetDeferredAmount, 12.34, becomes the approved amount.
            Assert.Equal("Success", started.response);

            Assert.Equal("Success", posVpn.SetDeferredAmount(new DeviceDeferredAmountRequest { amount = "12.34" }, -1).response);
            Assert.True(done.WaitOne(TimeSpan.FromSeconds(20)));
            Assert.Equal("Success", result.response);
            Assert.Equal("12.34", result.approvedamt);
            // Once the sale has finished, another SetDeferredAmount has no sale to go to and gives
            // Error.
            Assert.Equal("Error", posVpn.SetDeferredAmount(new DeviceDeferredAmountRequest { amount = "1.00" }).response);
        }
    }

    [Fact]
    public void CancelledKeyedSaleEndsCancelled()
    {
        using (var posVpn = Connect(SlimCDPOSVPNTests.Pad()))
        {
            // A cancel with no sale running gives Error. The same call succeeds once the keyed
            // sale has started.
            Assert.Equal("Error", posVpn.CancelTransaction().response);
            var done = new ManualResetEvent(false);
            DeviceTransactionReply result = null;
            posVpn.ProcessKeyedTransactionAsync(SlimCDPOSVPNTests.Sale("5.00"), new DeviceKeyedTransactionConfig(), 0, reply => { result = reply; done.Set(); });

            Assert.Equal("Success", posVpn.CancelTransaction().response);
            Assert.True(done.WaitOne(TimeSpan.FromSeconds(20)));
            Assert.Equal("FAIL", result.response);
            Assert.Equal("CUSTOMER CANCELLED", result.description);
        }
    }

    [Fact]
    public void DisposeDuringASaleStopsItsPolling()
    {
        var done = new ManualResetEvent(false);
        DeviceTransactionReply result = null;
        var posVpn = Connect(SlimCDPOSVPNTests.Pad());
        posVpn.ProcessTransactionAsync(SlimCDPOSVPNTests.Sale("6.00"), new DeviceTransactionConfig { cfg_deferredAmount = "1" }, 0, reply => { result = reply; done.Set(); });

        // The deferred amount is never set, so the sale would keep waiting. Dispose must still end
        // it, and the callback must then get Error instead of never firing.
        posVpn.Dispose();
        Assert.True(done.WaitOne(TimeSpan.FromSeconds(20)));
        Assert.Equal("Error", result.response);
    }

    [Fact]
    public void ResetAndRebootReturnTheDevice()
    {
        // The DLL class is given in mixed case, yet the reset and reboot report the same make
        // INGNAR as the upper-case calls do.
        using (var posVpn = Connect(SlimCDPOSVPNTests.Pad(dllClass: "Ingenico", port: 12000)))
        {
            Assert.Equal("INGNAR", posVpn.Reset().deviceMake);
            var reboot = posVpn.Reboot();
            Assert.Equal("Success", reboot.response);
            Assert.Equal("INGNAR", reboot.deviceMake);
        }
    }

    [Fact]
    public void VpnIdsAndPinPadsPairEachBoxWithItsPads()
    {
        using (var posVpn = Connect(SlimCDPOSVPNTests.Pad()))
        {
            var reply = posVpn.GetClientVpnIdsAndPinPads();
            Assert.Equal("Success", reply.response);
            // The pairs keep the gateway's box order, and each box's pads keep the pad order.
            Assert.Equal(new[] { "TEST1", "TEST2" }, reply.VpnBoxPinPads.Select(pair => pair.Box.VpnClientCn));
            Assert.Equal(new[] { "VERIFONE", "INGENICO" }, reply.VpnBoxPinPads[0].PinPads.Select(pad => pad.DLLclass));
        }
        using (var wrong = Connect(SlimCDPOSVPNTests.Pad(password: "wrong")))
        {
            var reply = wrong.GetClientVpnIdsAndPinPads();
            Assert.Equal("Error", reply.response);
            // On failure the list is null, not empty.
            Assert.Null(reply.VpnBoxPinPads);
        }
    }

    [Fact]
    public void ApiSaleAndFormCalls()
    {
        // PosVpnApi is built from a make name and the test flag. Each call takes a
        // CancellationToken, and None here means no call is cancelled.
        IPosVpnApi api = new PosVpnApi("Verifone", isTestingServer: true);
        var pad = SlimCDPOSVPNTests.Pad();
        var sale = api.ProcessTransaction(pad, new DeviceTransactionConfig(), SlimCDPOSVPNTests.Sale("4.00"), CancellationToken.None);
        Assert.Equal("Y", sale.approved);
        // The same pad gives Y for 4.00 and N for the keyed 4.01.
        Assert.Equal("N", api.ProcessKeyedTransaction(pad, new DeviceKeyedTransactionConfig(), SlimCDPOSVPNTests.Sale("4.01"), CancellationToken.None).approved);

        var start = api.ProcessFormStart(new formRequest { connectReq = pad, formReq = new DeviceFormRequest { FormName = "SURVEY", Prompts = new[] { new FormPrompt { Id = "p1", Text = "Rate us" } } } }, CancellationToken.None);
        Assert.Equal("Success", start.response);
        var guid = new transReqGUID { guid = start.guid, vpn_username = "1032", vpn_password = "<PASSWORD_1032>" };
        Assert.Equal("Success", api.ProcessFormStart(new formRequestGUID { guidReq = guid, formReq = new DeviceFormRequest { FormName = "SURVEY" } }, CancellationToken.None).response);
        Assert.Equal("Success", api.ProcessFormUpdate(new formRequestGUID { guidReq = guid, formReq = new DeviceFormRequest { FormName = "SURVEY" } }, CancellationToken.None).response);
        var lineItem = new formLineItemRequest { guidReq = guid, formLineItemReq = new DeviceFormLineItemRequest { LineItems = new[] { new FormLineItem { LineNumber = 120, Text = "Tea 1.75" } } } };
        Assert.Equal("Success", api.ProcessFormLineItem(lineItem, CancellationToken.None).response);
        var replies = api.GetFormReplies(guid, CancellationToken.None);
        Assert.Contains(replies.replies, reply => Encoding.UTF8.GetString(Convert.FromBase64String(reply)).Contains("Tea 1.75"));
        Assert.Equal("Success", api.ProcessFormEnd(guid, CancellationToken.None).response);
        guid.guid = "no-such-guid";
        // An unknown guid gives Error here, while SlimCDPOSVPN's GetFormReplies gives a null
        // response for the same case.
        Assert.Equal("Error", api.GetFormReplies(guid, CancellationToken.None).response);
    }
}
