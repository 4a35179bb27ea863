using ServiceReference1;
using NORVANOR.Client.Demo.NET8.Services;

namespace NORVANOR.Client.Demo.NET8.Workflows
{
    /// <summary>
    /// Runs the pupil-sharing exchange against the service and prints whether each step is
    /// accepted.
    /// </summary>
    public static class ElevdelingWorkflow
    {
        public static async Task Run(EDUP_V10_PortTypeClient client, string afsender1, string afsender2)
        {
            Console.WriteLine("\n========================================");
            Console.WriteLine("Elevdeling workflow");
            Console.WriteLine("========================================\n");

            // Sharing runs from today to three years ahead. No CPR value is passed here, so the
            // factory's rule that one CPR field must be filled decides what happens next.
            var beskedData = ElevdelingService.CreateAnmodningOmElevdeling(afsender1, afsender2,
                cosaFormal: "101-Folkeskole",
                version: "ABC",
                delingstartdato: DateTime.Today,
                delingslutdato: DateTime.Today.AddYears(3));

            var svar = await SendMessageAsync(client, afsender1, afsender2, beskedData);
            // Only FejlKode "00" counts as accepted. A null reply also fails this test, because
            // null never equals "00".
            if (svar?.FejlKode != "00")
            {
                Console.WriteLine($"  Besked afvist: {svar?.FejlKode} - {svar?.FejlTekst}");
                return;
            }
        }

        /// <summary>
        /// Wraps one sharing message in an envelope and sends it. Only the ten sharing message
        /// types are accepted; any other type throws before anything is sent.
        /// </summary>
        private static Task<SendBeskedSvar1> SendMessageAsync(
            EDUP_V10_PortTypeClient client,
            string afsender,
            string afhenter,
            object beskedType)
        {
            // Transaktionsid keeps the "TXN-" prefix plus the first 16 hex digits of a dashless
            // GUID, 20 characters in all. For example, "TXN-3f2a9c1b7d4e6f80".
            var kuvert = new SendBeskedBeskedKuvert
            {
                Afsender = afsender,
                Afhenter = afhenter,
                Transaktionsid = $"TXN-{Guid.NewGuid():N}"[..20],
                Kaldstidspunkt = DateTime.Now
            };

            var beskedData = new BeskedData();
            switch (beskedType)
            {
                // BeskedData.Item holds the message body. Each case only narrows the object to a
                // known sharing type.
                case Anmodningomelevdeling x: beskedData.Item = x; break;
                case Svarpaaanmodningomelevdeling x: beskedData.Item = x; break;
                case Acceptafpladsvedelevdeling x: beskedData.Item = x; break;
                case Svarpaaacceptafpladsvedelevdeling x: beskedData.Item = x; break;
                case Annulleringafelevdeling x: beskedData.Item = x; break;
                case Svarpaaannulleringafelevdeling x: beskedData.Item = x; break;
                case Elevdatavedelevdeling x: beskedData.Item = x; break;
                case Svarpaaelevdatavedelevdeling x: beskedData.Item = x; break;
                case Resultatervedelevdeling x: beskedData.Item = x; break;
                case Svarpaaresultatervedelevdeling x: beskedData.Item = x; break;
                default:
                    throw new ArgumentException($"Unknown message type: {beskedType.GetType().Name}");
            }

            return SendAsync(client, kuvert, beskedData);
        }

        /// <summary>
        /// Builds the request from the envelope and body, awaits the call, and returns the reply
        /// body.
        /// </summary>
        private static async Task<SendBeskedSvar1> SendAsync(
            EDUP_V10_PortTypeClient client,
            SendBeskedBeskedKuvert kuvert,
            BeskedData beskedData)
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
