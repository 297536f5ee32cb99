/*
 * Answers device web-method calls: it parses the XML body and, under one lock shared with
 * FindSale, dispatches on the lower-cased method name, then builds a flat XML reply that starts
 * with response, responsecode and description. Before any device call, Connect checks the user,
 * password, box and pin pad, and the call stops with that error if the check fails. CompleteSale
 * decides each sale from its amount, gives it the next gateid from 100001 upward, and stores
 * approved sales in memory so that FindSale can return them. Async sales and form sessions sit in
 * dictionaries keyed by guid, case-insensitive. Every poll, deferred amount, cancel, form update,
 * line item, end or replies call must send a guid returned earlier by a start call and come from
 * that session's VPN user.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace GatewayStandIn
{
    /// <summary>
    /// The web methods of wsdevice.asmx. Each reply is computed from the request, the data file and
    /// what earlier requests left here (async sales, form sessions, approved sales).
    ///
    /// Rules:
    /// - response / responsecode: Success 0, Status 0, FAIL 1, Error 2. Application errors are
    ///   HTTP 200 with response Error, as the real service answers.
    /// - A sale is declined (approved N, description DECLINED) when the cents of its amount are .01;
    ///   any other amount is approved. The card type follows the whole dollars of the amount:
    ///   0 VISA, 1 MC, 2 AMEX, 3 DISC (mod 4).
    /// - An async sale answers StatusPollsBeforeResult (2) polls with response Status, then the
    ///   final reply, which later polls repeat. With cfg_deferredAmount set it answers Status
    ///   "WAITING FOR AMOUNT" until SetDeferredAmount arrives; those polls do not count.
    /// </summary>
    public class DeviceService
    {
        public const int StatusPollsBeforeResult = 2;

        private static readonly string[] SwipeStatuses = { "INSERT, SWIPE OR TAP CARD", "PROCESSING" };
        private static readonly string[] KeyedStatuses = { "ENTER CARD NUMBER", "PROCESSING" };

        private static readonly string[][] Cards =
        {
            new[] { "VISA", "411111", "1111" },
            new[] { "MC", "545454", "5454" },
            new[] { "AMEX", "371449", "8431" },
            new[] { "DISC", "601100", "0004" },
        };

        private readonly GatewayData _data;
        private readonly object _lock = new object();
        private readonly Dictionary<string, AsyncSale> _asyncSales = new Dictionary<string, AsyncSale>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, FormSession> _formSessions = new Dictionary<string, FormSession>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<int, Sale> _sales = new Dictionary<int, Sale>();
        private int _lastGateId = 100000;

        public DeviceService(GatewayData data)
        {
            _data = data;
        }

        /// <summary>
        /// An approved sale by its gateid, or null.
        /// </summary>
        public Sale FindSale(int gateId)
        {
            lock (_lock)
                return _sales.TryGetValue(gateId, out var sale) ? sale : null;
        }

        public HttpReply Handle(string method, string body)
        {
            XElement request;
            try
            {
                request = XElement.Parse(body);
            }
            catch (XmlException)
            {
                request = null;
            }

            lock (_lock)
            {
                if (request == null)
                    return Reply(ReplyRoot(method), "Error", "INVALID REQUEST: THE BODY IS NOT XML");

                switch (method.ToLowerInvariant())
                {
                    case "connecttest": return ConnectTest(request, "OK CONNECTED");
                    case "reset": return ConnectTest(request, "OK RESET");
                    case "reboot": return ConnectTest(request, "OK REBOOTING");
                    case "processtransaction": return ProcessTransaction(request, false);
                    case "processkeyedtransaction": return ProcessTransaction(request, true);
                    case "processtransactionasync": return ProcessTransactionAsync(request, false);
                    case "processkeyedtransactionasync": return ProcessTransactionAsync(request, true);
                    case "checktransactionstatus": return CheckTransactionStatus(request);
                    case "setdeferredamount": return SetDeferredAmount(request);
                    case "canceltransaction": return CancelTransaction(request);
                    case "getclientvpnids": return GetClientVpnIds(request);
                    case "getclientvpnpinpads": return GetClientVpnPinPads(request);
                    case "processformstart": return ProcessFormStart(request);
                    case "processformupdate": return ProcessFormUpdate(request);
                    case "processformlineitem": return ProcessFormLineItem(request);
                    case "processformend": return ProcessFormEnd(request);
                    case "getformreplies": return GetFormReplies(request);
                    default:
                        return HttpReply.Text(404, "Not Found", "Gateway stand-in: unknown web method " + method);
                }
            }
        }

        // ---- device calls -------------------------------------------------------------------

        private HttpReply ConnectTest(XElement request, string okDescription)
        {
            var connection = Connect(request);
            if (connection.Error != null) return Reply("reply", connection.Error.Item1, connection.Error.Item2);
            return Reply("reply", "Success", okDescription,
                F("deviceMake", connection.DeviceMake),
                F("deviceModel", connection.Pad.DeviceModel));
        }

        private HttpReply ProcessTransaction(XElement request, bool keyed)
        {
            var connection = Connect(request);
            if (connection.Error != null) return Reply("reply", connection.Error.Item1, connection.Error.Item2);

            var transRequest = FindDeep(request, "transRequest") ?? new XElement("transRequest");
            var transConfig = FindDeep(request, "transConfig") ?? new XElement("transConfig");
            if (!TryAmount(Text(transRequest, "amount"), false, out var amount))
                return Reply("reply", "Error", "INVALID AMOUNT");
            if (!TryAmount(Text(transRequest, "gratuity"), true, out var gratuity))
                return Reply("reply", "Error", "INVALID GRATUITY");

            return Reply("reply", CompleteSale(connection, keyed, amount, gratuity, transRequest, transConfig));
        }

        private HttpReply ProcessTransactionAsync(XElement request, bool keyed)
        {
            var connection = Connect(request);
            if (connection.Error != null) return Reply("reply", connection.Error.Item1, connection.Error.Item2);

            var transRequest = FindDeep(request, "transRequest") ?? new XElement("transRequest");
            var transConfig = FindDeep(request, "transConfig") ?? new XElement("transConfig");
            bool deferred = GatewayData.IsTrue(Text(transConfig, "cfg_deferredAmount"));
            if (!TryAmount(Text(transRequest, "amount"), deferred, out var amount))
                return Reply("reply", "Error", "INVALID AMOUNT");
            if (!TryAmount(Text(transRequest, "gratuity"), true, out var gratuity))
                return Reply("reply", "Error", "INVALID GRATUITY");

            var sale = new AsyncSale
            {
                Guid = Guid.NewGuid().ToString(),
                Connection = connection,
                Keyed = keyed,
                Amount = amount,
                Gratuity = gratuity,
                WaitingForAmount = deferred,
                TransRequest = transRequest,
                TransConfig = transConfig,
            };
            _asyncSales[sale.Guid] = sale;
            return Reply("reply", "Success", "TRANSACTION STARTED", F("guid", sale.Guid));
        }

        private HttpReply CheckTransactionStatus(XElement request)
        {
            var sale = FindAsyncSale(request, true, out var error);
            if (sale == null) return Reply("reply", "Error", error);

            if (sale.Final == null)
            {
                if (sale.Cancelled)
                {
                    sale.Final = new List<XElement>
                    {
                        F("response", "FAIL"), F("responsecode", Code("FAIL")), F("description", "CUSTOMER CANCELLED"),
                        F("approved", "N"), F("transtype", TransType(sale.TransRequest)),
                    };
                }
                else if (sale.WaitingForAmount)
                {
                    return Reply("reply", "Status", "WAITING FOR AMOUNT");
                }
                else if (sale.Polls < StatusPollsBeforeResult)
                {
                    var statuses = sale.Keyed ? KeyedStatuses : SwipeStatuses;
                    var description = statuses[Math.Min(sale.Polls, statuses.Length - 1)];
                    sale.Polls++;
                    return Reply("reply", "Status", description);
                }
                else
                {
                    sale.Final = CompleteSale(sale.Connection, sale.Keyed, sale.Amount, sale.Gratuity,
                        sale.TransRequest, sale.TransConfig);
                }
            }
            return Reply("reply", sale.Final);
        }

        private HttpReply SetDeferredAmount(XElement request)
        {
            var sale = FindAsyncSale(request, false, out var error);
            if (sale == null) return Reply("reply", "Error", error);
            if (sale.Final != null || sale.Cancelled) return Reply("reply", "Error", "TRANSACTION ALREADY COMPLETE");

            if (!TryAmount(Text(request, "amount"), false, out var amount))
                return Reply("reply", "Error", "INVALID AMOUNT");
            if (!TryAmount(Text(request, "gratuity"), true, out var gratuity))
                return Reply("reply", "Error", "INVALID GRATUITY");

            sale.Amount += amount;
            sale.Gratuity += gratuity;
            sale.WaitingForAmount = false;
            return Reply("reply", "Success", "AMOUNT SET", F("amount", Money(sale.Amount)));
        }

        private HttpReply CancelTransaction(XElement request)
        {
            var sale = FindAsyncSale(request, true, out var error);
            if (sale == null) return Reply("reply", "Error", error);
            if (sale.Final != null) return Reply("reply", "Error", "TRANSACTION ALREADY COMPLETE");

            sale.Cancelled = true;
            return Reply("reply", "Success", "CANCEL REQUESTED");
        }

        /// <summary>
        /// The async sale named by the request's guid whose owner sent the request (SentBy).
        /// </summary>
        private AsyncSale FindAsyncSale(XElement request, bool passwordRequired, out string error)
        {
            var guid = Text(request, "guid");
            if (string.IsNullOrWhiteSpace(guid) || !_asyncSales.TryGetValue(guid.Trim(), out var sale))
            {
                error = "UNKNOWN GUID";
                return null;
            }
            if (!SentBy(request, sale.Connection.User, passwordRequired))
            {
                error = "INVALID VPN USERNAME OR PASSWORD";
                return null;
            }
            error = null;
            return sale;
        }

        /// <summary>
        /// Decides the sale and records it when approved. Returns the reply's children.
        /// </summary>
        private List<XElement> CompleteSale(Connection connection, bool keyed, decimal amount, decimal gratuity,
            XElement transRequest, XElement transConfig)
        {
            int cents = (int)(decimal.Truncate(amount * 100m) % 100m);
            bool approved = cents != 1;
            var card = Cards[(int)(decimal.Truncate(amount) % Cards.Length)];
            int gateId = ++_lastGateId;
            var authCode = approved ? (gateId * 7919 % 1000000).ToString("D6", CultureInfo.InvariantCulture) : "";
            var transType = TransType(transRequest);
            string entryMode = keyed ? "KEYED"
                : GatewayData.IsTrue(Text(transConfig, "cfg_emvEnabled") ?? connection.Pad["cfg_emvEnabled"]) ? "EMV" : "SWIPED";

            if (approved)
            {
                _sales[gateId] = new Sale
                {
                    GateId = gateId,
                    Username = connection.User.Username,
                    Merchant = connection.User.Merchant,
                    TransType = transType,
                    Amount = amount,
                    Gratuity = gratuity,
                    CardType = card[0],
                    Last4 = card[2],
                    EntryMode = entryMode,
                    AuthCode = authCode,
                    ClientTransRef = Text(transRequest, "clienttransref") ?? "",
                    Time = DateTime.Now,
                };
            }

            return new List<XElement>
            {
                F("response", "Success"),
                F("responsecode", Code("Success")),
                F("description", approved ? "APPROVED" : "DECLINED"),
                F("approved", approved ? "Y" : "N"),
                F("authcode", authCode),
                F("gateid", gateId.ToString(CultureInfo.InvariantCulture)),
                F("cardtype", card[0]),
                F("first6", card[1]),
                F("last4", card[2]),
                F("expmonth", "12"),
                F("expyear", "29"),
                F("firstname", "TEST"),
                F("lastname", "CARDHOLDER"),
                F("approvedamt", approved ? Money(amount + gratuity) : "0.00"),
                F("tip", Money(gratuity)),
                F("entrymode", entryMode),
                F("keyed", keyed ? "yes" : "no"),
                F("transtype", transType),
                F("clienttransref", Text(transRequest, "clienttransref") ?? ""),
                F("signaturestatus", "NOT REQUESTED"),
                F("receiptstatus", "NOT REQUESTED"),
            };
        }

        private static string TransType(XElement transRequest)
        {
            var transType = Text(transRequest, "transtype");
            return string.IsNullOrWhiteSpace(transType) ? "SALE" : transType.Trim().ToUpperInvariant();
        }

        // ---- box and pad lists --------------------------------------------------------------

        private HttpReply GetClientVpnIds(XElement request)
        {
            var user = _data.FindUser(Text(request, "username"));
            if (user == null || user.Password != (Text(request, "password") ?? ""))
                return Reply("reply", "Error", "INVALID USERNAME OR PASSWORD");

            var list = new XElement("VPNIDs", user.Boxes.Select(box => new XElement("VPNID",
                new XElement("VpnClientCn", box.VpnClientCn),
                new XElement("Alias", box.Alias),
                new XElement("Alive", box.Alive ? "true" : "false"))));
            return Reply("reply", "Success", "OK", F("DataBlock", list.ToString(SaveOptions.DisableFormatting)));
        }

        private HttpReply GetClientVpnPinPads(XElement request)
        {
            var box = _data.FindBox(Text(request, "vpn_id"));
            if (box == null) return Reply("reply", "Error", "UNKNOWN VPN ID");

            var list = new XElement("PinPads", box.PinPads.Select(pad => new XElement("PinPad",
                GatewayData.PinPadFieldNames.Select(name => new XElement(name, pad[name])))));
            return Reply("reply", "Success", "OK", F("DataBlock", list.ToString(SaveOptions.DisableFormatting)));
        }

        // ---- forms --------------------------------------------------------------------------

        private HttpReply ProcessFormStart(XElement request)
        {
            const string root = "ProcessFormStartReply";
            var formReq = Find(request, "formReq");
            var connectReq = Find(request, "connectReq");
            FormSession session;
            if (connectReq != null)
            {
                var connection = Connect(request);
                if (connection.Error != null) return Reply(root, connection.Error.Item1, connection.Error.Item2);
                session = new FormSession { Guid = Guid.NewGuid().ToString(), Connection = connection };
                _formSessions[session.Guid] = session;
            }
            else
            {
                session = FindFormSession(request, out var error);
                if (session == null) return Reply(root, "Error", error);
            }
            session.SetForm(formReq);
            return Reply(root, "Success", "FORM STARTED", F("guid", session.Guid));
        }

        private HttpReply ProcessFormUpdate(XElement request)
        {
            const string root = "ProcessFormUpdateReply";
            var session = FindFormSession(request, out var error);
            if (session == null) return Reply(root, "Error", error);
            session.SetForm(Find(request, "formReq"));
            return Reply(root, "Success", "FORM UPDATED");
        }

        private HttpReply ProcessFormLineItem(XElement request)
        {
            const string root = "ProcessFormLineItemReply";
            var session = FindFormSession(request, out var error);
            if (session == null) return Reply(root, "Error", error);
            var lineItemReq = Find(request, "formLineItemReq");
            if (lineItemReq == null) return Reply(root, "Error", "NO formLineItemReq IN THE REQUEST");
            session.AddLineItems(lineItemReq);
            return Reply(root, "Success", "LINE ITEMS DISPLAYED");
        }

        private HttpReply ProcessFormEnd(XElement request)
        {
            const string root = "ProcessFormEndReply";
            var session = FindFormSession(request, out var error);
            if (session == null) return Reply(root, "Error", error);
            session.Closed = true;
            return Reply(root, "Success", "FORM ENDED");
        }

        private HttpReply GetFormReplies(XElement request)
        {
            const string root = "GetFormRepliesReply";
            var session = FindFormSession(request, out var error, true);
            if (session == null) return Reply(root, "Error", error);
            var replies = session.Replies()
                .Select(text => new XElement("string", Convert.ToBase64String(Encoding.UTF8.GetBytes(text))));
            return Reply(root, new List<XElement>
            {
                F("response", "Success"),
                F("responsecode", Code("Success")),
                F("description", "OK"),
                new XElement("replies", replies),
            });
        }

        /// <summary>
        /// True when the request's vpn_username matches the user's or is not sent, and its
        /// vpn_password matches when required or sent.
        /// </summary>
        private static bool SentBy(XElement request, GatewayUser user, bool passwordRequired)
        {
            var username = Text(request, "vpn_username");
            var password = Text(request, "vpn_password");
            return (string.IsNullOrEmpty(username) || username == user.Username)
                   && (!passwordRequired && password == null || (password ?? "") == user.Password);
        }

        /// <summary>
        /// The open form session named by guidReq (or by the request itself for transReqGUID).
        /// </summary>
        private FormSession FindFormSession(XElement request, out string error, bool closedAllowed = false)
        {
            var guidReq = Find(request, "guidReq") ?? request;
            var guid = Text(guidReq, "guid");
            if (string.IsNullOrWhiteSpace(guid) || !_formSessions.TryGetValue(guid.Trim(), out var session))
            {
                error = "UNKNOWN GUID";
                return null;
            }
            if (!SentBy(guidReq, session.Connection.User, true))
            {
                error = "INVALID VPN USERNAME OR PASSWORD";
                return null;
            }
            if (session.Closed && !closedAllowed)
            {
                error = "FORM SESSION IS CLOSED";
                return null;
            }
            error = null;
            return session;
        }

        // ---- connect checks -----------------------------------------------------------------

        /// <summary>
        /// Checks the connect settings (connectReq, or the request itself): user and password, the
        /// vpn_id among the user's boxes, the box alive, a live pad on the port of the requested
        /// DLL class family. On failure Error holds (response, description).
        /// </summary>
        private Connection Connect(XElement request)
        {
            var connectReq = FindDeep(request, "connectReq") ?? request;
            var user = _data.FindUser(Text(connectReq, "vpn_username"));
            if (user == null || user.Password != (Text(connectReq, "vpn_password") ?? ""))
                return Connection.Failed("Error", "INVALID VPN USERNAME OR PASSWORD");

            var vpnId = Text(connectReq, "vpn_id");
            var box = user.FindBox(vpnId);
            if (box == null) return Connection.Failed("Error", "UNKNOWN VPN ID " + (vpnId ?? "").Trim());
            if (!box.Alive) return Connection.Failed("FAIL", "VPN " + box.VpnClientCn + " NOT CONNECTED");

            var family = Family(Text(connectReq, "DLLclass"));
            int.TryParse(Text(connectReq, "port"), NumberStyles.Integer, CultureInfo.InvariantCulture, out var port);
            var pad = port > 0
                ? box.PinPads.FirstOrDefault(p => p.Port == port)
                : box.PinPads.FirstOrDefault(p => p.Alive && (family == null || Family(p.DllClass) == family));
            if (pad == null || !pad.Alive)
                return Connection.Failed("FAIL", "DEVICE NOT CONNECTED");
            var padFamily = Family(pad.DllClass);
            if (family != null && padFamily != null && family != padFamily)
                return Connection.Failed("FAIL", "DEVICE NOT CONNECTED: PORT " + pad.Port + " HAS A " + padFamily + " DEVICE");

            string deviceMake;
            switch (padFamily ?? family)
            {
                case "INGENICO": deviceMake = "INGNAR"; break;
                case "VERIFONE": deviceMake = "VeriFone"; break;
                default: deviceMake = pad.DeviceMake; break;
            }
            return new Connection { User = user, Pad = pad, DeviceMake = deviceMake };
        }

        private static string Family(string dllClass)
        {
            var upper = (dllClass ?? "").ToUpperInvariant();
            if (upper.Contains("INGENICO")) return "INGENICO";
            if (upper.Contains("VERIFONE")) return "VERIFONE";
            return null;
        }

        // ---- XML helpers --------------------------------------------------------------------

        /// <summary>
        /// The first child element of that name, any case, any namespace.
        /// </summary>
        internal static XElement Find(XElement parent, string name)
        {
            return parent?.Elements().FirstOrDefault(e => e.Name.LocalName.Equals(name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The element itself or its first descendant of that name, any case.
        /// </summary>
        internal static XElement FindDeep(XElement root, string name)
        {
            return root?.DescendantsAndSelf().FirstOrDefault(e => e.Name.LocalName.Equals(name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The text of the child element of that name (any case); null when it is missing or
        /// xsi:nil.
        /// </summary>
        internal static string Text(XElement parent, string name)
        {
            var element = Find(parent, name);
            if (element == null || IsNil(element)) return null;
            return element.Value;
        }

        internal static bool IsNil(XElement element)
        {
            return element.Attributes().Any(a => a.Name.LocalName == "nil" && GatewayData.IsTrue(a.Value));
        }

        /// <summary>
        /// Parses a money amount; empty or missing is 0 when allowEmpty, else invalid. Negative is
        /// invalid.
        /// </summary>
        private static bool TryAmount(string text, bool allowEmpty, out decimal amount)
        {
            amount = 0m;
            if (string.IsNullOrWhiteSpace(text)) return allowEmpty;
            return decimal.TryParse(text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out amount) && amount >= 0m;
        }

        internal static string Money(decimal amount)
        {
            return amount.ToString("0.00", CultureInfo.InvariantCulture);
        }

        internal static string Code(string response)
        {
            switch (response)
            {
                case "Success": return "0";
                case "Status": return "0";
                case "FAIL": return "1";
                default: return "2";
            }
        }

        private static XElement F(string name, string value)
        {
            return new XElement(name, value ?? "");
        }

        internal static HttpReply Reply(string root, string response, string description, params XElement[] fields)
        {
            var children = new List<XElement> { F("response", response), F("responsecode", Code(response)), F("description", description) };
            children.AddRange(fields);
            return Reply(root, children);
        }

        private static HttpReply Reply(string root, IEnumerable<XElement> children)
        {
            return HttpReply.Xml(new XElement(root, children).ToString(SaveOptions.DisableFormatting));
        }

        /// <summary>
        /// The root element name of a method's reply: the reply type's name for the form calls
        /// (read by XmlSerializer), else "reply".
        /// </summary>
        private static string ReplyRoot(string method)
        {
            switch (method.ToLowerInvariant())
            {
                case "processformstart": return "ProcessFormStartReply";
                case "processformupdate": return "ProcessFormUpdateReply";
                case "processformlineitem": return "ProcessFormLineItemReply";
                case "processformend": return "ProcessFormEndReply";
                case "getformreplies": return "GetFormRepliesReply";
                default: return "reply";
            }
        }

        // ---- state --------------------------------------------------------------------------

        private class Connection
        {
            public GatewayUser User;
            public PinPadData Pad;
            public string DeviceMake;
            public Tuple<string, string> Error;

            public static Connection Failed(string response, string description)
            {
                return new Connection { Error = Tuple.Create(response, description) };
            }
        }

        private class AsyncSale
        {
            public string Guid;
            public Connection Connection;
            public bool Keyed;
            public decimal Amount;
            public decimal Gratuity;
            public bool WaitingForAmount;
            public bool Cancelled;
            public int Polls;
            public XElement TransRequest;
            public XElement TransConfig;
            /// <summary>
            /// The final reply's children once decided; later polls repeat it.
            /// </summary>
            public List<XElement> Final;
        }

        private class FormSession
        {
            public string Guid;
            public Connection Connection;
            public bool Closed;
            public string FormName = "";
            public readonly List<KeyValuePair<string, Dictionary<string, string>>> Controls = new List<KeyValuePair<string, Dictionary<string, string>>>();
            public readonly List<string> LineItems = new List<string>();

            /// <summary>
            /// Takes the form's name and controls: every item of every list under formReq, each as
            /// its child element names and texts.
            /// </summary>
            public void SetForm(XElement formReq)
            {
                Controls.Clear();
                FormName = Text(formReq, "FormName") ?? "";
                if (formReq == null) return;
                foreach (var list in formReq.Elements().Where(e => e.HasElements))
                {
                    foreach (var item in list.Elements())
                    {
                        var fields = item.Elements().Where(e => !IsNil(e))
                            .GroupBy(e => e.Name.LocalName, StringComparer.OrdinalIgnoreCase)
                            .ToDictionary(g => g.Key, g => g.First().Value, StringComparer.OrdinalIgnoreCase);
                        var kind = item.Name.LocalName;
                        if (kind.StartsWith("Form", StringComparison.Ordinal) && kind.Length > 4) kind = kind.Substring(4);
                        Controls.Add(new KeyValuePair<string, Dictionary<string, string>>(kind, fields));
                    }
                }
            }

            public void AddLineItems(XElement lineItemReq)
            {
                if (GatewayData.IsTrue(Text(lineItemReq, "ClearDisplay"))) LineItems.Clear();
                var controlId = Text(lineItemReq, "ControlId") ?? "";
                var items = Find(lineItemReq, "LineItems");
                if (items == null) return;
                foreach (var item in items.Elements())
                {
                    LineItems.Add(FormName + ": " + controlId + " line " + (Text(item, "LineNumber") ?? "") + "="
                                  + (Text(item, "Text") ?? "") + "\r\n");
                }
            }

            /// <summary>
            /// One text per control ("FormName: Kind Id=Text") and per line item.
            /// </summary>
            public IEnumerable<string> Replies()
            {
                foreach (var control in Controls)
                {
                    var fields = control.Value;
                    fields.TryGetValue("Id", out var id);
                    if (id == null) fields.TryGetValue("ControlId", out id);
                    fields.TryGetValue("Text", out var text);
                    var line = FormName + ": " + control.Key + " " + (id ?? "") + "=" + (text ?? "");
                    if (fields.TryGetValue("Checked", out var isChecked)) line += " (checked " + isChecked + ")";
                    yield return line + "\r\n";
                }
                foreach (var lineItem in LineItems) yield return lineItem;
            }
        }
    }

    /// <summary>
    /// An approved sale, kept for the receipt service.
    /// </summary>
    public class Sale
    {
        public int GateId { get; set; }
        public string Username { get; set; }
        public string Merchant { get; set; }
        public string TransType { get; set; }
        public decimal Amount { get; set; }
        public decimal Gratuity { get; set; }
        public string CardType { get; set; }
        public string Last4 { get; set; }
        public string EntryMode { get; set; }
        public string AuthCode { get; set; }
        public string ClientTransRef { get; set; }
        public DateTime Time { get; set; }
    }
}
