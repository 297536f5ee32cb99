/*
 * Data shapes for a reply that lists VPN boxes with their PIN pads. Each VpnBoxPinPads pairs one
 * box with its array of pads, and the reply carries response, code and description strings beside
 * that list.
 */
using SlimCDTypeLib;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ObviRio
{
    public struct VpnBoxPinPads
    {
        public VpnBox Box { get; set; }
        public VpnPinPad[] PinPads { get; set; }
    }

    [DebuggerDisplay("response: {response}; responsecode: {responsecode}; description: {description}")]
    public struct GetClientVpnIdsAndPinPadsReply
    {
        public string response { get; set; }
        public string responsecode { get; set; }
        public string description { get; set; }
        public List<VpnBoxPinPads> VpnBoxPinPads { get; set; }
    }
}
