/*
 * Unit tests that fix the contract of the request and reply code. The builder is checked through
 * the child names and values of the XElement trees it returns. The parser is checked as it maps
 * reply XML onto typed objects and unwraps escaped inner XML. The two client classes are checked
 * as they choose a service address from the device class and test flag. Each test builds its own
 * objects, so the tests share no state and need no order. The one network call goes to a closed
 * local port, so its failure path and recorded body can be checked.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using LanbeNix;
using ObviRio;
using SlimCDTypeLib;
using Xunit;

// The rules that the library's requests and replies rest on, without a gateway.
public class RequestBuilderTests
{
    [Fact]
    public void ConnectRequestWritesOnlyChangedValues()
    {
        // Only the three set fields appear in connectReq. The names are sorted before comparing,
        // so the assertion fixes the set but not the order. ssl set to false is still written, as
        // the lowercase text false.
        var xml = RequestBuilder.BuildConnectTestRequest(new DeviceConnectRequest { vpn_id = "TEST1", port = 9001, ssl = false });
        var names = xml.Element("connectReq").Elements().Select(e => e.Name.LocalName).ToArray();
        Assert.Equal(new[] { "port", "ssl", "vpn_id" }, names.OrderBy(n => n));
        Assert.Equal("false", xml.Element("connectReq").Element("ssl").Value);
    }

    [Fact]
    public void AlwaysPresentNamesAreWrittenEvenWhenUnset()
    {
        var status = RequestBuilder.BuildCheckTransactionStatusRequest(new DeviceTransactionStatusRequest("g1", "1032", null));
        // vpn_password was passed as null yet appears as an empty element, while guid carries its
        // value. These names are written whether set or not.
        Assert.Equal("", status.Element("vpn_password").Value);
        Assert.Equal("g1", status.Element("guid").Value);

        // Only gratuity is set, yet guid, vpn_username and amount appear while vpn_password and
        // doTip do not. So each request type has its own list of names that are always written.
        var deferred = RequestBuilder.BuildDeferredAmountRequest(new DeviceDeferredAmountVpnRequest { gratuity = "1.00" });
        Assert.NotNull(deferred.Element("guid"));
        Assert.NotNull(deferred.Element("vpn_username"));
        Assert.NotNull(deferred.Element("amount"));
        Assert.Null(deferred.Element("vpn_password"));
        Assert.Null(deferred.Element("doTip"));
    }

    [Fact]
    public void TransactionConfigIsChosenByItsType()
    {
        var request = new DeviceTransactionRequest { amount = "1.00", transtype = "SALE" };
        // The runtime type of the config object selects which fields are written. Both kinds go
        // under one transConfig element, placed between connectReq and transRequest.
        var plain = RequestBuilder.BuildProcessTransactionRequest(new DeviceConnectRequest(), new DeviceTransactionConfig { cfg_emvEnabled = "1" }, request);
        var keyed = RequestBuilder.BuildProcessTransactionRequest(new DeviceConnectRequest(), new DeviceKeyedTransactionConfig { cfg_cvv2prompt = "1" }, request);

        Assert.Equal(new[] { "connectReq", "transConfig", "transRequest" }, plain.Elements().Select(e => e.Name.LocalName));
        Assert.Equal("1", plain.Element("transConfig").Element("cfg_emvEnabled").Value);
        Assert.Equal("1", keyed.Element("transConfig").Element("cfg_cvv2prompt").Value);
        Assert.Equal("SALE", keyed.Element("transRequest").Element("transtype").Value);
        // A null config matches no known type and raises ArgumentOutOfRangeException instead of
        // writing an empty transConfig.
        Assert.Throws<ArgumentOutOfRangeException>(() => RequestBuilder.BuildProcessTransactionRequest(new DeviceConnectRequest(), null, request));
    }

    [Fact]
    public void FormRequestsCarryTheirListsAndFixedFields()
    {
        var start = RequestBuilder.BuildProcessFormStartRequest(new formRequest
        {
            connectReq = new DeviceConnectRequest { vpn_id = "TEST1" },
            formReq = new DeviceFormRequest { Inputs = new FormInput[0], TextBoxes = new[] { new FormTextBox { Id = "t1", Text = "Hi" } } }
        });
        // FormName was never set but is written empty. An empty Inputs array gives an empty Inputs
        // element, while the unset Prompts list leaves its element out entirely.
        Assert.Equal("", start.Element("formReq").Element("FormName").Value);
        Assert.Empty(start.Element("formReq").Element("Inputs").Elements());
        Assert.Null(start.Element("formReq").Element("Prompts"));
        // Each list item is wrapped in an element named after its item type, here FormTextBox
        // inside TextBoxes.
        Assert.Equal("Hi", start.Element("formReq").Element("TextBoxes").Element("FormTextBox").Element("Text").Value);

        var lineItem = RequestBuilder.BuildProcessFormLineItemRequest(new formLineItemRequest
        {
            guidReq = new transReqGUID { guid = "g" },
            formLineItemReq = new DeviceFormLineItemRequest { LineItems = new[] { new FormLineItem { LineNumber = 120, Text = "Tea" } } }
        });
        // The line-item request is written under the root name formRequestGUID. The unset
        // ClearDisplay flag is written as false, and a number such as 120 is written as its
        // decimal text.
        Assert.Equal("formRequestGUID", lineItem.Name.LocalName);
        Assert.Equal("false", lineItem.Element("formLineItemReq").Element("ClearDisplay").Value);
        Assert.Equal("120", lineItem.Element("formLineItemReq").Element("LineItems").Element("FormLineItem").Element("LineNumber").Value);
    }
}

public class ResponseParserTests
{
    [Fact]
    public void ElementsMatchPropertiesInAnyCase()
    {
        // RESPONSE and DeviceMake fill response and devicemake despite the different case. The
        // unknown extra element is ignored, and description stays null because no element matched
        // it.
        var reply = ResponseParser.Parse<DeviceConnectTestReply>("<reply><RESPONSE>Success</RESPONSE><DeviceMake>INGNAR</DeviceMake><extra>x</extra></reply>");
        Assert.Equal("Success", reply.response);
        Assert.Equal("INGNAR", reply.devicemake);
        Assert.Null(reply.description);
    }

    [Fact]
    public void EscapedDataBlocksBecomeBoxesAndPinPads()
    {
        // DataBlock holds entity-escaped XML. Its text is parsed as a second document, and each
        // VPNID becomes one item in document order. The second item has no Alias, and parsing
        // still succeeds.
        var ids = ResponseParser.Parse<GetClientVpnIdsReply>("<reply><response>Success</response><DataBlock>&lt;VPNIDs&gt;&lt;VPNID&gt;&lt;VpnClientCn&gt;TEST1&lt;/VpnClientCn&gt;&lt;Alias&gt;Front&lt;/Alias&gt;&lt;/VPNID&gt;&lt;VPNID&gt;&lt;VpnClientCn&gt;TEST2&lt;/VpnClientCn&gt;&lt;/VPNID&gt;&lt;/VPNIDs&gt;</DataBlock></reply>");
        Assert.Equal(new[] { "TEST1", "TEST2" }, ids.VpnIds.Select(b => b.VpnClientCn));
        Assert.Equal("Front", ids.VpnIds[0].Alias);

        // PinPad values stay strings, so port comes back as the text 12000, not a number.
        var pads = ResponseParser.Parse<GetClientVpnPinPadsReply>("<reply><DataBlock>&lt;PinPads&gt;&lt;PinPad&gt;&lt;id&gt;7&lt;/id&gt;&lt;DLLclass&gt;INGENICO&lt;/DLLclass&gt;&lt;port&gt;12000&lt;/port&gt;&lt;/PinPad&gt;&lt;/PinPads&gt;</DataBlock></reply>");
        Assert.Equal("INGENICO", pads.VpnPinPads.Single().DLLclass);
        Assert.Equal("12000", pads.VpnPinPads.Single().port);
    }

    [Fact]
    public void BadXmlThrowsOnlyFromParse()
    {
        // Parse lets XmlException escape. The specialized parsers catch bad input instead: the
        // list parsers return an empty list, and the form parser returns an Error reply with
        // response code 2.
        Assert.Throws<XmlException>(() => ResponseParser.Parse<DeviceDataReply>("not xml"));
        Assert.Empty(ResponseParser.ParseVpnIds("<broken"));
        Assert.Empty(ResponseParser.ParseVpnPinPads("<broken"));
        var replies = ResponseParser.ParseFormReplies("<broken");
        Assert.Equal("Error", replies.response);
        Assert.Equal("2", replies.responsecode);
    }

    [Fact]
    public void FormRepliesKeepEachReplyText()
    {
        // Each string child's text is kept exactly as written, without decoding, and an attribute
        // on a child does not change what is read.
        var reply = ResponseParser.ParseFormReplies("<GetFormRepliesReply><response>Success</response><replies><string>QQ==</string><string a='1'>Qg==</string></replies></GetFormRepliesReply>");
        Assert.Equal(new[] { "QQ==", "Qg==" }, reply.replies);
    }

    [Fact]
    public void ConvertPropertiesPairsNamesAndSkipsUnconvertible()
    {
        // Properties are paired by name regardless of case, so devicemake fills deviceMake.
        var reply = new DeviceConnectTestReply { response = "Success", devicemake = "VeriFone" }
            .ConvertPropertiesTo<DeviceConnectReply, DeviceConnectTestReply>();
        Assert.Equal("VeriFone", reply.deviceMake);
        Assert.Equal("Success", reply.response);
        // CastTo throws InvalidCastException on text that cannot convert. For a nullable target it
        // converts to the underlying type, so 42 comes back as a boxed int equal to 42.
        Assert.Throws<InvalidCastException>(() => "abc".CastTo(typeof(int)));
        Assert.Equal(42, "42".CastTo(typeof(int?)));
    }
}

public class ServiceUrlTests
{
    /// <summary>
    /// ServiceUrl is non-public, so reflection reads it from a new PosVpnApi built with the given
    /// device class and test flag.
    /// </summary>
    private static string ServiceUrl(string dllClass, bool test) =>
        (string)typeof(PosVpnApi).GetProperty("ServiceUrl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(new PosVpnApi(dllClass, test));

    [Fact]
    public void PosVpnApiPicksThePathByDeviceClassAndServer()
    {
        // The live address uses https and the test address uses http. The device class picks the
        // path suffix, and one model's class can map to another model's path, as the third case
        // shows. An unrecognized class falls back to the plain device_driver path.
        Assert.Equal("https://terminalgateway.example/device_driver/", ServiceUrl("Verifone", false));
        Assert.Equal("http://test.terminalgateway.example/device_driver_rba22/", ServiceUrl("Ingenico RBA-22", true));
        Assert.Equal("https://terminalgateway.example/device_driver_verifone5300/", ServiceUrl("Verifone XPI-5400", false));
        Assert.Equal("http://test.terminalgateway.example/device_driver_ingenicoupp/", ServiceUrl("IngenicoUPP", true));
        Assert.Equal("http://test.terminalgateway.example/device_driver/", ServiceUrl("Unknown Pad", true));
    }

    [Fact]
    public void SlimCDPOSVPNPicksOverrideThenDeviceClassThenDefault()
    {
        // With no device class yet, VPNURL equals the test base address. DeviceConnectRequest2XML
        // records the request's device class, so VPNURL changes after that call, and the class is
        // matched without regard to case.
        var client = new SlimCDPOSVPN { Test = true };
        Assert.Equal(client.VPNURLTest, client.VPNURL);
        client.DeviceConnectRequest2XML(new DeviceConnectRequest { DLLclass = "ingenico rba-22" });
        Assert.Equal("http://test-drivers.example/device_driver_rba22/", client.VPNURL);
        client.Test = false;
        client.DeviceConnectRequest2XML(new DeviceConnectRequest { DLLclass = "IngenicoUPP" });
        Assert.Equal("https://device-gateway.example/device_driver_ingenicoupp/", client.VPNURL);
        // A class with no special path gives back the live base address. An override, once set,
        // wins over both the class and the test flag.
        client.DeviceConnectRequest2XML(new DeviceConnectRequest { DLLclass = "Verifone 5400" });
        Assert.Equal(client.VPNURLLive, client.VPNURL);
        client.VPNURLOverride = "http://127.0.0.1:1/";
        Assert.Equal("http://127.0.0.1:1/", client.VPNURL);
    }
}

public class HttpLibTests
{
    [Fact]
    public void FailedPostIsAnErrorReplyWithWhatWasSent()
    {
        // The override points at port 1 on loopback, so the post fails and the error path runs.
        var client = new SlimCDPOSVPN { VPNURLOverride = "http://127.0.0.1:1/" };
        var request = new DeviceTransactionRequest { amount = "5.00", transtype = "sale", clientid = 1032 };
        request.industry_specifics.Add("blind_credit", "Yes");
        var reply = client.ProcessTransaction(new DeviceConnectRequest { vpn_id = "TEST1", DLLclass = "VERIFONE", port = 9001 },
            new DeviceTransactionConfig { cfg_tip = "yes", cfg_credit = "maybe" }, request, 5);

        // The failure comes back as a reply with response Error and approved E instead of an
        // exception. SendData still holds the body that was built.
        Assert.Equal("Error", reply.response);
        Assert.Equal("E", reply.approved);
        var sent = XElement.Parse(client.SendData);
        Assert.Equal(new[] { "connectReq", "transConfig", "transRequest" }, sent.Elements().Select(e => e.Name.LocalName));
        // The sent body shows the normalizing done before sending. cfg_tip yes becomes 1, the
        // unrecognized cfg_credit value maybe becomes 0, and transtype is upper-cased. Each
        // industry_specifics entry becomes its own element inside transRequest.
        Assert.Equal("1", sent.Element("transConfig").Element("cfg_tip").Value);
        Assert.Equal("0", sent.Element("transConfig").Element("cfg_credit").Value);
        Assert.Equal("SALE", sent.Element("transRequest").Element("transtype").Value);
        Assert.Equal("Yes", sent.Element("transRequest").Element("blind_credit").Value);
        Assert.Equal("9001", sent.Element("connectReq").Element("port").Value);
    }
}
