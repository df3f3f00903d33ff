// Example: connect to the GSM modem, send one SMS and receive the NewSMSReceived event, through the
// KylixSMS interface. On Mono the modem is the stand-in (stubs/KylixSMS); with the real control
// installed on Windows, new KylixSMSClass() takes its place.
using System;

namespace KYLIXSMSLib.Example
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string number = args.Length > 0 ? args[0] : "09120000000";
            string text = args.Length > 1 ? args[1] : "سلام";

            using (var standIn = new KylixSMSStandIn())
            {
                KylixSMS modem = standIn;
                modem.NewSMSReceived += (folder, location, date, time, from, body, isUnicode, isConcatenated) =>
                    Console.WriteLine($"NewSMSReceived: {date} {time} from {from} (folder {folder}, location {location}, unicode {isUnicode}): {body}");

                Console.WriteLine($"Connect: {modem.Connect()}, CheckConnection: {modem.CheckConnection()}");
                Console.WriteLine($"SendSMS {number}: {modem.SendSMS(number, text)}");

                // The other end answers: the stand-in's network side delivers an SMS from that number.
                standIn.Receive(number, "OK " + text);

                Console.WriteLine($"Disconnect: {modem.Disconnect()}");
            }
            return 0;
        }
    }
}
