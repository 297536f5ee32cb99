/*
 * Converts VPN server reply strings into SlimCD reply objects. Each method parses the text with
 * ParseXml and copies element values onto a new object through SetObjectValues. Parse throws when
 * the text does not parse, while the list parsers return an empty array and the form reply parser
 * returns an error reply.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using SlimCDTypeLib;

namespace ObviRio
{
    internal static class ResponseParser
    {
        /// <summary>
        /// T needs a public parameterless constructor so that a blank result can be created before
        /// SetObjectValues fills it.
        /// </summary>
        public static T Parse<T>(string reply) where T: class, new()
        {
            var xmlResponse = reply.ParseXml();

            if (xmlResponse == null)
                throw new XmlException("Failed to parse the reply");

            var result = new T();
            return result.SetObjectValues(xmlResponse);
        }

        public static VpnBox[] ParseVpnIds(string vpnIdsList)
        {
            var vpnIdsListXml = vpnIdsList.ParseXml();
            if (vpnIdsListXml == null)
                return new VpnBox[] {};

            // Each direct child of the root becomes one VpnBox, so three child elements give a
            // three-item array.
            return vpnIdsListXml.Elements().Select(vpnBoxElement => 
                new VpnBox().SetObjectValues(vpnBoxElement)).ToArray();
        }

        public static VpnPinPad[] ParseVpnPinPads(string pinPadsData)
        {
            var pinPadsDataXml = pinPadsData.ParseXml();
            if (pinPadsDataXml == null)
                return new VpnPinPad[] { };

            return pinPadsDataXml.Elements().Select(pinPadElement =>
                new VpnPinPad().SetObjectValues(pinPadElement)).ToArray();
        }

        /// <summary>
        /// Top-level values are copied first, then the text of each child of replies is appended in
        /// order, which relies on replies being non-null after construction. The error reply
        /// carries the name and the numeric value of ResultCode.Error.
        /// </summary>
        public static GetFormRepliesReply ParseFormReplies(string response)
        {
            var responseXml = response.ParseXml();
            if (responseXml == null)
                return new GetFormRepliesReply {response = ResultCode.Error.ToString(), 
                    responsecode = ((int)ResultCode.Error).ToString(), 
                    description = "Unable to parse the XML response from the VPN server" };
            var formRepliesReply = new GetFormRepliesReply().SetObjectValues(responseXml);
            var repliesElement = responseXml.Element("replies");
            if (repliesElement != null)
                formRepliesReply.replies.AddRange(repliesElement.Elements().Select(replyElement => replyElement.Value));
            return formRepliesReply;
        }
    }
}
