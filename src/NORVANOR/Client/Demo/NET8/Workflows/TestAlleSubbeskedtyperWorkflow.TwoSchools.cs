/*
 * Runs a request exchange once for each of four message families (Amu-udlån, Elevudlån, Elevdeling
 * and Elevflytning) and counts how many complete. For each family, afsender1 sends a request,
 * afsender2 replies, afsender1 sends a follow-up, and afsender2 answers it. The bodies come from
 * CreateAnmodningOmBesked, CreateSvarPaaAnmodningOmBesked and two inline switches.
 * SendMessageAsync fills the envelope and checks the body against the sixteen types these families
 * use, then sends through SendBesked. A failed step counts as one failure and moves on to the next
 * family, so later families still run, and a final line gives the OK and failed totals.
 */
using ServiceReference1;
using NORVANOR.Client.Demo.NET8.Services;

namespace NORVANOR.Client.Demo.NET8.Workflows
{
    public static partial class TestAlleSubbeskedtyperWorkflow
    {
        public static async Task Run(EDUP_V10_PortTypeClient client, string afsender1, string afsender2)
        {
            Console.WriteLine("\n========================================");
            Console.WriteLine("Test alle subbeskedtyper");
            Console.WriteLine("========================================\n");

            // The order here sets the run order and the numbering. The Amu-udlån entry is driven
            // by SubbeskedtypeEnum.AnmodningomAMUudlaan.
            var subbeskedtyper = new[]
            {
                new SubbeskedtypeInfo
                {
                    // The Amu-udlån follow-up is a report with a reply to that report, while the
                    // three Elev families use an acceptance of the place and its reply.
                    BeskedtypeName = "Amu-udlån",
                    SubbeskedtypeEnum = SubbeskedtypeEnum.AnmodningomAMUudlaan,
                    BeskedtypeEnum = BeskedtypeEnum.Amuudlaan
                },
                new SubbeskedtypeInfo
                {
                    BeskedtypeName = "Elevudlån",
                    SubbeskedtypeEnum = SubbeskedtypeEnum.Anmodningomelevudlån,
                    BeskedtypeEnum = BeskedtypeEnum.Elevudlån
                },
                new SubbeskedtypeInfo
                {
                    BeskedtypeName = "Elevdeling",
                    SubbeskedtypeEnum = SubbeskedtypeEnum.Anmodningomelevdeling,
                    BeskedtypeEnum = BeskedtypeEnum.Elevdeling
                },
                new SubbeskedtypeInfo
                {
                    BeskedtypeName = "Elevflytning",
                    SubbeskedtypeEnum = SubbeskedtypeEnum.Anmodningomelevflytning,
                    BeskedtypeEnum = BeskedtypeEnum.Elevflytning
                }
            };

            int successCount = 0;
            int failCount = 0;

            // Unless a call throws, each pass adds exactly one to successCount or failCount. A
            // rejected step counts once and skips the rest of that family, so the two totals
            // always add up to the array length, 4.
            for (int i = 0; i < subbeskedtyper.Length; i++)
            {
                var subbesked = subbeskedtyper[i];
                // The numbering starts at one, so the first entry prints [1/4].
                Console.WriteLine($"  [{i + 1}/{subbeskedtyper.Length}] Transaktion {i + 1} ({subbesked.BeskedtypeName})");

                // 1. Anmodning om
                Console.Write("    1. Anmodning om... ");
                // afsender1 and afsender2 go to the factory in this order, and every later body of
                // the family keeps the same order whichever school sends it.
                var anmodning = CreateAnmodningOmBesked(subbesked.SubbeskedtypeEnum, afsender1, afsender2);
                // The system name passed is the BeskedtypeEnum member's name as text, for example
                // "Elevflytning".
                var svar = await SendMessageAsync(client, afsender1, afsender2, subbesked.BeskedtypeEnum.ToString(), anmodning);
                if (svar?.FejlKode != "EDUP-00")
                {
                    Console.WriteLine($"AFVIST: {svar?.FejlKode} - {svar?.FejlTekst}");
                    failCount++;
                    continue;
                }
                Console.WriteLine("OK");

                // 2. Svar på anmodning
                Console.Write("    2. Svar på anmodning... ");
                // afsender2 replies to afsender1; the body keeps the two schools in the request's roles.
                var svarPaaAnmodning = CreateSvarPaaAnmodningOmBesked(subbesked.SubbeskedtypeEnum, afsender1, afsender2);
                svar = await SendMessageAsync(client, afsender2, afsender1, subbesked.BeskedtypeEnum.ToString(), svarPaaAnmodning);
                if (svar?.FejlKode != "EDUP-00")
                {
                    Console.WriteLine($"AFVIST: {svar?.FejlKode} - {svar?.FejlTekst}");
                    failCount++;
                    continue;
                }
                Console.WriteLine("OK");

                // 3. Yderligere operationer (accept, indberetning, etc.)
                object yderligere = subbesked.SubbeskedtypeEnum switch
                {
                    SubbeskedtypeEnum.AnmodningomAMUudlaan => AmuudlaanService.CreateIndberetningAfAmuudlaan(afsender1, afsender2),
                    SubbeskedtypeEnum.Anmodningomelevudlån => ElevudlaanService.CreateAcceptAfPladsVedElevudlaan(afsender1, afsender2, "J"),
                    SubbeskedtypeEnum.Anmodningomelevdeling => ElevdelingService.CreateAcceptAfPladsVedElevdeling(afsender1, afsender2, "J"),
                    SubbeskedtypeEnum.Anmodningomelevflytning => ElevflytningService.CreateAcceptAfPladsVedElevflytning(afsender1, afsender2, "J"),
                    _ => null
                };

                // Each of the four entries maps to a follow-up, so step 3 runs for all of them.
                // Only an enum value outside the four would give null and skip it.
                if (yderligere != null)
                {
                    Console.Write("    3. Yderligere operation... ");
                    // The follow-up goes from afsender1 to afsender2, like the request.
                    svar = await SendMessageAsync(client, afsender1, afsender2, subbesked.BeskedtypeEnum.ToString(), yderligere);
                    if (svar?.FejlKode != "EDUP-00")
                    {
                        Console.WriteLine($"AFVIST: {svar?.FejlKode} - {svar?.FejlTekst}");
                        failCount++;
                        continue;
                    }
                    Console.WriteLine("OK");
                }

                // 4. Svar på yderligere
                object svarPaaYderligere = subbesked.SubbeskedtypeEnum switch
                {
                    SubbeskedtypeEnum.AnmodningomAMUudlaan => AmuudlaanService.CreateSvarPaaIndberetningAfAmuudlaan(afsender1, afsender2),
                    SubbeskedtypeEnum.Anmodningomelevudlån => ElevudlaanService.CreateSvarPaaAcceptAfPladsVedElevudlaan(afsender1, afsender2),
                    SubbeskedtypeEnum.Anmodningomelevdeling => ElevdelingService.CreateSvarPaaAcceptAfPladsVedElevdeling(afsender1, afsender2),
                    SubbeskedtypeEnum.Anmodningomelevflytning => ElevflytningService.CreateSvarPaaAcceptAfPladsVedElevflytning(afsender1, afsender2),
                    _ => null
                };

                // As in step 3, null is produced only for a value outside the four. Otherwise
                // afsender2 sends the answer to afsender1.
                if (svarPaaYderligere != null)
                {
                    Console.Write("    4. Svar på yderligere... ");
                    svar = await SendMessageAsync(client, afsender2, afsender1, subbesked.BeskedtypeEnum.ToString(), svarPaaYderligere);
                    if (svar?.FejlKode != "EDUP-00")
                    {
                        Console.WriteLine($"AFVIST: {svar?.FejlKode} - {svar?.FejlTekst}");
                        failCount++;
                        continue;
                    }
                    Console.WriteLine("OK");
                }

                // Reached only when every step that ran returned "EDUP-00".
                successCount++;
                // Prints a blank line after each family that completes.
                Console.WriteLine();
            }

            Console.WriteLine("  ========================================");
            // If one family is rejected at any step, this prints "Resultat: 3 OK, 1 fejlet".
            Console.WriteLine($"  Resultat: {successCount} OK, {failCount} fejlet");
        }

        /// <summary>
        /// Maps the enum value to its request factory. The three Elev families get cosaFormal
        /// "101-Folkeskole", version "ABC", the sample CPR, and dates starting today: six months
        /// for a loan, three years for sharing, and one move date for a transfer. Any other value
        /// returns null.
        /// </summary>
        private static object CreateAnmodningOmBesked(SubbeskedtypeEnum subbeskedtype, string afsender, string afhenter)
        {
            switch (subbeskedtype)
            {
                case SubbeskedtypeEnum.AnmodningomAMUudlaan:
                    return AmuudlaanService.CreateAnmodningOmAmuudlaan(afsender, afhenter);

                case SubbeskedtypeEnum.Anmodningomelevudlån:
                    return ElevudlaanService.CreateAnmodningOmElevudlaan(afsender, afhenter,
                        cosaFormal: "101-Folkeskole",
                        version: "ABC",
                        udlansstartdato: DateTime.Today,
                        udlansslutdato: DateTime.Today.AddMonths(6),
                        cprNummer: "0101010101");

                case SubbeskedtypeEnum.Anmodningomelevdeling:
                    return ElevdelingService.CreateAnmodningOmElevdeling(afsender, afhenter,
                        cosaFormal: "101-Folkeskole",
                        version: "ABC",
                        delingstartdato: DateTime.Today,
                        delingslutdato: DateTime.Today.AddYears(3),
                        cprNummer: "0101010101");

                case SubbeskedtypeEnum.Anmodningomelevflytning:
                    return ElevflytningService.CreateAnmodningOmElevflytning(afsender, afhenter,
                        cosaFormal: "101-Folkeskole",
                        version: "ABC",
                        flyttedato: DateTime.Today,
                        cprNummer: "0101010101");

                default:
                    return null;
            }
        }

        /// <summary>
        /// Builds the approving reply, "J", for each family. The three Elev families also get an
        /// offer valid until one month from today, computed once before the switch. Any other value
        /// returns null.
        /// </summary>
        private static object CreateSvarPaaAnmodningOmBesked(SubbeskedtypeEnum subbeskedtype, string afsender, string afhenter)
        {
            var tilbudGyldigTil = DateTime.Today.AddMonths(1);

            switch (subbeskedtype)
            {
                case SubbeskedtypeEnum.AnmodningomAMUudlaan:
                    return AmuudlaanService.CreateSvarPaaAnmodningOmAmuudlaan(afsender, afhenter, "J");

                case SubbeskedtypeEnum.Anmodningomelevudlån:
                    return ElevudlaanService.CreateSvarPaaAnmodningOmElevudlaan(afsender, afhenter, "J", tilbudGyldigTil);

                case SubbeskedtypeEnum.Anmodningomelevdeling:
                    return ElevdelingService.CreateSvarPaaAnmodningOmElevdeling(afsender, afhenter, "J", tilbudGyldigTil);

                case SubbeskedtypeEnum.Anmodningomelevflytning:
                    return ElevflytningService.CreateSvarPaaAnmodningOmElevflytning(afsender, afhenter, "J", tilbudGyldigTil);

                default:
                    return null;
            }
        }

        /// <summary>
        /// Wraps the body in an envelope stamped with local time and accepts sixteen types, four
        /// for each family. Any other type throws ArgumentException before anything is sent.
        /// </summary>
        private static Task<SendBeskedSvar1> SendMessageAsync(
            EDUP_V10_PortTypeClient client,
            string afsender,
            string afhenter,
            string systemName,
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
                case Anmodningomelevudlan x: beskedData = x; break;
                case Svarpaaanmodningomelevudlan x: beskedData = x; break;
                case Acceptafpladsvedelevudlan x: beskedData = x; break;
                case Svarpaaacceptafpladsvedelevudlan x: beskedData = x; break;
                case Anmodningomelevdeling x: beskedData = x; break;
                case Svarpaaanmodningomelevdeling x: beskedData = x; break;
                case Acceptafpladsvedelevdeling x: beskedData = x; break;
                case Svarpaaacceptafpladsvedelevdeling x: beskedData = x; break;
                case Anmodningomelevflytning x: beskedData = x; break;
                case Svarpaaanmodningomelevflytning x: beskedData = x; break;
                case Acceptafpladsvedelevflytning x: beskedData = x; break;
                case Svarpaaacceptafpladsvedelevflytning x: beskedData = x; break;
                default:
                    throw new ArgumentException($"Unknown message type: {besked.GetType().Name}");
            }

            // Returns the task from SendBesked without awaiting it. The caller's await yields the
            // reply body whose FejlKode Run checks.
            return SendBesked(client, kuvert, beskedData);
        }

        /// <summary>
        /// Sends through SendBesked and returns the reply body, which the caller checks for FejlKode "EDUP-00".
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
