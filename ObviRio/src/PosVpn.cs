using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using SlimCDTypeLib;
// ReSharper disable InconsistentNaming

namespace ObviRio
{
    /// <summary>
    /// Drives one PIN pad through the gateway and allows only one payment transaction at a time,
    /// guarded by TransactionSemaphore. The semaphore is taken in ProcessTransactionInternal and
    /// released by the status-check task when the result is reported, or by the early-exit paths in
    /// ProcessTransactionInternal.
    /// </summary>
    public class PosVpn : IDisposable
    {
        /// <summary>
        /// A ConnectTest reply with this exact description still counts as connected, because the
        /// pad answers but is busy with another session.
        /// </summary>
        private const string DeviceAlreadyInUse = "DEVICE ALREADY IN USE";

        private Action<string> WriteLog { get; set; }
        private int StatusCheckDelay { get; set; }
        private Semaphore TransactionSemaphore { get; set; }
        /// <summary>
        /// Guards TxnContext, which the status-check task clears while callers such as
        /// CancelTransaction and SetDeferredAmount read its Guid from other threads.
        /// </summary>
        private readonly Object _txnContextAccess = new Object();
        /// <summary>
        /// Non-null only while a transaction's status is being polled. CancelTransaction and
        /// SetDeferredAmount rely on that to tell whether a transaction is ongoing.
        /// </summary>
        private TransactionContext TxnContext { get; set; }

        private string DeviceDllClass { get; set; }
        public IPosVpnApi Api { get; private set; }
        public DeviceConnectRequest ConnectRequest { get; private set; }

        /// <summary>
        /// Construct and initialize ObviRio.PosVpn
        /// </summary>
        /// <param name="connectRequest">Connection details</param>
        /// <param name="isTestingServer">False to use the regular CodeServer URI, true to use the Testing CodeServer URI</param>
        /// <param name="statusCheckDelay">Delay between status checks for ProcessTransaction calls</param>
        /// <param name="writeLog">A callback method to write log messages</param>
        public PosVpn(DeviceConnectRequest connectRequest, bool isTestingServer = false, int statusCheckDelay = 500, Action<string> writeLog = null)
        {
            // Without a callback, log lines go to the debug output with a millisecond timestamp
            // prefix, so WriteLog is never null afterwards.
            WriteLog = writeLog ?? (
                msg => System.Diagnostics.Debug.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff ") + msg)
            );
            ConnectRequest = connectRequest;
            StatusCheckDelay = statusCheckDelay;
            // Initial and maximum count of 1 make this a binary lock. Releasing it when it is
            // already free throws SemaphoreFullException.
            TransactionSemaphore = new Semaphore(1, 1);
            // The API receives the caller's writeLog as given, which may be null, not the debug
            // fallback chosen above.
            Api = new PosVpnApi(connectRequest.DLLclass, isTestingServer, writeLog);
            WriteLog(GetType().Name + ".ctor. Instantiated.");
        }

        /// <inheritdoc />
        public void Dispose()
        {
            lock (_txnContextAccess)
            {
                // Cancelling stops the polling task, which then releases the semaphore in its
                // finally block. The lock is not held while waiting, because that block takes it.
                if (TxnContext != null && TxnContext.StatusCheckTokenSource != null)
                    try { TxnContext.StatusCheckTokenSource.Cancel(); } catch (ObjectDisposedException) { }
            }
            // The semaphore is disposed only once no transaction holds it any more, so the polling
            // task never releases a disposed semaphore.
            TransactionSemaphore.WaitOne();
            TransactionSemaphore.Dispose();
            WriteLog(GetType().Name + ".Dispose: Disposed.");
        }

        /// <summary>
        /// Check if the PIN pad device is connected and ready to process transactions
        /// </summary>
        /// <returns>True if the PIN pad is connected</returns>
        public bool IsPinPadConnected()
        {
            try
            {
                WriteLog(nameof(IsPinPadConnected) + ": " + "Starting.");

                WriteLog(nameof(IsPinPadConnected) + ": " + "ConnectTest.");
                var reply = Api.ConnectTest(ConnectRequest, CancellationToken.None);
                // A reply counts as connected when its description contains "OK" anywhere, or
                // equals the busy marker exactly. A null description throws here.
                var isConnected = reply.description.Contains("OK") || reply.description == DeviceAlreadyInUse;

                WriteLog(nameof(IsPinPadConnected) + ": " + (isConnected ? "Connected" : "Not connected"));
                return isConnected;
            }
            finally
            {
                WriteLog(nameof(IsPinPadConnected) + ": " + "Finished.");
            }
        }

        /// <summary>
        /// Process a payment transaction asynchronously. The method will return immediately.
        /// Registered callbacks will be called asynchronously once the transaction is processed by the device.
        /// </summary>
        /// <param name="transactionRequest">The request data</param>
        /// <param name="transactionConfig"></param>
        /// <param name="timeoutSeconds">Number of seconds to wait for the operation to complete; 0 uses a default value of 60s</param>
        /// <param name="resultCallback">Method to call once the transaction is completed</param>
        /// <param name="statusCallback">Method to call with transaction status notification</param>
        /// <returns>An immediate response returned by POS VPN (not the transaction result)</returns>
        public DeviceTransactionAsyncReply ProcessTransactionAsync(DeviceTransactionRequest transactionRequest, DeviceTransactionConfig transactionConfig, int timeoutSeconds = 0, Action<DeviceTransactionReply> resultCallback = null, Action<string> statusCallback = null)
        {
            return ProcessTransactionInternal(transactionRequest, transactionConfig, false, timeoutSeconds, resultCallback, statusCallback);
        }

        /// <summary>
        /// Same as ProcessTransactionAsync, but sends the request as a keyed transaction using
        /// DeviceKeyedTransactionConfig.
        /// </summary>
        public DeviceTransactionAsyncReply ProcessKeyedTransactionAsync(DeviceTransactionRequest transactionRequest, DeviceKeyedTransactionConfig transactionKeyedConfig, int timeoutSeconds = 0, Action<DeviceTransactionReply> resultCallback = null, Action<string> statusCallback = null)
        {
            return ProcessTransactionInternal(transactionRequest, transactionKeyedConfig, true, timeoutSeconds, resultCallback, statusCallback);
        }
        /// <summary>
        /// Set deferred amount
        /// </summary>
        /// <param name="request">Request with amount detail</param>
        /// <param name="timeoutSeconds">Number of seconds to wait for the operation to complete; 0 uses a default value of 60s</param>
        /// <returns>A response</returns>
        public DeviceDataReply SetDeferredAmount(DeviceDeferredAmountRequest request, int timeoutSeconds = 0)
        {
            try
            {
                WriteLog(nameof(SetDeferredAmount) + ": " + "Starting.");

                System.Diagnostics.Debug.Assert(request != null, nameof(SetDeferredAmount) + ": The parameter '" + nameof(request) + "' is null.");
                System.Diagnostics.Debug.Assert(timeoutSeconds >= 0 || timeoutSeconds == -1, nameof(SetDeferredAmount) + ": The parameter " + nameof(timeoutSeconds) + " has an invalid value.");

                string guid;
                lock (_txnContextAccess)
                {
                    // The deferred amount applies only to the transaction currently being polled.
                    // Its guid is copied under the lock so the request still goes out if polling
                    // finishes in the meantime.
                    if (TxnContext == null)
                    {
                        WriteLog(nameof(SetDeferredAmount) + ": Error. There is no ongoing transaction, unable to set the deferred amount.");
                        return new DeviceDataReply()
                        {
                            response = ResultCode.Error.ToString(),
                            responsecode = ((int)ResultCode.Error).ToString(),
                            description = "There is no ongoing transaction, unable to set the deferred amount",
                        };
                    }
                    guid = TxnContext.Guid;
                }

                // The value is converted from seconds to milliseconds in place. For example, 30
                // becomes 30000 and 0 becomes 60000. -1 stays -1, which Task.Wait takes as infinite.
                timeoutSeconds = (timeoutSeconds == -1) ? Timeout.Infinite : (timeoutSeconds != 0) ? timeoutSeconds * 1000 : 60000 /*DefaultTimeoutMilliseconds*/;

                using (var tokenSource = new CancellationTokenSource())
                {
                    var cancellationToken = tokenSource.Token;
                    WriteLog(nameof(SetDeferredAmount) + ": " + "SetDeferredAmount.");

                    var task = Task.Run(() =>
                        Api.SetDeferredAmount(new DeviceDeferredAmountVpnRequest
                            {
                                guid = guid,
                                vpn_username = ConnectRequest.vpn_username,
                                vpn_password = ConnectRequest.vpn_password,
                                amount = request.amount,
                                gratuity = request.gratuity,
                                surcharge = request.surcharge,
                                conveniencefee = request.conveniencefee,
                                conveniencefee_label = request.conveniencefee_label,
                                doTip = request.doTip,
                                doSurcharge = request.doSurcharge,
                                doConvenienceFee = request.doConvenienceFee,
                            },
                            cancellationToken),
                        cancellationToken);

                    // On timeout the token is cancelled, but the API call keeps running in the
                    // background and its result is discarded.
                    if (task.Wait(timeoutSeconds))
                        return task.Result;

                    WriteLog(nameof(SetDeferredAmount) + ": " + "Timeout, no response from the device.");
                    tokenSource.Cancel();
                    return new DeviceDataReply
                    {
                        response = ResultCode.Error.ToString(),
                        responsecode = ((int)ResultCode.Error).ToString(),
                        description = "Timeout, no response from the device"
                    };
                }
            }
            finally
            {
                WriteLog(nameof(SetDeferredAmount) + ": " + "Finished.");
            }
        }
        /// <summary>
        /// Process a payment transaction. The method waits for the immediate response of POS VPN
        /// and then starts the status checks that report the transaction result through the callbacks.
        /// See also ProcessTransactionAsync.
        /// </summary>
        /// <param name="txnReq">The request data</param>
        /// <param name="txnConfig"></param>
        /// <param name="isKeyed"></param>
        /// <param name="timeoutSeconds">Number of seconds to wait for the operation to complete; 0 uses a default value of 60s</param>
        /// <param name="resultCallback"></param>
        /// <param name="statusCallback"></param>
        /// <returns>An immediate response returned by POS VPN (not the transaction result)</returns>
        private DeviceTransactionAsyncReply ProcessTransactionInternal(DeviceTransactionRequest txnReq, object txnConfig, bool isKeyed, int timeoutSeconds, Action<DeviceTransactionReply> resultCallback, Action<string> statusCallback)
        {
            // Records whether this call holds the semaphore, so the catch block releases it only
            // in that case.
            var isSemaphoreTaken = false;
            try
            {
                WriteLog(nameof(ProcessTransactionInternal) + ": " + "Starting.");

                System.Diagnostics.Debug.Assert(txnReq != null, nameof(ProcessTransactionInternal) + ": The parameter transactionRequest is null.");
                System.Diagnostics.Debug.Assert(timeoutSeconds >= 0 || timeoutSeconds == -1, nameof(ProcessTransactionInternal) + ": The parameter " + nameof(timeoutSeconds) + " has an invalid value.");
                System.Diagnostics.Debug.Assert(isKeyed == false || txnConfig != null, nameof(ProcessTransactionInternal) + ": The parameter txnConfig is null for a keyed transaction.");
                System.Diagnostics.Debug.Assert(isKeyed == true || txnConfig != null, nameof(ProcessTransactionInternal) + ": The parameter txnConfig is null.");
                System.Diagnostics.Debug.Assert(isKeyed == true || txnConfig is DeviceTransactionConfig, nameof(ProcessTransactionInternal) + ": The txnConfig is of the wrong type, must be " + nameof(DeviceTransactionConfig) + ".");
                System.Diagnostics.Debug.Assert(isKeyed == false || txnConfig is DeviceKeyedTransactionConfig, nameof(ProcessTransactionInternal) + ": The txnConfig is of the wrong type, must be " + nameof(DeviceKeyedTransactionConfig) + ".");

                // A non-blocking attempt comes first so a warning can be logged. After that, the
                // call blocks with no timeout until the previous transaction's polling releases
                // the semaphore.
                if (!TransactionSemaphore.WaitOne(0))
                {
                    WriteLog(nameof(ProcessTransactionInternal) + ": " + "Warning. " + nameof(ProcessTransactionAsync) + " is called while another transaction is been processed. This call will wait till the previous transaction is finished.");
                    TransactionSemaphore.WaitOne();
                    WriteLog(nameof(ProcessTransactionInternal) + ": " + "The previous transaction finished, the wait is over.");
                }
                isSemaphoreTaken = true;

                // Seconds are converted to milliseconds, 0 means 60 s and -1 waits without limit.
                // This timeout covers only the immediate gateway reply, not the whole transaction.
                timeoutSeconds = (timeoutSeconds == -1) ? Timeout.Infinite : (timeoutSeconds != 0) ? timeoutSeconds * 1000 : 60000 /*DefaultTimeoutMilliseconds*/;
                // Callbacks go through InvokeAsTask, so they run on another thread and the caller
                // must marshal to the UI itself.
                statusCallback.InvokeAsTask("Starting Transaction");

                Task<DeviceTransactionAsyncReply> task;
                using (var tokenSource = new CancellationTokenSource())
                {
                    var cancellationToken = tokenSource.Token;
                    task = isKeyed == false ?
                        Task.Run(() => this.Api.ProcessTransactionAsync(this.ConnectRequest, (DeviceTransactionConfig)txnConfig, txnReq, cancellationToken),
                            cancellationToken) :
                        Task.Run(() => this.Api.ProcessKeyedTransactionAsync(this.ConnectRequest, (DeviceKeyedTransactionConfig)txnConfig, txnReq, cancellationToken),
                            cancellationToken);

                    // The semaphore is released here because no polling task will be started to
                    // release it later.
                    if (task.Wait(timeoutSeconds) == false)
                    {
                        statusCallback.InvokeAsTask("Timeout, no response from the device");
                        tokenSource.Cancel();
                        TransactionSemaphore.Release(1);
                        return new DeviceTransactionAsyncReply()
                        {
                            response = ResultCode.Error.ToString(),
                            responsecode = ((int)ResultCode.Error).ToString(),
                            description = "Timeout, no response from the device"
                        };
                    }
                }

                var txnReply = task.Result;

                // The semaphore stays held from here on. The polling task releases it when the
                // transaction reaches a final status. The guid from the immediate reply is what
                // every later status, cancel or deferred-amount request refers to.
                StartStatusCheckTask(txnReply.guid, resultCallback, statusCallback);

                return task.Result;
            }
            catch (Exception exc)
            {
                // The semaphore is released only if this call took it. The exception becomes an
                // error reply instead of propagating to the caller.
                if (isSemaphoreTaken) TransactionSemaphore.Release(1);
                return new DeviceTransactionAsyncReply
                {
                    response = ResultCode.Error.ToString(),
                    responsecode = ((int)ResultCode.Error).ToString(),
                    description = exc.ToString()
                };
            }
            finally
            {
                WriteLog(nameof(ProcessTransactionInternal) + ": " + "Finished.");
            }
        }

        /// <summary>
        /// The context and its token source are built and published under the lock, so Dispose and
        /// CancelTransaction see either no transaction or a complete one.
        /// </summary>
        private void StartStatusCheckTask(string guid, Action<DeviceTransactionReply> resultCallback, Action<string> statusCallback)
        {
            lock (_txnContextAccess)
            {
                var txnContext = new TransactionContext
                {
                    Guid = guid,
                    ResultCallback = resultCallback,
                    StatusCallback = statusCallback,
                    StatusCheckTokenSource = new CancellationTokenSource(),
                };
                var cancellationToken = txnContext.StatusCheckTokenSource.Token;
                
                // The token is not given to Task.Run: a task cancelled before it starts would never
                // run the finally block that releases the semaphore.
                txnContext.StatusCheckTaskObj = Task.Run(()=> StatusCheckTask(txnContext, cancellationToken));
                TxnContext = txnContext;
            }
        }

        /// <summary>
        /// Polls the gateway until the reply's response is no longer "Status", reporting each
        /// change of description to StatusCallback. The final reply then goes to ResultCallback.
        /// </summary>
        private void StatusCheckTask(TransactionContext txnContext, CancellationToken cancellationToken)
        {
            WriteLog(nameof(StatusCheckTask) + ": " + "Starting.");
            System.Diagnostics.Debug.Assert(Api != null, nameof(StatusCheckTask) + " " + nameof(Api) + " is null");
            try
            {
                var isDelayNeeded = false;
                var vpnUsername = this.ConnectRequest.vpn_username;
                var vpnPassword = this.ConnectRequest.vpn_password;
                string lastStatus = string.Empty;
                DeviceTransactionStatusReply statusReply;
                do
                {
                    // The first check runs immediately, and every later check waits
                    // StatusCheckDelay milliseconds. Cancelling the token makes the wait throw,
                    // which ends polling in the catch block.
                    if (isDelayNeeded)
                    {
                        using (var delayTask = Task.Delay(this.StatusCheckDelay, cancellationToken))
                        {
                            delayTask.Wait(cancellationToken);
                        }
                    }
                    else
                        isDelayNeeded = true;

                    // API logging is turned off around each poll so that repeated checks do not
                    // flood the log.
                    Api.LogEnabled = false;
                    WriteLog(nameof(StatusCheckTask) + ": " + nameof(Api.CheckTransactionStatus) + ".");
                    statusReply = Api.CheckTransactionStatus(new DeviceTransactionStatusRequest(txnContext.Guid, vpnUsername, vpnPassword), cancellationToken);
                    Api.LogEnabled = true;

                    var currStatus = statusReply.description;
                    // An unchanged description is not reported again. `continue` jumps to the loop
                    // condition, so polling still stops on a final reply.
                    if (lastStatus == currStatus)
                        continue;
                    lastStatus = currStatus;

                    WriteLog(nameof(StatusCheckTask) + ": " + "statusCallback.InvokeAsTask" + ": " + statusReply.description.Replace("\r", "\\r").Replace("\n", "\\n"));
                    txnContext.StatusCallback.InvokeAsTask(lastStatus);
                }
                while (statusReply.response.Equals("Status", StringComparison.OrdinalIgnoreCase));

                ReturnResponse(statusReply, txnContext);
                WriteLog(nameof(StatusCheckTask) + ": " + "No more status messages is expected. Exiting.");

                // Clearing these fields lets a later Dispose find no token source left to cancel.
                txnContext.StatusCheckTokenSource.Dispose();
                txnContext.StatusCheckTokenSource = null;
                txnContext.StatusCheckTaskObj = null;
            }
            catch (Exception exc)
            {
                Api.LogEnabled = true;
                WriteLog(nameof(StatusCheckTask) + ": " + "statusCallback.InvokeAsTask" + ": " + exc);
                
                txnContext.StatusCallback.InvokeAsTask("Transaction status check error, verify the transaction status");
                // The result callback is still invoked on failure, with approved set to the first
                // letter of the Unknown value, so the caller always gets exactly one result.
                ReturnResponse(new DeviceTransactionStatusReply
                {
                    response = ResultCode.Error.ToString(),
                    responsecode = ((int)ResultCode.Error).ToString(),
                    description = exc.ToString(),
                    approved = DeviceTransactionApproved.Unknown.ToString().Substring(0, 1),
                }, txnContext);
            }
            finally
            {
                lock (_txnContextAccess)
                {
                    // TxnContext is cleared before the semaphore is released, so the next
                    // transaction never sees this context.
                    TxnContext = null;
                }
                // This release is paired with the semaphore taken in ProcessTransactionInternal.
                TransactionSemaphore.Release(1);

                WriteLog(nameof(StatusCheckTask) + ": " + "Finished.");
            }
        }
        private void ReturnResponse(DeviceTransactionStatusReply statusReply, TransactionContext txnContext)
        {
            // The status reply's properties are copied into a DeviceTransactionReply, the type
            // that the result callback takes.
            var txnResult = Extensions.ConvertPropertiesTo<DeviceTransactionReply, DeviceTransactionStatusReply>(statusReply);

            WriteLog(nameof(StatusCheckTask) + ": " + "resultCallback.InvokeAsTask" + ".");
            txnContext.ResultCallback.InvokeAsTask(txnResult);
            WriteLog(nameof(StatusCheckTask) + ": " + "Exiting.");
        }


        /// <summary>
        /// Cancel the ongoing transaction.
        /// </summary>
        /// <param name="timeoutSeconds">Number of seconds to wait for the operation to complete; 0 uses a default value of 60s</param>
        /// <returns>Result code and the description</returns>
        public DeviceCancelTransactionReply CancelTransaction(int timeoutSeconds = 0)
        {
            try
            {
                WriteLog(nameof(CancelTransaction) + ": " + "Starting.");

                string guid;
                lock (_txnContextAccess)
                {
                    // Cancelling is possible only while a transaction is being polled. Once the
                    // result has been reported there is nothing to cancel.
                    if (TxnContext == null)
                    {
                        WriteLog(nameof(CancelTransaction) + ": " + "Error. There is no ongoing transaction to cancel.");
                        return new DeviceCancelTransactionReply
                        {
                            response = ResultCode.Error.ToString(),
                            responsecode = ((int)ResultCode.Error).ToString(),
                            description = "There is no ongoing transaction to cancel"
                        };
                    }
                    guid = TxnContext.Guid;
                }

                // Seconds are converted to milliseconds, and 0 means 60 s.
                timeoutSeconds = (timeoutSeconds != 0) ? timeoutSeconds * 1000 : 60000 /*DefaultTimeoutMilliseconds*/;

                using (var tokenSource = new CancellationTokenSource())
                {
                    var cancellationToken = tokenSource.Token;
                    WriteLog(nameof(CancelTransaction) + ": " + "CancelTransaction.");

                    var task = Task.Run(() =>
                            Api.CancelTransaction(new DeviceCancelTransactionRequest
                                {
                                    guid = guid,
                                    vpn_username = ConnectRequest.vpn_username,
                                    vpn_password = ConnectRequest.vpn_password,
                                },
                                cancellationToken),
                        cancellationToken);

                    // Cancellation is requested from the gateway. The outcome of the transaction
                    // itself still arrives through the polling task's callbacks.
                    if (task.Wait(timeoutSeconds))
                        return task.Result;

                    WriteLog(nameof(CancelTransaction) + ": " + "Timeout, no response from the device.");
                    tokenSource.Cancel();
                    return new DeviceCancelTransactionReply
                    {
                        response = ResultCode.Error.ToString(),
                        responsecode = ((int) ResultCode.Error).ToString(),
                        description = "Timeout, no response from the device"
                    };
                }
            }
            finally
            {
                WriteLog(nameof(CancelTransaction) + ": " + "Finished.");
            }
        }

        /// <summary>
        /// Reset the device. The device will turn off, restart, and reconnect without rebooting POS VPN or the POS.
        /// This method will use settings from the current POS VPN instance.
        /// </summary>
        /// <param name="timeoutSeconds">Number of seconds to wait for the operation to complete; 0 uses a default value of 60s</param>
        /// <returns>Result code and the description</returns>
        public DeviceConnectReply Reset(int timeoutSeconds = 0)
        {
            try
            {
                WriteLog(nameof(Reset) + ": " + "Starting.");

                // Seconds are converted to milliseconds, and 0 means 60 s.
                timeoutSeconds = (timeoutSeconds != 0) ? timeoutSeconds * 1000 : 60000 /*DefaultTimeoutMilliseconds*/;

                using (var tokenSource = new CancellationTokenSource())
                {
                    var cancellationToken = tokenSource.Token;
                    WriteLog(nameof(Reset) + ": " + "Reset.");

                    var task = Task.Run(() =>
                        Api.Reset(ConnectRequest,
                            cancellationToken),
                        cancellationToken);

                    if (task.Wait(timeoutSeconds))
                        return task.Result;

                    WriteLog(nameof(Reset) + ": " + "Timeout, no response from the device.");
                    tokenSource.Cancel();
                    return new DeviceConnectReply
                    {
                        response = ResultCode.Error.ToString(),
                        responsecode = ((int)ResultCode.Error).ToString(),
                        description = "Timeout, no response from the device"
                    };
                }
            }
            finally
            {
                WriteLog(nameof(Reset) + ": " + "Finished.");
            }
        }

        /// <summary>
        /// Reboots pos-vpn. Disconnects device if connected.
        /// </summary>
        /// <param name="timeoutSeconds">Number of seconds to wait for the operation to complete; 0 uses a default value of 60s</param>
        /// <returns>Result code and the description</returns>
        public DeviceConnectReply Reboot(int timeoutSeconds = 0)
        {
            try
            {
                WriteLog(nameof(Reboot) + ": " + "Starting.");

                // Seconds are converted to milliseconds, and 0 means 60 s.
                timeoutSeconds = (timeoutSeconds != 0) ? timeoutSeconds * 1000 : 60000 /*DefaultTimeoutMilliseconds*/;

                using (var tokenSource = new CancellationTokenSource())
                {
                    var cancellationToken = tokenSource.Token;
                    WriteLog(nameof(Reboot) + ": " + "Reset.");

                    var task = Task.Run(() =>
                            Api.Reboot(ConnectRequest,
                                cancellationToken),
                        cancellationToken);

                    if (task.Wait(timeoutSeconds))
                        return task.Result;

                    WriteLog(nameof(Reboot) + ": " + "Timeout, no response from the device.");
                    tokenSource.Cancel();
                    return new DeviceConnectReply
                    {
                        response = ResultCode.Error.ToString(),
                        responsecode = ((int)ResultCode.Error).ToString(),
                        description = "Timeout, no response from the device"
                    };
                }
            }
            finally
            {
                WriteLog(nameof(Reboot) + ": " + "Finished.");
            }
        }


        /// <summary>
        /// Get a list of vpn box certificates for a client
        /// </summary>
        /// <param name="timeoutSeconds">Number of seconds to wait for the operation to complete; 0 uses a default value of 60s</param> 
        /// <returns>A list of vpn boxes</returns>
        public GetClientVpnIdsReply GetClientVpnIds(int timeoutSeconds = 0)
        {
            try
            {
                WriteLog(nameof(GetClientVpnIds) + ": " + "Starting.");

                // Seconds are converted to milliseconds, and 0 means 60 s.
                timeoutSeconds = (timeoutSeconds != 0) ? timeoutSeconds * 1000 : 60000 /*DefaultTimeoutMilliseconds*/;

                using (var tokenSource = new CancellationTokenSource())
                {
                    var cancellationToken = tokenSource.Token;
                    WriteLog(nameof(GetClientVpnIds) + ": " + "GetClientVpnIds.");

                    var task = Task.Run(() =>
                            Api.GetClientVpnIds(new ClientCredentialsRequest
                            {
                                username = this.ConnectRequest.vpn_username,
                                password = this.ConnectRequest.vpn_password,
                            },
                                cancellationToken),
                        cancellationToken);

                    if (task.Wait(timeoutSeconds))
                        return task.Result;

                    WriteLog(nameof(GetClientVpnIds) + ": " + "Timeout, no response from the device.");
                    tokenSource.Cancel();
                    return new GetClientVpnIdsReply
                    {
                        response = ResultCode.Error.ToString(),
                        responsecode = ((int)ResultCode.Error).ToString(),
                        description = "Timeout, no response from the device"
                    };
                }
            }
            finally
            {
                WriteLog(nameof(GetClientVpnIds) + ": " + "Finished.");
            }
        }

        /// <summary>
        /// Get a list of pin pad devices for a vpn box
        /// </summary>
        /// <param name="vpnId"></param>
        /// <param name="timeoutSeconds">Number of seconds to wait for the operation to complete; 0 uses a default value of 60s</param>
        /// <returns>A list of pin pads</returns>        
        public GetClientVpnPinPadsReply GetClientVpnPinPads(string vpnId, int timeoutSeconds = 0)
        {
            try
            {
                WriteLog(nameof(GetClientVpnPinPads) + ": " + "Starting.");

                // Seconds are converted to milliseconds, and 0 means 60 s.
                timeoutSeconds = (timeoutSeconds != 0) ? timeoutSeconds * 1000 : 60000 /*DefaultTimeoutMilliseconds*/;

                using (var tokenSource = new CancellationTokenSource())
                {
                    var cancellationToken = tokenSource.Token;
                    WriteLog(nameof(GetClientVpnPinPads) + ": " + "GetClientVpnPinPads.");

                    var task = Task.Run(() =>
                            Api.GetClientVpnPinPads(new GetClientVpnPinPadsRequest
                            {
                                vpn_id = vpnId,
                            },
                                cancellationToken),
                        cancellationToken);

                    if (task.Wait(timeoutSeconds))
                        return task.Result;

                    WriteLog(nameof(GetClientVpnPinPads) + ": " + "Timeout, no response from the device.");
                    tokenSource.Cancel();
                    return new GetClientVpnPinPadsReply
                    {
                        response = ResultCode.Error.ToString(),
                        responsecode = ((int)ResultCode.Error).ToString(),
                        description = "Timeout, no response from the device"
                    };
                }
            }
            finally
            {
                WriteLog(nameof(GetClientVpnPinPads) + ": " + "Finished.");
            }
        }

        /// <summary>
        /// A convenience method that calls GetClientVpnIds and GetClientVpnPinPads and returns the list of lists
        /// of vpn box IDs coupled with associated PIN pads
        /// </summary>
        /// <param name="timeoutPerRequestSeconds">Number of seconds to wait for each of the operation to complete; 0 uses a default value of 60s; may need to be multiplied by the number of PIN pads</param>
        /// <returns></returns>
        public GetClientVpnIdsAndPinPadsReply GetClientVpnIdsAndPinPads(int timeoutPerRequestSeconds = 0)
        {
            try
            {
                WriteLog(nameof(GetClientVpnIdsAndPinPads) + ": " + "Starting.");

                WriteLog(nameof(GetClientVpnIdsAndPinPads) + ": " + "GetClientVpnIds.");
                var getIdsReply = GetClientVpnIds(timeoutPerRequestSeconds);
                // Success is tested by comparing the response, case-insensitively, with the name
                // of ResultCode.Success, not with its number.
                if (getIdsReply.response.Equals(nameof(ResultCode.Success), StringComparison.OrdinalIgnoreCase) == false)
                {
                    WriteLog(nameof(GetClientVpnIdsAndPinPads) + ": " + $"Error. GetClientVpnIds returned an error: {getIdsReply.response}; {getIdsReply.description}");
                    return new GetClientVpnIdsAndPinPadsReply()
                    {
                        response = getIdsReply.response,
                        responsecode = getIdsReply.responsecode,
                        description = getIdsReply.description,
                    };
                }
                System.Diagnostics.Debug.Assert(getIdsReply.VpnIds != null, nameof(GetClientVpnIds) + " returned success, but the value of " + nameof(getIdsReply.VpnIds) + " is null");
                WriteLog(nameof(GetClientVpnIdsAndPinPads) + ": " + $"GetClientVpnIds obtained {getIdsReply.VpnIds.Length} VPN IDs");

                var result = new List<VpnBoxPinPads>();
                foreach (var box in getIdsReply.VpnIds)
                {
                    // The first box that fails stops the whole call, and the pads already gathered
                    // are discarded.
                    var getPadsReply = GetClientVpnPinPads(box.VpnClientCn, timeoutPerRequestSeconds);
                    if (getPadsReply.response.Equals(nameof(ResultCode.Success), StringComparison.OrdinalIgnoreCase) == false)
                    {
                        WriteLog(nameof(GetClientVpnIdsAndPinPads) + ": " + $"Error. GetClientVpnPinPads returned an error: {getPadsReply.response}; {getPadsReply.description}");
                        return new GetClientVpnIdsAndPinPadsReply()
                        {
                            response = getPadsReply.response,
                            responsecode = getPadsReply.responsecode,
                            description = getPadsReply.description,
                        };
                    }
                    // A successful reply may carry a null VpnPinPads. It is logged as 0 and stored
                    // as null.
                    WriteLog(nameof(GetClientVpnIdsAndPinPads) + ": " + $"GetClientVpnPinPads returned {getPadsReply.VpnPinPads?.Length ?? 0} PIN PADs for VPN ID: {box.VpnClientCn}");

                    result.Add(new VpnBoxPinPads
                    {
                        Box = box,
                        PinPads = getPadsReply.VpnPinPads
                    });
                }

                return new GetClientVpnIdsAndPinPadsReply()
                {
                    response = ResultCode.Success.ToString(),
                    responsecode = ((int)ResultCode.Success).ToString(),
                    description = "OK",
                    VpnBoxPinPads = result
                };
            }
            finally
            {
                WriteLog(nameof(GetClientVpnIdsAndPinPads) + ": " + "Finished.");
            }
        }

        private class TransactionContext
        {
            public string Guid { get; set; }
            public Action<DeviceTransactionReply> ResultCallback { get; set; }
            public Action<string> StatusCallback { get; set; }

            public CancellationTokenSource StatusCheckTokenSource { get; set; }
            public Task StatusCheckTaskObj { get; set; }
        }
    }
}
