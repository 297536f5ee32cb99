/*
 * Turns device and payment operations into XML-over-HTTP calls against one remote service, and
 * hands the results back as typed reply objects. The constructor picks a base URL once, from the
 * device class string and a testing flag. Each operation then follows the same steps. It appends
 * its endpoint path to that URL, builds an XML body with RequestBuilder, posts it through
 * Http.Post with the caller's cancellation token and the current log delegate, and parses the
 * reply with ResponseParser. Cancellation and other exceptions raised during those steps come back
 * as error-coded reply objects rather than being thrown. Every call writes Starting and Finished
 * lines to the optional logger.
 */
using System;
using System.Xml.Linq;
using System.Threading;

namespace ObviRio
{
    /// <summary>
    /// Holds no per-call state. The only instance data is the base URL chosen at construction and
    /// the logging switch and delegate, so the same instance serves any number of sequential
    /// operations.
    /// </summary>
    public class PosVpnApi : IPosVpnApi
    {
        /// <summary>
        /// Used as the device make and model in the failure replies built for connect-test style
        /// calls, where no device answered.
        /// </summary>
        private const string Unknown = "unknown";

        /// <summary>
        /// Never null after construction, because the constructor replaces a missing delegate with
        /// a no-op. This lets WriteLog invoke it without checks.
        /// </summary>
        private readonly Action<string> _writeLog;

        /// <summary>
        /// Set only by the constructor in this class. Every endpoint URL is this value followed by
        /// an endpoint path such as wsdevice.asmx/Reset, so it must end in a slash.
        /// </summary>
        private string ServiceUrl { get; set; }

        public bool LogEnabled { get; set; }
        /// <summary>
        /// Read again on every use, so turning LogEnabled off swaps in a discarding delegate for
        /// later log lines. The delegate handed to Http.Post is captured when that call starts, so
        /// changing the flag mid-request does not affect logging inside that post.
        /// </summary>
        private Action<string> WriteLog => LogEnabled ? _writeLog : (d => { });

        /// <summary>
        /// deviceDllClass selects the server path and isTestingServer selects the base host.
        /// writeLog receives every log line while LogEnabled is true and may be omitted.
        /// </summary>
        public PosVpnApi(string deviceDllClass, bool isTestingServer = false, Action<string> writeLog = null)
        {
            // Logging starts switched on. Callers that pass no delegate still get silence, because
            // the fallback below discards every message.
            LogEnabled = true;
            _writeLog = writeLog ?? (d => { });

            // Computed once here. Changing device class or server later means building a new
            // instance.
            ServiceUrl = GetServiceUrl(deviceDllClass, isTestingServer);
        }

        /// <summary>
        /// Maps a device class name to a base URL plus path. Names are compared ordinally and
        /// ignoring case. For example, "VERIFONE" with isTestingServer false yields the production
        /// base followed by device_driver/. A name that matches nothing falls through to the last
        /// line.
        /// </summary>
        private string GetServiceUrl(string deviceDllClass, bool isTestingServer)
        {
            // Only the host part depends on the flag. The path chosen below decides which device
            // driver endpoint on that host is used.
            var baseUrl = isTestingServer ? TestUrl : ProductionUrl;

            // A null or empty class is the only case, besides the named branches, that uses a
            // testing-specific default path. With testing on, the result is the testing base
            // followed by a single slash.
            if (string.IsNullOrEmpty(deviceDllClass))
                return baseUrl + (isTestingServer ? UrlPathDefaultTesting : UrlPathDefault);

            // This branch and the one for the 5400 model ignore isTestingServer for the path. They
            // append the same device-specific path on both hosts, and only the base changes.
            if (deviceDllClass.Equals("Ingenico RBA-22", StringComparison.OrdinalIgnoreCase))
                return baseUrl + UrlPathRba22;

            // Two spellings share this branch. The short generic name is treated the same as the
            // explicit RBA-16 model.
            if (deviceDllClass.Equals("Ingenico", StringComparison.OrdinalIgnoreCase)
                || deviceDllClass.Equals("Ingenico RBA-16", StringComparison.OrdinalIgnoreCase))
                return baseUrl + (isTestingServer ? UrlPathRba16Testing : UrlPathRba16);

            // As with the branch above, the generic brand name and the explicit 5200 model resolve
            // to the same path pair.
            if (deviceDllClass.Equals("Verifone", StringComparison.OrdinalIgnoreCase)
                || deviceDllClass.Equals("Verifone XPI-5200", StringComparison.OrdinalIgnoreCase))
                return baseUrl + (isTestingServer ? UrlPathVerifone5200Testing : UrlPathVerifone5200);

            // Name and path do not share a model number. The path string is used exactly as
            // defined in UrlPathVerifone5400.
            if (deviceDllClass.Equals("Verifone XPI-5400", StringComparison.OrdinalIgnoreCase))
                return baseUrl + UrlPathVerifone5400;

            // Accepts the name with or without a space. The testing and production paths for this
            // device are identical, so only the host differs between the two modes.
            if (deviceDllClass.Equals("Ingenico UPP", StringComparison.OrdinalIgnoreCase)
                || deviceDllClass.Equals("IngenicoUPP", StringComparison.OrdinalIgnoreCase))
                return baseUrl + (isTestingServer ? UrlPathUPPTesting : UrlPathUPP);

            // An unmatched name uses the production default path even when isTestingServer is
            // true. On the testing host that gives the testing base followed by device_driver/,
            // unlike the empty-name case above, which uses a bare slash.
            return baseUrl + UrlPathDefault;
        }

        /// <summary>
        /// Ends in a slash so the relative paths below can be concatenated directly without a
        /// separator.
        /// </summary>
        const string ProductionUrl = "https://terminalgateway.example/";
        const string TestUrl = "http://test.terminalgateway.example/";

        /// <summary>
        /// The testing counterparts in this group are a bare slash. Appended to the testing base,
        /// which already ends in a slash, they produce the base followed by an extra slash.
        /// </summary>
        const string UrlPathDefault = "device_driver/";
        const string UrlPathDefaultTesting = "/";

        const string UrlPathRba16 = "device_driver/";
        const string UrlPathRba16Testing = "/";

        const string UrlPathRba22 = "device_driver_rba22/";

        const string UrlPathVerifone5200 = "device_driver/";
        const string UrlPathVerifone5200Testing = "/";

        const string UrlPathVerifone5400 = "device_driver_verifone5300/";

        const string UrlPathUPP = "device_driver_ingenicoupp/";
        const string UrlPathUPPTesting = "device_driver_ingenicoupp/";

        /// <summary>
        /// Sends a connect request to the ConnectTest endpoint and returns the parsed reply
        /// unchanged. Failures come back as a reply whose make and model are set to Unknown.
        /// </summary>
        public SlimCDTypeLib.DeviceConnectTestReply ConnectTest(SlimCDTypeLib.DeviceConnectRequest request, CancellationToken cancellationToken)
        {
            // The log label passed first appears in the Starting, Cancelled, Exception and
            // Finished lines, so each operation can be told apart in a shared log.
            return SendDeviceConnectRequest(
                "ConnectTest",
                "wsdevice.asmx/ConnectTest",
                request,
                cancellationToken
                );
        }

        /// <summary>
        /// Uses the same request body builder as ConnectTest, so only the endpoint path differs.
        /// The parsed reply, including an error reply, is then copied into the DeviceConnectReply
        /// type.
        /// </summary>
        public SlimCDTypeLib.DeviceConnectReply Reset(SlimCDTypeLib.DeviceConnectRequest request, CancellationToken cancellationToken)
        {
            // ConvertPropertiesTo runs outside the helper's try block. Anything it throws reaches
            // the caller instead of becoming an error reply.
            return
                SendDeviceConnectRequest(
                    "Reset",
                    "wsdevice.asmx/Reset",
                    request,
                    cancellationToken
                    )
                .ConvertPropertiesTo<SlimCDTypeLib.DeviceConnectReply, SlimCDTypeLib.DeviceConnectTestReply>()
                ;
        }

        /// <summary>
        /// Same flow as Reset, aimed at the Reboot endpoint. It returns the converted reply, so a
        /// cancelled or failed reboot still yields a DeviceConnectReply with the error code.
        /// </summary>
        public SlimCDTypeLib.DeviceConnectReply Reboot(SlimCDTypeLib.DeviceConnectRequest request, CancellationToken cancellationToken)
        {
            return
                SendDeviceConnectRequest(
                    "Reboot",
                    "wsdevice.asmx/Reboot",
                    request,
                    cancellationToken
                    )
                .ConvertPropertiesTo<SlimCDTypeLib.DeviceConnectReply, SlimCDTypeLib.DeviceConnectTestReply>()
                ;
        }

        /// <summary>
        /// Shared by ConnectTest, Reset and Reboot. It builds the connect-test XML, posts it, and
        /// parses the answer as a DeviceConnectTestReply. The URL is built before the try so the
        /// error replies can report which endpoint was called.
        /// </summary>
        private SlimCDTypeLib.DeviceConnectTestReply SendDeviceConnectRequest(
            string callerName,
            string urlPath,
            SlimCDTypeLib.DeviceConnectRequest request,
            CancellationToken cancellationToken)
        {
            var url = ServiceUrl + urlPath;
            // The catch clauses turn failures into reply objects. Callers must therefore check
            // response or responsecode, not rely on exceptions, to detect errors from this step.
            try
            {
                WriteLog($"{callerName}: Starting.");

                // DisableFormatting serializes the XML on one line without indentation, so the
                // posted body contains no added whitespace between elements.
                var requestXml = RequestBuilder.BuildConnectTestRequest(request).ToString(SaveOptions.DisableFormatting);
                // Passing WriteLog here evaluates the property now. The post receives either the
                // real logger or a no-op for its whole duration.
                var responseXml = Http.Post(
                    url,
                    requestXml,
                    cancellationToken,
                    WriteLog: WriteLog
                    );

                // Parse errors, such as a malformed or unexpected response body, are caught by the
                // general catch below and reported as an exception reply.
                return ResponseParser.Parse<SlimCDTypeLib.DeviceConnectTestReply>(responseXml);
            }
            catch (OperationCanceledException)
            {
                // This clause must stay before the general Exception catch.
                // OperationCanceledException derives from Exception, and C# rejects a specific
                // catch placed after a broader one.
                WriteLog($"{callerName}: Cancelled, exiting.");
                // response carries the enum name and responsecode its integer value as text. The
                // fixed description "Cancelled" lets callers tell cancellation apart from other
                // errors.
                return new SlimCDTypeLib.DeviceConnectTestReply()
                {
                    response = SlimCDTypeLib.ResultCode.Error.ToString(),
                    responsecode = ((int)SlimCDTypeLib.ResultCode.Error).ToString(),
                    description = "Cancelled",
                    responseurl = url,
                    devicemake = Unknown,
                    devicemodel = Unknown,
                };
            }
            catch (Exception e)
            {
                // The log gets the full exception text, including the stack trace. The reply below
                // carries only the message.
                WriteLog($"{callerName}: Exception: {Environment.NewLine}{e}");
                // Same shape as the cancellation reply. The description is "Exception: " followed
                // by the message, for example "Exception: Timeout".
                return new SlimCDTypeLib.DeviceConnectTestReply()
                {
                    response = SlimCDTypeLib.ResultCode.Error.ToString(),
                    responsecode = ((int)SlimCDTypeLib.ResultCode.Error).ToString(),
                    description = "Exception: " + e.Message,
                    responseurl = url,
                    devicemake = Unknown,
                    devicemodel = Unknown,
                };
            }
            finally
            {
                // Runs after either catch block or a successful parse, so every Starting line is
                // paired with a Finished line that follows any Cancelled or Exception line.
                WriteLog($"{callerName}: Finished.");
            }
        }

        /// <summary>
        /// Posts a connect request, a transaction config and the transaction details to the
        /// ProcessTransaction endpoint and blocks until the parsed reply or an error reply is
        /// ready.
        /// </summary>
        public SlimCDTypeLib.DeviceTransactionReply ProcessTransaction(
            SlimCDTypeLib.DeviceConnectRequest connectRequest,
            SlimCDTypeLib.DeviceTransactionConfig transactionConfig,
            SlimCDTypeLib.DeviceTransactionRequest transactionRequest,
            CancellationToken cancellationToken)
        {
            return
                SendProcessTransactionRequest(
                    "ProcessTransaction",
                    "wsdevice.asmx/ProcessTransaction",
                    connectRequest,
                    transactionConfig,
                    transactionRequest,
                    cancellationToken
                    )
                ;
        }

        /// <summary>
        /// Differs from ProcessTransaction only in the config type and the endpoint path. Both feed
        /// the same helper, which hands the config to RequestBuilder as an object.
        /// </summary>
        public SlimCDTypeLib.DeviceTransactionReply ProcessKeyedTransaction(
            SlimCDTypeLib.DeviceConnectRequest connectRequest,
            SlimCDTypeLib.DeviceKeyedTransactionConfig transactionKeyedConfig,
            SlimCDTypeLib.DeviceTransactionRequest transactionRequest,
            CancellationToken cancellationToken)
        {
            return
                SendProcessTransactionRequest(
                    "ProcessKeyedTransaction",
                    "wsdevice.asmx/ProcessKeyedTransaction",
                    connectRequest,
                    transactionKeyedConfig,
                    transactionRequest,
                    cancellationToken
                    )
                ;
        }

        /// <summary>
        /// Takes the config as object so the plain and keyed config types can share this code.
        /// RequestBuilder receives it unchanged. Error replies include the URL but, unlike the
        /// connect-test replies, no device make or model.
        /// </summary>
        private SlimCDTypeLib.DeviceTransactionReply SendProcessTransactionRequest(
            string callerName,
            string urlPath,
            SlimCDTypeLib.DeviceConnectRequest connectRequest,
            object transactionConfig,
            SlimCDTypeLib.DeviceTransactionRequest transactionRequest,
            CancellationToken cancellationToken)
        {
            // Built outside the try, so it is available for the responseurl field of both error
            // replies.
            var url = ServiceUrl + urlPath;
            try
            {
                WriteLog($"{callerName}: Starting.");

                // All three request parts go into a single XML document. The same builder serves
                // the Async variant further down, so changing its output affects both endpoint
                // families.
                var requestXml =
                    RequestBuilder
                    .BuildProcessTransactionRequest(connectRequest, transactionConfig, transactionRequest)
                    .ToString(SaveOptions.DisableFormatting)
                    ;
                var responseXml = Http.Post(
                    url,
                    requestXml,
                    cancellationToken,
                    WriteLog: WriteLog
                    );

                // The reply type here is DeviceTransactionReply. The Async helper parses the same
                // kind of request's answer as DeviceTransactionAsyncReply instead.
                return ResponseParser.Parse<SlimCDTypeLib.DeviceTransactionReply>(responseXml);
            }
            catch (OperationCanceledException)
            {
                // Checked before the general Exception clause for the same ordering reason as in
                // the connect-test helper.
                WriteLog($"{callerName}: Cancelled, exiting.");
                return new SlimCDTypeLib.DeviceTransactionReply()
                {
                    response = SlimCDTypeLib.ResultCode.Error.ToString(),
                    responsecode = ((int)SlimCDTypeLib.ResultCode.Error).ToString(),
                    description = "Cancelled",
                    responseurl = url
                };
            }
            catch (Exception e)
            {
                WriteLog($"{callerName}: Exception: {Environment.NewLine}{e}");
                return new SlimCDTypeLib.DeviceTransactionReply()
                {
                    response = SlimCDTypeLib.ResultCode.Error.ToString(),
                    responsecode = ((int)SlimCDTypeLib.ResultCode.Error).ToString(),
                    description = "Exception: " + e.Message,
                    responseurl = url
                };
            }
            finally
            {
                WriteLog($"{callerName}: Finished.");
            }
        }

        /// <summary>
        /// Returns a DeviceTransactionAsyncReply instead of a Task. The call still completes,
        /// including the HTTP post, before this method returns.
        /// </summary>
        public SlimCDTypeLib.DeviceTransactionAsyncReply ProcessTransactionAsync(
            SlimCDTypeLib.DeviceConnectRequest connectRequest,
            SlimCDTypeLib.DeviceTransactionConfig transactionConfig,
            SlimCDTypeLib.DeviceTransactionRequest transactionRequest,
            CancellationToken cancellationToken)
        {
            return
                SendProcessTransactionAsyncRequest(
                    "ProcessTransactionAsync",
                    "wsdevice.asmx/ProcessTransactionAsync",
                    connectRequest,
                    transactionConfig,
                    transactionRequest,
                    cancellationToken
                    )
                ;
        }

        /// <summary>
        /// Keyed counterpart of ProcessTransactionAsync. Only the config type and endpoint path
        /// differ.
        /// </summary>
        public SlimCDTypeLib.DeviceTransactionAsyncReply ProcessKeyedTransactionAsync(
            SlimCDTypeLib.DeviceConnectRequest connectRequest,
            SlimCDTypeLib.DeviceKeyedTransactionConfig transactionKeyedConfig,
            SlimCDTypeLib.DeviceTransactionRequest transactionRequest,
            CancellationToken cancellationToken)
        {
            return
                SendProcessTransactionAsyncRequest(
                    "ProcessKeyedTransactionAsync",
                    "wsdevice.asmx/ProcessKeyedTransactionAsync",
                    connectRequest,
                    transactionKeyedConfig,
                    transactionRequest,
                    cancellationToken
                    )
                ;
        }

        /// <summary>
        /// Same request building as SendProcessTransactionRequest, posted to the Async endpoints
        /// and parsed as DeviceTransactionAsyncReply. Its error replies do not set responseurl, so
        /// a failed call here does not report the endpoint it tried.
        /// </summary>
        private SlimCDTypeLib.DeviceTransactionAsyncReply SendProcessTransactionAsyncRequest(
            string callerName,
            string urlPath,
            SlimCDTypeLib.DeviceConnectRequest connectRequest,
            object transactionConfig,
            SlimCDTypeLib.DeviceTransactionRequest transactionRequest,
            CancellationToken cancellationToken)
        {
            // url is used only for the post. Neither error reply below records it.
            var url = ServiceUrl + urlPath;
            try
            {
                WriteLog($"{callerName}: Starting.");

                // Reuses BuildProcessTransactionRequest, so the request body has the same format
                // as the non-Async transaction calls.
                var requestXml =
                    RequestBuilder
                    .BuildProcessTransactionRequest(connectRequest, transactionConfig, transactionRequest)
                    .ToString(SaveOptions.DisableFormatting)
                    ;
                var responseXml = Http.Post(
                    url,
                    requestXml,
                    cancellationToken,
                    WriteLog: WriteLog
                    );

                // A body that fails to parse as DeviceTransactionAsyncReply is caught below and
                // becomes an exception reply.
                return ResponseParser.Parse<SlimCDTypeLib.DeviceTransactionAsyncReply>(responseXml);
            }
            catch (OperationCanceledException)
            {
                WriteLog($"{callerName}: Cancelled, exiting.");
                return new SlimCDTypeLib.DeviceTransactionAsyncReply()
                {
                    response = SlimCDTypeLib.ResultCode.Error.ToString(),
                    responsecode = ((int)SlimCDTypeLib.ResultCode.Error).ToString(),
                    description = "Cancelled",
                };
            }
            catch (Exception e)
            {
                WriteLog($"{callerName}: Exception: {Environment.NewLine}{e}");
                return new SlimCDTypeLib.DeviceTransactionAsyncReply()
                {
                    response = SlimCDTypeLib.ResultCode.Error.ToString(),
                    responsecode = ((int)SlimCDTypeLib.ResultCode.Error).ToString(),
                    description = "Exception: " + e.Message,
                };
            }
            finally
            {
                // Logged after either error reply as well, so the log always ends this call with
                // Finished.
                WriteLog($"{callerName}: Finished.");
            }
        }

        /// <summary>
        /// Posts a cancel request for a transaction to the service. The CancellationToken only
        /// stops this HTTP call and has no effect on the remote transaction. A cancelled token
        /// yields an error reply described as "Cancelled".
        /// </summary>
        public SlimCDTypeLib.DeviceCancelTransactionReply CancelTransaction(SlimCDTypeLib.DeviceCancelTransactionRequest request, CancellationToken cancellationToken)
        {
            var url = ServiceUrl + "wsdevice.asmx/CancelTransaction";
            try
            {
                WriteLog($"CancelTransaction: Starting.");

                // Uses its own request builder, so the cancel body's format is independent of the
                // transaction requests.
                var requestXml = RequestBuilder.BuildCancelTransactionRequest(request).ToString(SaveOptions.DisableFormatting);
                var responseXml = Http.Post(
                    url,
                    requestXml,
                    cancellationToken,
                    WriteLog: WriteLog
                    );

                // Parsed as DeviceCancelTransactionReply. Any exception from building, posting or
                // parsing ends in the catch clauses below.
                return ResponseParser.Parse<SlimCDTypeLib.DeviceCancelTransactionReply>(responseXml);
            }
            catch (OperationCanceledException)
            {
                WriteLog($"CancelTransaction: Cancelled, exiting.");
                // Like the connect-test replies, cancel error replies record the URL that was
                // called in responseurl.
                return new SlimCDTypeLib.DeviceCancelTransactionReply()
                {
                    response = SlimCDTypeLib.ResultCode.Error.ToString(),
                    responsecode = ((int)SlimCDTypeLib.ResultCode.Error).ToString(),
                    description = "Cancelled",
                    responseurl = url,
                };
            }
            catch (Exception e)
            {
                WriteLog($"CancelTransaction: Exception: {Environment.NewLine}{e}");
                return new SlimCDTypeLib.DeviceCancelTransactionReply()
                {
                    response = SlimCDTypeLib.ResultCode.Error.ToString(),
                    responsecode = ((int)SlimCDTypeLib.ResultCode.Error).ToString(),
                    description = "Exception: " + e.Message,
                    responseurl = url,
                };
            }
            finally
            {
                WriteLog($"CancelTransaction: Finished.");
            }
        }

        /// <summary>
        /// Asks the service for the status of a transaction and returns the parsed status reply, or
        /// an error reply carrying the URL.
        /// </summary>
        public SlimCDTypeLib.DeviceTransactionStatusReply CheckTransactionStatus(SlimCDTypeLib.DeviceTransactionStatusRequest request, CancellationToken cancellationToken)
        {
            var url = ServiceUrl + "wsdevice.asmx/CheckTransactionStatus";
            try
            {
                WriteLog($"CheckTransactionStatus: Starting.");

                // The request body comes from BuildCheckTransactionStatusRequest and is posted
                // without formatting, like every other call here.
                var requestXml = RequestBuilder.BuildCheckTransactionStatusRequest(request).ToString(SaveOptions.DisableFormatting);
                var responseXml = Http.Post(
                    url,
                    requestXml,
                    cancellationToken,
                    WriteLog: WriteLog
                    );

                // A successful post with an unparseable body becomes an "Exception: ..." reply
                // rather than an empty status reply.
                return ResponseParser.Parse<SlimCDTypeLib.DeviceTransactionStatusReply>(responseXml);
            }
            catch (OperationCanceledException)
            {
                WriteLog($"CheckTransactionStatus: Cancelled, exiting.");
                // Tagged with the Error result code and the endpoint URL, as in the cancel
                // operation.
                return new SlimCDTypeLib.DeviceTransactionStatusReply()
                {
                    response = SlimCDTypeLib.ResultCode.Error.ToString(),
                    responsecode = ((int)SlimCDTypeLib.ResultCode.Error).ToString(),
                    description = "Cancelled",
                    responseurl = url,
                };
            }
            catch (Exception e)
            {
                WriteLog($"CheckTransactionStatus: Exception: {Environment.NewLine}{e}");
                return new SlimCDTypeLib.DeviceTransactionStatusReply()
                {
                    response = SlimCDTypeLib.ResultCode.Error.ToString(),
                    responsecode = ((int)SlimCDTypeLib.ResultCode.Error).ToString(),
                    description = "Exception: " + e.Message,
                    responseurl = url,
                };
            }
            finally
            {
                WriteLog($"CheckTransactionStatus: Finished.");
            }
        }

        /// <summary>
        /// Sends a deferred amount to the service. Its error replies carry only response,
        /// responsecode and description, with no URL.
        /// </summary>
        public SlimCDTypeLib.DeviceDataReply SetDeferredAmount(SlimCDTypeLib.DeviceDeferredAmountVpnRequest request, CancellationToken cancellationToken)
        {
            var url = ServiceUrl + "wsdevice.asmx/SetDeferredAmount";
            try
            {
                WriteLog($"SetDeferredAmount: Starting.");

                // The request object is turned into XML by BuildDeferredAmountRequest before
                // posting.
                var requestXml = RequestBuilder.BuildDeferredAmountRequest(request).ToString(SaveOptions.DisableFormatting);
                var responseXml = Http.Post(
                    url,
                    requestXml,
                    cancellationToken,
                    WriteLog: WriteLog
                    );

                return ResponseParser.Parse<SlimCDTypeLib.DeviceDataReply>(responseXml);
            }
            catch (OperationCanceledException)
            {
                WriteLog($"SetDeferredAmount: Cancelled, exiting.");
                // Only the three common error fields are set, so other fields of this reply keep
                // their default values.
                return new SlimCDTypeLib.DeviceDataReply()
                {
                    response = SlimCDTypeLib.ResultCode.Error.ToString(),
                    responsecode = ((int)SlimCDTypeLib.ResultCode.Error).ToString(),
                    description = "Cancelled"
                };
            }
            catch (Exception e)
            {
                WriteLog($"SetDeferredAmount: Exception: {Environment.NewLine}{e}");
                return new SlimCDTypeLib.DeviceDataReply()
                {
                    response = SlimCDTypeLib.ResultCode.Error.ToString(),
                    responsecode = ((int)SlimCDTypeLib.ResultCode.Error).ToString(),
                    description = "Exception: " + e.Message
                };
            }
            finally
            {
                WriteLog($"SetDeferredAmount: Finished.");
            }
        }

        /// <summary>
        /// Posts client credentials and returns the parsed list reply. The endpoint path is written
        /// in the casing the service expects, which differs from this method's name.
        /// </summary>
        public GetClientVpnIdsReply GetClientVpnIds(ClientCredentialsRequest request, CancellationToken cancellationToken)
        {
            // Path segment casing is sent exactly as written here.
            var url = ServiceUrl + "wsdevice.asmx/GetClientVPNIDs";
            try
            {
                WriteLog($"GetClientVpnIds: Starting.");

                // Credentials go through BuildCredentialsRequest, which is used only by this call
                // in this class.
                var requestXml = RequestBuilder.BuildCredentialsRequest(request).ToString(SaveOptions.DisableFormatting);
                var responseXml = Http.Post(
                    url,
                    requestXml,
                    cancellationToken,
                    WriteLog: WriteLog
                    );

                return ResponseParser.Parse<GetClientVpnIdsReply>(responseXml);
            }
            catch (OperationCanceledException)
            {
                WriteLog($"GetClientVpnIds: Cancelled, exiting.");
                // Error replies set no list content, only the common error fields.
                return new GetClientVpnIdsReply()
                {
                    response = SlimCDTypeLib.ResultCode.Error.ToString(),
                    responsecode = ((int)SlimCDTypeLib.ResultCode.Error).ToString(),
                    description = "Cancelled"
                };
            }
            catch (Exception e)
            {
                WriteLog($"GetClientVpnIds: Exception: {Environment.NewLine}{e}");
                return new GetClientVpnIdsReply()
                {
                    response = SlimCDTypeLib.ResultCode.Error.ToString(),
                    responsecode = ((int)SlimCDTypeLib.ResultCode.Error).ToString(),
                    description = "Exception: " + e.Message
                };
            }
            finally
            {
                WriteLog($"GetClientVpnIds: Finished.");
            }
        }

        /// <summary>
        /// Requests the pin pads for a client through the GetClientVPNPinpads endpoint. Errors are
        /// returned in a GetClientVpnPinPadsReply with the common fields only.
        /// </summary>
        public GetClientVpnPinPadsReply GetClientVpnPinPads(GetClientVpnPinPadsRequest request, CancellationToken cancellationToken)
        {
            var url = ServiceUrl + "wsdevice.asmx/GetClientVPNPinpads";
            try
            {
                WriteLog($"GetClientVpnPinPads: Starting.");

                // The request goes through BuildGetClientVpnPinPadsRequest and is posted as a
                // single-line XML string.
                var requestXml = RequestBuilder.BuildGetClientVpnPinPadsRequest(request).ToString(SaveOptions.DisableFormatting);
                var responseXml = Http.Post(
                    url,
                    requestXml,
                    cancellationToken,
                    WriteLog: WriteLog
                    );

                return ResponseParser.Parse<GetClientVpnPinPadsReply>(responseXml);
            }
            catch (OperationCanceledException)
            {
                WriteLog($"GetClientVpnPinPads: Cancelled, exiting.");
                return new GetClientVpnPinPadsReply()
                {
                    response = SlimCDTypeLib.ResultCode.Error.ToString(),
                    responsecode = ((int)SlimCDTypeLib.ResultCode.Error).ToString(),
                    description = "Cancelled"
                };
            }
            catch (Exception e)
            {
                WriteLog($"GetClientVpnPinPads: Exception: {Environment.NewLine}{e}");
                return new GetClientVpnPinPadsReply()
                {
                    response = SlimCDTypeLib.ResultCode.Error.ToString(),
                    responsecode = ((int)SlimCDTypeLib.ResultCode.Error).ToString(),
                    description = "Exception: " + e.Message
                };
            }
            finally
            {
                WriteLog($"GetClientVpnPinPads: Finished.");
            }
        }

        /// <summary>
        /// One of two overloads that post to the same ProcessFormStart endpoint. This one
        /// serializes a formRequest, while the other serializes a formRequestGUID with a different
        /// builder.
        /// </summary>
        public SlimCDTypeLib.ProcessFormStartReply ProcessFormStart(SlimCDTypeLib.formRequest formRequest, CancellationToken cancellationToken)
        {
            // Both overloads use this identical URL, so the service tells them apart only by the
            // request body.
            var url = ServiceUrl + "wsdevice.asmx/ProcessFormStart";
            try
            {
                WriteLog($"ProcessFormStart: Starting.");

                // The formRequest overload uses BuildProcessFormStartRequest. The GUID overload
                // and ProcessFormUpdate share BuildProcessFormStartGuidRequest.
                var requestXml = RequestBuilder.BuildProcessFormStartRequest(formRequest).ToString(SaveOptions.DisableFormatting);
                var responseXml = Http.Post(
                    url,
                    requestXml,
                    cancellationToken,
                    WriteLog: WriteLog
                    );

                return ResponseParser.Parse<SlimCDTypeLib.ProcessFormStartReply>(responseXml);
            }
            catch (OperationCanceledException)
            {
                WriteLog($"ProcessFormStart: Cancelled, exiting.");
                return new SlimCDTypeLib.ProcessFormStartReply()
                {
                    response = SlimCDTypeLib.ResultCode.Error.ToString(),
                    responsecode = ((int)SlimCDTypeLib.ResultCode.Error).ToString(),
                    description = "Cancelled"
                };
            }
            catch (Exception e)
            {
                WriteLog($"ProcessFormStart: Exception: {Environment.NewLine}{e}");
                return new SlimCDTypeLib.ProcessFormStartReply()
                {
                    response = SlimCDTypeLib.ResultCode.Error.ToString(),
                    responsecode = ((int)SlimCDTypeLib.ResultCode.Error).ToString(),
                    description = "Exception: " + e.Message
                };
            }
            finally
            {
                WriteLog($"ProcessFormStart: Finished.");
            }
        }

        /// <summary>
        /// GUID-based overload of ProcessFormStart. Its log label carries "(Guid)" so the two
        /// overloads can be told apart in a shared log even though they hit the same endpoint.
        /// </summary>
        public SlimCDTypeLib.ProcessFormStartReply ProcessFormStart(SlimCDTypeLib.formRequestGUID formRequestGuid, CancellationToken cancellationToken)
        {
            var url = ServiceUrl + "wsdevice.asmx/ProcessFormStart";
            try
            {
                WriteLog($"ProcessFormStart(Guid): Starting.");

                // The same builder is used by ProcessFormUpdate, so the start and update bodies
                // for a GUID request are identical. Only the endpoint path differs.
                var requestXml = RequestBuilder.BuildProcessFormStartGuidRequest(formRequestGuid).ToString(SaveOptions.DisableFormatting);
                var responseXml = Http.Post(
                    url,
                    requestXml,
                    cancellationToken,
                    WriteLog: WriteLog
                    );

                return ResponseParser.Parse<SlimCDTypeLib.ProcessFormStartReply>(responseXml);
            }
            catch (OperationCanceledException)
            {
                WriteLog($"ProcessFormStart(Guid): Cancelled, exiting.");
                return new SlimCDTypeLib.ProcessFormStartReply()
                {
                    response = SlimCDTypeLib.ResultCode.Error.ToString(),
                    responsecode = ((int)SlimCDTypeLib.ResultCode.Error).ToString(),
                    description = "Cancelled"
                };
            }
            catch (Exception e)
            {
                WriteLog($"ProcessFormStart(Guid): Exception: {Environment.NewLine}{e}");
                return new SlimCDTypeLib.ProcessFormStartReply()
                {
                    response = SlimCDTypeLib.ResultCode.Error.ToString(),
                    responsecode = ((int)SlimCDTypeLib.ResultCode.Error).ToString(),
                    description = "Exception: " + e.Message
                };
            }
            finally
            {
                WriteLog($"ProcessFormStart(Guid): Finished.");
            }
        }

        /// <summary>
        /// Posts a formRequestGUID to the ProcessFormUpdate endpoint and parses a
        /// ProcessFormUpdateReply. Failures return the usual Cancelled or Exception reply.
        /// </summary>
        public SlimCDTypeLib.ProcessFormUpdateReply ProcessFormUpdate(SlimCDTypeLib.formRequestGUID formRequestGuid, CancellationToken cancellationToken)
        {
            var url = ServiceUrl + "wsdevice.asmx/ProcessFormUpdate";
            try
            {
                WriteLog($"ProcessFormUpdate: Starting.");

                // Reuses the start-with-GUID builder. Changing BuildProcessFormStartGuidRequest
                // changes the body of both ProcessFormStart(Guid) and this call.
                var requestXml = RequestBuilder.BuildProcessFormStartGuidRequest(formRequestGuid).ToString(SaveOptions.DisableFormatting);
                var responseXml = Http.Post(
                    url,
                    requestXml,
                    cancellationToken,
                    WriteLog: WriteLog
                    );

                return ResponseParser.Parse<SlimCDTypeLib.ProcessFormUpdateReply>(responseXml);
            }
            catch (OperationCanceledException)
            {
                WriteLog($"ProcessFormUpdate: Cancelled, exiting.");
                return new SlimCDTypeLib.ProcessFormUpdateReply()
                {
                    response = SlimCDTypeLib.ResultCode.Error.ToString(),
                    responsecode = ((int)SlimCDTypeLib.ResultCode.Error).ToString(),
                    description = "Cancelled"
                };
            }
            catch (Exception e)
            {
                WriteLog($"ProcessFormUpdate: Exception: {Environment.NewLine}{e}");
                return new SlimCDTypeLib.ProcessFormUpdateReply()
                {
                    response = SlimCDTypeLib.ResultCode.Error.ToString(),
                    responsecode = ((int)SlimCDTypeLib.ResultCode.Error).ToString(),
                    description = "Exception: " + e.Message
                };
            }
            finally
            {
                WriteLog($"ProcessFormUpdate: Finished.");
            }
        }

        /// <summary>
        /// Sends one form line item to the service and returns the parsed line item reply, or an
        /// error reply without a URL.
        /// </summary>
        public SlimCDTypeLib.ProcessFormLineItemReply ProcessFormLineItem(SlimCDTypeLib.formLineItemRequest formLineItemRequest, CancellationToken cancellationToken)
        {
            var url = ServiceUrl + "wsdevice.asmx/ProcessFormLineItem";
            try
            {
                WriteLog($"ProcessFormLineItem: Starting.");

                // Line items have their own builder, BuildProcessFormLineItemRequest, which is
                // used only by this call in this class.
                var requestXml = RequestBuilder.BuildProcessFormLineItemRequest(formLineItemRequest).ToString(SaveOptions.DisableFormatting);
                var responseXml = Http.Post(
                    url,
                    requestXml,
                    cancellationToken,
                    WriteLog: WriteLog
                    );

                return ResponseParser.Parse<SlimCDTypeLib.ProcessFormLineItemReply>(responseXml);
            }
            catch (OperationCanceledException)
            {
                WriteLog($"ProcessFormLineItem: Cancelled, exiting.");
                return new SlimCDTypeLib.ProcessFormLineItemReply()
                {
                    response = SlimCDTypeLib.ResultCode.Error.ToString(),
                    responsecode = ((int)SlimCDTypeLib.ResultCode.Error).ToString(),
                    description = "Cancelled"
                };
            }
            catch (Exception e)
            {
                WriteLog($"ProcessFormLineItem: Exception: {Environment.NewLine}{e}");
                return new SlimCDTypeLib.ProcessFormLineItemReply()
                {
                    response = SlimCDTypeLib.ResultCode.Error.ToString(),
                    responsecode = ((int)SlimCDTypeLib.ResultCode.Error).ToString(),
                    description = "Exception: " + e.Message
                };
            }
            finally
            {
                WriteLog($"ProcessFormLineItem: Finished.");
            }
        }

        /// <summary>
        /// Posts a transReqGUID to the ProcessFormEnd endpoint. GetFormReplies below sends the same
        /// kind of body to a different path.
        /// </summary>
        public SlimCDTypeLib.ProcessFormEndReply ProcessFormEnd(SlimCDTypeLib.transReqGUID transRequestGuid, CancellationToken cancellationToken)
        {
            var url = ServiceUrl + "wsdevice.asmx/ProcessFormEnd";
            try
            {
                WriteLog($"ProcessFormEnd: Starting.");

                // BuildTransRequestGuidRequest is shared with GetFormReplies, so both calls send
                // the same XML for the same GUID request.
                var requestXml = RequestBuilder.BuildTransRequestGuidRequest(transRequestGuid).ToString(SaveOptions.DisableFormatting);
                var responseXml = Http.Post(
                    url,
                    requestXml,
                    cancellationToken,
                    WriteLog: WriteLog
                    );

                return ResponseParser.Parse<SlimCDTypeLib.ProcessFormEndReply>(responseXml);
            }
            catch (OperationCanceledException)
            {
                WriteLog($"ProcessFormEnd: Cancelled, exiting.");
                return new SlimCDTypeLib.ProcessFormEndReply()
                {
                    response = SlimCDTypeLib.ResultCode.Error.ToString(),
                    responsecode = ((int)SlimCDTypeLib.ResultCode.Error).ToString(),
                    description = "Cancelled"
                };
            }
            catch (Exception e)
            {
                WriteLog($"ProcessFormEnd: Exception: {Environment.NewLine}{e}");
                return new SlimCDTypeLib.ProcessFormEndReply()
                {
                    response = SlimCDTypeLib.ResultCode.Error.ToString(),
                    responsecode = ((int)SlimCDTypeLib.ResultCode.Error).ToString(),
                    description = "Exception: " + e.Message
                };
            }
            finally
            {
                WriteLog($"ProcessFormEnd: Finished.");
            }
        }

        /// <summary>
        /// Fetches the replies collected for a form, identified by a transReqGUID. It is the only
        /// operation here that does not use the generic Parse.
        /// </summary>
        public SlimCDTypeLib.GetFormRepliesReply GetFormReplies(SlimCDTypeLib.transReqGUID transRequestGuid, CancellationToken cancellationToken)
        {
            var url = ServiceUrl + "wsdevice.asmx/GetFormReplies";
            try
            {
                WriteLog($"GetFormReplies: Starting.");

                // Same body as ProcessFormEnd for the same transReqGUID. Only the URL decides
                // which operation the service runs.
                var requestXml = RequestBuilder.BuildTransRequestGuidRequest(transRequestGuid).ToString(SaveOptions.DisableFormatting);
                var responseXml = Http.Post(
                    url,
                    requestXml,
                    cancellationToken,
                    WriteLog: WriteLog
                    );

                // Uses the dedicated ParseFormReplies instead of Parse<T>. Its exceptions are
                // still caught below and reported as "Exception: ..." replies.
                return ResponseParser.ParseFormReplies(responseXml);
            }
            catch (OperationCanceledException)
            {
                WriteLog($"GetFormReplies: Cancelled, exiting.");
                // Cancellation is reported with the same Error code and "Cancelled" description as
                // every other operation, with no reply content.
                return new SlimCDTypeLib.GetFormRepliesReply()
                {
                    response = SlimCDTypeLib.ResultCode.Error.ToString(),
                    responsecode = ((int)SlimCDTypeLib.ResultCode.Error).ToString(),
                    description = "Cancelled"
                };
            }
            catch (Exception e)
            {
                WriteLog($"GetFormReplies: Exception: {Environment.NewLine}{e}");
                return new SlimCDTypeLib.GetFormRepliesReply()
                {
                    response = SlimCDTypeLib.ResultCode.Error.ToString(),
                    responsecode = ((int)SlimCDTypeLib.ResultCode.Error).ToString(),
                    description = "Exception: " + e.Message
                };
            }
            finally
            {
                WriteLog($"GetFormReplies: Finished.");
            }
        }
    }
}
