/*
 * Types that describe a form shown on the PIN pad and the replies it produces. A DeviceFormRequest
 * names the form and lists its controls as arrays, and DeviceFormLineItemRequest adds numbered
 * text lines. The start call wraps the form with connect settings (formRequest). Every later call
 * (update, line items, replies, end) wraps it with a transReqGUID built from the start reply's
 * guid, and the example program makes these calls in that order, ending with ProcessFormEnd. All
 * replies derive from DeviceDataReply, so they share response, responsecode and description.
 */
using System.Collections.Generic;

namespace SlimCDTypeLib
{
    // The form types go to the gateway through RequestBuilder (ObviRio) and through XmlSerializer
    // (LanbeNix.SlimCDPOSVPN), so each has a public parameterless constructor.

    public class FormInput
    {
        public string Id { get; set; }
        public bool IsNumeric { get; set; }
        public bool IsAlphaNumeric { get; set; }
        public bool IsTC { get; set; }
        public bool IsSignature { get; set; }
        public string TCFile { get; set; }
        public string FormatSpecifier { get; set; }
        /// <summary>
        /// A char property defaults to '\0' when unset.
        /// </summary>
        public char CharacterMask { get; set; }
        /// <summary>
        /// Both lengths default to 0 when the caller sets nothing.
        /// </summary>
        public int MinLength { get; set; }
        public int MaxLength { get; set; }
    }

    public class FormPrompt
    {
        public string Id { get; set; }
        public bool Visible { get; set; }
        public bool Clear { get; set; }
        public string Text { get; set; }
    }

    public class FormButton
    {
        public string Id { get; set; }
        public bool Visible { get; set; }
        public string Text { get; set; }
    }

    public class FormCheckBox
    {
        public string Id { get; set; }
        public bool Checked { get; set; }
        public bool Visible { get; set; }
        public string Text { get; set; }
    }

    public class FormRadioButton
    {
        public string Id { get; set; }
        public bool Checked { get; set; }
        public bool Visible { get; set; }
        public string Group { get; set; }
        public string Text { get; set; }
    }

    public class FormTextBox
    {
        public string Id { get; set; }
        public bool Visible { get; set; }
        public bool Clear { get; set; }
        public string Text { get; set; }
    }

    public class DeviceFormRequest
    {
        public string FormName { get; set; }
        /// <summary>
        /// Arrays stay null unless assigned; the example program sends only Prompts at start and
        /// adds TextBoxes before an update.
        /// </summary>
        public FormInput[] Inputs { get; set; }
        public FormPrompt[] Prompts { get; set; }
        public FormButton[] Buttons { get; set; }
        public FormCheckBox[] CheckBoxes { get; set; }
        public FormRadioButton[] RadioButtons { get; set; }
        public FormTextBox[] TextBoxes { get; set; }
    }

    public class FormLineItem
    {
        /// <summary>
        /// Set by the caller; the example program sends a single line numbered 120.
        /// </summary>
        public int LineNumber { get; set; }
        public string Text { get; set; }
    }

    public class FormLineItemTotal
    {
    }

    public class DeviceFormLineItemRequest
    {
        public string ControlId { get; set; }
        public bool ClearDisplay { get; set; }
        public FormLineItem[] LineItems { get; set; }
        public FormLineItemTotal[] LineItemTotals { get; set; }
    }

    /// <summary>
    /// Names an open form session by the guid of its start reply.
    /// </summary>
    public class transReqGUID
    {
        public string guid { get; set; }
        public string vpn_username { get; set; }
        public string vpn_password { get; set; }
    }

    public class formRequest
    {
        /// <summary>
        /// Only the start request carries connect settings; the requests after it use a guid
        /// instead.
        /// </summary>
        public DeviceConnectRequest connectReq { get; set; }
        public DeviceFormRequest formReq { get; set; }
    }

    public class formRequestGUID
    {
        public transReqGUID guidReq { get; set; }
        public DeviceFormRequest formReq { get; set; }
    }

    public class formLineItemRequest
    {
        public transReqGUID guidReq { get; set; }
        public DeviceFormLineItemRequest formLineItemReq { get; set; }
    }

    public class DeviceFormReplyBase : DeviceDataReply
    {
    }

    public class ProcessFormStartReply : DeviceFormReplyBase
    {
        /// <summary>
        /// The session guid; copy it into a transReqGUID for every later form call.
        /// </summary>
        public string guid { get; set; }
    }

    public class ProcessFormUpdateReply : DeviceFormReplyBase
    {
    }

    public class ProcessFormLineItemReply : DeviceFormReplyBase
    {
    }

    public class ProcessFormEndReply : DeviceFormReplyBase
    {
    }

    public class GetFormRepliesReply : DeviceFormReplyBase
    {
        /// <summary>
        /// Base64 text of each reply. A field created empty, so the parsers can add to it.
        /// </summary>
        public List<string> replies = new List<string>();
    }

    public class FormInputState
    {
        public string InputId { get; set; }
        public string Text { get; set; }
    }

    public class FormButtonState
    {
        public string Id { get; set; }
        /// <summary>
        /// Text here, while Checked on FormCheckBox and FormRadioButton is a bool.
        /// </summary>
        public string Checked { get; set; }
    }

    /// <summary>
    /// What the shopper did on a form: how it was left and the state of its inputs and buttons.
    /// </summary>
    public class DeviceFormReply : DeviceFormReplyBase
    {
        public int ExitCode { get; set; }
        public string ExitType { get; set; }
        public string Signature { get; set; }
        /// <summary>
        /// Both lists start empty, so a reply that reports no states still gives an empty list to
        /// iterate.
        /// </summary>
        public List<FormInputState> InputStates = new List<FormInputState>();
        public List<FormButtonState> ButtonStates = new List<FormButtonState>();
    }
}
