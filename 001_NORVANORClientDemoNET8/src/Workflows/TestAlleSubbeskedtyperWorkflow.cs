using ServiceReference1;
using NORVANOR.Client.Demo.NET8.Services;

namespace NORVANOR.Client.Demo.NET8.Workflows
{
    /// <summary>
    /// Sends the request, answer, follow-up and follow-up answer for each of the four message
    /// families in turn. It counts how many families get through every step.
    /// </summary>
    public static class TestAlleSubbeskedtyperWorkflow
    {
        /// <summary>
        /// Pairs a display name with the two enum values that choose the message factories.
        /// </summary>
        private class SubbeskedtypeInfo
        {
            public string BeskedtypeName { get; init; }
            public SubbeskedtypeEnum SubbeskedtypeEnum { get; init; }
            public BeskedtypeEnum BeskedtypeEnum { get; init; }
        }

        public static async Task Run(EDUP_V10_PortTypeClient client, string afsender1, string afsender2)
        {
            Console.WriteLine("\n========================================");
            Console.WriteLine("Test alle subbeskedtyper");
            Console.WriteLine("========================================\n");

            // The order here sets the run order and the numbering. The Amu-udlån entry is driven
            // by SubbeskedtypeEnum.Skolehjemsbooking.
            var subbeskedtyper = new[]
            {
                new SubbeskedtypeInfo
                {
                    BeskedtypeName = "Amu-udlån",
                    SubbeskedtypeEnum = SubbeskedtypeEnum.Skolehjemsbooking,
                    BeskedtypeEnum = BeskedtypeEnum.AmuUdlan
                },
                new SubbeskedtypeInfo
                {
                    BeskedtypeName = "Elevudlån",
                    SubbeskedtypeEnum = SubbeskedtypeEnum.Elevudlan,
                    BeskedtypeEnum = BeskedtypeEnum.Elevudlan
                },
                new SubbeskedtypeInfo
                {
                    BeskedtypeName = "Elevdeling",
                    SubbeskedtypeEnum = SubbeskedtypeEnum.Elevdeling,
                    BeskedtypeEnum = BeskedtypeEnum.Elevdeling
                },
                new SubbeskedtypeInfo
                {
                    BeskedtypeName = "Elevflytning",
                    SubbeskedtypeEnum = SubbeskedtypeEnum.Elevflytning,
                    BeskedtypeEnum = BeskedtypeEnum.Elevflytning
                }
            };

            int successCount = 0;
            int failCount = 0;

            // A rejected step adds one to failCount and skips to the next family. Each family
            // therefore counts at most once, as either success or failure.
            for (int i = 0; i < subbeskedtyper.Length; i++)
            {
                var subbesked = subbeskedtyper[i];
                Console.WriteLine($"  [{i + 1}/{subbeskedtyper.Length}] Transaktion {i + 1} ({subbesked.BeskedtypeName})");

                // 1. Anmodning om
                Console.Write("    1. Anmodning om... ");
                // The request is created before any call. For the three pupil families, the
                // factory's CPR rule is checked at this point.
                var anmodning = CreateAnmodningOmBesked(subbesked.SubbeskedtypeEnum, afsender1, afsender2);
                // The type name string is only passed as systemName. The message body decides what
                // is sent.
                var svar = await SendMessageAsync(client, afsender1, afsender2, subbesked.BeskedtypeEnum.ToString(), anmodning);
                if (svar?.FejlKode != "00")
                {
                    Console.WriteLine($"AFVIST: {svar?.FejlKode} - {svar?.FejlTekst}");
                    failCount++;
                    continue;
                }
                Console.WriteLine("OK");

                // 2. Svar på anmodning
                Console.Write("    2. Svar på anmodning... ");
                // The answer swaps the roles, so afsender2 replies to afsender1.
                var svarPaaAnmodning = CreateSvarPaaAnmodningOmBesked(subbesked.SubbeskedtypeEnum, afsender2, afsender1);
                svar = await SendMessageAsync(client, afsender2, afsender1, subbesked.BeskedtypeEnum.ToString(), svarPaaAnmodning);
                if (svar?.FejlKode != "00")
                {
                    Console.WriteLine($"AFVIST: {svar?.FejlKode} - {svar?.FejlTekst}");
                    failCount++;
                    continue;
                }
                Console.WriteLine("OK");

                // 3. Yderligere operationer (accept, indberetning, etc.)
                object yderligere = subbesked.SubbeskedtypeEnum switch
                {
                    SubbeskedtypeEnum.Skolehjemsbooking => AmuudlaanService.CreateIndberetningAfAmuudlaan(afsender1, afsender2),
                    SubbeskedtypeEnum.Elevudlan => ElevudlaanService.CreateAcceptAfPladsVedElevudlaan(afsender1, afsender2, "J"),
                    SubbeskedtypeEnum.Elevdeling => ElevdelingService.CreateAcceptAfPladsVedElevdeling(afsender1, afsender2, "J"),
                    SubbeskedtypeEnum.Elevflytning => ElevflytningService.CreateAcceptAfPladsVedElevflytning(afsender1, afsender2, "J"),
                    _ => null
                };

                // A skipped step 3 does not count as failure. The family can still succeed on
                // steps 1 and 2.
                if (yderligere != null)
                {
                    Console.Write("    3. Yderligere operation... ");
                    svar = await SendMessageAsync(client, afsender1, afsender2, subbesked.BeskedtypeEnum.ToString(), yderligere);
                    if (svar?.FejlKode != "00")
                    {
                        Console.WriteLine($"AFVIST: {svar?.FejlKode} - {svar?.FejlTekst}");
                        failCount++;
                        // continue skips steps 4 and the success count for this family.
                        continue;
                    }
                    Console.WriteLine("OK");
                }

                // 4. Svar på yderligere
                object svarPaaYderligere = subbesked.SubbeskedtypeEnum switch
                {
                    SubbeskedtypeEnum.Skolehjemsbooking => AmuudlaanService.CreateSvarPaaIndberetningAfAmuudlaan(afsender2, afsender1),
                    SubbeskedtypeEnum.Elevudlan => ElevudlaanService.CreateSvarPaaAcceptAfPladsVedElevudlaan(afsender2, afsender1),
                    SubbeskedtypeEnum.Elevdeling => ElevdelingService.CreateSvarPaaAcceptAfPladsVedElevdeling(afsender2, afsender1),
                    SubbeskedtypeEnum.Elevflytning => ElevflytningService.CreateSvarPaaAcceptAfPladsVedElevflytning(afsender2, afsender1),
                    _ => null
                };

                if (svarPaaYderligere != null)
                {
                    Console.Write("    4. Svar på yderligere... ");
                    svar = await SendMessageAsync(client, afsender2, afsender1, subbesked.BeskedtypeEnum.ToString(), svarPaaYderligere);
                    if (svar?.FejlKode != "00")
                    {
                        Console.WriteLine($"AFVIST: {svar?.FejlKode} - {svar?.FejlTekst}");
                        failCount++;
                        continue;
                    }
                    Console.WriteLine("OK");
                }

                // Reached only when every step that ran returned "00".
                successCount++;
                Console.WriteLine();
            }

            Console.WriteLine("  ========================================");
            Console.WriteLine($"  Resultat: {successCount} OK, {failCount} fejlet");
        }

        /// <summary>
        /// Returns the opening message for a family, or null for an unmapped value. A null would
        /// then fail in SendMessageAsync when the type name is read.
        /// </summary>
        private static object CreateAnmodningOmBesked(SubbeskedtypeEnum subbeskedtype, string afsender, string afhenter)
        {
            switch (subbeskedtype)
            {
                case SubbeskedtypeEnum.Skolehjemsbooking:
                    return AmuudlaanService.CreateAnmodningOmAmuudlaan(afsender, afhenter);

                case SubbeskedtypeEnum.Elevudlan:
                    // Same dates and purpose as ElevudlaanWorkflow: today to six months ahead.
                    return ElevudlaanService.CreateAnmodningOmElevudlaan(afsender, afhenter,
                        cosaFormal: "101-Folkeskole",
                        version: "ABC",
                        udlansstartdato: DateTime.Today,
                        udlansslutdato: DateTime.Today.AddMonths(6));

                case SubbeskedtypeEnum.Elevdeling:
                    // Same values as ElevdelingWorkflow: three years of sharing from today.
                    return ElevdelingService.CreateAnmodningOmElevdeling(afsender, afhenter,
                        cosaFormal: "101-Folkeskole",
                        version: "ABC",
                        delingstartdato: DateTime.Today,
                        delingslutdato: DateTime.Today.AddYears(3));

                case SubbeskedtypeEnum.Elevflytning:
                    return ElevflytningService.CreateAnmodningOmElevflytning(afsender, afhenter,
                        cosaFormal: "101-Folkeskole",
                        version: "ABC",
                        flyttedato: DateTime.Today);

                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns the approving answer "J" for each family, or null for an unmapped value.
        /// </summary>
        private static object CreateSvarPaaAnmodningOmBesked(SubbeskedtypeEnum subbeskedtype, string afsender, string afhenter)
        {
            // One date, one month ahead, is used by the three families whose answers carry an
            // offer expiry. The booking answer has no such field.
            var tilbudGyldigTil = DateTime.Today.AddMonths(1);

            switch (subbeskedtype)
            {
                case SubbeskedtypeEnum.Skolehjemsbooking:
                    return AmuudlaanService.CreateSvarPaaAnmodningOmAmuudlaan(afsender, afhenter, "J");

                case SubbeskedtypeEnum.Elevudlan:
                    return ElevudlaanService.CreateSvarPaaAnmodningOmElevudlaan(afsender, afhenter, "J", tilbudGyldigTil);

                case SubbeskedtypeEnum.Elevdeling:
                    return ElevdelingService.CreateSvarPaaAnmodningOmElevdeling(afsender, afhenter, "J", tilbudGyldigTil);

                case SubbeskedtypeEnum.Elevflytning:
                    return ElevflytningService.CreateSvarPaaAnmodningOmElevflytning(afsender, afhenter, "J", tilbudGyldigTil);

                default:
                    return null;
            }
        }

        /// <summary>
        /// Accepts the sixteen request, answer, acceptance and report types of all four families.
        /// The cancellation, pupil data and result types are not in this list and throw here.
        /// </summary>
        private static Task<SendBeskedSvar1> SendMessageAsync(
            EDUP_V10_PortTypeClient client,
            string afsender,
            string afhenter,
            string systemName,
            object beskedType)
        {
            // "TXN-" plus the first 16 hex digits of a new GUID: 20 characters per message.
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
                case Anmodningomamuudlaan x: beskedData.Item = x; break;
                case Svarpaaanmodningomamuudlaan x: beskedData.Item = x; break;
                case Indberetningafamuudlaan x: beskedData.Item = x; break;
                case Svarpaaindberetningafamuudlaan x: beskedData.Item = x; break;
                case Anmodningomelevudlan x: beskedData.Item = x; break;
                case Svarpaaanmodningomelevudlan x: beskedData.Item = x; break;
                case Acceptafpladsvedelevudlan x: beskedData.Item = x; break;
                case Svarpaaacceptafpladsvedelevudlan x: beskedData.Item = x; break;
                case Anmodningomelevdeling x: beskedData.Item = x; break;
                case Svarpaaanmodningomelevdeling x: beskedData.Item = x; break;
                case Acceptafpladsvedelevdeling x: beskedData.Item = x; break;
                case Svarpaaacceptafpladsvedelevdeling x: beskedData.Item = x; break;
                case Anmodningomelevflytning x: beskedData.Item = x; break;
                case Svarpaaanmodningomelevflytning x: beskedData.Item = x; break;
                case Acceptafpladsvedelevflytning x: beskedData.Item = x; break;
                case Svarpaaacceptafpladsvedelevflytning x: beskedData.Item = x; break;
                default:
                    throw new ArgumentException($"Unknown message type: {beskedType.GetType().Name}");
            }

            return SendAsync(client, kuvert, beskedData);
        }

        /// <summary>
        /// Sends the request and returns the reply body, which the caller checks for FejlKode "00".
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
