/*
 * Sends each pupil-loan message through the EDUP SendBesked operation and reads back the service's
 * verdict. Run builds every body with an ElevudlaanService factory and gives it to
 * SendMessageAsync. SendMessageAsync stamps an envelope with sender, receiver and local time,
 * makes a 20-character transaction ID, and checks that the body is one of the ten loan message
 * types. SendAsync then nests the envelope and body inside a SendBesked request, calls the client,
 * and returns only the inner reply body. Run reads FejlKode from that body to decide whether to go
 * on.
 */
using ServiceReference1;
using NORVANOR.Client.Demo.NET8.Services;

namespace NORVANOR.Client.Demo.NET8.Workflows
{
    /// <summary>
    /// Runs the four-step pupil-loan exchange. Sender and receiver swap on each step, and the run
    /// stops at the first reply other than "EDUP-00".
    /// </summary>
    public static class ElevudlaanWorkflow
    {
        public static async Task Run(EDUP_V10_PortTypeClient client, string afsender1, string afsender2)
        {
            Console.WriteLine("\n========================================");
            Console.WriteLine("Elevudlån workflow");
            Console.WriteLine("========================================\n");

            // 1. Anmodning om elevudlån
            Console.WriteLine("  [1/4] Sender anmodning om elevudlån...");
            // The loan runs from today to six months ahead. The sample CPR number is passed, since
            // the factory needs one CPR field filled.
            var beskedData = ElevudlaanService.CreateAnmodningOmElevudlaan(afsender1, afsender2,
                cosaFormal: "101-Folkeskole",
                version: "ABC",
                udlansstartdato: DateTime.Today,
                udlansslutdato: DateTime.Today.AddMonths(6),
                cprNummer: "0101010101");

            // A null reply also counts as rejected here, since null never equals "EDUP-00".
            var svar = await SendMessageAsync(client, afsender1, afsender2, "anmodningomelevudlan", beskedData);
            if (svar?.FejlKode != "EDUP-00")
            {
                Console.WriteLine($"  Besked afvist: {svar?.FejlKode} - {svar?.FejlTekst}");
                return;
            }

            // 2. Svar på anmodning
            Console.WriteLine("  [2/4] Sender svar på anmodning (godkender)...");
            // The factory gets the schools in the order of the request even though afsender2 sends
            // this reply. "J" approves, and the offer holds until one month from today.
            var svarPaaAnmodning = ElevudlaanService.CreateSvarPaaAnmodningOmElevudlaan(afsender1, afsender2, "J",
                tilbudGyldigTilOgMed: DateTime.Today.AddMonths(1));

            // Envelope roles swap here: afsender2 is the sender and afsender1 the receiver.
            svar = await SendMessageAsync(client, afsender2, afsender1, "svarpaaanmodningomelevudlan", svarPaaAnmodning);
            if (svar?.FejlKode != "EDUP-00")
            {
                Console.WriteLine($"  Besked afvist: {svar?.FejlKode} - {svar?.FejlTekst}");
                return;
            }

            // 3. Accept af plads
            Console.WriteLine("  [3/4] Sender accept af plads...");
            var acceptData = ElevudlaanService.CreateAcceptAfPladsVedElevudlaan(afsender1, afsender2, "J");

            // afsender1 accepts the place with "J", again as the envelope sender.
            svar = await SendMessageAsync(client, afsender1, afsender2, "acceptafpladsvedelevudlan", acceptData);
            if (svar?.FejlKode != "EDUP-00")
            {
                Console.WriteLine($"  Besked afvist: {svar?.FejlKode} - {svar?.FejlTekst}");
                return;
            }

            // 4. Svar på accept af plads
            Console.WriteLine("  [4/4] Sender svar på accept af plads...");
            var svarPaaAccept = ElevudlaanService.CreateSvarPaaAcceptAfPladsVedElevudlaan(afsender1, afsender2);

            // afsender2 confirms the acceptance. Passing this check is the only way to reach the
            // success line.
            svar = await SendMessageAsync(client, afsender2, afsender1, "svarpaaacceptafpladsvedelevudlan", svarPaaAccept);
            if (svar?.FejlKode != "EDUP-00")
            {
                Console.WriteLine($"  Besked afvist: {svar?.FejlKode} - {svar?.FejlTekst}");
                return;
            }

            Console.WriteLine("\n  Elevudlån workflow succesfuldt gennemført!");
        }

        /// <summary>
        /// This method is not async and returns the task from SendAsync without awaiting it. A type
        /// outside the switch therefore throws ArgumentException straight from the call, before any
        /// request is built.
        /// </summary>
        private static Task<SendBeskedSvar1> SendMessageAsync(
            EDUP_V10_PortTypeClient client,
            string afsender,
            string afhenter,
            string systemName,
            object besked)
        {
            // The "N" format gives 32 hex digits with no dashes, so the whole string is 36
            // characters. The range keeps the first 20: "TXN-" plus 16 hex digits.
            var transactionId = $"TXN-{Guid.NewGuid():N}"[..20];
            // Kaldstidspunkt takes local time from DateTime.Now.
            var kuvert = new SendBeskedBeskedKuvert
            {
                Afsender = afsender,
                Modtager = afhenter,
                Kaldstidspunkt = DateTime.Now
            };

            BeskedData beskedData;
            // Each case assigns the already typed message, itself a BeskedData. Only the allowed
            // types get through.
            switch (besked)
            {
                case Anmodningomelevudlan x: beskedData = x; break;
                case Svarpaaanmodningomelevudlan x: beskedData = x; break;
                case Acceptafpladsvedelevudlan x: beskedData = x; break;
                case Svarpaaacceptafpladsvedelevudlan x: beskedData = x; break;
                case Annulleringafelevudlan x: beskedData = x; break;
                case Svarpaaannulleringafelevudlan x: beskedData = x; break;
                case Elevdatavedelevudlan x: beskedData = x; break;
                case Svarpaaelevdatavedelevudlan x: beskedData = x; break;
                case Resultatervedelevudlan x: beskedData = x; break;
                case Svarpaaresultatervedelevudlan x: beskedData = x; break;
                default:
                    throw new ArgumentException($"Unknown message type: {besked.GetType().Name}");
            }

            return SendAsync(client, kuvert, beskedData, systemName, transactionId);
        }

        /// <summary>
        /// Sends the wrapped request and returns only the SendBeskedSvar part of the reply.
        /// </summary>
        private static async Task<SendBeskedSvar1> SendAsync(
            EDUP_V10_PortTypeClient client,
            SendBeskedBeskedKuvert kuvert,
            BeskedData beskedData,
            string systemName,
            string transactionId)
        {
            // The Identifier carries the caller's system name and transaction ID. The envelope and
            // body sit two levels down, inside SendBeskedMessage and then SendBesked1.
            var request = new SendBesked
            {
                Identifier = new Identifier
                {
                    SystemName = systemName,
                    SystemTransactionID = transactionId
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

            // client.SendBeskedAsync wraps the request in a SendBeskedRequest and calls the
            // channel.
            var response = await client.SendBeskedAsync(request);
            // A null at any level of this path throws NullReferenceException here, so Run's null
            // check only catches a null innermost SendBeskedSvar.
            return response.SendBeskedSvar.Message.SendBeskedSvar;
        }
    }
}
