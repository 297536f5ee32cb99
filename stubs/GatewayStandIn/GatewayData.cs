using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace GatewayStandIn
{
    /// <summary>
    /// The users, VPN boxes and PIN pads of the data file (gateway-data.xml). Read once; not
    /// changed afterwards, so it needs no lock.
    /// </summary>
    public class GatewayData
    {
        /// <summary>
        /// The VpnPinPad field names, in the order of ObviRio's VpnPinPad class. GetClientVPNPinpads
        /// writes exactly these children for each pad.
        /// </summary>
        public static readonly string[] PinPadFieldNames =
        {
            "id", "alive", "pinpad_aliasname", "clientid", "siteid", "owners_username", "vpn_id",
            "DLLclass", "port", "ssl", "cfg_tip", "cfg_PINdebit", "cfg_credit", "cfg_gift",
            "cfg_loyalty", "cfg_cashback", "cfg_surcharge", "cfg_convenienceFee", "cfg_totals",
            "cfg_signature", "cfg_receipt", "cfg_emvEnabled", "cfg_swipeEnabled",
            "cfg_contactlessMode", "cfg_emvMerchantDecision", "cfg_emvConnectivityStatus",
            "cfg_swipeReceiptThreshold", "cfg_cvv2prompt", "cfg_zipprompt", "cfg_addressprompt",
            "cfg_requireEncryption", "cfg_emvRefundEnabled", "cfg_NOCVM_SignatureThreshold",
            "cfg_EBT", "cfg_FoodStamps", "cfg_WIC", "cfg_quickchip",
        };

        public List<GatewayUser> Users { get; } = new List<GatewayUser>();

        public GatewayUser FindUser(string username)
        {
            if (username == null) return null;
            return Users.FirstOrDefault(user => user.Username == username);
        }

        /// <summary>
        /// The box with this vpn_id (any user), or null. Matching ignores case.
        /// </summary>
        public VpnBoxData FindBox(string vpnId)
        {
            if (string.IsNullOrEmpty(vpnId)) return null;
            return Users.SelectMany(user => user.Boxes)
                .FirstOrDefault(box => box.VpnClientCn.Equals(vpnId.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        public static GatewayData Load(string path)
        {
            var root = XElement.Load(path);
            var data = new GatewayData();

            var profiles = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
            foreach (var profile in root.Elements("profile"))
            {
                profiles[Attr(profile, "name")] = profile.Attributes()
                    .Where(a => a.Name.LocalName.StartsWith("cfg_", StringComparison.Ordinal))
                    .ToDictionary(a => a.Name.LocalName, a => a.Value);
            }

            foreach (var userElement in root.Elements("user"))
            {
                var user = new GatewayUser
                {
                    Username = Attr(userElement, "username"),
                    Password = Attr(userElement, "password"),
                    Merchant = Attr(userElement, "merchant") ?? "Merchant " + Attr(userElement, "username"),
                };
                foreach (var boxElement in userElement.Elements("box"))
                {
                    var box = new VpnBoxData
                    {
                        VpnClientCn = Attr(boxElement, "VpnClientCn"),
                        Alias = Attr(boxElement, "Alias") ?? Attr(boxElement, "VpnClientCn"),
                        Alive = IsTrue(Attr(boxElement, "Alive") ?? "true"),
                    };
                    if (data.FindBox(box.VpnClientCn) != null)
                        throw new InvalidDataException("The VpnClientCn '" + box.VpnClientCn + "' is used twice in " + path);

                    foreach (var padElement in boxElement.Elements("pinpad"))
                    {
                        var fields = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        var profileName = Attr(padElement, "profile");
                        if (profileName != null)
                        {
                            if (!profiles.TryGetValue(profileName, out var profileValues))
                                throw new InvalidDataException("Unknown profile '" + profileName + "' in " + path);
                            foreach (var pair in profileValues) fields[pair.Key] = pair.Value;
                        }
                        foreach (var attribute in padElement.Attributes())
                            fields[attribute.Name.LocalName] = attribute.Value;
                        if (!fields.ContainsKey("owners_username")) fields["owners_username"] = user.Username;
                        if (!fields.ContainsKey("vpn_id")) fields["vpn_id"] = box.VpnClientCn;

                        box.PinPads.Add(new PinPadData(box, fields));
                    }
                    user.Boxes.Add(box);
                }
                data.Users.Add(user);
            }
            return data;
        }

        private static string Attr(XElement element, string name)
        {
            return element.Attribute(name)?.Value;
        }

        /// <summary>
        /// 1, true, yes, y and t (any case) are true; anything else is false.
        /// </summary>
        public static bool IsTrue(string value)
        {
            switch ((value ?? "").Trim().ToUpperInvariant())
            {
                case "1": case "TRUE": case "YES": case "Y": case "T":
                    return true;
                default:
                    return false;
            }
        }
    }

    public class GatewayUser
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string Merchant { get; set; }
        public List<VpnBoxData> Boxes { get; } = new List<VpnBoxData>();

        public VpnBoxData FindBox(string vpnId)
        {
            if (string.IsNullOrEmpty(vpnId)) return null;
            return Boxes.FirstOrDefault(box => box.VpnClientCn.Equals(vpnId.Trim(), StringComparison.OrdinalIgnoreCase));
        }
    }

    public class VpnBoxData
    {
        public string VpnClientCn { get; set; }
        public string Alias { get; set; }
        public bool Alive { get; set; }
        public List<PinPadData> PinPads { get; } = new List<PinPadData>();
    }

    /// <summary>
    /// One PIN pad: its VpnPinPad fields as text, plus the device make and model.
    /// </summary>
    public class PinPadData
    {
        private readonly Dictionary<string, string> _fields;

        public PinPadData(VpnBoxData box, Dictionary<string, string> fields)
        {
            Box = box;
            _fields = fields;
        }

        public VpnBoxData Box { get; }

        public string this[string name] => _fields.TryGetValue(name, out var value) ? value : "";

        public string DllClass => this["DLLclass"];
        public int Port => int.TryParse(this["port"], out var port) ? port : 0;
        public bool Alive => GatewayData.IsTrue(this["alive"]);
        public string DeviceMake => this["deviceMake"];
        public string DeviceModel => this["deviceModel"];
    }
}
