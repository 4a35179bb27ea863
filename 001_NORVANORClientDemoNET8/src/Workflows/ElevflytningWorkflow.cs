using ServiceReference1;
using NORVANOR.Client.Demo.NET8.Services;

namespace NORVANOR.Client.Demo.NET8.Workflows
{
    /// <summary>
    /// Runs the four-step pupil-transfer exchange. The roles swap on each step, and the run stops
    /// at the first step that is not accepted.
    /// </summary>
    public static class ElevflytningWorkflow
    {
        public static async Task Run(EDUP_V10_PortTypeClient client, string afsender1, string afsender2)
        {
            Console.WriteLine("\n========================================");
            Console.WriteLine("Elevflytning workflow");
            Console.WriteLine("========================================\n");

            // 1. Anmodning om elevflytning
            Console.WriteLine("  [1/4] Sender anmodning om elevflytning...");
            // Transfer date is today. No CPR value is passed, so the factory's rule that one CPR
            // field must be filled applies here.
            var beskedData = ElevflytningService.CreateAnmodningOmElevflytning(afsender1, afsender2,
                cosaFormal: "101-Folkeskole",
                version: "ABC",
                flyttedato: DateTime.Today);

            // Step 1 goes from afsender1 to afsender2. Each reply is checked before the next step
            // is built, so a rejected step is never followed by its answer.
            var svar = await SendMessageAsync(client, afsender1, afsender2, "anmodningomelevflytning", beskedData);
            if (svar?.FejlKode != "00")
            {
                Console.WriteLine($"  Besked afvist: {svar?.FejlKode} - {svar?.FejlTekst}");
                return;
            }

            // 2. Svar på anmodning
            Console.WriteLine("  [2/4] Sender svar på anmodning (godkender)...");
            // "J" is passed as the answer to the request. The offer stays valid for one month from
            // today.
            var svarPaaAnmodning = ElevflytningService.CreateSvarPaaAnmodningOmElevflytning(afsender2, afsender1, "J",
                tilbudGyldigTilOgMed: DateTime.Today.AddMonths(1));

            // The answer travels the other way, from afsender2 back to afsender1.
            svar = await SendMessageAsync(client, afsender2, afsender1, "svarpaaanmodningomelevflytning", svarPaaAnmodning);
            if (svar?.FejlKode != "00")
            {
                Console.WriteLine($"  Besked afvist: {svar?.FejlKode} - {svar?.FejlTekst}");
                return;
            }

            // 3. Accept af plads
            Console.WriteLine("  [3/4] Sender accept af plads...");
            // The place is accepted by the original sender, again using "J".
            var acceptData = ElevflytningService.CreateAcceptAfPladsVedElevflytning(afsender1, afsender2, "J");

            svar = await SendMessageAsync(client, afsender1, afsender2, "acceptafpladsvedelevflytning", acceptData);
            if (svar?.FejlKode != "00")
            {
                Console.WriteLine($"  Besked afvist: {svar?.FejlKode} - {svar?.FejlTekst}");
                return;
            }

            // 4. Svar på accept af plads
            Console.WriteLine("  [4/4] Sender svar på accept af plads...");
            // The final reply comes from the receiving side.
            var svarPaaAccept = ElevflytningService.CreateSvarPaaAcceptAfPladsVedElevflytning(afsender2, afsender1);

            svar = await SendMessageAsync(client, afsender2, afsender1, "svarpaaacceptafpladsvedelevflytning", svarPaaAccept);
            if (svar?.FejlKode != "00")
            {
                Console.WriteLine($"  Besked afvist: {svar?.FejlKode} - {svar?.FejlTekst}");
                return;
            }

            Console.WriteLine("\n  Elevflytning workflow succesfuldt gennemført!");
        }

        /// <summary>
        /// Builds the envelope and places one of the ten transfer message types in the body. Any
        /// other object throws an ArgumentException.
        /// </summary>
        private static Task<SendBeskedSvar1> SendMessageAsync(
            EDUP_V10_PortTypeClient client,
            string afsender,
            string afhenter,
            string systemName,
            object beskedType)
        {
            // Keeps "TXN-" plus the first 16 hex digits of a GUID, 20 characters in all. The value
            // is kept in a variable so it can be handed on to SendAsync as well.
            var transactionId = $"TXN-{Guid.NewGuid():N}"[..20];
            var kuvert = new SendBeskedBeskedKuvert
            {
                Afsender = afsender,
                Afhenter = afhenter,
                Transaktionsid = transactionId,
                Kaldstidspunkt = DateTime.Now
            };

            var beskedData = new BeskedData();
            // The pattern only checks the type. Every case stores the same object in Item.
            switch (beskedType)
            {
                case Anmodningomelevflytning x: beskedData.Item = x; break;
                case Svarpaaanmodningomelevflytning x: beskedData.Item = x; break;
                case Acceptafpladsvedelevflytning x: beskedData.Item = x; break;
                case Svarpaaacceptafpladsvedelevflytning x: beskedData.Item = x; break;
                case Annulleringafelevflytning x: beskedData.Item = x; break;
                case Svarpaaannulleringafelevflytning x: beskedData.Item = x; break;
                case Elevdatavedelevflytning x: beskedData.Item = x; break;
                case Svarpaaelevdatavedelevflytning x: beskedData.Item = x; break;
                case Resultatervedelevflytning x: beskedData.Item = x; break;
                case Svarpaaresultatervedelevflytning x: beskedData.Item = x; break;
                default:
                    throw new ArgumentException($"Unknown message type: {beskedType.GetType().Name}");
            }

            return SendAsync(client, kuvert, beskedData, systemName, transactionId);
        }

        /// <summary>
        /// Builds and sends the request and returns the reply body. systemName and transactionId
        /// are accepted but not read in this method.
        /// </summary>
        private static async Task<SendBeskedSvar1> SendAsync(
            EDUP_V10_PortTypeClient client,
            SendBeskedBeskedKuvert kuvert,
            BeskedData beskedData,
            string systemName,
            string transactionId)
        {
            var request = new SendBesked
            {
                SendBeskedRequest = new SendBeskedSvar
                {
                    BeskedKuvert = kuvert,
                    BeskedData = beskedData
                }
            };

            var response = await client.SendBeskedAsync(request);
            return response.SendBeskedResponse;
        }
    }
}
