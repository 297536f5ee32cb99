/*
 * Data shapes for talking to a payment gateway about a PIN pad behind a VPN box: connect settings,
 * transaction switches and fields, requests that name a running transaction by guid and VPN
 * credentials, and a tree of replies rooted at DeviceDataReply. A caller fills a
 * DeviceConnectRequest and a DeviceTransactionRequest, and an asynchronous start answers with a
 * DeviceTransactionAsyncReply carrying the guid. Later status, cancel and deferred-amount requests
 * carry that guid with the same vpn_username and vpn_password. Most values are plain strings, so
 * formatting and validation happen wherever the requests are built. The copy constructors clone by
 * walking public properties with reflection.
 */
using System.Collections.Generic;

namespace SlimCDTypeLib
{
    /// <summary>
    /// Result codes of the replies that the clients build themselves.
    /// </summary>
    public enum ResultCode
    {
        Success = 0,
        Error = 2,
    }

    /// <summary>
    /// The first letter of a name is what goes into a reply's approved field.
    /// </summary>
    public enum DeviceTransactionApproved
    {
        Unknown,
    }

    /// <summary>
    /// Connection settings of one PIN pad behind a VPN box.
    /// </summary>
    public class DeviceConnectRequest
    {
        /// <summary>
        /// Serial settings (baudrate, databits, parity, stopbits, flowcontrol), network settings
        /// (ip, port, ssl) and USB ids sit side by side; the example program fills only the VPN
        /// credentials, vpn_id, DLLclass and port, so the rest stay null or zero.
        /// </summary>
        public string autodetect { get; set; }
        public int baudrate { get; set; }
        public string configfile { get; set; }
        public string DLLclass { get; set; }
        public int databits { get; set; }
        public string parity { get; set; }
        public int port { get; set; }
        /// <summary>
        /// Nullable, so an unset value stays null and can be told apart from an explicit false.
        /// </summary>
        public bool? ssl { get; set; }
        public int stopbits { get; set; }
        public string connectiontype { get; set; }
        public string commport { get; set; }
        public string flowcontrol { get; set; }
        public string productid { get; set; }
        public string vendorid { get; set; }
        public string ip { get; set; }
        public string mac_address { get; set; }
        public string profile { get; set; }
        public string vpn_id { get; set; }
        public string vpn_password { get; set; }
        public string vpn_username { get; set; }

        public DeviceConnectRequest() { }

        /// <summary>
        /// The source must not be null, because reading a property from a null target throws.
        /// </summary>
        public DeviceConnectRequest(DeviceConnectRequest source)
        {
            // GetType() returns the runtime type, so a subclass calling this constructor also
            // walks its own properties and needs a source of that same type. Values are copied by
            // reference, which is harmless for strings and value types.
            foreach (var property in GetType().GetProperties()) property.SetValue(this, property.GetValue(source));
        }
    }

    public class DeviceTransactionConfig
    {
        /// <summary>
        /// Every switch is held as text; the example program turns one on with "1", for instance
        /// cfg_credit = "1".
        /// </summary>
        public string cfg_PINdebit { get; set; }
        public string cfg_contactlessMode { get; set; }
        public string cfg_credit { get; set; }
        public string cfg_emvConnectivityStatus { get; set; }
        public string cfg_emvEnabled { get; set; }
        public string cfg_emvMerchantDecision { get; set; }
        public string cfg_gift { get; set; }
        public string cfg_receipt { get; set; }
        public string cfg_signature { get; set; }
        public string cfg_surcharge { get; set; }
        public string cfg_convenienceFee { get; set; }
        public string cfg_swipeEnabled { get; set; }
        public string cfg_tip { get; set; }
        public string cfg_totals { get; set; }
        public string cfg_swipeReceiptThreshold { get; set; }
        public string cfg_requireEncryption { get; set; }
        public string cfg_NOCVM_SignatureThreshold { get; set; }
        public string cfg_loyalty { get; set; }
        public string cfg_cashback { get; set; }
        public string cfg_quickchip { get; set; }
        /// <summary>
        /// The example program sets this to "1" for a plain sale started at 0.00, then sends the
        /// real amount through SetDeferredAmount while the sale runs.
        /// </summary>
        public string cfg_deferredAmount { get; set; }
        public string cfg_EBT { get; set; }
        public string cfg_FoodStamps { get; set; }
        public string cfg_WIC { get; set; }

        public DeviceTransactionConfig() { }

        public DeviceTransactionConfig(DeviceTransactionConfig source)
        {
            foreach (var property in GetType().GetProperties()) property.SetValue(this, property.GetValue(source));
        }
    }

    /// <summary>
    /// Keyed entry has its own switch set, with cvv2, zip and address prompts. It has no copy
    /// constructor, and no value moves between it and DeviceTransactionConfig.
    /// </summary>
    public class DeviceKeyedTransactionConfig
    {
        public string cfg_tip { get; set; }
        public string cfg_credit { get; set; }
        public string cfg_gift { get; set; }
        public string cfg_loyalty { get; set; }
        public string cfg_surcharge { get; set; }
        public string cfg_convenienceFee { get; set; }
        public string cfg_totals { get; set; }
        public string cfg_signature { get; set; }
        public string cfg_receipt { get; set; }
        public string cfg_cvv2prompt { get; set; }
        public string cfg_zipprompt { get; set; }
        public string cfg_addressprompt { get; set; }
        public string cfg_swipeReceiptThreshold { get; set; }
        public string cfg_requireEncryption { get; set; }
        public string cfg_NOCVM_SignatureThreshold { get; set; }
        public string cfg_EBT { get; set; }
        public string cfg_FoodStamps { get; set; }
        public string cfg_WIC { get; set; }
    }

    public class DeviceTransactionRequest
    {
        public string allow_duplicates { get; set; }
        /// <summary>
        /// Amounts are decimal text such as "10.00", not numbers, so formatting is the caller's
        /// job.
        /// </summary>
        public string amount { get; set; }
        /// <summary>
        /// The int ids default to 0 when the caller leaves them unset.
        /// </summary>
        public int clientid { get; set; }
        public int gateid { get; set; }
        public string key { get; set; }
        public string password { get; set; }
        public string postype { get; set; }
        public int priceid { get; set; }
        public string product { get; set; }
        public int siteid { get; set; }
        public string transtype { get; set; }
        public string username { get; set; }
        public string version { get; set; }
        public string authcode { get; set; }
        public string clienttransref { get; set; }
        public string gratuity { get; set; }
        public string surcharge { get; set; }
        public string conveniencefee { get; set; }
        public string allow_partial { get; set; }
        public string emvmode { get; set; }
        public string company { get; set; }
        public string firstname { get; set; }
        public string lastname { get; set; }
        public string address { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string zip { get; set; }
        public string country { get; set; }
        public string phone { get; set; }
        public string email { get; set; }
        public string corporatecard { get; set; }
        public string po { get; set; }
        public string salestax { get; set; }
        public string salestaxtype { get; set; }
        public string clerkname { get; set; }
        public string deviceid { get; set; }
        public string comment { get; set; }
        /// <summary>
        /// Extra fields sent under their own names. A field, so the property walk of RequestBuilder
        /// skips it.
        /// </summary>
        public Dictionary<string, string> industry_specifics = new Dictionary<string, string>();

        public DeviceTransactionRequest() { }

        /// <summary>
        /// The property walk covers everything except industry_specifics, which is handled on the
        /// next step.
        /// </summary>
        public DeviceTransactionRequest(DeviceTransactionRequest source)
        {
            foreach (var property in GetType().GetProperties()) property.SetValue(this, property.GetValue(source));
            // Builds a fresh dictionary so the copy and the source can add or remove extra fields
            // without affecting each other; a null dictionary on the source throws here.
            industry_specifics = new Dictionary<string, string>(source.industry_specifics);
        }
    }

    public class DeviceCancelTransactionRequest
    {
        /// <summary>
        /// Names the transaction to cancel by guid, together with the same VPN credentials as the
        /// connection.
        /// </summary>
        public string guid { get; set; }
        public string vpn_username { get; set; }
        public string vpn_password { get; set; }
    }

    public class DeviceTransactionStatusRequest
    {
        public string guid { get; set; }
        public string vpn_username { get; set; }
        public string vpn_password { get; set; }

        public DeviceTransactionStatusRequest() { }

        /// <summary>
        /// Lets a status poll be built in one expression from the guid of the asynchronous start
        /// reply.
        /// </summary>
        public DeviceTransactionStatusRequest(string guid, string vpn_username, string vpn_password)
        {
            this.guid = guid;
            this.vpn_username = vpn_username;
            this.vpn_password = vpn_password;
        }
    }

    public class DeviceDeferredAmountRequest
    {
        /// <summary>
        /// Amounts are text like the transaction's; the example program sets only amount, "12.34".
        /// </summary>
        public string amount { get; set; }
        public string gratuity { get; set; }
        public string surcharge { get; set; }
        public string conveniencefee { get; set; }
        public string conveniencefee_label { get; set; }
        /// <summary>
        /// The do flags are plain bools, so they default to false when left unset.
        /// </summary>
        public bool doTip { get; set; }
        public bool doSurcharge { get; set; }
        public bool doConvenienceFee { get; set; }
    }

    /// <summary>
    /// The deferred amount with the transaction it belongs to.
    /// </summary>
    public class DeviceDeferredAmountVpnRequest : DeviceDeferredAmountRequest
    {
        public string guid { get; set; }
        public string vpn_username { get; set; }
        public string vpn_password { get; set; }
    }

    /// <summary>
    /// The fields every reply carries.
    /// </summary>
    public class DeviceDataReply
    {
        /// <summary>
        /// Every reply inherits these three fields; the example program prints response and
        /// description for each one.
        /// </summary>
        public string response { get; set; }
        public string responsecode { get; set; }
        public string description { get; set; }
    }

    public class DeviceConnectTestReply : DeviceDataReply
    {
        public string responseurl { get; set; }
        public string devicemake { get; set; }
        public string devicemodel { get; set; }
    }

    public class DeviceConnectReply : DeviceDataReply
    {
        public string deviceMake { get; set; }
        public string deviceModel { get; set; }
    }

    public class DeviceCancelTransactionReply : DeviceDataReply
    {
        public string responseurl { get; set; }
    }

    public class DeviceTransactionAsyncReply : DeviceDataReply
    {
        /// <summary>
        /// Names the transaction just started; status, cancel and deferred-amount requests carry
        /// this value back.
        /// </summary>
        public string guid { get; set; }
    }

    /// <summary>
    /// Adds no fields, so it has the same shape as DeviceTransactionAsyncReply under another type
    /// name.
    /// </summary>
    public class POSVPNProcessTransactionAsyncReply : DeviceTransactionAsyncReply
    {
    }

    public class DeviceTransactionReply : DeviceDataReply
    {
        public string responseurl { get; set; }
        public string approved { get; set; }
        public string authcode { get; set; }
        public string cvv2reply { get; set; }
        public string avsreply { get; set; }
        /// <summary>
        /// Text here, whereas gateid on DeviceTransactionRequest is an int.
        /// </summary>
        public string gateid { get; set; }
        public string bankid { get; set; }
        public string corporatecardindicator { get; set; }
        public string invoiceno { get; set; }
        public string firstname { get; set; }
        public string lastname { get; set; }
        public string cardtype { get; set; }
        public string first6 { get; set; }
        public string last4 { get; set; }
        public string expmonth { get; set; }
        public string expyear { get; set; }
        public string processor_token { get; set; }
        public string approvedhsaamt { get; set; }
        public string approvedamt { get; set; }
        public string bal { get; set; }
        public string keyed { get; set; }
        public string pindebit { get; set; }
        public string tip { get; set; }
        public string cashback { get; set; }
        public string surcharge { get; set; }
        public string conveniencefee { get; set; }
        public string conveniencefee_label { get; set; }
        public string entrymode { get; set; }
        public string signaturestatus { get; set; }
        public string receiptstatus { get; set; }
    }

    /// <summary>
    /// A status poll answers with the fields of the transaction reply; its response is Status until
    /// the transaction is final.
    /// </summary>
    public class DeviceTransactionStatusReply : DeviceTransactionReply
    {
    }
}
