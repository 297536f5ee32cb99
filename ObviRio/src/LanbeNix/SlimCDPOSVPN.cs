#define DEBUG

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.NetworkInformation;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Threading;

using SlimCDTypeLib;

namespace LanbeNix
{
    /// <summary>
    /// The attribute makes the compiler warn at each use of the class; it has no effect on how any
    /// of the members below behave at run time.
    /// </summary>
    [Obsolete( "Use the newer implementation - PosVpn" )]
    public class SlimCDPOSVPN
    {
        /// <summary>
        /// Proxy and UsePreconfigProxy are handed unchanged to every HTTPLib.HttpPost call in this
        /// class, including each status poll, so changing them mid-transaction affects the next
        /// poll; how the two combine is decided inside HTTPLib.
        /// </summary>
        public IWebProxy Proxy = null;
        public bool UsePreconfigProxy = false;
        /// <summary>
        /// Holds the start reply of the latest async transaction. Its guid is what both polling
        /// loops send to CheckTransactionStatus on every round, and they read it fresh each time,
        /// so a second async start on this instance changes which transaction an already running
        /// loop is polling. The start methods create it on first use and empty its guid before
        /// posting.
        /// </summary>
        public POSVPNProcessTransactionAsyncReply ProcessTransactionAsyncInternalReply = null;
        /// <summary>
        /// Shared result slot for every transaction path. ProcessTransaction and
        /// ProcessKeyedTransaction clear and refill this object in place, while the polling loops
        /// assign a brand-new object to the field on a final reply, so a reference a caller took
        /// earlier may no longer be the one the field points to.
        /// </summary>
        public SlimCDTypeLib.DeviceTransactionReply ProcessTransactionInternalReply = null;

        public string Guid = "";

        /// <summary>
        /// Fallback base URLs, used by VPNURL when no override is set and the driver class is blank
        /// or unrecognised. Each ends with a slash because endpoint paths such as
        /// wsdevice.asmx/Reset are appended directly with no separator.
        /// </summary>
        public string VPNURLLive = "https://device-gateway.example/device_driver/";
        public string VPNURLTest = "http://test-devices.example/";
        /// <summary>
        /// Any non-blank value here wins over the Test flag and every driver-class rule. It must
        /// end with a slash too, since VPNURL returns it as is and the operations concatenate the
        /// endpoint path straight onto it.
        /// </summary>
        public string VPNURLOverride = "";

        /// <summary>
        /// Test only switches which URL set VPNURL chooses from; it changes nothing in the request
        /// bodies.
        /// </summary>
        public bool Test = false;
        /// <summary>
        /// Debug starts as true, so unless a caller clears it each operation copies the raw bytes
        /// it sent and received into SendData and RcvData, and several operations also log the
        /// received body.
        /// </summary>
        public bool Debug = true;

        /// <summary>
        /// Capture buffers for the last HTTP exchange, overwritten by each operation while Debug is
        /// set. During an async transaction the polling thread rewrites them after every status
        /// request, so shortly after a start they already show the latest poll rather than the
        /// start request.
        /// </summary>
        public string SendData = "";
        public string RcvData = "";

        /// <summary>
        /// Optional log sink called by Log. When it is null nothing is logged. During async
        /// transactions it is invoked from the thread-pool thread that runs the polling loop, so
        /// the routine must cope with being called off the caller's thread.
        /// </summary>
        public Action<string> LogRoutine = null;

        /// <summary>
        /// Passed as the final argument of each optionalxml call in the request builders; what it
        /// does to the values is decided inside HTTPLib. It is not used for the form calls or the
        /// VPN ID lookups, whose bodies are built elsewhere.
        /// </summary>
        public string IllegalCharacters = "";

        /// <summary>
        /// Driver class of the most recent device or transaction request, read by VPNURL. It is
        /// written by DeviceConnectRequest2XML, by the device and transaction operations and by
        /// both polling loops. CancelTransaction, CheckTransactionStatus, the VPN ID and pin pad
        /// lookups and the form calls never write it, so they post to whichever driver path the
        /// previous request on this instance selected.
        /// </summary>
        private string _DllClass = "";

        /// <summary>
        /// The resolution order is: a non-blank override wins outright, then a blank _DllClass
        /// falls back to the test or live default, and otherwise the upper-cased _DllClass picks a
        /// driver-specific path. Because _DllClass is instance state written by the request
        /// builders and operation methods, the URL depends on the last request handled.
        /// </summary>
        public string VPNURL
        {
            get
            {
                string result = "";
       
                // IsNullOrWhiteSpace means an override made only of spaces counts as unset and
                // selection falls through to the driver-class rules.
                if ( !String.IsNullOrWhiteSpace ( VPNURLOverride ) )
                {
                    result = VPNURLOverride;
                }
                else
                if ( String.IsNullOrWhiteSpace ( _DllClass ) )
                {
                    // With no driver class the two configurable fields are used, so this is the
                    // only branch besides the catch-alls where changes to VPNURLTest or VPNURLLive
                    // take effect.
                    result = Test ? VPNURLTest : VPNURLLive;
                }
                else
                {
                    if ( Test )
                    {
                        // The comparison is exact after upper-casing, so "ingenico rba-22" matches
                        // but "INGENICO  RBA-22" with an extra space or trailing blanks falls to
                        // the catch-all.
                        string tmpDLLClass = _DllClass.ToUpper ();
                        // The URLs in this list are literals, not VPNURLTest, so a caller who
                        // changes VPNURLTest still reaches the hard-coded test host for these
                        // three classes. For example, with Test set and _DllClass equal to the
                        // second literal in lower case, ToUpper makes it match and the literal
                        // test URL is returned.
                        if ( String.Compare ( tmpDLLClass, "INGENICO" ) == 0 || String.Compare ( tmpDLLClass, "INGENICO RBA-16" ) == 0 || String.Compare ( tmpDLLClass, "VERIFONE" ) == 0 )
                            result = "http://test-devices.example/";
                        else
                        if ( String.Compare ( tmpDLLClass, "INGENICO RBA-22" ) == 0 )
                            result = "http://test-drivers.example/device_driver_rba22/";
                        else
                        if ( String.Compare ( tmpDLLClass, "VERIFONE 5300" ) == 0 )
                            result = "http://test-drivers.example/device_driver_verifone5300/";
                        else
                        if ( String.Compare ( tmpDLLClass, "INGENICO UPP" ) == 0 || String.Compare ( tmpDLLClass, "INGENICOUPP" ) == 0 )
                            result = "http://test-drivers.example/device_driver_ingenicoupp/";
                        else
                            result = VPNURLTest;                        // catch all
                    }
                    else
                    {
                        // The live branch repeats the test branch literal for literal; a driver
                        // class added to one list also needs an entry in the other, or test and
                        // live would route that class differently.
                        string tmpDLLClass = _DllClass.ToUpper ();
                        // As in the test branch, these matches return hard-coded URLs, so
                        // VPNURLLive only matters for a blank or unrecognised driver class.
                        if ( String.Compare ( tmpDLLClass, "INGENICO" ) == 0 || String.Compare ( tmpDLLClass, "INGENICO RBA-16" ) == 0 || String.Compare ( tmpDLLClass, "VERIFONE" ) == 0 )
                            result = "https://device-gateway.example/device_driver/";
                        else
                        if ( String.Compare ( tmpDLLClass, "INGENICO RBA-22" ) == 0 )
                            result = "https://device-gateway.example/device_driver_rba22/";
                        else
                        if ( String.Compare ( tmpDLLClass, "VERIFONE 5300" ) == 0 )
                            result = "https://device-gateway.example/device_driver_verifone5300/";
                        else
                        if ( String.Compare ( tmpDLLClass, "INGENICO UPP" ) == 0 || String.Compare ( tmpDLLClass, "INGENICOUPP" ) == 0 )
                            result = "https://device-gateway.example/device_driver_ingenicoupp/";
                        else
                            result = VPNURLLive;
                    }
                }


                return result;
            }
        }

        /// <summary>
        /// Turns any object into an XML string for the form endpoints, using the serializer's
        /// member mapping instead of the HTTPLib tag helpers, so element names come from the
        /// object's type and its serialisation attributes.
        /// </summary>
        private string XmlSerializeObject( object obj )
        {
            // The serializer is built from the runtime type of obj, so a derived instance is
            // written with its own members; a null obj throws here, and each form method's catch
            // puts the message into description.
            System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer( obj.GetType () );
            System.Xml.XmlWriterSettings xws = new System.Xml.XmlWriterSettings ();
            // The declaration is omitted so that the serialised object can be posted as a bare XML
            // body.
            xws.OmitXmlDeclaration = true;
            StringBuilder sb = new StringBuilder ();
            using ( System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create ( sb, xws ) )
            {
                System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces ();
                // Registering an empty prefix and namespace stops the serializer from adding its
                // default xsi and xsd namespace attributes to the root.
                ns.Add ( "", "" );
                xmlSerializer.Serialize ( xmlWriter, obj, ns );
                return sb.ToString ();
            }
        }

        /// <summary>
        /// Inverse of XmlSerializeObject, parsing sXml into a new instance of type. Malformed XML
        /// or a root element that does not fit the type makes Deserialize throw, and the calling
        /// form method turns that into an empty reply carrying the exception message.
        /// </summary>
        private object XmlDeserializeObject( string sXml, Type type )
        {
            System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer( type );
            using ( System.IO.TextReader tr = new System.IO.StringReader( sXml ) )
            {
                return xmlSerializer.Deserialize( tr );
            }
        }

        /// <summary>
        /// Produces the connect section that identifies the device and the relay credentials. A
        /// null request throws on the first line, before any XML is built, and each caller's catch
        /// turns that into a description rather than letting it escape.
        /// </summary>
        public string DeviceConnectRequest2XML ( DeviceConnectRequest request, bool includeRequest = true )
        {
            // This records the device class as a side effect, which changes what VPNURL returns
            // afterwards. Building XML for one device and then reading VPNURL for another will use
            // the first device's driver path.
            _DllClass = request.DLLclass;

            // Each field passes its own default value. Booleans are normalised to "true"/"false"
            // before the call, so any unparseable autodetect text becomes "false".
            string line = HTTPLib.optionalxml ( "autodetect", HTTPLib.safe_str_to_bool ( request.autodetect, false ) ? "true" : "false", "false", true, IllegalCharacters );
            // baudrate, databits and stopbits are turned into text and given "-1" as the default
            // argument, port gets "0" and parity a single space, so each numeric setting is
            // compared against its own sentinel text rather than an empty string.
            line += HTTPLib.optionalxml ( "baudrate", request.baudrate.ToString (), "-1", true, IllegalCharacters );
            line += HTTPLib.optionalxml ( "configfile", request.configfile, "", true, IllegalCharacters );
            line += HTTPLib.optionalxml ( "DLLclass", request.DLLclass, "", true, IllegalCharacters );
            line += HTTPLib.optionalxml ( "databits", request.databits.ToString (), "-1", true, IllegalCharacters );
            line += HTTPLib.optionalxml ( "parity", request.parity, " ", true, IllegalCharacters );
            line += HTTPLib.optionalxml ( "port", request.port.ToString (), "0", true, IllegalCharacters );
            // ssl is a nullable boolean; a null value is treated as false before being written out
            // as the text "false".
            line += HTTPLib.optionalxml ( "ssl", (request.ssl ?? false) ? "true" : "false", "false", true, IllegalCharacters );
            line += HTTPLib.optionalxml ( "stopbits", request.stopbits.ToString (), "-1", true, IllegalCharacters );
            line += HTTPLib.optionalxml ( "connectiontype", request.connectiontype, "", true, IllegalCharacters );
            line += HTTPLib.optionalxml ( "commport", request.commport, "", true, IllegalCharacters );
            line += HTTPLib.optionalxml ( "flowcontrol", request.flowcontrol, "", true, IllegalCharacters );
            line += HTTPLib.optionalxml ( "productid", request.productid, "", true, IllegalCharacters );
            line += HTTPLib.optionalxml ( "vendorid", request.vendorid, "", true, IllegalCharacters );
            line += HTTPLib.optionalxml ( "ip", request.ip, "", true, IllegalCharacters );
            line += HTTPLib.optionalxml ( "mac_address", request.mac_address, "", true, IllegalCharacters );
            line += HTTPLib.optionalxml ( "profile", request.profile, "", true, IllegalCharacters );
            line += HTTPLib.optionalxml ( "vpn_id", request.vpn_id, "", true, IllegalCharacters );
            // The relay username and password travel inside this fragment, so every connect,
            // reset, reboot and transaction body built from it carries them.
            line += HTTPLib.optionalxml ( "vpn_password", request.vpn_password, "", true, IllegalCharacters );
            line += HTTPLib.optionalxml ( "vpn_username", request.vpn_username, "", true, IllegalCharacters );

            // The connect fields are wrapped in connectReq. When includeRequest is false, the
            // caller embeds this fragment inside its own request element alongside transConfig and
            // transRequest.
            line = HTTPLib.xml ( "connectReq", line, false );
            if ( includeRequest )
            {
                line = HTTPLib.xml ( "request", line, false );
            }

            return line;
        }

        /// <summary>
        /// Cancel body holding only the transaction guid and relay credentials, wrapped in a
        /// request element. Unlike the connect builder it does not set _DllClass, so the cancel is
        /// posted to the driver path chosen by the last request built on this instance.
        /// </summary>
        public string DeviceCancelTransactionRequest2XML ( DeviceCancelTransactionRequest request )
        {
            string line = HTTPLib.optionalxml ( "guid", request.guid, "", true, IllegalCharacters );
            line += HTTPLib.optionalxml ( "vpn_password", request.vpn_password, "", true, IllegalCharacters );
            line += HTTPLib.optionalxml ( "vpn_username", request.vpn_username, "", true, IllegalCharacters );

            return HTTPLib.xml ( "request", line, false );
        }

        /// <summary>
        /// Status poll body, built once per polling round. It carries the guid of the transaction
        /// to check plus the relay credentials.
        /// </summary>
        private string DeviceTransactionStatusRequest2XML ( DeviceTransactionStatusRequest request )
        {
            string line = HTTPLib.optionalxml( "guid", request.guid, "", true, IllegalCharacters );
            // vpn_password goes through HTTPLib.xml rather than optionalxml, so IllegalCharacters
            // is not passed for this one value, unlike its neighbours and unlike the same field in
            // the cancel builder.
            line += HTTPLib.xml( "vpn_password", request.vpn_password, true );
            line += HTTPLib.optionalxml( "vpn_username", request.vpn_username, "", true, IllegalCharacters );

            return HTTPLib.xml( "request", line, false );
        }

        /// <summary>
        /// Card-present transaction body: connect fields, then transConfig flags, then transRequest
        /// details, all inside one request element. It works on the caller's objects as given and
        /// updates _DllClass through DeviceConnectRequest2XML.
        /// </summary>
        private string ProcessTransactionRequests2XML ( DeviceConnectRequest connectrequest, DeviceTransactionConfig transactionconfig, DeviceTransactionRequest transactionrequest )
        {
            // Make the connect request
            string connectxml = DeviceConnectRequest2XML( connectrequest, false ); 

            // Build the Transaction Configuration XML
            string transconfigxml = HTTPLib.optionalxml( "cfg_PINdebit",HTTPLib.safe_str_to_bool( transactionconfig.cfg_PINdebit, false ) ? "1" : "0", "", true, IllegalCharacters );
            // This field is passed through as text, while its neighbours are reduced to "1"/"0"
            // via safe_str_to_bool, where an unparseable value counts as false.
            transconfigxml += HTTPLib.optionalxml( "cfg_contactlessMode", transactionconfig.cfg_contactlessMode, "", true, IllegalCharacters );
            transconfigxml += HTTPLib.optionalxml( "cfg_credit", HTTPLib.safe_str_to_bool( transactionconfig.cfg_credit, false ) ? "1" : "0", "", true, IllegalCharacters );
            transconfigxml += HTTPLib.optionalxml( "cfg_emvConnectivityStatus", HTTPLib.safe_str_to_bool( transactionconfig.cfg_emvConnectivityStatus, false ) ? "1" : "0", "", true, IllegalCharacters );
            transconfigxml += HTTPLib.optionalxml( "cfg_emvEnabled", HTTPLib.safe_str_to_bool( transactionconfig.cfg_emvEnabled, false ) ? "1" : "0", "", true, IllegalCharacters );
            transconfigxml += HTTPLib.optionalxml( "cfg_emvMerchantDecision", HTTPLib.safe_str_to_bool( transactionconfig.cfg_emvMerchantDecision, false ) ? "1" : "0", "", true, IllegalCharacters );
            transconfigxml += HTTPLib.optionalxml( "cfg_gift", HTTPLib.safe_str_to_bool( transactionconfig.cfg_gift, false ) ? "1" : "0", "", true, IllegalCharacters );
            transconfigxml += HTTPLib.optionalxml( "cfg_receipt", HTTPLib.safe_str_to_bool( transactionconfig.cfg_receipt, false ) ? "1" : "0", "", true, IllegalCharacters );
            transconfigxml += HTTPLib.optionalxml( "cfg_signature", HTTPLib.safe_str_to_bool( transactionconfig.cfg_signature, false ) ? "1" : "0", "", true, IllegalCharacters );
            transconfigxml += HTTPLib.optionalxml( "cfg_surcharge", HTTPLib.safe_str_to_bool( transactionconfig.cfg_surcharge, false ) ? "1" : "0", "", true, IllegalCharacters );
            transconfigxml += HTTPLib.optionalxml( "cfg_convenienceFee", HTTPLib.safe_str_to_bool( transactionconfig.cfg_convenienceFee, false ) ? "1" : "0", "", true, IllegalCharacters );
            transconfigxml += HTTPLib.optionalxml( "cfg_swipeEnabled", HTTPLib.safe_str_to_bool( transactionconfig.cfg_swipeEnabled, false ) ? "1" : "0", "", true, IllegalCharacters );
            transconfigxml += HTTPLib.optionalxml( "cfg_tip", HTTPLib.safe_str_to_bool( transactionconfig.cfg_tip, false ) ? "1" : "0", "", true, IllegalCharacters );
            transconfigxml += HTTPLib.optionalxml( "cfg_totals", HTTPLib.safe_str_to_bool( transactionconfig.cfg_totals, false ) ? "1" : "0", "", true, IllegalCharacters );
            // The two threshold fields pass "0.00" and "50.00" as their defaults instead of an
            // empty string.
            transconfigxml += HTTPLib.optionalxml( "cfg_swipeReceiptThreshold", transactionconfig.cfg_swipeReceiptThreshold, "0.00", true, IllegalCharacters );
            transconfigxml += HTTPLib.optionalxml( "cfg_requireEncryption", HTTPLib.safe_str_to_bool( transactionconfig.cfg_requireEncryption, false ) ? "1" : "0", "", true, IllegalCharacters );

            transconfigxml += HTTPLib.optionalxml( "cfg_NOCVM_SignatureThreshold", transactionconfig.cfg_NOCVM_SignatureThreshold, "50.00", true, IllegalCharacters );
            // cfg_loyalty and cfg_cashback are sent as the caller's raw text in this builder; the
            // keyed builder converts cfg_loyalty to "1" or "0" instead, so the same value can be
            // written differently by the two paths.
            transconfigxml += HTTPLib.optionalxml( "cfg_loyalty", transactionconfig.cfg_loyalty, "", true, IllegalCharacters );
            transconfigxml += HTTPLib.optionalxml( "cfg_cashback", transactionconfig.cfg_cashback, "", true, IllegalCharacters );
            // cfg_swipeEnabled is written a second time here with the raw string value, after the
            // "1"/"0" form above. Both elements appear in the output.
            transconfigxml += HTTPLib.optionalxml( "cfg_swipeEnabled", transactionconfig.cfg_swipeEnabled, "", true, IllegalCharacters );

            transconfigxml += HTTPLib.optionalxml( "cfg_quickchip", transactionconfig.cfg_quickchip, "", true, IllegalCharacters );
            transconfigxml += HTTPLib.optionalxml( "cfg_deferredAmount", transactionconfig.cfg_deferredAmount, "", true, IllegalCharacters );
            transconfigxml += HTTPLib.optionalxml( "cfg_EBT", transactionconfig.cfg_EBT, "", true, IllegalCharacters );
            // The element name is spelt cfg_foodstammps on the wire, while the property is
            // cfg_FoodStamps. Keep the tag as it is, because it is what gets sent.
            transconfigxml += HTTPLib.optionalxml( "cfg_foodstammps", transactionconfig.cfg_FoodStamps, "", true, IllegalCharacters );
            transconfigxml += HTTPLib.optionalxml( "cfg_WIC", transactionconfig.cfg_WIC, "", true, IllegalCharacters );

            transconfigxml = HTTPLib.xml( "transConfig", transconfigxml, false );

            // Build the Transaction XML
            string transxml = HTTPLib.optionalxml( "allow_duplicates",transactionrequest.allow_duplicates, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "amount",transactionrequest.amount, "", true, IllegalCharacters );
            // The numeric identifiers are converted with ToString before being written, each with
            // an empty default argument.
            transxml += HTTPLib.optionalxml( "clientid", transactionrequest.clientid.ToString(), "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "gateid", transactionrequest.gateid.ToString(), "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "key", transactionrequest.key, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "password", transactionrequest.password, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "postype", transactionrequest.postype, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "priceid", transactionrequest.priceid.ToString(), "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "product", transactionrequest.product, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "siteid", transactionrequest.siteid.ToString(), "", true, IllegalCharacters );
            // transtype is upper-cased before sending. A null transtype throws here and is caught
            // by the calling operation.
            transxml += HTTPLib.optionalxml( "transtype",transactionrequest.transtype.ToUpper(), "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "username", transactionrequest.username, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "version", transactionrequest.version, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "authcode", transactionrequest.authcode, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "clienttransref", transactionrequest.clienttransref, "", true, IllegalCharacters );

            transxml += HTTPLib.optionalxml( "gratuity", transactionrequest.gratuity, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "surcharge", transactionrequest.surcharge, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "conveniencefee", transactionrequest.conveniencefee, "", true, IllegalCharacters );


            transxml += HTTPLib.optionalxml( "allow_partial", transactionrequest.allow_partial, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "emvmode", transactionrequest.emvmode, "", true, IllegalCharacters );

            // Cardholder contact fields; the keyed builder sends the same list except company.
            transxml += HTTPLib.optionalxml( "company", transactionrequest.company, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "firstname", transactionrequest.firstname, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "lastname", transactionrequest.lastname, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "address", transactionrequest.address, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "city", transactionrequest.city, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "state", transactionrequest.state, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "zip", transactionrequest.zip, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "country", transactionrequest.country, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "phone", transactionrequest.phone, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "email", transactionrequest.email, "", true, IllegalCharacters );

            transxml += HTTPLib.optionalxml( "corporatecard", transactionrequest.corporatecard, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "po", transactionrequest.po, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "salestax", transactionrequest.salestax, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "salestaxtype", transactionrequest.salestaxtype, "", true, IllegalCharacters );

            transxml += HTTPLib.optionalxml( "clerkname", transactionrequest.clerkname, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "deviceid", transactionrequest.deviceid, "", true, IllegalCharacters );
            // comment is only sent by this builder; the keyed builder stops its fixed fields at
            // deviceid.
            transxml += HTTPLib.optionalxml( "comment", transactionrequest.comment, "", true, IllegalCharacters );

            // Industry-specific pairs are appended after the fixed fields, using each key as the
            // element name. A null industry_specifics collection throws.
            foreach ( KeyValuePair<string, string> pair in transactionrequest.industry_specifics )
            {
                // Keys are used as element names without any checking. A key that repeats a fixed
                // field name, such as amount, makes that element appear twice in transRequest,
                // once from the fixed list and once from here.
                transxml += HTTPLib.optionalxml( pair.Key, pair.Value, "", true, IllegalCharacters );
            }

            transxml = HTTPLib.xml( "transRequest", transxml, false );

            // The child order inside request is fixed: connect fields, then transConfig, then
            // transRequest.
            return HTTPLib.xml( "request", ( connectxml + transconfigxml + transxml ), false );
        }

        /// <summary>
        /// Keyed-entry variant with the same connect section and transRequest layout. Its
        /// transConfig carries the keyed flags, including the CVV2, ZIP and address prompts, and
        /// leaves out the PIN debit, contactless, EMV, swipe, quick-chip, deferred-amount and
        /// cashback settings sent by the card-present builder.
        /// </summary>
        private string ProcessTransactionRequests2XML ( DeviceConnectRequest connectrequest, DeviceKeyedTransactionConfig transactionkeyedconfig, DeviceTransactionRequest transactionrequest )
        {
            // Make the connect request
            string connectxml = DeviceConnectRequest2XML(connectrequest, false);

            // Build the Transaction Configuration XML
            string transconfigxml = HTTPLib.optionalxml( "cfg_tip", HTTPLib.safe_str_to_bool( transactionkeyedconfig.cfg_tip, false ) ? "1" : "0", "", true, IllegalCharacters );
            transconfigxml += HTTPLib.optionalxml( "cfg_credit", HTTPLib.safe_str_to_bool( transactionkeyedconfig.cfg_credit, false ) ? "1" : "0", "", true, IllegalCharacters );
            transconfigxml += HTTPLib.optionalxml( "cfg_gift", HTTPLib.safe_str_to_bool( transactionkeyedconfig.cfg_gift, false ) ? "1" : "0", "", true, IllegalCharacters );
            // Here cfg_loyalty is reduced to "1" or "0"; the card-present builder sends it as raw
            // text.
            transconfigxml += HTTPLib.optionalxml( "cfg_loyalty", HTTPLib.safe_str_to_bool( transactionkeyedconfig.cfg_loyalty, false ) ? "1" : "0", "", true, IllegalCharacters );

            transconfigxml += HTTPLib.optionalxml( "cfg_surcharge", HTTPLib.safe_str_to_bool( transactionkeyedconfig.cfg_surcharge, false ) ? "1" : "0", "", true, IllegalCharacters );
            transconfigxml += HTTPLib.optionalxml( "cfg_convenienceFee", HTTPLib.safe_str_to_bool( transactionkeyedconfig.cfg_convenienceFee, false ) ? "1" : "0", "", true, IllegalCharacters );

            transconfigxml += HTTPLib.optionalxml( "cfg_totals", HTTPLib.safe_str_to_bool( transactionkeyedconfig.cfg_totals, false ) ? "1" : "0", "", true, IllegalCharacters );
            transconfigxml += HTTPLib.optionalxml( "cfg_signature", HTTPLib.safe_str_to_bool( transactionkeyedconfig.cfg_signature, false ) ? "1" : "0", "", true, IllegalCharacters );
            transconfigxml += HTTPLib.optionalxml( "cfg_receipt", HTTPLib.safe_str_to_bool( transactionkeyedconfig.cfg_receipt, false ) ? "1" : "0", "", true, IllegalCharacters );
            
            // The three prompt flags exist only in the keyed configuration and follow the usual
            // "1"/"0" reduction, so any unreadable text turns the prompt off.
            transconfigxml += HTTPLib.optionalxml( "cfg_cvv2prompt", HTTPLib.safe_str_to_bool( transactionkeyedconfig.cfg_cvv2prompt, false ) ? "1" : "0", "", true, IllegalCharacters );
            transconfigxml += HTTPLib.optionalxml( "cfg_zipprompt", HTTPLib.safe_str_to_bool( transactionkeyedconfig.cfg_zipprompt, false ) ? "1" : "0", "", true, IllegalCharacters );
            transconfigxml += HTTPLib.optionalxml( "cfg_addressprompt", HTTPLib.safe_str_to_bool( transactionkeyedconfig.cfg_addressprompt, false ) ? "1" : "0", "", true, IllegalCharacters );


            transconfigxml += HTTPLib.optionalxml( "cfg_swipeReceiptThreshold", transactionkeyedconfig.cfg_swipeReceiptThreshold, "0.00", true, IllegalCharacters );
            transconfigxml += HTTPLib.optionalxml( "cfg_requireEncryption", HTTPLib.safe_str_to_bool( transactionkeyedconfig.cfg_requireEncryption, false ) ? "1" : "0", "", true, IllegalCharacters );

            transconfigxml += HTTPLib.optionalxml( "cfg_NOCVM_SignatureThreshold", transactionkeyedconfig.cfg_NOCVM_SignatureThreshold, "50.00", true, IllegalCharacters );


            transconfigxml += HTTPLib.optionalxml( "cfg_EBT", transactionkeyedconfig.cfg_EBT, "", true, IllegalCharacters );
            transconfigxml += HTTPLib.optionalxml( "cfg_foodstammps", transactionkeyedconfig.cfg_FoodStamps, "", true, IllegalCharacters );
            transconfigxml += HTTPLib.optionalxml( "cfg_WIC", transactionkeyedconfig.cfg_WIC, "", true, IllegalCharacters );

            transconfigxml = HTTPLib.xml( "transConfig", transconfigxml, false );

            // Build the Transaction XML
            string transxml = HTTPLib.optionalxml( "allow_duplicates",HTTPLib.safe_str_to_bool( transactionrequest.allow_duplicates, false ) ? "1" : "0", "", true, IllegalCharacters );


            transxml += HTTPLib.optionalxml( "amount",transactionrequest.amount, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "clientid", transactionrequest.clientid.ToString(), "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "gateid", transactionrequest.gateid.ToString(), "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "key", transactionrequest.key, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "password", transactionrequest.password, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "postype", transactionrequest.postype, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "priceid", transactionrequest.priceid.ToString(), "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "product", transactionrequest.product, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "siteid", transactionrequest.siteid.ToString(), "", true, IllegalCharacters );
            // As in the card-present builder, transtype is upper-cased before sending, and a null
            // transtype throws here, ending in the calling operation's catch.
            transxml += HTTPLib.optionalxml( "transtype",transactionrequest.transtype.ToUpper(), "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "username", transactionrequest.username, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "version", transactionrequest.version, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "authcode", transactionrequest.authcode, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "clienttransref", transactionrequest.clienttransref, "", true, IllegalCharacters );

            transxml += HTTPLib.optionalxml( "gratuity", transactionrequest.gratuity, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "surcharge", transactionrequest.surcharge, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "conveniencefee", transactionrequest.conveniencefee, "", true, IllegalCharacters );


            transxml += HTTPLib.optionalxml( "allow_partial", transactionrequest.allow_partial, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "emvmode", transactionrequest.emvmode, "", true, IllegalCharacters );

            transxml += HTTPLib.optionalxml( "firstname", transactionrequest.firstname, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "lastname", transactionrequest.lastname, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "address", transactionrequest.address, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "city", transactionrequest.city, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "state", transactionrequest.state, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "zip", transactionrequest.zip, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "country", transactionrequest.country, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "phone", transactionrequest.phone, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "email", transactionrequest.email, "", true, IllegalCharacters );

            transxml += HTTPLib.optionalxml( "corporatecard", transactionrequest.corporatecard, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "po", transactionrequest.po, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "salestax", transactionrequest.salestax, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "salestaxtype", transactionrequest.salestaxtype, "", true, IllegalCharacters );

            transxml += HTTPLib.optionalxml( "clerkname", transactionrequest.clerkname, "", true, IllegalCharacters );
            transxml += HTTPLib.optionalxml( "deviceid", transactionrequest.deviceid, "", true, IllegalCharacters );

            // With no comment element in this builder, the industry-specific pairs follow directly
            // after deviceid.
            foreach ( KeyValuePair<string, string> pair in transactionrequest.industry_specifics )
            {
                transxml += HTTPLib.optionalxml( pair.Key, pair.Value, "", true, IllegalCharacters );
            }

            transxml = HTTPLib.xml( "transRequest", transxml, false );
            
            return HTTPLib.xml( "request", ( connectxml + transconfigxml + transxml ), false );
        }
        
        /// <summary>
        /// Copies every status field onto a new DeviceTransactionReply. The polling loops assign
        /// the result to ProcessTransactionInternalReply, which replaces that instance rather than
        /// updating it.
        /// </summary>
        private DeviceTransactionReply DeviceTransactionStatusReply2DeviceTransactionReply(DeviceTransactionStatusReply statusreply)
        {
            DeviceTransactionReply reply = new DeviceTransactionReply ();
            // The first four fields come from the HTTP layer as set by CheckTransactionStatus; the
            // rest are the values parsed from the status body.
            reply.response = statusreply.response;
            reply.responsecode = statusreply.responsecode;
            reply.description = statusreply.description;
            reply.responseurl = statusreply.responseurl;
            reply.approved = statusreply.approved;
            reply.authcode = statusreply.authcode;
            reply.cvv2reply = statusreply.cvv2reply;
            reply.avsreply = statusreply.avsreply;
            reply.gateid = statusreply.gateid;
            reply.bankid = statusreply.bankid;
            reply.corporatecardindicator = statusreply.corporatecardindicator;
            reply.invoiceno = statusreply.invoiceno;
            reply.firstname = statusreply.firstname;
            reply.lastname = statusreply.lastname;
            reply.cardtype = statusreply.cardtype;
            reply.first6 = statusreply.first6;
            reply.last4 = statusreply.last4;
            reply.expmonth = statusreply.expmonth;
            reply.expyear = statusreply.expyear;
            reply.processor_token = statusreply.processor_token;
            reply.approvedhsaamt = statusreply.approvedhsaamt;
            reply.approvedamt = statusreply.approvedamt;
            reply.bal = statusreply.bal;
            reply.keyed = statusreply.keyed;
            reply.pindebit = statusreply.pindebit;
            reply.tip = statusreply.tip;
            reply.cashback = statusreply.cashback;
            reply.surcharge = statusreply.surcharge;
            reply.conveniencefee = statusreply.conveniencefee;
            reply.conveniencefee_label = statusreply.conveniencefee_label;
            reply.entrymode = statusreply.entrymode;
            reply.signaturestatus = statusreply.signaturestatus;
            reply.receiptstatus = statusreply.receiptstatus;
            return reply;
        }

        /// <summary>
        /// Resets every body field of a status reply to its empty value. response, responsecode,
        /// description and responseurl are left as they are, which is what lets
        /// CheckTransactionStatus clear an ERROR reply while keeping its message.
        /// </summary>
        public void DeviceTransactionStatusReplyClear ( DeviceTransactionStatusReply reply )
        {
            // "E" is the cleared value of approved, while the polling timeout path sets "U".
            // Callers can therefore tell a reset reply from a timed-out one.
            reply.approved = "E";
            reply.authcode = "";
            reply.cvv2reply = "";
            reply.avsreply = "";
            reply.gateid = "";
            reply.bankid = "";
            reply.corporatecardindicator = "";
            reply.invoiceno = "";
            reply.firstname = "";
            reply.lastname = "";
            reply.cardtype = "";
            reply.first6 = "";
            reply.last4 = "";
            reply.expmonth = "";
            reply.expyear = "";
            reply.processor_token = "";
            reply.approvedhsaamt = "";
            reply.approvedamt = "";
            reply.bal = "";
            reply.keyed = "";
            reply.pindebit = "";
            reply.tip = "";
            reply.cashback = "";
            reply.entrymode = "";
            reply.signaturestatus = "";
            reply.receiptstatus = "";
            reply.surcharge = "";
            reply.conveniencefee = "";
            // The label defaults to "Convenience Fee:" instead of empty. A later XMLExtract with
            // "" as its fallback overwrites it whenever parsing runs.
            reply.conveniencefee_label = "Convenience Fee:";
        }

        /// <summary>
        /// Fills a status reply from one poll's body, tag by tag through XMLExtract. The HTTP-level
        /// fields are not touched, so they keep the values CheckTransactionStatus copied from the
        /// HTTP reply.
        /// </summary>
        public void XML2DeviceTransactionStatusReply ( string xml, DeviceTransactionStatusReply reply )
        {
            // Clearing first guarantees that no field from an earlier reply survives into this
            // one. Every extract then falls back to "" rather than to the cleared defaults.
            DeviceTransactionStatusReplyClear ( reply );
            reply.approved = HTTPLib.XMLExtract ( xml, "approved", "" );
            reply.authcode = HTTPLib.XMLExtract ( xml, "authcode", "" );
            reply.cvv2reply = HTTPLib.XMLExtract ( xml, "cvv2reply", "" );
            reply.avsreply = HTTPLib.XMLExtract ( xml, "avsreply", "" );
            reply.gateid = HTTPLib.XMLExtract ( xml, "gateid", "" );
            reply.bankid = HTTPLib.XMLExtract ( xml, "bankid", "" );
            reply.corporatecardindicator = HTTPLib.XMLExtract ( xml, "corporatecardindicator", "" );
            reply.invoiceno = HTTPLib.XMLExtract ( xml, "invoiceno", "" );
            reply.firstname = HTTPLib.XMLExtract ( xml, "firstname", "" );
            reply.lastname = HTTPLib.XMLExtract ( xml, "lastname", "" );
            reply.cardtype = HTTPLib.XMLExtract ( xml, "cardtype", "" );
            reply.first6 = HTTPLib.XMLExtract ( xml, "first6", "" );
            reply.last4 = HTTPLib.XMLExtract ( xml, "last4", "" );
            reply.expmonth = HTTPLib.XMLExtract ( xml, "expmonth", "" );
            reply.expyear = HTTPLib.XMLExtract ( xml, "expyear", "" );
            reply.processor_token = HTTPLib.XMLExtract ( xml, "processor_token", "" );
            reply.approvedhsaamt = HTTPLib.XMLExtract ( xml, "approvedhsaamt", "" );
            reply.approvedamt = HTTPLib.XMLExtract ( xml, "approvedamt", "" );
            reply.bal = HTTPLib.XMLExtract ( xml, "bal", "" );
            reply.keyed = HTTPLib.XMLExtract ( xml, "keyed", "" );
            reply.pindebit = HTTPLib.XMLExtract ( xml, "pindebit", "" );
            reply.tip = HTTPLib.XMLExtract ( xml, "tip", "" );
            reply.cashback = HTTPLib.XMLExtract ( xml, "cashback", "" );
            reply.entrymode = HTTPLib.XMLExtract ( xml, "entrymode", "" );
            reply.signaturestatus = HTTPLib.XMLExtract ( xml, "signaturestatus", "" );
            reply.receiptstatus = HTTPLib.XMLExtract ( xml, "receiptstatus", "" );
            reply.surcharge = HTTPLib.XMLExtract ( xml, "surcharge", "" );
            reply.conveniencefee = HTTPLib.XMLExtract ( xml, "conveniencefee", "" );
            reply.conveniencefee_label = HTTPLib.XMLExtract ( xml, "conveniencefee_label", "" );
        }

        /// <summary>
        /// Same reset as the status variant, applied to a transaction reply. response,
        /// responsecode, description and responseurl survive the clear, which is why
        /// ProcessTransaction can set them after clearing and still return them.
        /// </summary>
        public void DeviceTransactionReplyClear ( DeviceTransactionReply reply )
        {
            reply.approved = "E";
            reply.authcode = "";
            reply.cvv2reply = "";
            reply.avsreply = "";
            reply.gateid = "";
            reply.bankid = "";
            reply.corporatecardindicator = "";
            reply.invoiceno = "";
            reply.firstname = "";
            reply.lastname = "";
            reply.cardtype = "";
            reply.first6 = "";
            reply.last4 = "";
            reply.expmonth = "";
            reply.expyear = "";
            reply.processor_token = "";
            reply.approvedhsaamt = "";
            reply.approvedamt = "";
            reply.bal = "";
            reply.keyed = "";
            reply.pindebit = "";
            reply.tip = "";
            reply.cashback = "";
            reply.surcharge = "";
            reply.conveniencefee = "";
            reply.conveniencefee_label = "Convenience Fee:";
            reply.entrymode = "";
            reply.signaturestatus = "";
            reply.receiptstatus = "";
        }

        /// <summary>
        /// Fills a transaction reply from a synchronous transaction body. Because every extract
        /// falls back to "", the cleared "E" for approved and the "Convenience Fee:" label become
        /// "" whenever parsing runs and those tags are missing.
        /// </summary>
        public void XML2DeviceTransactionReply ( string xml, DeviceTransactionReply reply )
        {
            DeviceTransactionReplyClear ( reply );
            reply.approved = HTTPLib.XMLExtract ( xml, "approved", "" );
            reply.authcode = HTTPLib.XMLExtract ( xml, "authcode", "" );
            reply.cvv2reply = HTTPLib.XMLExtract ( xml, "cvv2reply", "" );
            reply.avsreply = HTTPLib.XMLExtract ( xml, "avsreply", "" );
            reply.gateid = HTTPLib.XMLExtract ( xml, "gateid", "" );
            reply.bankid = HTTPLib.XMLExtract ( xml, "bankid", "" );
            reply.corporatecardindicator = HTTPLib.XMLExtract ( xml, "corporatecardindicator", "" );
            reply.invoiceno = HTTPLib.XMLExtract ( xml, "invoiceno", "" );
            reply.firstname = HTTPLib.XMLExtract ( xml, "firstname", "" );
            reply.lastname = HTTPLib.XMLExtract ( xml, "lastname", "" );
            reply.cardtype = HTTPLib.XMLExtract ( xml, "cardtype", "" );
            reply.first6 = HTTPLib.XMLExtract ( xml, "first6", "" );
            reply.last4 = HTTPLib.XMLExtract ( xml, "last4", "" );
            reply.expmonth = HTTPLib.XMLExtract ( xml, "expmonth", "" );
            reply.expyear = HTTPLib.XMLExtract ( xml, "expyear", "" );
            reply.processor_token = HTTPLib.XMLExtract ( xml, "processor_token", "" );
            reply.approvedhsaamt = HTTPLib.XMLExtract ( xml, "approvedhsaamt", "" );
            reply.approvedamt = HTTPLib.XMLExtract ( xml, "approvedamt", "" );
            reply.bal = HTTPLib.XMLExtract ( xml, "bal", "" );
            reply.keyed = HTTPLib.XMLExtract ( xml, "keyed", "" );
            reply.pindebit = HTTPLib.XMLExtract ( xml, "pindebit", "" );
            reply.tip = HTTPLib.XMLExtract ( xml, "tip", "" );
            reply.cashback = HTTPLib.XMLExtract ( xml, "cashback", "" );
            reply.surcharge = HTTPLib.XMLExtract ( xml, "surcharge", "" );
            reply.conveniencefee = HTTPLib.XMLExtract ( xml, "conveniencefee", "" );
            reply.conveniencefee_label = HTTPLib.XMLExtract ( xml, "conveniencefee_label", "" );
            reply.entrymode = HTTPLib.XMLExtract ( xml, "entrymode", "" );
            reply.signaturestatus = HTTPLib.XMLExtract ( xml, "signaturestatus", "" );
            reply.receiptstatus = HTTPLib.XMLExtract ( xml, "receiptstatus", "" );
        }

        /// <summary>
        /// Parses the start reply of an async transaction. The guid taken from it is the only link
        /// between the start and every later status poll.
        /// </summary>
        public void XML2POSVPNProcessTransactionAsyncReply ( string xml, POSVPNProcessTransactionAsyncReply reply )
        {
            // The clear also wipes the response, responsecode and description that the start
            // methods copied from the HTTP reply just before calling this, so afterwards those
            // fields hold only what the body itself contains.
            POSVPNProcessTransactionAsyncReplyClear ( reply );

            if ( !String.IsNullOrEmpty ( xml ) )
            {
                // The cleared values (all "") are the fallbacks here, so a missing tag leaves the
                // field empty. For an empty xml the reply stays fully cleared, including guid.
                reply.response = HTTPLib.XMLExtract ( xml, "response", reply.response );
                reply.responsecode = HTTPLib.XMLExtract ( xml, "responsecode", reply.responsecode );
                reply.description = HTTPLib.XMLExtract ( xml, "description", reply.description );
                reply.guid = HTTPLib.XMLExtract ( xml, "guid", "" );
            }
        }

        public void POSVPNProcessTransactionAsyncReplyClear ( POSVPNProcessTransactionAsyncReply reply )
        {
            reply.response = "";
            reply.responsecode = "";
            reply.description = "";
            reply.guid = "";
        }

        /// <summary>
        /// Every log line in the class passes through here, including the received bodies when
        /// Debug is set, so whatever LogRoutine writes to gets the full request and response text.
        /// </summary>
        public void Log ( string status )
        {
            if ( LogRoutine != null )
            {
                LogRoutine ( status );
            }
        }

        /// <summary>
        /// Posts the connect section alone to ConnectTest and, when the relay does not answer
        /// ERROR, returns the device make and model. Nothing is thrown to the caller: an exception
        /// from the request, the post or the parse ends in the catch with the message in
        /// description.
        /// </summary>
        public DeviceConnectTestReply ConnectTest(DeviceConnectRequest request, int timeout = 0)
        {
            Log( "TaldeTo.POSVPNLib.ConnectTest" );

            DeviceConnectTestReply reply = new DeviceConnectTestReply ();

            try
            {

                // Set before VPNURL is read on the next line, because the URL depends on it;
                // DeviceConnectRequest2XML later sets it again to the same value.
                _DllClass = request.DLLclass;
                
                // Setup the URL
                string url = VPNURL + "wsdevice.asmx/ConnectTest";

                // Setup the Data
                string xml = DeviceConnectRequest2XML ( request, true );

                // Zero means 60 seconds; any other value, including a negative one, is passed to
                // HttpPost unchanged.
                if ( timeout == 0 ) timeout = 60;

                Log( "Posting to " + url );

                // Post the request
                HttpPostReply httpPostReply = HTTPLib.HttpPost ( url, xml, timeout, Proxy, UsePreconfigProxy, "xml" );

                if ( Debug )
                {
                    SendData = httpPostReply.senddata;
                    RcvData = httpPostReply.recvdata;
                    Log( "Received : " + RcvData );
                }

                // Check if we got anything back
                reply.response = httpPostReply.response;
                reply.responsecode = httpPostReply.responsecode;
                reply.description = httpPostReply.description;
                reply.responseurl = httpPostReply.responseurl;

                // Trim and ToUpper make " error " and "Error" both count as ERROR. A null response
                // throws here and lands in the catch with the HTTP fields already copied.
                if ( httpPostReply.response.Trim ().ToUpper () != "ERROR" )
                {
                    string recvdata = httpPostReply.recvdata;

                    // The tag names are camel-cased, deviceMake and deviceModel, unlike most tags
                    // in this class; a missing tag yields "" through the fallback.
                    reply.devicemake = HTTPLib.XMLExtract ( recvdata, "deviceMake", "" );
                    reply.devicemodel = HTTPLib.XMLExtract ( recvdata, "deviceModel", "" );

                }
                Log( "Reply = " + reply.response + " : " + reply.description + " : " + reply.devicemake + " : " + reply.devicemodel );
            }
            catch (Exception e)
            {
                reply.description = e.Message;
                Log( "Exception : " + reply.description );
            }

            return reply;
        }


        /// <summary>
        /// Same flow as ConnectTest against the Reset endpoint, returning a DeviceConnectReply
        /// whose make and model properties are spelt deviceMake and deviceModel. Unlike
        /// ConnectTest, responseurl is not copied onto the reply.
        /// </summary>
        public DeviceConnectReply Reset(DeviceConnectRequest request, int timeout = 0)
        {
            Log ( "TaldeTo.POSVPNLib.Reset" );

            DeviceConnectReply reply = new DeviceConnectReply ();

            try
            {

                _DllClass = request.DLLclass;

                // Setup the URL
                string url = VPNURL + "wsdevice.asmx/Reset";

                // Setup the Data
                string xml = DeviceConnectRequest2XML ( request, true );

                if ( timeout == 0 ) timeout = 60;

                Log( "Posting to " + url );

                // Post the request
                HttpPostReply httpPostReply = HTTPLib.HttpPost ( url, xml, timeout, Proxy, UsePreconfigProxy, "xml" );

                if ( Debug )
                {
                    SendData = httpPostReply.senddata;
                    RcvData = httpPostReply.recvdata;
                    Log( "Received : " + RcvData );
                }
                // Check if we got anything back
                reply.response = httpPostReply.response;
                reply.responsecode = httpPostReply.responsecode;
                reply.description = httpPostReply.description;
                
                if ( httpPostReply.response.Trim ().ToUpper () != "ERROR" )
                {
                    string recvdata = httpPostReply.recvdata;

                    reply.deviceMake = HTTPLib.XMLExtract ( recvdata, "deviceMake", "" );
                    reply.deviceModel = HTTPLib.XMLExtract ( recvdata, "deviceModel", "" );
                }
                Log( "Reply = " + reply.response + " : " + reply.description + " : " + reply.deviceMake + " : " + reply.deviceModel );

            }
            catch (Exception e)
            {
                reply.description = e.Message;
                Log( "Exception : " + reply.description );
            }

            return reply;
        }

        /// <summary>
        /// Identical to Reset except for the endpoint name; both leave responseurl unset and both
        /// default the timeout to 60 seconds.
        /// </summary>
        public DeviceConnectReply Reboot(DeviceConnectRequest request, int timeout = 0)
        {
            Log( "TaldeTo.POSVPNLib.Reboot" );

            DeviceConnectReply reply = new DeviceConnectReply ();
            try
            {

                _DllClass = request.DLLclass;

                // Setup the URL
                string url = VPNURL + "wsdevice.asmx/Reboot";

                // Setup the Data
                string xml = DeviceConnectRequest2XML ( request, true );

                if ( timeout == 0 ) timeout = 60;

                Log( "Posting to " + url );

                // Post the request
                HttpPostReply httpPostReply = HTTPLib.HttpPost ( url, xml, timeout, Proxy, UsePreconfigProxy, "xml" );

                if ( Debug )
                {
                    SendData = httpPostReply.senddata;
                    RcvData = httpPostReply.recvdata;
                    Log( "Received : " + RcvData );
                }
                // Check if we got anything back
                reply.response = httpPostReply.response;
                reply.responsecode = httpPostReply.responsecode;
                reply.description = httpPostReply.description;

                if ( httpPostReply.response.Trim ().ToUpper () != "ERROR" )
                {
                    string recvdata = httpPostReply.recvdata;

                    reply.deviceMake = HTTPLib.XMLExtract ( recvdata, "deviceMake", "" );
                    reply.deviceModel = HTTPLib.XMLExtract ( recvdata, "deviceModel", "" );
                }
                Log( "Reply = " + reply.response + " : " + reply.description + " : " + reply.deviceMake + " : " + reply.deviceModel );

            }
            catch (Exception e)
            {
                reply.description = e.Message;
                Log( "Exception : " + reply.description );
            }

            return reply;
        }

        /// <summary>
        /// Runs a card-present transaction as one blocking HTTP call and returns the shared
        /// ProcessTransactionInternalReply rather than a fresh object, so the caller's result
        /// changes if another transaction runs on this instance afterwards.
        /// </summary>
        public DeviceTransactionReply ProcessTransaction(DeviceConnectRequest connectrequest, DeviceTransactionConfig transactionconfig, DeviceTransactionRequest transactionrequest, int Timeout = 0)
        {
            Log("TaldeTo.POSVPNLib.ProcessTransaction");

            // One reply instance is shared by all synchronous and asynchronous transaction calls
            // on this object. A caller holding an earlier result will see it cleared and refilled
            // by the next call.
            if ( ProcessTransactionInternalReply == null )
                ProcessTransactionInternalReply = new DeviceTransactionReply ();

            DeviceTransactionReplyClear ( ProcessTransactionInternalReply );

            DeviceConnectRequest lConnectRequest = new DeviceConnectRequest ( connectrequest );
            DeviceTransactionConfig lTransactionConfig = new DeviceTransactionConfig ( transactionconfig );
            DeviceTransactionRequest lTransactionRequest = new DeviceTransactionRequest ( transactionrequest );

            try
            {
                _DllClass = connectrequest.DLLclass;
                
                // Setup the URL
                string url = VPNURL + "wsdevice.asmx/ProcessTransaction";

                // A Timeout of 0 means 600 seconds for transactions. The device, connect and form
                // calls use 60 seconds instead.
                if ( Timeout == 0 ) Timeout = 600;

                // Setup the Data
                string xml = ProcessTransactionRequests2XML ( connectrequest, transactionconfig, transactionrequest );

                // Post the request
                Log( "Posting to " + url );
                // The same Timeout value that the async path adds as seconds to its deadline is
                // the wait given to HttpPost here, so the whole transaction, including the
                // cardholder's time at the device, must finish within this single request.
                HttpPostReply httpPostReply = HTTPLib.HttpPost( url, xml, Timeout, Proxy, UsePreconfigProxy, "xml" );

                if ( Debug )
                {
                    SendData = httpPostReply.senddata;
                    RcvData = httpPostReply.recvdata;
                    Log( "Received : " + RcvData );
                }

                // These four are set after the clear and before parsing;
                // XML2DeviceTransactionReply never writes them, so they stay as the HTTP layer
                // reported them.
                ProcessTransactionInternalReply.response = httpPostReply.response;
                ProcessTransactionInternalReply.responsecode = httpPostReply.responsecode;
                ProcessTransactionInternalReply.description = httpPostReply.description;
                ProcessTransactionInternalReply.responseurl = httpPostReply.responseurl;

                // On an ERROR response, only the HTTP-level fields set above are filled in. The
                // transaction fields keep their cleared values, with approved set to "E".
                if ( httpPostReply.response.Trim ().ToUpper () != "ERROR" )
                {
                    // Convert it to an object for the return
                    XML2DeviceTransactionReply ( httpPostReply.recvdata, ProcessTransactionInternalReply );

                }
                Log( "Reply = " + ProcessTransactionInternalReply.response + " : " + ProcessTransactionInternalReply.description );

            }
            catch (Exception e)
            {
                // Exceptions are not rethrown. The message lands in description, and response
                // keeps whatever was set before the failure.
                ProcessTransactionInternalReply.description = e.Message;
                Log( "Exception : " + ProcessTransactionInternalReply.description );
            }
            return ProcessTransactionInternalReply;
        }

        /// <summary>
        /// Blocking keyed-entry counterpart of ProcessTransaction, posting the keyed configuration
        /// to ProcessKeyedTransaction. It clears and reuses the same shared reply, so a keyed call
        /// also resets a card-present result a caller may still be holding.
        /// </summary>
        public DeviceTransactionReply ProcessKeyedTransaction(DeviceConnectRequest connectrequest, DeviceKeyedTransactionConfig transactionkeyedconfig, DeviceTransactionRequest transactionrequest, int Timeout = 0)
        {
            Log( "TaldeTo.POSVPNLib.ProcessKeyedTransaction" );

            if ( ProcessTransactionInternalReply == null )
                ProcessTransactionInternalReply = new DeviceTransactionReply ();

            DeviceTransactionReplyClear ( ProcessTransactionInternalReply );

            try
            {

                _DllClass = connectrequest.DLLclass;

                // Setup the URL
                string url = VPNURL + "wsdevice.asmx/ProcessKeyedTransaction";

                if ( Timeout == 0 ) Timeout = 600;

                // Setup the Data
                string xml = ProcessTransactionRequests2XML ( connectrequest, transactionkeyedconfig, transactionrequest );

                // Post the request
                Log( "Posting to " + url );
                HttpPostReply httpPostReply = HTTPLib.HttpPost( url, xml, Timeout, Proxy, UsePreconfigProxy, "xml" );

                if ( Debug )
                {
                    SendData = httpPostReply.senddata;
                    RcvData = httpPostReply.recvdata;
                    Log( "Received : " + RcvData );
                }

                ProcessTransactionInternalReply.response = httpPostReply.response;
                ProcessTransactionInternalReply.responsecode = httpPostReply.responsecode;
                ProcessTransactionInternalReply.description = httpPostReply.description;
                ProcessTransactionInternalReply.responseurl = httpPostReply.responseurl;

                if ( httpPostReply.response.Trim ().ToUpper () != "ERROR" )
                {
                    // Convert it to an object for the return
                    XML2DeviceTransactionReply ( httpPostReply.recvdata, ProcessTransactionInternalReply );

                }
                Log( "Reply = " + ProcessTransactionInternalReply.response + " : " + ProcessTransactionInternalReply.description );
            }
            catch (Exception e)
            {
                ProcessTransactionInternalReply.description = e.Message;
                Log( "Exception : " + ProcessTransactionInternalReply.description );
            }
            return ProcessTransactionInternalReply;
        }

        /// <summary>
        /// Polling loop for card-present async transactions, run on a thread-pool task. Each round
        /// it reads the guid from ProcessTransactionAsyncInternalReply and writes its outcome into
        /// ProcessTransactionInternalReply, so another transaction started on this instance while
        /// it runs changes both what it polls and where its result lands.
        /// </summary>
        private void CheckTransactionStatusInternal ( DeviceConnectRequest connectRequest, DateTime endTime, Action<DeviceTransactionReply> replyCallback, Action<string> statusCallback )
        {
            // This check is only active in debug builds. replyCallback is invoked without a null
            // check, and ProcessTransactionInternal starts this loop only when a result callback
            // exists.
            System.Diagnostics.Debug.Assert ( replyCallback != null, "replyCallback cannot be null" );

            Log( "TaldeTo.POSVPNLib.CheckTransactionStatusInternal" );

            try
            {
                System.Diagnostics.Debug.WriteLine ( "CheckTransactionStatusInternal: Starting." );

                // The loop posts through VPNURL, so the driver class is set again here; a request
                // on another thread that changes _DllClass meanwhile redirects the remaining
                // polls.
                _DllClass = connectRequest.DLLclass;
                
                // Emptying response marks the loop as still pending. Later code treats a non-empty
                // response as "a final reply was received".
                ProcessTransactionInternalReply.response = String.Empty;

                Log( "Entering CheckTransactionStatus Loop : until " + endTime.ToLongTimeString () );

                do
                {
                    System.Diagnostics.Debug.WriteLine ( "CheckTransactionStatusInternal: CheckTransactionStatus." );

                    // A new status request is built every round from the current guid and the
                    // connect credentials. Each poll uses CheckTransactionStatus's default
                    // 60-second HTTP wait, not the time left until endTime.
                    DeviceTransactionStatusRequest sreq = new DeviceTransactionStatusRequest ();
                    sreq.guid = ProcessTransactionAsyncInternalReply.guid;
                    sreq.vpn_username = connectRequest.vpn_username;
                    sreq.vpn_password = connectRequest.vpn_password;
                    // CheckTransactionStatus does not throw for HTTP failures: an ERROR reply
                    // comes back with response ERROR, which contains neither STATUS nor FAIL, so a
                    // single failed poll ends the loop and is delivered as the final reply.
                    DeviceTransactionStatusReply statreply = CheckTransactionStatus ( sreq );

                    // Because && binds tighter than ||, the "CUSTOMER CANCELLED" exclusion applies
                    // only to the FAIL/CANCEL test. Any response containing STATUS keeps polling
                    // whatever its description says. A FAIL with a cancel description keeps
                    // polling unless it reads "CUSTOMER CANCELLED", and that case ends the loop as
                    // a final reply.
                    if ( statreply.response.ToUpper ().Contains ( "STATUS" )
                         || ( statreply.response.ToUpper ().Contains ( "FAIL" ) && statreply.description.ToUpper ().Contains ( "CANCEL" ) )
                         && !statreply.description.ToUpper ().Contains ( "CUSTOMER CANCELLED" ) )
                    {
                        if ( statusCallback != null )
                        {
                            Log( "Executing StatusCallback(" + statreply.description + ")" );
                            System.Diagnostics.Debug.WriteLine ( "CheckTransactionStatusInternal: Invoking statusReply." );
                            statusCallback ( statreply.description );
                        }

                        System.Diagnostics.Debug.WriteLine ( "CheckTransactionStatusInternal: Waiting 500 ms." );
                        // The loop polls every 500 ms, plus the round trip. With the 600-second
                        // default, a long-running transaction can therefore make more than a
                        // thousand status requests.
                        Thread.Sleep ( 500 );
                    }
                    else
                    {
                        System.Diagnostics.Debug.WriteLine ( "CheckTransactionStatusInternal: Invoking replyCallback." );

                        Log( "CheckTransactionStatus returned " + statreply.response + " : " + statreply.description );
                        Log( "Handling reply as either a Transaction Response or a Successful Transaction Cancellation" );
                        Log( "This will end the CheckTransactionStatus Loop" );

                        // The final reply replaces the shared instance before the callback is
                        // invoked, so the callback and later synchronous readers see the same
                        // object.
                        ProcessTransactionInternalReply = DeviceTransactionStatusReply2DeviceTransactionReply ( statreply );
                        Log( "Executing ReplyCallBack(" + ProcessTransactionInternalReply.response + " : " + ProcessTransactionInternalReply.description );
                        // replyCallback runs on the pool thread inside this try; if it throws, the
                        // catch below records the message on the async reply and the exception
                        // never reaches the caller.
                        replyCallback ( ProcessTransactionInternalReply );
                        break;

                    }
                } while ( DateTime.Now <= endTime );
                Log( "Exiting CheckTransactionStatus Loop" );

                // A non-empty response here means a final reply was delivered. If the deadline
                // expired first, the shared reply is marked as a timeout, but no callback is
                // invoked for it.
                if ( ProcessTransactionInternalReply.response != string.Empty )
                {
                    return;
                }

                System.Diagnostics.Debug.WriteLine ( "CheckTransactionStatusInternal: Exiting due to the timeout." );

                // Only these four fields are written on timeout. The async path never clears the
                // shared reply, so its other fields keep whatever an earlier transaction left in
                // them.
                ProcessTransactionInternalReply.response = ResultCode.Error.ToString();
                ProcessTransactionInternalReply.responsecode = ((int)ResultCode.Error).ToString();
                ProcessTransactionInternalReply.description = "Timeout waiting for transaction to complete";
                ProcessTransactionInternalReply.approved = "U";

                Log( "CheckTransactionStatus Loop Timed Out" );
            }
            catch ( Exception ex )
            {
                System.Diagnostics.Debug.WriteLine ( "CheckTransactionStatusInternal: Exception: " + ex );

                // Exceptions in the loop are recorded on the async reply, not on the transaction
                // reply, and no callback is invoked.
                ProcessTransactionAsyncInternalReply.description = "Exception in CheckTransactionStatusInternal : " + ex.Message;
                Log( "Exception : " + ProcessTransactionAsyncInternalReply.description );
            }
            finally
            {
                System.Diagnostics.Debug.WriteLine ( "CheckTransactionStatusInternal: Finished." );
            }
        }

        // This runs async to check the transaction status until the transaction is complete
        private void CheckKeyedTransactionStatusInternal ( Object state )
        {
            // Keyed counterpart of the card-present loop, started through Task.Factory.StartNew
            // with its arguments packed in an object array. It tests the deadline before each
            // poll, so nothing is sent once endTime has passed, it tolerates a missing result
            // callback, and it ends when the shared reply gains a non-empty response rather than
            // through a break.
            Log( "TaldeTo.POSVPNLib.CheckKeyedTransactionStatusInternal" );

            try
            {
                // The array order must match the one built in ProcessKeyedTransactionInternal:
                // connect request, keyed config, transaction request, end time, result callback,
                // status callback.
                object[] parms = state as object[];
                // If state is not an object array, parms is null and this indexing throws; the
                // catch then records the message on the async reply and no callback runs.
                DeviceConnectRequest connectrequest = ( DeviceConnectRequest ) parms [ 0 ];
                _DllClass = connectrequest.DLLclass;
                DeviceKeyedTransactionConfig transactionkeyedconfig = ( DeviceKeyedTransactionConfig ) parms [ 1 ];
                DeviceTransactionRequest transactionrequest = ( DeviceTransactionRequest ) parms [ 2 ];
                DateTime endTime = ( DateTime ) parms [ 3 ];
                Action<DeviceTransactionReply> resultCallback = ( Action<DeviceTransactionReply> ) parms [ 4 ];
                Action<string> statusCallback = ( Action<string> ) parms [ 5 ];

                string lastStatus = "";
                // Emptying response keeps the while condition true; it is done on the shared
                // reply, which may still carry body fields from an earlier transaction.
                ProcessTransactionInternalReply.response = "";

                // The loop ends once a final reply sets a non-empty response, or when the deadline
                // passes. As in the card-present loop, a FAIL/CANCEL description keeps polling
                // unless it reads "CUSTOMER CANCELLED".
                while ( ( ProcessTransactionInternalReply.response == "" ) && ( DateTime.Now < endTime ) )
                {
                    DeviceTransactionStatusRequest sreq = new DeviceTransactionStatusRequest ();
                    sreq.guid = ProcessTransactionAsyncInternalReply.guid;
                    sreq.vpn_username = connectrequest.vpn_username;
                    sreq.vpn_password = connectrequest.vpn_password;
                    // As in the other loop, an ERROR or any other response without STATUS ends
                    // polling as a final result.
                    DeviceTransactionStatusReply statreply = CheckTransactionStatus ( sreq );

                    if ( statreply.response.ToUpper ().Contains ( "STATUS" ) || ( statreply.response.ToUpper ().Contains ( "FAIL" ) && statreply.description.ToUpper ().Contains ( "CANCEL" ) && !statreply.description.ToUpper ().Contains ( "CUSTOMER CANCELLED" ) ) )
                    {
                        Log( "CheckTransactionStatus returned STATUS" );

                        if ( statusCallback != null )
                        {
                            Log( "Executing StatusCallback" );
                            statusCallback ( statreply.description );
                        }
                        else
                        {
                            Log( "StatusCallback not defined" );
                        }
                        lastStatus = statreply.description;
                        Thread.Sleep ( 500 );
                    }
                    else
                    {
                        Log( "CheckTransactionStatus returned " + statreply.response + " : " + statreply.description );

                        // Replacing the shared reply with one whose response is non-empty is what
                        // ends the while loop. A final status reply with an empty response leaves
                        // the loop running, so the result callback can fire again on the next
                        // round.
                        ProcessTransactionInternalReply = DeviceTransactionStatusReply2DeviceTransactionReply (statreply);
                        if ( resultCallback != null )
                        {
                            Log( "Executing ReplyCallBack" );
                            resultCallback ( ProcessTransactionInternalReply );
                        }
                        else
                        {
                            Log( "ReplyCallBack not defined" );
                        }
                    }
                }
                // Reached whichever way the loop ended; an empty response means the deadline
                // passed and no result callback was made.
                if ( ProcessTransactionInternalReply.response == "" )
                {
                    // We timed out
                    ProcessTransactionInternalReply.response = ResultCode.Error.ToString();
                    ProcessTransactionInternalReply.responsecode = ((int)ResultCode.Error).ToString();
                    ProcessTransactionInternalReply.description = "Timeout waiting for transaction to complete";
                    ProcessTransactionInternalReply.approved = "U";
                }
            }
            catch (Exception e)
            {
                ProcessTransactionAsyncInternalReply.description = "Exception in CheckTransactionStatusInternal : " + e.Message;
                Log( "Exception : " + ProcessTransactionAsyncInternalReply.description );
            }
        }

        /// <summary>
        /// Starts an async card-present transaction: posts to ProcessTransactionAsync, records the
        /// start reply and guid, then hands polling to CheckTransactionStatusInternal on the thread
        /// pool. Failures are reported through the status callback only, never through the result
        /// callback.
        /// </summary>
        private void ProcessTransactionInternal ( DeviceConnectRequest connectionrequest, DeviceTransactionConfig transactionconfig, DeviceTransactionRequest transactionrequest, int Timeout, Action<DeviceTransactionReply> resultcallback, Action<string> statuscallback )
        {
            try
            {
                Log( "TaldeTo.POSVPNLib.ProcessTransactionInternal" );

                _DllClass = connectionrequest.DLLclass;
                
                // Setup the URL
                if ( ProcessTransactionAsyncInternalReply == null )
                    ProcessTransactionAsyncInternalReply = new POSVPNProcessTransactionAsyncReply ();

                // The guid is cleared before posting, so that if the post throws, the polling loop
                // cannot be started with an identifier left over from a previous transaction.
                ProcessTransactionAsyncInternalReply.guid = String.Empty;

                // This first status callback runs synchronously on the caller's thread before any
                // network call; later status updates arrive from the pool thread.
                if ( statuscallback != null )
                    statuscallback ( "Starting Transaction" );

                string url = VPNURL + "wsdevice.asmx/ProcessTransactionAsync";
                if ( Timeout == 0 ) Timeout = 600;

                // We can't run for ever, regardless of what the caller does, when this time is up, we end the loop
                DateTime endTime = DateTime.Now.AddSeconds ( Timeout );

                // Setup the Data
                string xml = ProcessTransactionRequests2XML ( connectionrequest, transactionconfig, transactionrequest );

                // Post the request
                Log( "Post To " + url );
                // Timeout serves twice: as the wait for this start request and as the seconds
                // added to form endTime, which was fixed before this post, so the start request's
                // own time counts against the polling window.
                HttpPostReply httpPostReply = HTTPLib.HttpPost( url, xml, Timeout, Proxy, UsePreconfigProxy, "xml" );

                if ( Debug )
                {
                    SendData = httpPostReply.senddata;
                    RcvData = httpPostReply.recvdata;
                    Log( "Received : " + RcvData );
                }

                // Created here because the polling loop writes into this reply without a null
                // check; the blocking and async paths share the same instance.
                if ( ProcessTransactionInternalReply == null )
                    ProcessTransactionInternalReply = new DeviceTransactionReply ();

                // The async reply is cleared after the post, not before it, so the fields stay
                // populated from the previous call until the response arrives.
                POSVPNProcessTransactionAsyncReplyClear ( ProcessTransactionAsyncInternalReply );

                ProcessTransactionAsyncInternalReply.response = httpPostReply.response;
                ProcessTransactionAsyncInternalReply.responsecode = httpPostReply.responsecode;
                ProcessTransactionAsyncInternalReply.description = httpPostReply.description;

                // Only a literal "Error", compared case-insensitively and after trimming, counts
                // as a failed start. Any other response is parsed for a guid and polled.
                if ( !httpPostReply.response.Trim ().Equals ( "Error", StringComparison.OrdinalIgnoreCase ) )
                {
                    // A good post will have a guid
                    // We need to check the CheckTransactionStatus every few seconds until it returns an approval, decline or error response or timesout
                    XML2POSVPNProcessTransactionAsyncReply ( httpPostReply.recvdata, ProcessTransactionAsyncInternalReply );

                    // Without a result callback nothing polls; the guid is still available on
                    // ProcessTransactionAsyncInternalReply for a caller that checks status itself.
                    if ( resultcallback != null )
                    {
                        Log( "Starting CheckTransactionStatusInternal loop" );
                        // Polling runs on a thread-pool task. Both callbacks are therefore invoked
                        // on a worker thread, not on the caller's thread, and this method returns
                        // before the transaction completes.
                        Task.Run ( () => CheckTransactionStatusInternal ( connectionrequest, endTime, resultcallback, statuscallback ) );
                    }
                    else
                        Log( "ResultCallBack not defined, status check loop is not started" );
                }
                else
                {
                    // On a failed start the status callback receives the HTTP description, and the
                    // method returns without starting any loop.
                    if ( statuscallback != null )
                    {
                        Log( "Executing StatusCallBack" );
                        statuscallback ( httpPostReply.description );
                    }
                    else
                    {
                        Log( "StatusCallBack not defined" );
                    }
                }

            }
            catch (Exception e)
            {
                // This handler assumes the async reply was already created above.
                ProcessTransactionAsyncInternalReply.description = "Exception in ProcessTransactionInternal : " + e.Message;
                Log( "Exception : " + ProcessTransactionAsyncInternalReply.description );
                if ( statuscallback != null )
                {
                    statuscallback ( ProcessTransactionAsyncInternalReply.description );
                }
            }
        }

        /// <summary>
        /// Keyed counterpart of ProcessTransactionInternal with the same handling of the shared
        /// replies, but it returns early on an Error start and passes its arguments to
        /// CheckKeyedTransactionStatusInternal as an object array.
        /// </summary>
        private void ProcessKeyedTransactionInternal ( DeviceConnectRequest connectionrequest, DeviceKeyedTransactionConfig transactionkeyedconfig, DeviceTransactionRequest transactionrequest, int Timeout, Action<DeviceTransactionReply> resultcallback, Action<string> statuscallback )
        {

            try
            {
                Log( "TaldeTo.POSVPNLib.ProcessKeyedTransactionInternal" );

                _DllClass = connectionrequest.DLLclass;
                
                // Setup the URL
                if ( ProcessTransactionAsyncInternalReply == null )
                    ProcessTransactionAsyncInternalReply = new POSVPNProcessTransactionAsyncReply ();

                ProcessTransactionAsyncInternalReply.guid = String.Empty;
                if ( statuscallback != null )
                    statuscallback ( "Starting Transaction" );

                string url = VPNURL + "wsdevice.asmx/ProcessKeyedTransactionAsync";
                if ( Timeout == 0 ) Timeout = 600;

                // We can't run for ever, regardless of what the caller does, when this time is up, we end the loop
                DateTime endTime = DateTime.Now.AddSeconds ( Timeout );

                // Setup the Data
                string xml = ProcessTransactionRequests2XML( connectionrequest, transactionkeyedconfig, transactionrequest );

                // Post the request
                Log( "Post To " + url );
                HttpPostReply httpPostReply = HTTPLib.HttpPost( url, xml, Timeout, Proxy, UsePreconfigProxy, "xml" );

                if ( Debug )
                {
                    SendData = httpPostReply.senddata;
                    RcvData = httpPostReply.recvdata;
                    Log( "Received : " + RcvData );
                }

                if ( ProcessTransactionInternalReply == null )
                    ProcessTransactionInternalReply = new DeviceTransactionReply ();

                POSVPNProcessTransactionAsyncReplyClear ( ProcessTransactionAsyncInternalReply );

                ProcessTransactionAsyncInternalReply.response = httpPostReply.response;
                ProcessTransactionAsyncInternalReply.responsecode = httpPostReply.responsecode;
                ProcessTransactionAsyncInternalReply.description = httpPostReply.description;

                // Same trimmed, case-insensitive Error test as the card-present start, written
                // here as an early return.
                if ( httpPostReply.response.Trim ().Equals ( "Error", StringComparison.OrdinalIgnoreCase ) )
                {
                    // Presumably something went wrong in the vpn starting the transaction
                    if ( statuscallback != null )
                    {
                        Log( "Executing StatusCallBack" );
                        statuscallback ( httpPostReply.description );
                    }
                    return;
                }

                // A good post will have a guid
                // We need to check the CheckTransactionStatus every few seconds until it returns an approval, decline or error response or timesout
                XML2POSVPNProcessTransactionAsyncReply ( httpPostReply.recvdata, ProcessTransactionAsyncInternalReply );

                if ( resultcallback != null )
                {
                    Log( "Executing ResultCallBack" );

                    // endTime is boxed into the array as a DateTime and unboxed by a direct cast
                    // in the loop, so each element must keep exactly the type listed here.
                    object[] parms = new object[] {
                        connectionrequest,
                        transactionkeyedconfig,
                        transactionrequest,
                        endTime,
                        resultcallback,
                        statuscallback };

                    // Task.Factory.StartNew schedules the polling on the thread pool, so the
                    // callbacks arrive on a worker thread.
                    Task.Factory.StartNew ( CheckKeyedTransactionStatusInternal, parms );
                }
            }
            catch (Exception e)
            {
                // The null check allows for an exception thrown before the async reply was
                // created, for example by a null connection request.
                if ( ProcessTransactionAsyncInternalReply != null )
                {
                    ProcessTransactionAsyncInternalReply.description = "Exception in ProcessTransactionInternal : " + e.Message;
                    Log( "Exception : " + ProcessTransactionAsyncInternalReply.description );

                    if ( statuscallback != null )
                    {
                        statuscallback ( ProcessTransactionAsyncInternalReply.description );
                    }
                }
            }
        }

        // This simply triggers an internal run of the transaction
        public void ProcessTransactionAsync(DeviceConnectRequest connectrequest, DeviceTransactionConfig transactionconfig, DeviceTransactionRequest transactionrequest, int timeout = 0, Action<DeviceTransactionReply> resultcallback = null, Action<string> statuscallback = null)
        {
            // Blocks only for the start request; the final result arrives later through
            // resultcallback on a pool thread, and without one no polling happens.
            Log("TaldeTo.POSVPNLib.ProcessTransactionAsync");
            // These log lines exist only as log text; no flag is changed by this method.
            Log(" - TransactionCancelled Flag Cleared");

            ProcessTransactionInternal ( connectrequest, transactionconfig, transactionrequest, timeout, resultcallback, statuscallback );
        }

        public void ProcessKeyedTransactionAsync(DeviceConnectRequest connectrequest, DeviceKeyedTransactionConfig transactionkeyedconfig, DeviceTransactionRequest transactionrequest, int timeout = 0, Action<DeviceTransactionReply> resultcallback = null, Action<string> statuscallback = null)
        {
            // Keyed counterpart of ProcessTransactionAsync; a timeout of 0 becomes 600 seconds
            // inside the internal method.
            Log( "TaldeTo.POSVPNLib.ProcessKeyedTransactionAsync" );
            Log( " - TransactionCancelled Flag Cleared" );

            ProcessKeyedTransactionInternal ( connectrequest, transactionkeyedconfig, transactionrequest, timeout, resultcallback, statuscallback );
        }

        /// <summary>
        /// Posts a cancel for the guid in the request. It does not stop a running polling loop,
        /// which keeps going until a status reply ends it, for example one whose description reads
        /// CUSTOMER CANCELLED, or until its deadline. An exception here is stored in description
        /// without being logged.
        /// </summary>
        public DeviceCancelTransactionReply CancelTransaction(DeviceCancelTransactionRequest request, int timeout = 0)
        {
            Log("TaldeTo.POSVPNLib.CancelTransaction");

            DeviceCancelTransactionReply reply = new DeviceCancelTransactionReply ();

            try
            {
                // Setup the URL
                string url = VPNURL + "wsdevice.asmx/CancelTransaction";

                // Setup the Data
                string xml = DeviceCancelTransactionRequest2XML (request);

                if ( timeout == 0 ) timeout = 60;

                Log("Post to " + url);
                // Like the similar lines in the async starters, this only writes log text; no flag
                // exists on this class.
                Log(" - TransactionCancelled Flag Set");

                // Post the request
                HttpPostReply httpPostReply = HTTPLib.HttpPost ( url, xml, timeout, Proxy, UsePreconfigProxy, "xml" );
                if ( Debug )
                {
                    SendData = httpPostReply.senddata;
                    RcvData = httpPostReply.recvdata;
                    Log( "Received : " + RcvData );
                }
                // Check if we got anything back
                reply.response = httpPostReply.response;
                reply.responsecode = httpPostReply.responsecode;
                reply.description = httpPostReply.description;
                reply.responseurl = httpPostReply.responseurl;

                Log( "Response : " + httpPostReply.response );
            }
            catch (Exception e)
            {
                reply.description = e.Message;
            }
            return reply;
        }

        /// <summary>
        /// One status poll, used by callers and by both polling loops. It never throws: an
        /// exception leaves response at the new reply's initial value and puts the message in
        /// description.
        /// </summary>
        public DeviceTransactionStatusReply CheckTransactionStatus(DeviceTransactionStatusRequest request, int timeout = 0)
        {
            Log("TaldeTo.POSVPNLib.CheckTransactionStatus");

            DeviceTransactionStatusReply reply = new DeviceTransactionStatusReply ();

            try
            {

                // Setup the URL
                string url = VPNURL + "wsdevice.asmx/CheckTransactionStatus";

                // Setup the Data
                string xml = DeviceTransactionStatusRequest2XML (request);

                if ( timeout == 0 ) timeout = 60;

                Log("Post to " + url);

                // Post the request
                HttpPostReply httpPostReply= HTTPLib.HttpPost ( url, xml, timeout, Proxy, UsePreconfigProxy, "xml" );

                // Received data is not logged here, because this method is called every 500 ms by
                // the polling loops.
                if ( Debug ) {
                    SendData = httpPostReply.senddata;
                    RcvData = httpPostReply.recvdata;
                }

                reply.response = httpPostReply.response;
                reply.responsecode = httpPostReply.responsecode;
                reply.description = httpPostReply.description;
                reply.responseurl = httpPostReply.responseurl;
                Log("Reply = " + reply.response + " : " + reply.description);

                // On ERROR the reply is cleared to its defaults, which resets approved to "E"
                // while keeping response and description. Otherwise every field is parsed from the
                // body.
                if (httpPostReply.response.Trim().ToUpper() == "ERROR")
                    DeviceTransactionStatusReplyClear ( reply );
                else
                    XML2DeviceTransactionStatusReply ( httpPostReply.recvdata, reply );

            }
            catch (Exception e)
            {
                reply.description = e.Message;
                Log("Exception : " + reply.description);
            }
            return reply;
        }

        /// <summary>
        /// Lists the relays for a client using the request's own AsXML body. Unlike the device
        /// operations it writes nothing to the log, and it posts to the driver path left by the
        /// last device request.
        /// </summary>
        public POSVPNGetClientVPNIDsReply GetClientVPNIDs(POSVPNGetClientVPNIDsRequest request, int timeout = 0 )
        {
            POSVPNGetClientVPNIDsReply reply = new POSVPNGetClientVPNIDsReply();

            try
            {
                // Setup the URL
                string url = VPNURL + "wsdevice.asmx/GetClientVPNIDs";

                // Setup the Data
                string xml = request.AsXML();

                if ( timeout == 0 ) timeout = 60;

                // Post the request
                HttpPostReply httpPostReply = HTTPLib.HttpPost( url, xml, timeout, Proxy, UsePreconfigProxy, "xml" );

                if ( Debug )
                {
                    SendData = httpPostReply.senddata;
                    RcvData = httpPostReply.recvdata;
                }

                // Check if we got anything back
                reply.response = httpPostReply.response;
                reply.responsecode = httpPostReply.responsecode;
                reply.description = httpPostReply.description;

                if ( httpPostReply.response.Trim ().ToUpper () != "ERROR" )
                {
                    // The body is decoded before FromXML parses it.
                    string recvdata = TaldeTo.Utility.XMLDecode ( httpPostReply.recvdata );

                    reply.FromXML ( recvdata );
                }

            }
            catch (Exception e)
            {
                reply.description = e.Message;
            }

            return reply;
        }

        /// <summary>
        /// Same pattern as GetClientVPNIDs for the pin pads behind one relay; note that the
        /// endpoint path is spelt GetClientVPNPinpads with a lower-case p.
        /// </summary>
        public POSVPNGetClientVPNPinPadsReply GetClientVPNPinPads(POSVPNGetClientVPNPinPadsRequest request, int timeout = 0)
        {
            POSVPNGetClientVPNPinPadsReply reply = new POSVPNGetClientVPNPinPadsReply();

            try
            {
                // Setup the URL
                string url = VPNURL + "wsdevice.asmx/GetClientVPNPinpads";

                // Setup the Data
                string xml = request.AsXML();

                if ( timeout == 0 ) timeout = 60;

                // Post the request
                HttpPostReply httpPostReply = HTTPLib.HttpPost( url, xml, timeout, Proxy, UsePreconfigProxy, "xml" );

                if ( Debug )
                {
                    SendData = httpPostReply.senddata;
                    RcvData = httpPostReply.recvdata;
                }

                // Check if we got anything back
                reply.response = httpPostReply.response;
                reply.responsecode = httpPostReply.responsecode;
                reply.description = httpPostReply.description;

                if ( httpPostReply.response.Trim ().ToUpper () != "ERROR" )
                {
                    string recvdata = TaldeTo.Utility.XMLDecode ( httpPostReply.recvdata );

                    reply.FromXML ( recvdata );
                }

            }
            catch (Exception e)
            {
                reply.description = e.Message;
            }
            return reply;
        }

        /// <summary>
        /// Combines the lookups: one GetClientVPNIDs call, then one GetClientVPNPinPads call per
        /// live relay, each with the same timeout. For example, with timeout 0 and two live relays
        /// out of three, the worst-case wait is three 60-second requests, 180 seconds in all.
        /// </summary>
        public GetClientVPNIDsAndPinPadsReply GetClientVPNIDsAndPinPads(POSVPNGetClientVPNIDsRequest request, int timeout = 0)
        {
            GetClientVPNIDsAndPinPadsReply Reply = new GetClientVPNIDsAndPinPadsReply ();

            try
            {
                POSVPNGetClientVPNIDsReply r = GetClientVPNIDs ( request, timeout );

                Reply.response = r.response;
                Reply.responsecode = r.responsecode;
                Reply.description = r.description;

                // Pin pads are fetched only after an exact "SUCCESS" from the relay lookup, and
                // only for relays reported as alive. This makes one further request per live
                // relay.
                if ( r.response.Trim ().ToUpper () == "SUCCESS" )
                {
                    foreach (POSVPNID vpnid in r.VPNIDs )
                    {
                        if ( vpnid.alive )
                        {
                            List<VPNPinpad> pinpadList = new List<VPNPinpad>();
                            bool vpnidAdded = false;

                            // The pin pad lookup is keyed by vpnclientcn, while the result below
                            // is stored under the relay's alias.
                            POSVPNGetClientVPNPinPadsReply pr = GetClientVPNPinPads ( new POSVPNGetClientVPNPinPadsRequest ( vpnid.vpnclientcn ), timeout );

                            // A live relay whose pin pad lookup fails, or that has no live pads,
                            // still gets an entry in vpnids_pinpads with an empty list, but is
                            // left out of vpnids.
                            if ( pr.response.Trim ().ToUpper () == "SUCCESS" )
                            {
                                if ( pr.Pinpads.Count > 0 )
                                {
                                    foreach ( VPNPinpad p in pr.Pinpads )
                                    {
                                        // alive is text on VPNPinpad, so it is parsed with false
                                        // as the fallback for unreadable values.
                                        if ( HTTPLib.safe_str_to_bool( p.alive, false ) )
                                        {
                                            // Add the Pinpad
                                            pinpadList.Add( p );

                                            vpnidAdded = true;

                                        }
                                    }

                                    // If we added the VPNID, also add it to the summary section
                                    if ( vpnidAdded ) {
                                        // A relay is listed in vpnids only when at least one live
                                        // pin pad was found for it.
                                        Reply.vpnids.Add( vpnid.vpnclientcn );
                                    }
                                }
                            }

                            // Add the pinpad list uniquely by alias
                            Reply.vpnids_pinpads.Add( vpnid.alias, pinpadList );
                        }
                    }
                }
            }
            catch
            {
                // Any exception, including a failure during the per-relay loop, discards
                // everything gathered so far.
                Reply.Clear ( false );
            }

            return Reply;
        }

        /// <summary>
        /// Starts a form session using XmlSerializer in both directions rather than the HTTPLib tag
        /// helpers. Like the other form calls it neither logs nor sets _DllClass.
        /// </summary>
        public ProcessFormStartReply ProcessFormStart(formRequest fReq, int Timeout = 0)
        {
            ProcessFormStartReply reply = new ProcessFormStartReply();

            try
            {
                // Setup the URL
                string url = VPNURL + "wsdevice.asmx/ProcessFormStart";

                if ( Timeout == 0 ) Timeout = 60;

                // The body is the serialised request object without an XML declaration or
                // namespaces, so the root element is bare.
                string xml = XmlSerializeObject ( fReq );
                HttpPostReply httpPostReply = HTTPLib.HttpPost ( url, xml, Timeout, Proxy, UsePreconfigProxy, "xml" );

                if ( Debug )
                {
                    SendData = httpPostReply.senddata;
                    RcvData = httpPostReply.recvdata;
                }

                if ( httpPostReply.response.Trim ().ToUpper () != "ERROR" )
                {
                    // On success the whole reply object is replaced by the deserialised one. On an
                    // ERROR response, an empty reply is returned without response, code or
                    // description being copied over.
                    reply = (ProcessFormStartReply)XmlDeserializeObject ( httpPostReply.recvdata, typeof ( ProcessFormStartReply ) );
                }
            }
            catch (Exception e)
            {
                reply.description = e.Message;
            }

            return reply;
        }

        /// <summary>
        /// Overload that starts a form from a formRequestGUID; apart from the serialised type it
        /// matches the formRequest overload, including its ERROR handling.
        /// </summary>
        public ProcessFormStartReply ProcessFormStart(formRequestGUID fReqGUID, int Timeout = 0)
        {
            ProcessFormStartReply reply = new ProcessFormStartReply ();
            try
            {
                // Setup the URL
                string url = VPNURL + "wsdevice.asmx/ProcessFormStart";

                if ( Timeout == 0 ) Timeout = 60;

                string xml = XmlSerializeObject ( fReqGUID );
                HttpPostReply httpPostReply = HTTPLib.HttpPost ( url, xml, Timeout, Proxy, UsePreconfigProxy, "xml" );

                if ( Debug )
                {
                    SendData = httpPostReply.senddata;
                    RcvData = httpPostReply.recvdata;
                }
                if ( httpPostReply.response.Trim ().ToUpper () != "ERROR" )
                {
                    reply = (ProcessFormStartReply)XmlDeserializeObject ( httpPostReply.recvdata, typeof ( ProcessFormStartReply ) );
                }

            }
            catch (Exception e)
            {
                reply.description = e.Message;
            }

            return reply;
        }

        /// <summary>
        /// Posts a formRequestGUID to ProcessFormUpdate; on ERROR the caller gets an empty reply
        /// with no description, just as with the start calls.
        /// </summary>
        public ProcessFormUpdateReply ProcessFormUpdate(formRequestGUID fReqGUID, int Timeout = 0)
        {
            ProcessFormUpdateReply reply = new ProcessFormUpdateReply();
            try
            {
                // Setup the URL
                string url = VPNURL + "wsdevice.asmx/ProcessFormUpdate";

                if ( Timeout == 0 ) Timeout = 60;

                // Setup the Data
                string xml = XmlSerializeObject ( fReqGUID );
                HttpPostReply httpPostReply = HTTPLib.HttpPost ( url, xml, Timeout, Proxy, UsePreconfigProxy, "xml" );

                if ( Debug )
                {
                    SendData = httpPostReply.senddata;
                    RcvData = httpPostReply.recvdata;
                }

                if ( httpPostReply.response.Trim ().ToUpper () != "ERROR" )
                {
                    reply = (ProcessFormUpdateReply)XmlDeserializeObject ( httpPostReply.recvdata, typeof ( ProcessFormUpdateReply ) );
                }
            }
            catch (Exception e)
            {
                reply.description = e.Message;
            }

            return reply;
        }

        /// <summary>
        /// Sends one line item per call, so a caller with several items makes one blocking request
        /// for each, 60 seconds apiece by default.
        /// </summary>
        public ProcessFormLineItemReply ProcessFormLineItem(formLineItemRequest fLineItemReq, int Timeout = 0)
        {
            ProcessFormLineItemReply reply = new ProcessFormLineItemReply();

            try
            {
                // Setup the URL
                string url = VPNURL + "wsdevice.asmx/ProcessFormLineItem";

                if ( Timeout == 0 ) Timeout = 60;

                string xml = XmlSerializeObject ( fLineItemReq );
                HttpPostReply httpPostReply = HTTPLib.HttpPost ( url, xml, Timeout, Proxy, UsePreconfigProxy, "xml" );

                if ( Debug )
                {
                    SendData = httpPostReply.senddata;
                    RcvData = httpPostReply.recvdata;
                }

                if ( httpPostReply.response.Trim ().ToUpper () != "ERROR" )
                {
                    reply = (ProcessFormLineItemReply)XmlDeserializeObject ( httpPostReply.recvdata, typeof ( ProcessFormLineItemReply ) );
                }
            }
            catch (Exception e)
            {
                reply.description = e.Message;
            }

            return reply;
        }

        /// <summary>
        /// Ends the form session identified by a transReqGUID, following the same serialise, post
        /// and deserialise pattern as the other form calls.
        /// </summary>
        public ProcessFormEndReply ProcessFormEnd(transReqGUID tReqGUID, int Timeout = 0)
        {
            ProcessFormEndReply reply = new ProcessFormEndReply();
            try
            {
                // Setup the URL
                string url = VPNURL + "wsdevice.asmx/ProcessFormEnd";

                if ( Timeout == 0 ) Timeout = 60;

                string xml = XmlSerializeObject ( tReqGUID );
                HttpPostReply httpPostReply = HTTPLib.HttpPost ( url, xml, Timeout, Proxy, UsePreconfigProxy, "xml" );

                if ( Debug )
                {
                    SendData = httpPostReply.senddata;
                    RcvData = httpPostReply.recvdata;
                }

                if ( httpPostReply.response.Trim ().ToUpper () != "ERROR" )
                {
                    reply = (ProcessFormEndReply)XmlDeserializeObject ( httpPostReply.recvdata, typeof ( ProcessFormEndReply ) );
                }
            }
            catch (Exception e)
            {
                reply.description = e.Message;
            }

            return reply;
        }

        /// <summary>
        /// Fetches the answers collected by the form, keyed by transReqGUID. A body that does not
        /// deserialise into GetFormRepliesReply throws inside XmlDeserializeObject, and the caller
        /// gets an empty reply whose description holds the exception message.
        /// </summary>
        public GetFormRepliesReply GetFormReplies(transReqGUID tReqGUID, int Timeout = 0)
        {
            GetFormRepliesReply reply = new GetFormRepliesReply();

            try
            {
                // Setup the URL
                string url = VPNURL + "wsdevice.asmx/GetFormReplies";

                if ( Timeout == 0 ) Timeout = 60;

                string xml = XmlSerializeObject ( tReqGUID );
                HttpPostReply httpPostReply = HTTPLib.HttpPost ( url, xml, Timeout, Proxy, UsePreconfigProxy, "xml" );

                if ( Debug )
                {
                    SendData = httpPostReply.senddata;
                    RcvData = httpPostReply.recvdata;
                }

                if ( httpPostReply.response.Trim ().ToUpper () != "ERROR" )
                {
                    reply = (GetFormRepliesReply)XmlDeserializeObject ( httpPostReply.recvdata, typeof ( GetFormRepliesReply ) );
                }
            }
            catch (Exception e)
            {
                reply.description = e.Message;
            }

            return reply;
        }
    }
}
