using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using LanbeNix;
using ObviRio;

namespace SlimCDTypeLib
{
    public class POSVPNGetClientVPNIDsRequest
    {
        public string username { get; set; }
        public string password { get; set; }

        public POSVPNGetClientVPNIDsRequest(string username, string password)
        {
            this.username = username;
            this.password = password;
        }

        public string AsXML()
        {
            return HTTPLib.xml("request", HTTPLib.xml("username", username, true) + HTTPLib.xml("password", password, true), false);
        }
    }

    public class POSVPNGetClientVPNPinPadsRequest
    {
        public string vpn_id { get; set; }

        public POSVPNGetClientVPNPinPadsRequest(string vpn_id)
        {
            this.vpn_id = vpn_id;
        }

        public string AsXML()
        {
            return HTTPLib.xml("request", HTTPLib.xml("vpn_id", vpn_id, true), false);
        }
    }

    /// <summary>
    /// One VPN box of a client.
    /// </summary>
    public class POSVPNID
    {
        public string vpnclientcn { get; set; }
        public string alias { get; set; }
        public bool alive { get; set; }
    }

    /// <summary>
    /// The same PIN pad record that ObviRio reads.
    /// </summary>
    public class VPNPinpad : VpnPinPad
    {
    }

    public class POSVPNGetClientVPNIDsReply : DeviceDataReply
    {
        public List<POSVPNID> VPNIDs = new List<POSVPNID>();

        /// <summary>
        /// Reads the boxes from a reply whose DataBlock has already been decoded into elements.
        /// </summary>
        public void FromXML(string xml)
        {
            VPNIDs.AddRange(POSVPNDataBlock.Items(xml).Select(item => new POSVPNID().SetObjectValues(item)));
        }
    }

    public class POSVPNGetClientVPNPinPadsReply : DeviceDataReply
    {
        public List<VPNPinpad> Pinpads = new List<VPNPinpad>();

        public void FromXML(string xml)
        {
            Pinpads.AddRange(POSVPNDataBlock.Items(xml).Select(item => new VPNPinpad().SetObjectValues(item)));
        }
    }

    internal static class POSVPNDataBlock
    {
        /// <summary>
        /// The records of a decoded reply: the children of the list that DataBlock holds.
        /// </summary>
        public static IEnumerable<XElement> Items(string xml)
        {
            var dataBlock = XElement.Parse(xml).DescendantsAndSelf()
                .FirstOrDefault(element => element.Name.LocalName.Equals("DataBlock", StringComparison.OrdinalIgnoreCase));
            return dataBlock == null ? Enumerable.Empty<XElement>() : dataBlock.Elements().Elements();
        }
    }

    public class GetClientVPNIDsAndPinPadsReply : DeviceDataReply
    {
        public List<string> vpnids = new List<string>();
        /// <summary>
        /// The live PIN pads of each live box, keyed by the box's alias.
        /// </summary>
        public Dictionary<string, List<VPNPinpad>> vpnids_pinpads = new Dictionary<string, List<VPNPinpad>>();

        /// <summary>
        /// Empties the lists; with clearResponse, also the response fields.
        /// </summary>
        public void Clear(bool clearResponse)
        {
            vpnids.Clear();
            vpnids_pinpads.Clear();
            if (clearResponse)
                response = responsecode = description = "";
        }
    }
}
