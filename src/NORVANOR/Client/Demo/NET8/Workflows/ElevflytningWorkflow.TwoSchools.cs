/*
 * Drives a pupil transfer between two schools through the EDUP SendBesked call: a request, an
 * approving reply, acceptance of the place, and a reply to that acceptance. Run builds each body
 * with an ElevflytningService factory. SendMessageAsync then fills an envelope, checks that the
 * body is a transfer message type, and passes it to SendBesked with a system name and a new
 * transaction ID. afsender1 sends the request and the acceptance, and afsender2 sends the two
 * replies. The first reply whose FejlKode is not "EDUP-00" is printed and ends the run, so no
 * later step is sent.
 */
using ServiceReference1;
using NORVANOR.Client.Demo.NET8.Services;

namespace NORVANOR.Client.Demo.NET8.Workflows
{
    public static partial class ElevflytningWorkflow
    {
        public static async Task Run(EDUP_V10_PortTypeClient client, string afsender1, string afsender2)
        {
            Console.WriteLine("\n========================================");
            Console.WriteLine("Elevflytning workflow");
            Console.WriteLine("========================================\n");

            // 1. Anmodning om elevflytning
            Console.WriteLine("  [1/4] Sender anmodning om elevflytning...");
            // Transfer date is today. The sample CPR number is passed, since the factory needs one
            // CPR field filled.
            var beskedData = ElevflytningService.CreateAnmodningOmElevflytning(afsender1, afsender2,
                cosaFormal: "101-Folkeskole",
                version: "ABC",
                flyttedato: DateTime.Today,
                cprNummer: "0101010101");

            // The system name is the message name in lower case. In this envelope afsender1 is the
            // sender and afsender2 the receiver.
            var svar = await SendMessageAsync(client, afsender1, afsender2, "anmodningomelevflytning", beskedData);
            // A null reply fails this test too, since null never equals "EDUP-00".
            if (svar?.FejlKode != "EDUP-00")
            {
                Console.WriteLine($"  Besked afvist: {svar?.FejlKode} - {svar?.FejlTekst}");
                return;
            }

            // 2. Svar på anmodning
            Console.WriteLine("  [2/4] Sender svar på anmodning (godkender)...");
            // The factory still takes afsender1 then afsender2, the order of the request, even
            // though afsender2 sends this message. "J" approves, and the offer is valid until one
            // month from today.
            var svarPaaAnmodning = ElevflytningService.CreateSvarPaaAnmodningOmElevflytning(afsender1, afsender2, "J",
                tilbudGyldigTilOgMed: DateTime.Today.AddMonths(1));

            // afsender2 answers, so sender and receiver swap places in the envelope.
            svar = await SendMessageAsync(client, afsender2, afsender1, "svarpaaanmodningomelevflytning", svarPaaAnmodning);
            if (svar?.FejlKode != "EDUP-00")
            {
                Console.WriteLine($"  Besked afvist: {svar?.FejlKode} - {svar?.FejlTekst}");
                return;
            }

            // 3. Accept af plads
            Console.WriteLine("  [3/4] Sender accept af plads...");
            var acceptData = ElevflytningService.CreateAcceptAfPladsVedElevflytning(afsender1, afsender2, "J");

            // afsender1 is the sender again and accepts the offered place with "J".
            svar = await SendMessageAsync(client, afsender1, afsender2, "acceptafpladsvedelevflytning", acceptData);
            if (svar?.FejlKode != "EDUP-00")
            {
                Console.WriteLine($"  Besked afvist: {svar?.FejlKode} - {svar?.FejlTekst}");
                return;
            }

            // 4. Svar på accept af plads
            Console.WriteLine("  [4/4] Sender svar på accept af plads...");
            var svarPaaAccept = ElevflytningService.CreateSvarPaaAcceptAfPladsVedElevflytning(afsender1, afsender2);

            // The last reply again goes from afsender2 to afsender1, and only a pass here reaches
            // the success line.
            svar = await SendMessageAsync(client, afsender2, afsender1, "svarpaaacceptafpladsvedelevflytning", svarPaaAccept);
            if (svar?.FejlKode != "EDUP-00")
            {
                Console.WriteLine($"  Besked afvist: {svar?.FejlKode} - {svar?.FejlTekst}");
                return;
            }

            Console.WriteLine("\n  Elevflytning workflow succesfuldt gennemført!");
        }

        /// <summary>
        /// Builds an envelope stamped with local time, narrows the object to one of ten transfer
        /// message types, and sends it. Any other type throws ArgumentException before anything is
        /// sent.
        /// </summary>
        private static Task<SendBeskedSvar1> SendMessageAsync(
            EDUP_V10_PortTypeClient client,
            string afsender,
            string afhenter,
            string systemName,
            object besked)
        {
            // Keeps "TXN-" plus the first 16 hex digits of a GUID, 20 characters in all. The value
            // is handed on to SendBesked as the request's SystemTransactionID.
            var transactionId = $"TXN-{Guid.NewGuid():N}"[..20];
            var kuvert = new SendBeskedBeskedKuvert
            {
                Afsender = afsender,
                Modtager = afhenter,
                Kaldstidspunkt = DateTime.Now
            };

            BeskedData beskedData;
            // The pattern only checks the type. Every message class is itself a BeskedData.
            switch (besked)
            {
                case Anmodningomelevflytning x: beskedData = x; break;
                case Svarpaaanmodningomelevflytning x: beskedData = x; break;
                case Acceptafpladsvedelevflytning x: beskedData = x; break;
                case Svarpaaacceptafpladsvedelevflytning x: beskedData = x; break;
                case Annulleringafelevflytning x: beskedData = x; break;
                case Svarpaaannulleringafelevflytning x: beskedData = x; break;
                case Elevdatavedelevflytning x: beskedData = x; break;
                case Svarpaaelevdatavedelevflytning x: beskedData = x; break;
                case Resultatervedelevflytning x: beskedData = x; break;
                case Svarpaaresultatervedelevflytning x: beskedData = x; break;
                default:
                    throw new ArgumentException($"Unknown message type: {besked.GetType().Name}");
            }

            // systemName and the new transactionId go along with the body, so each call carries
            // its own 20-character ID.
            return SendBesked(client, kuvert, beskedData, systemName, transactionId);
        }

        /// <summary>
        /// Hands on to SendBesked, where systemName and transactionId become the request's
        /// Identifier, and returns the reply body.
        /// </summary>
        private static Task<SendBeskedSvar1> SendAsync(
            EDUP_V10_PortTypeClient client,
            SendBeskedBeskedKuvert kuvert,
            BeskedData beskedData,
            string systemName,
            string transactionId)
        {
            return SendBesked(client, kuvert, beskedData, systemName, transactionId);
        }
    }
}
