/*
 * Data types for requests and replies about a client's VPN boxes and their PIN pads, used by
 * PosVpn. Each reply type turns a raw DataBlock string into a typed array as soon as it is
 * assigned, through ResponseParser. The status fields response, responsecode and description are
 * plain strings. PosVpn also fills them itself on timeout, leaving the arrays null.
 */
using System.Diagnostics;

#pragma warning disable 649, 169

namespace ObviRio
{
    /// <summary>
    /// PosVpn.GetClientVpnIds fills these from the vpn_username and vpn_password of its connect
    /// request.
    /// </summary>
    [DebuggerDisplay("username: {username}; password: {password}")]
    public class ClientCredentialsRequest
    {
        public string username { get; set; }
        public string password { get; set; }
    }


    /// <summary>
    /// GetClientVpnIdsAndPinPads passes VpnClientCn as the vpn_id when it asks for each box's PIN
    /// pads.
    /// </summary>
    [DebuggerDisplay("Alias: {Alias}; Alive: {Alive}; VpnClientCn: {VpnClientCn}")]
    public class VpnBox
    {
        public string VpnClientCn { get; set; }
        public string Alias { get; set; }
        public string Alive { get; set; }
    }

    [DebuggerDisplay("response: {response}; responsecode: {responsecode}; description: {description}")]
    public class GetClientVpnIdsReply
    {
        public string response { get; set; }
        public string responsecode { get; set; }
        public string description { get; set; }
        /// <summary>
        /// Assigning this property parses the text into VpnIds at once and keeps no copy, so
        /// reading it always gives an empty string. Assigning it again replaces the array.
        /// </summary>
        public string DataBlock
        {
            get { return string.Empty; }
            set { VpnIds = ResponseParser.ParseVpnIds(value); }
        }
        /// <summary>
        /// This stays null until DataBlock is assigned, so an error or timeout reply has no array
        /// here.
        /// </summary>
        public VpnBox[] VpnIds { get; set;}
    }

    [DebuggerDisplay("vpn_id: {vpn_id}")]
    public class GetClientVpnPinPadsRequest
    {
        /// <summary>
        /// This holds a VpnBox.VpnClientCn value taken from an earlier GetClientVpnIds reply.
        /// </summary>
        public string vpn_id { get; set; }
    }

    /// <summary>
    /// The nq specifier drops the quotes around the string values in the debugger display.
    /// </summary>
    [DebuggerDisplay("Id: {id,nq}; DllClass: {DLLclass,nq}; ClientId: {clientid,nq}; VpnId: {vpn_id,nq}")]
    public class VpnPinPad
    {
        /// <summary>
        /// Every setting is kept as a raw string, including the on/off cfg_ flags. Nothing here
        /// converts or checks them.
        /// </summary>
        public string id { get; set; }
        public string alive { get; set; }
        public string pinpad_aliasname { get; set; }
        public string clientid { get; set; }
        public string siteid { get; set; }
        public string owners_username { get; set; }
        public string vpn_id { get; set; }
        public string DLLclass { get; set; }
        public string port { get; set; }
        public string ssl { get; set; }
        public string cfg_tip { get; set; }
        public string cfg_PINdebit { get; set; }
        public string cfg_credit { get; set; }
        public string cfg_gift { get; set; }
        public string cfg_loyalty { get; set; }
        public string cfg_cashback { get; set; }
        public string cfg_surcharge { get; set; }
        public string cfg_convenienceFee { get; set; }
        public string cfg_totals { get; set; }
        public string cfg_signature { get; set; }
        public string cfg_receipt { get; set; }
        public string cfg_emvEnabled { get; set; }
        public string cfg_swipeEnabled { get; set; }
        public string cfg_contactlessMode { get; set; }
        public string cfg_emvMerchantDecision { get; set; }
        public string cfg_emvConnectivityStatus { get; set; }
        public string cfg_swipeReceiptThreshold { get; set; }
        public string cfg_cvv2prompt { get; set; }
        public string cfg_zipprompt { get; set; }
        public string cfg_addressprompt { get; set; }
        public string cfg_requireEncryption { get; set; }
        public string cfg_emvRefundEnabled { get; set; }
        public string cfg_NOCVM_SignatureThreshold { get; set; }
        public string cfg_EBT { get; set; }
        public string cfg_FoodStamps { get; set; }
        public string cfg_WIC { get; set; }
        public string cfg_quickchip { get; set; }
    }

    [DebuggerDisplay("response: {response}; responsecode: {responsecode}; description: {description}")]
    public class GetClientVpnPinPadsReply
    {
        public string response { get; set; }
        public string responsecode { get; set; }
        public string description { get; set; }
        /// <summary>
        /// This works like GetClientVpnIdsReply.DataBlock: assigning it parses the text into
        /// VpnPinPads, and reading it gives an empty string.
        /// </summary>
        public string DataBlock
        {
            get { return string.Empty; }
            set { VpnPinPads = ResponseParser.ParseVpnPinPads(value); }
        }
        /// <summary>
        /// This can be null even on success. GetClientVpnIdsAndPinPads counts it as zero pads when
        /// it logs.
        /// </summary>
        public VpnPinPad[] VpnPinPads { get; set; }
    }
}
