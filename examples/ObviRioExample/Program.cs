/*
 * Console driver that runs one job against the gateway, picked by the first argument. It builds
 * connect settings from the arguments and opens a PosVpn inside a using block, so the object is
 * disposed after every job, even on an early return. It then runs the job and prints the reply
 * fields. The asynchronous sale jobs block on an event until the result callback fires or a
 * timeout passes. The exit code is 0 on success and 2 when arguments are too few or the job is
 * unknown.
 */
using System;
using System.Linq;
using System.Threading;
using ObviRio;
using SlimCDTypeLib;

namespace ObviRioExample
{
    /// <summary>
    /// Runs one job of the ObviRio library against a gateway:
    /// ObviRioExample JOB test|live VPN_USERNAME VPN_PASSWORD VPN_ID DLL_CLASS PORT
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Needs all seven arguments; any extra ones are ignored.
            if (args.Length < 7)
            {
                Console.WriteLine("usage: ObviRioExample JOB test|live VPN_USERNAME VPN_PASSWORD VPN_ID DLL_CLASS PORT");
                Console.WriteLine("jobs: connected sale keyed-cancel reset reboot ids pinpads ids-and-pinpads api-sale api-keyed api-form");
                return 2;
            }
            // The port goes through int.Parse, so a non-numeric value throws a FormatException
            // before any connection is opened.
            var connect = new DeviceConnectRequest
            {
                vpn_username = args[2], vpn_password = args[3], vpn_id = args[4], DLLclass = args[5], port = int.Parse(args[6]),
            };
            // Reuses the VPN credentials as the gateway login; only the api-sale and api-keyed
            // jobs send this fixed 10.00 sale.
            var sale = new DeviceTransactionRequest { username = args[2], password = args[3], transtype = "SALE", amount = "10.00" };
            // Only the exact, case-sensitive text "test" selects the test mode; anything else
            // passes false. The log callback discards every message.
            using (var posVpn = new PosVpn(connect, args[1] == "test", writeLog: _ => { }))
            {
                switch (args[0])
                {
                    case "connected":
                        Console.WriteLine("connected: " + posVpn.IsPinPadConnected());
                        break;
                    case "sale":
                        RunAsyncSale(posVpn, keyed: false);
                        break;
                    case "keyed-cancel":
                        RunAsyncSale(posVpn, keyed: true);
                        break;
                    case "reset":
                        Print(posVpn.Reset());
                        break;
                    case "reboot":
                        Print(posVpn.Reboot());
                        break;
                    case "ids":
                        var ids = posVpn.GetClientVpnIds();
                        Print(ids);
                        // Falls back to an empty array, so a reply without a list prints only its
                        // summary line.
                        foreach (var box in ids.VpnIds ?? new VpnBox[0])
                            Console.WriteLine($"  box {box.VpnClientCn} alias {box.Alias} alive {box.Alive}");
                        break;
                    case "pinpads":
                        // Asks for the pads of the box named by the VPN_ID argument.
                        var pads = posVpn.GetClientVpnPinPads(connect.vpn_id);
                        Print(pads);
                        foreach (var pad in pads.VpnPinPads ?? new VpnPinPad[0])
                            Console.WriteLine($"  pad {pad.id} {pad.DLLclass} port {pad.port} alive {pad.alive}");
                        break;
                    case "ids-and-pinpads":
                        var all = posVpn.GetClientVpnIdsAndPinPads();
                        Console.WriteLine($"response: {all.response}; description: {all.description}");
                        // Both the outer list and each box's pad list are guarded against null.
                        foreach (var boxPads in all.VpnBoxPinPads ?? Enumerable.Empty<VpnBoxPinPads>())
                            Console.WriteLine($"  box {boxPads.Box.VpnClientCn}: pads " + string.Join(", ", (boxPads.PinPads ?? new VpnPinPad[0]).Select(pad => pad.id + " " + pad.DLLclass)));
                        break;
                    case "api-sale":
                        // Synchronous calls through Api with CancellationToken.None, so nothing in
                        // the program can stop them early.
                        PrintSale(posVpn.Api.ProcessTransaction(connect, new DeviceTransactionConfig { cfg_credit = "1" }, sale, CancellationToken.None));
                        break;
                    case "api-keyed":
                        PrintSale(posVpn.Api.ProcessKeyedTransaction(connect, new DeviceKeyedTransactionConfig { cfg_cvv2prompt = "1" }, sale, CancellationToken.None));
                        break;
                    case "api-form":
                        RunForm(posVpn.Api, connect);
                        break;
                    // Returning from inside the using block still disposes posVpn.
                    default:
                        Console.WriteLine("unknown job: " + args[0]);
                        return 2;
                }
            }
            return 0;
        }

        /// <summary>
        /// A sale with status and result callbacks: a plain one whose amount is set while it runs,
        /// or a keyed one that is cancelled while it runs.
        /// </summary>
        private static void RunAsyncSale(PosVpn posVpn, bool keyed)
        {
            // Starts unset; the result callback sets it, which wakes the wait at the end of the
            // method.
            var done = new ManualResetEvent(false);
            Action<DeviceTransactionReply> result = reply => { PrintSale(reply); done.Set(); };
            Action<string> status = text => Console.WriteLine("status: " + text);
            // Starts at 0.00. In the plain sale the deferred-amount call replaces this with 12.34;
            // the keyed sale keeps it until it is cancelled.
            var request = new DeviceTransactionRequest { username = posVpn.ConnectRequest.vpn_username, password = posVpn.ConnectRequest.vpn_password, transtype = "SALE", amount = "0.00" };
            var started = keyed
                ? posVpn.ProcessKeyedTransactionAsync(request, new DeviceKeyedTransactionConfig(), 0, result, status)
                : posVpn.ProcessTransactionAsync(request, new DeviceTransactionConfig { cfg_deferredAmount = "1" }, 0, result, status);
            Console.WriteLine($"started: {started.response}; guid: {started.guid}");
            // Runs right after the start reply returns, while the transaction is still in
            // progress; the outcome arrives only through the result callback.
            if (keyed)
                Print(posVpn.CancelTransaction());
            else
                Print(posVpn.SetDeferredAmount(new DeviceDeferredAmountRequest { amount = "12.34" }));
            // Waits at most 60 seconds. On timeout the method returns without any message, because
            // the false result of WaitOne is ignored.
            done.WaitOne(TimeSpan.FromSeconds(60));
        }

        private static void RunForm(IPosVpnApi api, DeviceConnectRequest connect)
        {
            // The DEMO form starts with one visible prompt and no other controls.
            var form = new DeviceFormRequest { FormName = "DEMO", Prompts = new[] { new FormPrompt { Id = "p1", Text = "Rate us", Visible = true } } };
            var start = api.ProcessFormStart(new formRequest { connectReq = connect, formReq = form }, CancellationToken.None);
            Console.WriteLine($"start: {start.response}; {start.description}; guid: {start.guid}");
            // Every later call names the session by the start reply's guid and the connect
            // credentials.
            var guid = new transReqGUID { guid = start.guid, vpn_username = connect.vpn_username, vpn_password = connect.vpn_password };
            var lineItem = api.ProcessFormLineItem(new formLineItemRequest { guidReq = guid, formLineItemReq = new DeviceFormLineItemRequest { LineItems = new[] { new FormLineItem { LineNumber = 120, Text = "Coffee 2.50" } } } }, CancellationToken.None);
            Console.WriteLine($"line item: {lineItem.response}; {lineItem.description}");
            // Changes the same form object, so the update sends the original prompt together with
            // the new text box.
            form.TextBoxes = new[] { new FormTextBox { Id = "t1", Text = "Thank you", Visible = true } };
            var update = api.ProcessFormUpdate(new formRequestGUID { guidReq = guid, formReq = form }, CancellationToken.None);
            Console.WriteLine($"update: {update.response}; {update.description}");
            var replies = api.GetFormReplies(guid, CancellationToken.None);
            Console.WriteLine($"replies: {replies.response}; {replies.description}");
            // Each reply is Base64 text decoded as UTF-8 with trailing whitespace trimmed; invalid
            // Base64 throws a FormatException.
            foreach (var reply in replies.replies)
                Console.WriteLine("  " + System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(reply)).TrimEnd());
            // Ends the session last, after the replies have been read.
            var end = api.ProcessFormEnd(guid, CancellationToken.None);
            Console.WriteLine($"end: {end.response}; {end.description}");
        }

        /// <summary>
        /// The three Print overloads print the same two fields; the compiler picks one from the
        /// reply's static type.
        /// </summary>
        private static void Print(DeviceDataReply reply) =>
            Console.WriteLine($"response: {reply.response}; description: {reply.description}");

        private static void Print(GetClientVpnIdsReply reply) =>
            Console.WriteLine($"response: {reply.response}; description: {reply.description}");

        private static void Print(GetClientVpnPinPadsReply reply) =>
            Console.WriteLine($"response: {reply.response}; description: {reply.description}");

        private static void PrintSale(DeviceTransactionReply reply) =>
            Console.WriteLine($"response: {reply.response}; description: {reply.description}; approved: {reply.approved}; approvedamt: {reply.approvedamt}; gateid: {reply.gateid}; authcode: {reply.authcode}");
    }
}
