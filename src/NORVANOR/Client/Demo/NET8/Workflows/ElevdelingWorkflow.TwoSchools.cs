using ServiceReference1;
using NORVANOR.Client.Demo.NET8.Services;

namespace NORVANOR.Client.Demo.NET8.Workflows
{
    /// <summary>
    /// Runs the pupil-sharing exchange against the service and prints whether each step is
    /// accepted.
    /// </summary>
    public static partial class ElevdelingWorkflow
    {
        public static async Task Run(EDUP_V10_PortTypeClient client, string afsender1, string afsender2)
        {
            Console.WriteLine("\n========================================");
            Console.WriteLine("Elevdeling workflow");
            Console.WriteLine("========================================\n");

            // Sharing runs from today to three years ahead. The sample CPR number is passed, since
            // the factory needs one CPR field filled.
            var beskedData = ElevdelingService.CreateAnmodningOmElevdeling(afsender1, afsender2,
                cosaFormal: "101-Folkeskole",
                version: "ABC",
                delingstartdato: DateTime.Today,
                delingslutdato: DateTime.Today.AddYears(3),
                cprNummer: "0101010101");

            var svar = await SendMessageAsync(client, afsender1, afsender2, beskedData);
            // Only FejlKode "EDUP-00" counts as accepted. A null reply also fails this test,
            // because null never equals "EDUP-00".
            if (svar?.FejlKode != "EDUP-00")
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
                // The message body is itself the BeskedData. Each case only narrows the object to a
                // known sharing type.
                case Anmodningomelevdeling x: beskedData = x; break;
                case Svarpaaanmodningomelevdeling x: beskedData = x; break;
                case Acceptafpladsvedelevdeling x: beskedData = x; break;
                case Svarpaaacceptafpladsvedelevdeling x: beskedData = x; break;
                case Annulleringafelevdeling x: beskedData = x; break;
                case Svarpaaannulleringafelevdeling x: beskedData = x; break;
                case Elevdatavedelevdeling x: beskedData = x; break;
                case Svarpaaelevdatavedelevdeling x: beskedData = x; break;
                case Resultatervedelevdeling x: beskedData = x; break;
                case Svarpaaresultatervedelevdeling x: beskedData = x; break;
                default:
                    throw new ArgumentException($"Unknown message type: {besked.GetType().Name}");
            }

            return SendBesked(client, kuvert, beskedData);
        }

        /// <summary>
        /// Hands the envelope and body on to SendBesked, which builds the request and returns the
        /// reply body.
        /// </summary>
        private static Task<SendBeskedSvar1> SendAsync(
            EDUP_V10_PortTypeClient client,
            SendBeskedBeskedKuvert kuvert,
            BeskedData beskedData)
        {
            return SendBesked(client, kuvert, beskedData);
        }
    }
}
