/*
 * Runs a boarding-school booking as four messages: a request, an approving reply, a report, and a
 * reply to the report, each sent through the EDUP SendBesked call. Run builds every body with a
 * factory and passes it to SendMessageAsync. SendMessageAsync fills the envelope with sender,
 * receiver and local time, and accepts only the four types in its switch. SendAsync then wraps the
 * envelope and body in a SendBesked request with a new transaction ID and returns the inner reply
 * body. afsender1 sends the request and the report, and afsender2 sends both replies.
 */
using ServiceReference1;
using NORVANOR.Client.Demo.NET8.Services;

namespace NORVANOR.Client.Demo.NET8.Workflows
{
    /// <summary>
    /// Runs the four-step boarding-school booking exchange. The messages come from
    /// AmuudlaanService.
    /// </summary>
    public static class SkolehjemsbookingWorkflow
    {
        public static async Task Run(EDUP_V10_PortTypeClient client, string afsender1, string afsender2)
        {
            Console.WriteLine("\n========================================");
            Console.WriteLine("Skolehjemsbooking workflow");
            Console.WriteLine("========================================\n");

            // 1. Anmodning om skolehjemsbooking
            Console.WriteLine("  [1/4] Sender anmodning om skolehjemsbooking...");
            var beskedData = AmuudlaanService.CreateAnmodningOmAmuudlaan(afsender1, afsender2);
            var svar = await SendMessageAsync(client, afsender1, afsender2, beskedData);
            // Anything other than "EDUP-00", including a missing reply, ends the run early.
            if (svar?.FejlKode != "EDUP-00")
            {
                Console.WriteLine($"  Besked afvist: {svar?.FejlKode} - {svar?.FejlTekst}");
                return;
            }

            // 2. Svar på anmodning
            Console.WriteLine("  [2/4] Sender svar på anmodning (godkender)...");
            // afsender2 sends this reply, but the factory still gets the schools in the order of
            // the request. "J" approves.
            var svarPaaAnmodning = AmuudlaanService.CreateSvarPaaAnmodningOmAmuudlaan(afsender1, afsender2, "J");
            // Sender and receiver swap places in the envelope for the reply.
            svar = await SendMessageAsync(client, afsender2, afsender1, svarPaaAnmodning);
            if (svar?.FejlKode != "EDUP-00")
            {
                Console.WriteLine($"  Besked afvist: {svar?.FejlKode} - {svar?.FejlTekst}");
                return;
            }

            // 3. Indberetning af skolehjemsbooking
            Console.WriteLine("  [3/4] Sender indberetning af skolehjemsbooking...");
            var indberetning = AmuudlaanService.CreateIndberetningAfAmuudlaan(afsender1, afsender2);
            // The report goes from afsender1 to afsender2, like the request.
            svar = await SendMessageAsync(client, afsender1, afsender2, indberetning);
            if (svar?.FejlKode != "EDUP-00")
            {
                Console.WriteLine($"  Besked afvist: {svar?.FejlKode} - {svar?.FejlTekst}");
                return;
            }

            // 4. Svar på indberetning
            Console.WriteLine("  [4/4] Sender svar på indberetning...");
            var svarPaaIndberetning = AmuudlaanService.CreateSvarPaaIndberetningAfAmuudlaan(afsender1, afsender2);
            // afsender2 answers the report, and only a pass here reaches the success line.
            svar = await SendMessageAsync(client, afsender2, afsender1, svarPaaIndberetning);
            if (svar?.FejlKode != "EDUP-00")
            {
                Console.WriteLine($"  Besked afvist: {svar?.FejlKode} - {svar?.FejlTekst}");
                return;
            }

            Console.WriteLine("\n  Skolehjemsbooking workflow succesfuldt gennemført!");
        }

        /// <summary>
        /// Any object that is not one of the four listed types throws ArgumentException before a
        /// request is built.
        /// </summary>
        private static Task<SendBeskedSvar1> SendMessageAsync(
            EDUP_V10_PortTypeClient client,
            string afsender,
            string afhenter,
            object besked)
        {
            var kuvert = new SendBeskedBeskedKuvert
            {
                Afsender = afsender,
                Modtager = afhenter,
                Kaldstidspunkt = DateTime.Now
            };

            BeskedData beskedData;
            switch (besked)
            {
                case Anmodningomamuudlaan x: beskedData = x; break;
                case Svarpaaanmodningomamuudlaan x: beskedData = x; break;
                case Indberetningafamuudlaan x: beskedData = x; break;
                case Svarpaaindberetningafamuudlaan x: beskedData = x; break;
                default:
                    throw new ArgumentException($"Unknown message type: {besked.GetType().Name}");
            }

            return SendAsync(client, kuvert, beskedData);
        }

        private static async Task<SendBeskedSvar1> SendAsync(
            EDUP_V10_PortTypeClient client,
            SendBeskedBeskedKuvert kuvert,
            BeskedData beskedData)
        {
            // The Identifier here carries only a transaction ID, a new one for each call. No
            // system name is passed in.
            var request = new SendBesked
            {
                Identifier = new Identifier
                {
                    // Each message gets a new 20-character SystemTransactionID: "TXN-" plus 16 hex digits.
                    SystemTransactionID = $"TXN-{Guid.NewGuid():N}"[..20]
                },
                Message = new SendBeskedMessage
                {
                    SendBesked = new SendBesked1
                    {
                        BeskedKuvert = kuvert,
                        BeskedData = beskedData
                    }
                }
            };

            var response = await client.SendBeskedAsync(request);
            // The reply is unwrapped three levels deep, and Run checks FejlKode on the innermost
            // body.
            return response.SendBeskedSvar.Message.SendBeskedSvar;
        }
    }
}
