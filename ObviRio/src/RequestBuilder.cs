/*
 * Turns SlimCD request objects into the XML element trees sent to the VPN server, with one static
 * builder per kind of request. Each builder picks a root element name, nests sub-requests under
 * fixed child names, and fills the leaves by calling GetNonDefaultPropsElements on the request
 * together with a matching default instance held in a static field. Form requests are built in two
 * layers: the public builder adds the connectReq or guidReq header, then a private helper adds the
 * form body and its optional control lists. The class keeps no state beyond those default
 * instances, so builders can be called in any order.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using SlimCDTypeLib;

namespace ObviRio
{
    public static class RequestBuilder
    {
        /// <summary>
        /// Freshly constructed instances serve only as comparison baselines for
        /// GetNonDefaultPropsElements. They are static and shared by every call, so nothing here
        /// should change their properties.
        /// </summary>
        private static readonly DeviceConnectRequest DefaultDeviceConnectRequest = new DeviceConnectRequest();
        private static readonly DeviceTransactionConfig DefaultDeviceTransactionConfig = new DeviceTransactionConfig();
        private static readonly DeviceKeyedTransactionConfig DefaultDeviceKeyedTransactionConfig = new DeviceKeyedTransactionConfig();
        private static readonly DeviceTransactionRequest DefaultDeviceTransactionRequest = new DeviceTransactionRequest();
        private static readonly DeviceCancelTransactionRequest DefaultDeviceCancelTransactionRequest = new DeviceCancelTransactionRequest();

        private static readonly DeviceTransactionStatusRequest DefaultDeviceTransactionStatusRequest =
            new DeviceTransactionStatusRequest();

        private static readonly DeviceDeferredAmountVpnRequest DefaultDeviceDeferredAmountVpnRequest =
            new DeviceDeferredAmountVpnRequest();

        private static readonly ClientCredentialsRequest DefaultClientCredentialsRequest =
            new ClientCredentialsRequest();

        private static readonly GetClientVpnPinPadsRequest DefaultGetClientVpnPinPadsRequest = 
            new GetClientVpnPinPadsRequest();

        private static readonly FormInput DefaultFormInput = new FormInput();
        private static readonly FormPrompt DefaultFormPrompt = new FormPrompt();
        private static readonly FormButton DefaultFormButton = new FormButton();
        private static readonly FormCheckBox DefaultFormCheckBox = new FormCheckBox();
        private static readonly FormTextBox DefaultFormTextBox = new FormTextBox();

        /// <summary>
        /// Three builders share this baseline: the guidReq header of form start, the guidReq header
        /// of line item requests, and the standalone transReqGUID request.
        /// </summary>
        private static readonly transReqGUID DefaultTransRequestGuid = new transReqGUID();

        private static readonly FormLineItem DefaultFormLineItem = new FormLineItem();
        private static readonly FormLineItemTotal DefaultFormLineItemTotal = new FormLineItemTotal();

        /// <summary>
        /// The connection settings go inside connectReq under a request root. The transaction and
        /// form start builders reuse this same connectReq shape.
        /// </summary>
        public static XElement BuildConnectTestRequest(DeviceConnectRequest request)
        {
            return new XElement("request",
                new XElement("connectReq",
                    request.GetNonDefaultPropsElements(DefaultDeviceConnectRequest))
            );
        }

        /// <summary>
        /// The config is typed as object so plain and keyed transactions share one builder, and
        /// GetTransactionConfigElement resolves its type. Children appear in the order connectReq,
        /// transConfig, transRequest.
        /// </summary>
        public static XElement BuildProcessTransactionRequest(DeviceConnectRequest connectRequest, 
            object transactionConfigObj, 
            DeviceTransactionRequest transactionRequest)
        {
            return new XElement("request",
                new XElement("connectReq",
                    connectRequest.GetNonDefaultPropsElements(DefaultDeviceConnectRequest)),
                GetTransactionConfigElement(transactionConfigObj),
                new XElement("transRequest",
                    transactionRequest.GetNonDefaultPropsElements(DefaultDeviceTransactionRequest)));
        }

        /// <summary>
        /// A DeviceTransactionConfig is tried first, then a DeviceKeyedTransactionConfig, and
        /// either one yields a transConfig element compared against its own default. Any other type
        /// ends in ArgumentOutOfRangeException. So does null, because both casts then yield null.
        /// </summary>
        public static XElement GetTransactionConfigElement(object transConfigObj)
        {
            var typedConfig = transConfigObj as DeviceTransactionConfig;
            if (typedConfig != null)
            {
                return new XElement("transConfig",
                    typedConfig.GetNonDefaultPropsElements(DefaultDeviceTransactionConfig));
            }

            var typedKeyedConfig = transConfigObj as DeviceKeyedTransactionConfig;
            if (typedKeyedConfig != null)
            {
                return new XElement("transConfig",
                    typedKeyedConfig.GetNonDefaultPropsElements(DefaultDeviceKeyedTransactionConfig));
            }

            throw new ArgumentOutOfRangeException(nameof(transConfigObj), 
                "GetTransactionConfigElement. The type of the parameter is not supported");
        }

        /// <summary>
        /// Unlike the transaction builder, the cancel request puts its fields directly under
        /// request, with no connectReq wrapper.
        /// </summary>
        public static XElement BuildCancelTransactionRequest(DeviceCancelTransactionRequest request)
        {
            return new XElement("request",
                request.GetNonDefaultPropsElements(DefaultDeviceCancelTransactionRequest)
            );
        }

        public static XElement BuildCheckTransactionStatusRequest(DeviceTransactionStatusRequest request)
        {
            // The name vpn_password is handed to the helper along with the baseline. The deferred
            // amount builder below passes three such names the same way.
            return new XElement("request",
                request.GetNonDefaultPropsElements(DefaultDeviceTransactionStatusRequest, 
                    "vpn_password"
                )
            );
        }

        public static XElement BuildDeferredAmountRequest(DeviceDeferredAmountVpnRequest request)
        {
            return new XElement("request",
                request.GetNonDefaultPropsElements(DefaultDeviceDeferredAmountVpnRequest,
                    "guid",
                    "vpn_username",
                    "amount"
                )
            );
        }

        /// <summary>
        /// Credentials and pin pad queries use the same flat request layout as cancel.
        /// </summary>
        public static XElement BuildCredentialsRequest(ClientCredentialsRequest request)
        {
            return new XElement("request",
                request.GetNonDefaultPropsElements(DefaultClientCredentialsRequest)
            );
        }

        public static XElement BuildGetClientVpnPinPadsRequest(GetClientVpnPinPadsRequest request)
        {
            return new XElement("request",
                request.GetNonDefaultPropsElements(DefaultGetClientVpnPinPadsRequest)
            );
        }

        /// <summary>
        /// The root is formRequest with connectReq first. The guid overload below keeps the same
        /// root and formReq body but starts with guidReq, so the two differ only in their header.
        /// </summary>
        public static XElement BuildProcessFormStartRequest(formRequest formRequest)
        {
            return new XElement("formRequest",
                new XElement("connectReq",
                    formRequest.connectReq.GetNonDefaultPropsElements(DefaultDeviceConnectRequest)),
                AddFormReqParameters(formRequest.formReq));
        }

        public static XElement BuildProcessFormStartGuidRequest(formRequestGUID formRequestGuid)
        {
            return new XElement("formRequest",
                new XElement("guidReq",
                    formRequestGuid.guidReq.GetNonDefaultPropsElements(DefaultTransRequestGuid)),
                AddFormReqParameters(formRequestGuid.formReq));
        }

        /// <summary>
        /// formReq must be non-null, since FormName is read unconditionally. FormName is always
        /// written, and when it is null XElement leaves it as an empty element. Each null list is
        /// left out entirely, while an empty list still yields its empty wrapper, such as Inputs
        /// with no FormInput children.
        /// </summary>
        private static XElement AddFormReqParameters(DeviceFormRequest formReq)
        {
            var parameters = new XElement("formReq",
                new XElement("FormName", formReq.FormName)
                );
            // The XElement constructor enumerates the Select right away, so each input becomes one
            // FormInput element, in list order, while the tree is built.
            if (formReq.Inputs != null)
                parameters.Add(new XElement("Inputs",
                    formReq.Inputs.Select(input =>
                        new XElement("FormInput", input.GetNonDefaultPropsElements(DefaultFormInput)))
                ));
            if (formReq.Prompts != null)
                parameters.Add(new XElement("Prompts",
                    formReq.Prompts.Select(prompt =>
                        new XElement("FormPrompt", prompt.GetNonDefaultPropsElements(DefaultFormPrompt)))
                ));
            if (formReq.Buttons != null)
                parameters.Add(new XElement("Buttons",
                    formReq.Buttons.Select(button =>
                        new XElement("FormButton", button.GetNonDefaultPropsElements(DefaultFormButton)))
                ));
            if (formReq.CheckBoxes != null)
                parameters.Add(new XElement("CheckBoxes",
                    formReq.CheckBoxes.Select(checkBox =>
                        new XElement("FormCheckBox", checkBox.GetNonDefaultPropsElements(DefaultFormCheckBox)))
                ));
            if (formReq.TextBoxes != null)
                parameters.Add(new XElement("TextBoxes",
                    formReq.TextBoxes.Select(textBox =>
                        new XElement("FormTextBox", textBox.GetNonDefaultPropsElements(DefaultFormTextBox)))
                ));
            return parameters;
        }

        /// <summary>
        /// Here the root is formRequestGUID, not formRequest, with guidReq followed by the
        /// formLineItemReq body.
        /// </summary>
        public static XElement BuildProcessFormLineItemRequest(formLineItemRequest formLineItemRequest)
        {
            return new XElement("formRequestGUID",
                new XElement("guidReq",
                    formLineItemRequest.guidReq.GetNonDefaultPropsElements(DefaultTransRequestGuid)),
                AddFormLineItemsParameters(formLineItemRequest.formLineItemReq));
        }

        /// <summary>
        /// lineItemReq must be non-null, and ControlId and ClearDisplay are always written. The two
        /// lists follow the same null-means-omit rule as the form controls: for example, two line
        /// items with null totals give a LineItems element holding two FormLineItem children and no
        /// LineItemTotals element.
        /// </summary>
        private static XElement AddFormLineItemsParameters(DeviceFormLineItemRequest lineItemReq)
        {
            var parameters = new XElement("formLineItemReq",
                new XElement("ControlId", lineItemReq.ControlId),
                new XElement("ClearDisplay", lineItemReq.ClearDisplay)
                );
            if (lineItemReq.LineItems != null)
                parameters.Add(new XElement("LineItems",
                    lineItemReq.LineItems.Select(lineItem =>
                        new XElement("FormLineItem", lineItem.GetNonDefaultPropsElements(DefaultFormLineItem)))
                ));
            if (lineItemReq.LineItemTotals != null)
                parameters.Add(new XElement("LineItemTotals",
                    lineItemReq.LineItemTotals.Select(lineItemTotal =>
                        new XElement("FormLineItemTotal", lineItemTotal.GetNonDefaultPropsElements(DefaultFormLineItemTotal)))
                ));
            return parameters;
        }

        /// <summary>
        /// The root itself is transReqGUID and holds the guid fields directly, with no request
        /// wrapper around them.
        /// </summary>
        public static XElement BuildTransRequestGuidRequest(transReqGUID transRequestGuid)
        {
            return new XElement("transReqGUID",
                transRequestGuid.GetNonDefaultPropsElements(DefaultTransRequestGuid));
        }
    }
}
