using System.Threading;
using SlimCDTypeLib;

namespace ObviRio
{
    /// <summary>
    /// Operations on a card terminal reached through the VPN gateway. Every call takes a
    /// CancellationToken so that a stalled exchange can be abandoned.
    /// </summary>
    public interface IPosVpnApi
    {
        /// <summary>
        /// Switches logging on or off for this instance.
        /// </summary>
        bool LogEnabled { get; set; } 
        /// <summary>
        /// Handles the situation when connection fails, because of the sudden failed connection
        /// and the connection configuration were changed, then the Verifone object will 
        /// attempt to restore the last working connection configuration.
        /// </summary>
        /// 
        /// <param name="request">The <see cref="DeviceConnectRequest"/>
        /// configures the connection with Verifone VPN server</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> is
        /// required to cancel the awaiting asynchronous process if real connection
        /// issue occurred and the requested task takes too long to execute </param>
        /// <returns>The <see cref="DeviceConnectTestReply"/></returns>
        DeviceConnectTestReply ConnectTest(DeviceConnectRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Issues a reset request to the device
        /// </summary>
        /// <param name="request">The <see cref="DeviceConnectRequest"/>
        /// configures the connection with Verifone VPN server</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> is
        /// required to cancel the awaiting asynchronous process if real connection
        /// issue occurred and the requested task takes too long to execute </param>
        /// <returns>The <see cref="DeviceConnectReply"/></returns>
        DeviceConnectReply Reset(DeviceConnectRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Issues a reboot request to the device
        /// </summary>
        /// 
        /// <param name="request">The <see cref="DeviceConnectRequest"/>
        /// configures the connection with Verifone VPN server</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> is
        /// required to cancel the awaiting asynchronous process if real connection
        /// issue occurred and the requested task takes too long to execute </param>
        /// <returns>The <see cref="DeviceConnectReply"/></returns>
        DeviceConnectReply Reboot(DeviceConnectRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Executes the transaction request for a merchant terminal (POS)
        /// </summary>
        /// 
        /// <param name="connectRequest">The <see cref="DeviceConnectRequest"/>
        /// configures the connection with Verifone VPN server</param>
        /// <param name="transactionConfig">The <see cref="DeviceTransactionConfig"/>
        /// configures the transaction options</param>
        /// <param name="transactionRequest">The <see cref="DeviceTransactionRequest"/>
        /// contains the transaction top-level information such as PosTerminalId and others</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> is
        /// required to cancel the awaiting asynchronous process if real connection
        /// issue occurred and the requested task takes too long to execute </param>
        /// <returns>The <see cref="DeviceTransactionReply"/></returns>
        DeviceTransactionReply ProcessTransaction(DeviceConnectRequest connectRequest, 
            DeviceTransactionConfig transactionConfig, 
            DeviceTransactionRequest transactionRequest, 
            CancellationToken cancellationToken);

        /// <summary>
        /// Same as ProcessTransaction, but it takes a keyed config, so it goes into the transConfig
        /// element with the keyed properties.
        /// </summary>
        DeviceTransactionReply ProcessKeyedTransaction(DeviceConnectRequest connectRequest,
            DeviceKeyedTransactionConfig transactionKeyedConfig,
            DeviceTransactionRequest transactionRequest,
            CancellationToken cancellationToken);

        /// <summary>
        /// Starts a transaction and returns a DeviceTransactionAsyncReply instead of the final
        /// DeviceTransactionReply. The outcome can be read later with CheckTransactionStatus.
        /// </summary>
        DeviceTransactionAsyncReply ProcessTransactionAsync(DeviceConnectRequest connectRequest,
            DeviceTransactionConfig transactionConfig,
            DeviceTransactionRequest transactionRequest,
            CancellationToken cancellationToken);

        /// <summary>
        /// The keyed form of ProcessTransactionAsync, with the same reply type.
        /// </summary>
        DeviceTransactionAsyncReply ProcessKeyedTransactionAsync(DeviceConnectRequest connectRequest,
            DeviceKeyedTransactionConfig transactionKeyedConfig,
            DeviceTransactionRequest transactionRequest,
            CancellationToken cancellationToken);

        /// <summary>
        /// Executes the cancel request for a merchant terminal (POS)
        /// </summary>
        /// 
        /// <param name="request">The <see cref="DeviceCancelTransactionRequest"/>
        /// contains information about the transaction which has to be cancelled</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> is
        /// required to cancel the awaiting asynchronous process if real connection
        /// issue occurred and the requested task takes too long to execute </param>
        /// <returns>The <see cref="DeviceCancelTransactionReply"/></returns>        
        DeviceCancelTransactionReply CancelTransaction(DeviceCancelTransactionRequest request, 
            CancellationToken cancellationToken);

        /// <summary>
        /// Retrieves the transaction status for the specified unique PosTransactionID.
        /// If the provided PosTransactionID was not received by the POS Vpn then the transaction
        /// status request fails
        /// </summary>
        /// 
        /// <param name="request">The <see cref="DeviceTransactionStatusRequest"/>
        /// contains information for which the transaction should be found</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> is
        /// required to cancel the awaiting asynchronous process if real connection
        /// issue occurred and the requested task takes too long to execute </param>
        /// <returns>The <see cref="DeviceTransactionStatusReply"/></returns>        
        DeviceTransactionStatusReply CheckTransactionStatus(DeviceTransactionStatusRequest request, 
            CancellationToken cancellationToken);
        
        /// <summary>
        /// Adds the amount to the current PendingAmount to be sent with the 
        /// next ProcessTransaction or ProcessTransactionAsync call.
        /// </summary>
        /// 
        /// <param name="request">The <see cref="DeviceDeferredAmountVpnRequest"/>
        /// specifies the information about the amount to be deferred</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> is
        /// required to cancel the awaiting asynchronous process if real connection
        /// issue occurred and the requested task takes too long to execute </param>
        /// <returns>The <see cref="DeviceDataReply"/></returns>        
        DeviceDataReply SetDeferredAmount(DeviceDeferredAmountVpnRequest request, 
            CancellationToken cancellationToken);
        
        /// <summary>
        /// Retrieves a list of VpnBoxes by the specified Client Id and Secret Key
        /// </summary>
        /// 
        /// <param name="request">The <see cref="ClientCredentialsRequest"/>
        /// contains information about Client Id, Secret Key and Path to certificate(s)</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> is
        /// required to cancel the awaiting asynchronous process if real connection
        /// issue occurred and the requested task takes too long to execute </param>
        /// <returns>The <see cref="GetClientVpnIdsReply"/></returns>        
        GetClientVpnIdsReply GetClientVpnIds(ClientCredentialsRequest request, 
            CancellationToken cancellationToken);

        /// <summary>
        /// Retrieves a list of VPN pin pads by the specified Client Id and Secret Key
        /// </summary>
        /// <param name="request">Specifies the parameters</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> is
        /// required to cancel the awaiting asynchronous process if real connection
        /// issue occurred and the requested task takes too long to execute </param>
        /// <returns>Returns the result</returns>
        GetClientVpnPinPadsReply GetClientVpnPinPads(GetClientVpnPinPadsRequest request,
            CancellationToken cancellationToken);

        /// <summary>
        /// Processes the formRequest to render specified form asynchronously
        /// </summary>
        /// 
        /// <param name="formRequest">The <see cref="formRequest"/>
        /// contains information about the form, which has to be rendered</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> is
        /// required to cancel the awaiting asynchronous process if real connection
        /// issue occurred and the requested task takes too long to execute </param>
        /// <returns>The <see cref="ProcessFormStartReply"/></returns>        
        ProcessFormStartReply ProcessFormStart(formRequest formRequest, 
            CancellationToken cancellationToken);

        /// <summary>
        /// Processes the formRequestGUID in order to render the at runtime constructed form
        /// </summary>
        /// 
        /// <param name="formRequestGuid">The <see cref="formRequestGUID"/>
        /// contains information about the form, which has to be rendered</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> is
        /// required to cancel the awaiting asynchronous process if real connection
        /// issue occurred and the requested task takes too long to execute</param>
        /// <returns>The <see cref="ProcessFormStartReply"/></returns>        
        ProcessFormStartReply ProcessFormStart(formRequestGUID formRequestGuid, 
            CancellationToken cancellationToken);
        
        /// <summary>
        /// Processes the form update request for the current form
        /// </summary>
        /// 
        /// <param name="formRequestGuid">The <see cref="formRequestGUID"/>
        /// contains information about the form, which has to be updated</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> is
        /// required to cancel the awaiting asynchronous process if real connection
        /// issue occurred and the requested task takes too long to execute </param>
        /// <returns>The <see cref="ProcessFormUpdateReply"/></returns>        
        ProcessFormUpdateReply ProcessFormUpdate(formRequestGUID formRequestGuid, 
            CancellationToken cancellationToken);

        /// <summary>
        /// Processes the line item request to update thet current line items
        /// </summary>
        /// 
        /// <param name="formLineItemRequest">The <see cref="formLineItemRequest"/>
        /// contains information about the line item for the form, which has to be updated
        /// </param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> is
        /// required to cancel the awaiting asynchronous process if real connection
        /// issue occurred and the requested task takes too long to execute </param>
        /// <returns>The <see cref="ProcessFormLineItemReply"/></returns>        
        ProcessFormLineItemReply ProcessFormLineItem(formLineItemRequest formLineItemRequest, 
            CancellationToken cancellationToken);
        
        /// <summary>
        /// Processes the form request to close the current form
        /// </summary>
        /// 
        /// <param name="transRequestGuid">The <see cref="transReqGUID"/>
        /// contains transaction request guid id</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> is
        /// required to cancel the awaiting asynchronous process if real connection
        /// issue occurred and the requested task takes too long to execute </param>
        /// <returns>The <see cref="ProcessFormEndReply"/></returns>        
        ProcessFormEndReply ProcessFormEnd(transReqGUID transRequestGuid, 
            CancellationToken cancellationToken);

        /// <summary>
        /// Retrieves the replies from the VPN Pin Pad device for the specified unique request guid
        /// </summary>
        /// 
        /// <param name="transRequestGuid">The <see cref="transReqGUID"/>
        /// contains the unique transaction request GUID for which the replies
        /// have to be found</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> is
        /// required to cancel the awaiting asynchronous process if real connection
        /// issue occurred and the requested task takes too long to execute</param>
        /// <returns>The <see cref="GetFormRepliesReply"/></returns>        
        GetFormRepliesReply GetFormReplies(transReqGUID transRequestGuid, 
            CancellationToken cancellationToken);
    }
}
