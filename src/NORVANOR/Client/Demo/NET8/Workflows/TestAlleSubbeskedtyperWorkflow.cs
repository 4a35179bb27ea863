/*
 * Sends one message of every subtype in the fixed 43-row table through the EDUP_V10 SOAP client
 * and prints how many succeeded, failed or were skipped. Run groups the table by its name string.
 * The single Test row gets a hand-built envelope. Every other group is put into a
 * request-then-reply order by GetSubbeskedtypeOrder and sent one message at a time. Within a
 * group, the EDUPID returned for a successful request becomes the SagsID of later messages, and
 * each successful message's AfsenderGUID is kept so that the reply to it can carry it as
 * ReferenceGUID. Payloads come from GenerateBeskedData and its per-type builders, typed envelope
 * wrappers from GetBeskedtype and GetSubbeskedtype, and SendBesked wraps both into the service
 * request and unwraps the answer.
 */
using ServiceReference1;
using NORVANOR.Client.Demo.NET8.Services;

namespace NORVANOR.Client.Demo.NET8.Workflows;

public static partial class TestAlleSubbeskedtyperWorkflow
{
    /// <summary>
    /// Alle 43 subbeskedtyper fordelt på 6 beskedtyper
    /// </summary>
    private static readonly List<SubbeskedtypeInfo> AlleSubbeskedtyper = new()
    {
        // Test (1 subbeskedtype)
        new("Test", SubbeskedtypeEnum.Test, BeskedtypeEnum.Test),

        // Elevflytning (10 subbeskedtyper)
        new("Elevflytning", SubbeskedtypeEnum.Anmodningomelevflytning, BeskedtypeEnum.Elevflytning),
        new("Elevflytning", SubbeskedtypeEnum.Svarpåanmodningomelevflytning, BeskedtypeEnum.Elevflytning),
        new("Elevflytning", SubbeskedtypeEnum.Annulleringafelevflytning, BeskedtypeEnum.Elevflytning),
        new("Elevflytning", SubbeskedtypeEnum.Svarpåannulleringafelevflytning, BeskedtypeEnum.Elevflytning),
        new("Elevflytning", SubbeskedtypeEnum.Acceptafpladsvedelevflytning, BeskedtypeEnum.Elevflytning),
        new("Elevflytning", SubbeskedtypeEnum.Svarpåacceptafpladsvedelevflytning, BeskedtypeEnum.Elevflytning),
        new("Elevflytning", SubbeskedtypeEnum.Elevdatavedelevflytning, BeskedtypeEnum.Elevflytning),
        new("Elevflytning", SubbeskedtypeEnum.Svarpåelevdatavedelevflytning, BeskedtypeEnum.Elevflytning),
        new("Elevflytning", SubbeskedtypeEnum.Resultatervedelevflytning, BeskedtypeEnum.Elevflytning),
        new("Elevflytning", SubbeskedtypeEnum.Svarpåresultatervedelevflytning, BeskedtypeEnum.Elevflytning),

        // Elevdeling (10 subbeskedtyper)
        new("Elevdeling", SubbeskedtypeEnum.Anmodningomelevdeling, BeskedtypeEnum.Elevdeling),
        new("Elevdeling", SubbeskedtypeEnum.Svarpåanmodningomelevdeling, BeskedtypeEnum.Elevdeling),
        new("Elevdeling", SubbeskedtypeEnum.Annulleringafelevdeling, BeskedtypeEnum.Elevdeling),
        new("Elevdeling", SubbeskedtypeEnum.Svarpåannulleringafelevdeling, BeskedtypeEnum.Elevdeling),
        new("Elevdeling", SubbeskedtypeEnum.Acceptafpladsvedelevdeling, BeskedtypeEnum.Elevdeling),
        new("Elevdeling", SubbeskedtypeEnum.Svarpåacceptafpladsvedelevdeling, BeskedtypeEnum.Elevdeling),
        new("Elevdeling", SubbeskedtypeEnum.Elevdatavedelevdeling, BeskedtypeEnum.Elevdeling),
        new("Elevdeling", SubbeskedtypeEnum.Svarpåelevdatavedelevdeling, BeskedtypeEnum.Elevdeling),
        new("Elevdeling", SubbeskedtypeEnum.Resultatervedelevdeling, BeskedtypeEnum.Elevdeling),
        new("Elevdeling", SubbeskedtypeEnum.Svarpåresultatervedelevdeling, BeskedtypeEnum.Elevdeling),

        // Elevudlån (10 subbeskedtyper)
        new("Elevudlån", SubbeskedtypeEnum.Anmodningomelevudlån, BeskedtypeEnum.Elevudlån),
        new("Elevudlån", SubbeskedtypeEnum.Svarpåanmodningomelevudlån, BeskedtypeEnum.Elevudlån),
        new("Elevudlån", SubbeskedtypeEnum.Annulleringafelevudlån, BeskedtypeEnum.Elevudlån),
        new("Elevudlån", SubbeskedtypeEnum.Svarpåannulleringafelevudlån, BeskedtypeEnum.Elevudlån),
        new("Elevudlån", SubbeskedtypeEnum.Acceptafpladsvedelevudlån, BeskedtypeEnum.Elevudlån),
        new("Elevudlån", SubbeskedtypeEnum.Svarpåacceptafpladsvedelevudlån, BeskedtypeEnum.Elevudlån),
        new("Elevudlån", SubbeskedtypeEnum.Elevdatavedelevudlån, BeskedtypeEnum.Elevudlån),
        new("Elevudlån", SubbeskedtypeEnum.Svarpåelevdatavedelevudlån, BeskedtypeEnum.Elevudlån),
        new("Elevudlån", SubbeskedtypeEnum.Resultatervedelevudlån, BeskedtypeEnum.Elevudlån),
        new("Elevudlån", SubbeskedtypeEnum.Svarpåresultatervedelevudlån, BeskedtypeEnum.Elevudlån),

        // Skolehjemsbooking (8 subbeskedtyper)
        new("Skolehjemsbooking", SubbeskedtypeEnum.Anmodningomskolehjemsbooking, BeskedtypeEnum.Skolehjemsbooking),
        new("Skolehjemsbooking", SubbeskedtypeEnum.Svarpåanmodningomskolehjemsbooking, BeskedtypeEnum.Skolehjemsbooking),
        new("Skolehjemsbooking", SubbeskedtypeEnum.Annulleringafskolehjemsbooking, BeskedtypeEnum.Skolehjemsbooking),
        new("Skolehjemsbooking", SubbeskedtypeEnum.Svarpåannulleringafskolehjemsbooking, BeskedtypeEnum.Skolehjemsbooking),
        new("Skolehjemsbooking", SubbeskedtypeEnum.Acceptafpladsvedskolehjemsbooking, BeskedtypeEnum.Skolehjemsbooking),
        new("Skolehjemsbooking", SubbeskedtypeEnum.Svarpåacceptafpladsvedskolehjemsbooking, BeskedtypeEnum.Skolehjemsbooking),
        new("Skolehjemsbooking", SubbeskedtypeEnum.Elevdatavedskolehjemsbooking, BeskedtypeEnum.Skolehjemsbooking),
        new("Skolehjemsbooking", SubbeskedtypeEnum.Svarpåelevdatavedskolehjemsbooking, BeskedtypeEnum.Skolehjemsbooking),

        // Amuudlaan (4 subbeskedtyper)
        new("Amuudlaan", SubbeskedtypeEnum.AnmodningomAMUudlaan, BeskedtypeEnum.Amuudlaan),
        new("Amuudlaan", SubbeskedtypeEnum.SvarpåanmodningomAMUudlaan, BeskedtypeEnum.Amuudlaan),
        new("Amuudlaan", SubbeskedtypeEnum.IndberetningafAMUudlaan, BeskedtypeEnum.Amuudlaan),
        new("Amuudlaan", SubbeskedtypeEnum.SvarpåindberetningafAMUudlaan, BeskedtypeEnum.Amuudlaan),
    };

    /// <summary>
    /// One row of the table: the name string that Run groups on and compares with "Test", plus the
    /// two enum values that choose the envelope wrappers and the payload builder.
    /// </summary>
    private class SubbeskedtypeInfo
    {
        /// <summary>
        /// Must be spelled the same for every row of one message type, because Run groups by this
        /// string and not by BeskedtypeEnum. A different spelling would form its own group, with
        /// its own SagsID and its own reference GUIDs.
        /// </summary>
        public string BeskedtypeName { get; init; }
        public SubbeskedtypeEnum SubbeskedtypeEnum { get; init; }
        public BeskedtypeEnum BeskedtypeEnum { get; init; }

        /// <summary>
        /// Leaves all three properties at their defaults, so BeskedtypeName stays null unless an
        /// object initializer sets it. The table itself only uses the three-argument constructor.
        /// </summary>
        public SubbeskedtypeInfo()
        {
        }

        /// <summary>
        /// Used by every target-typed new(...) row in AlleSubbeskedtyper. It stores the three
        /// arguments as given, with no checks.
        /// </summary>
        public SubbeskedtypeInfo(string beskedtypeName, SubbeskedtypeEnum subbeskedtypeEnum, BeskedtypeEnum beskedtypeEnum)
        {
            BeskedtypeName = beskedtypeName;
            SubbeskedtypeEnum = subbeskedtypeEnum;
            BeskedtypeEnum = beskedtypeEnum;
        }
    }

    /// <summary>
    /// Processes the groups in the order their names first appear in the table, since GroupBy keeps
    /// first-seen key order. It awaits each send before building the next and never stops early:
    /// every failure or exception is counted and the loop moves on. Each row lands in exactly one
    /// of the three counters, so success, failure and skipped add up to the printed total of 43 as
    /// long as the Test group holds one row.
    /// </summary>
    public static async Task Run(EDUP_V10_PortTypeClient client)
    {
        Console.WriteLine("=== Test Alle Subbeskedtyper ===");
        Console.WriteLine();

        // Counters shared by both branches. Exceptions from building the payload, wrapping the
        // enums or sending all end up in failCount.
        var successCount = 0;
        var failCount = 0;
        var skippedCount = 0;

        // Group efter beskedtype
        var groupedByBeskedtype = AlleSubbeskedtyper
            .GroupBy(s => s.BeskedtypeName)
            .ToList();

        foreach (var group in groupedByBeskedtype)
        {
            var beskedtype = group.Key;
            Console.WriteLine();
            Console.WriteLine($"=== {beskedtype} ===");

            // The Test group bypasses GenerateBeskedData, GetBeskedtype and GetSubbeskedtype and
            // builds its envelope inline. Only the first row of the group is read, which covers
            // the whole group because the table holds a single Test row.
            if (beskedtype == "Test")
            {
                // Test beskedtype - simpel
                var testInfo = group.First();
                Console.WriteLine($"Tester: {testInfo.SubbeskedtypeEnum}");

                try
                {
                    // Same payload that GenerateBeskedData would return for the Test type.
                    var testData = new Test { Tekst = "Test besked" };

                    // No SagsID or ReferenceGUID is set, since the Test message neither opens nor
                    // answers a case. The "N" format drops the hyphens, so AfsenderGUID is 32 hex
                    // characters, made uppercase by ToUpper.
                    var kuvert = new SendBeskedBeskedKuvert
                    {
                        Afsender = "813402",
                        AfsenderGUID = Guid.NewGuid().ToString("N").ToUpper(),
                        Kildesystem = "DemoClient",
                        Versionsnummer = "1.0",
                        Kaldstidspunkt = DateTime.UtcNow,
                        Modtager = "282159",
                        Beskedtype = new TestBeskedtype { Value = BeskedtypeEnum.Test },
                        Subbeskedtype = new TestSubbeskedtype { Value = SubbeskedtypeEnum.Test }
                    };

                    // Goes through the same SendBesked helper as the other groups, so it gets its
                    // own fresh transaction ID.
                    var svar = await SendBesked(client, kuvert, testData);

                    // Only the code "EDUP-00" counts as success. Any other code, including null,
                    // counts as a failure, and the service's code and text are printed.
                    if (svar.FejlKode == "EDUP-00")
                    {
                        Console.WriteLine($"  SUCCESS - EDUPID: {svar.EDUPID}");
                        successCount++;
                    }
                    else
                    {
                        Console.WriteLine($"  FEJL - FejlKode: {svar.FejlKode}, FejlTekst: {svar.FejlTekst}");
                        failCount++;
                    }
                }
                catch (Exception ex)
                {
                    // A thrown exception, such as a transport error from the client, is counted as
                    // a failure instead of ending the run.
                    Console.WriteLine($"  EXCEPTION: {ex.Message}");
                    failCount++;
                }

                // Half-second pause before the next group starts.
                await Task.Delay(500);
            }
            else
            {
                // For flytning/deling/udlån - kræver anmodning først
                // Sorter: Anmodning først, derefter svar
                var orderedSubbeskedtyper = OrderSubbeskedtyper(group.ToList());

                // Case state exists only for this group. It holds the EDUPID of a successful
                // request and is attached as SagsID to later messages of the same group.
                string? sagsId = null;
                // Maps each subtype that was sent successfully in this group to the AfsenderGUID
                // it used. Its reply, which comes later in the ordered list, looks the GUID up
                // here.
                var referenceGuids = new Dictionary<SubbeskedtypeEnum, string>();

                foreach (var subbeskedtypeInfo in orderedSubbeskedtyper)
                {
                    Console.WriteLine($"Tester: {subbeskedtypeInfo.SubbeskedtypeEnum}");

                    try
                    {
                        // Generer basis BeskedData
                        var beskedData = GenerateBeskedData(
                            subbeskedtypeInfo.BeskedtypeEnum,
                            subbeskedtypeInfo.SubbeskedtypeEnum,
                            "813402", // Afsender
                            "282159"  // Modtager
                        );

                        // A null payload means no builder covers this subtype. Such rows are
                        // counted as skipped, and the continue also jumps past the half-second
                        // delay at the end of the loop body.
                        if (beskedData == null)
                        {
                            Console.WriteLine($"  SPRUNGET OVER: Ingen BeskedData generator implementeret");
                            skippedCount++;
                            continue;
                        }

                        // Kept in a local because, on success, it is recorded in referenceGuids
                        // under this subtype for the matching reply to quote.
                        var afsenderGUID = Guid.NewGuid().ToString("N").ToUpper();

                        // The typed wrappers come from the two switch methods further down. An
                        // enum value they do not map throws ArgumentException, which the catch
                        // below counts as a failure.
                        var kuvert = new SendBeskedBeskedKuvert
                        {
                            Afsender = "813402",
                            AfsenderGUID = afsenderGUID,
                            Kildesystem = "DemoClient",
                            Versionsnummer = "1.0",
                            Kaldstidspunkt = DateTime.UtcNow,
                            Modtager = "282159",
                            Beskedtype = GetBeskedtype(subbeskedtypeInfo.BeskedtypeEnum),
                            Subbeskedtype = GetSubbeskedtype(subbeskedtypeInfo.SubbeskedtypeEnum)
                        };

                        // Tilføj SagsID hvis det kræves
                        if (RequiresSagsId(subbeskedtypeInfo.SubbeskedtypeEnum) && !string.IsNullOrEmpty(sagsId))
                        {
                            // Every subtype except the request gets the SagsID, but only after a
                            // request of this group has succeeded. If the request failed, sagsId
                            // is still null and the later messages go out without one.
                            kuvert.SagsID = sagsId;
                        }

                        // Tilføj ReferenceGUID hvis det kræves
                        if (RequiresReferenceGuid(subbeskedtypeInfo.SubbeskedtypeEnum))
                        {
                            // Finds the message this reply answers; for example,
                            // Svarpåannulleringafelevflytning maps to Annulleringafelevflytning.
                            var referenceType = GetReferenceType(subbeskedtypeInfo.SubbeskedtypeEnum);
                            // The GUID is only present if that counterpart was sent earlier in
                            // this group and succeeded. Otherwise the reply goes out with no
                            // ReferenceGUID.
                            if (referenceType.HasValue && referenceGuids.TryGetValue(referenceType.Value, out var refGuid))
                            {
                                kuvert.ReferenceGUID = refGuid;
                            }
                        }

                        // Awaited before the next row is built, so a request's EDUPID and GUID are
                        // already stored when its reply is prepared.
                        var svar = await SendBesked(client, kuvert, beskedData);

                        if (svar.FejlKode == "EDUP-00")
                        {
                            Console.WriteLine($"  SUCCESS - EDUPID: {svar.EDUPID}");
                            successCount++;

                            // Gem EDUPID som sagsID hvis det er en anmodning
                            if (IsAnmodning(subbeskedtypeInfo.SubbeskedtypeEnum) && !string.IsNullOrEmpty(svar.EDUPID))
                            {
                                // Only a request sets the SagsID, and only when the EDUPID is
                                // non-empty. For example, the first Elevflytning row returns an
                                // EDUPID, which then becomes the SagsID of the nine Elevflytning
                                // rows after it.
                                sagsId = svar.EDUPID;
                                Console.WriteLine($"  -> SagsID gemt: {sagsId}");
                            }

                            // Gem AfsenderGUID som referenceGUID for denne subbeskedtype
                            referenceGuids[subbeskedtypeInfo.SubbeskedtypeEnum] = afsenderGUID;
                        }
                        else
                        {
                            // A failed send stores neither a SagsID nor a GUID, so messages that
                            // depend on it go out without those fields.
                            Console.WriteLine($"  FEJL - FejlKode: {svar.FejlKode}, FejlTekst: {svar.FejlTekst}");
                            failCount++;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Covers exceptions from payload building, enum wrapping and the service
                        // call alike.
                        Console.WriteLine($"  EXCEPTION: {ex.Message}");
                        failCount++;
                    }

                    // Runs after success, failure or exception, but not for skipped rows. With no
                    // skips, the 43 messages add 43 × 0.5 = 21.5 seconds of waiting.
                    await Task.Delay(500);
                }

                // Nulstil sagsID for næste beskedtype
                sagsId = null;
            }
        }

        Console.WriteLine();
        Console.WriteLine("=== Resultat ===");
        // This is the table size, not the number of messages sent, so skipped rows are included.
        Console.WriteLine($"Total: {AlleSubbeskedtyper.Count}");
        Console.WriteLine($"Success: {successCount}");
        Console.WriteLine($"Fejl: {failCount}");
        Console.WriteLine($"Sprunget over: {skippedCount}");
    }

    /// <summary>
    /// Sorterer subbeskedtyper sådan at anmodninger kommer først, derefter svar i logisk rækkefølge
    /// </summary>
    private static List<SubbeskedtypeInfo> OrderSubbeskedtyper(List<SubbeskedtypeInfo> subbeskedtyper)
    {
        // OrderBy is a stable sort, so rows with the same rank would keep their table order.
        // Within each group of this table, however, every subtype has a different rank.
        return subbeskedtyper.OrderBy(s => GetSubbeskedtypeOrder(s.SubbeskedtypeEnum)).ToList();
    }

    /// <summary>
    /// Ranks come from the enum name text. Each opening message gets an odd rank and its Svarpå
    /// reply the next even rank, so every reply follows the message it answers. Example:
    /// Svarpåacceptafpladsvedelevflytning contains neither "anmodning" nor "annullering" but does
    /// contain "accept", so it ranks 6, right after Acceptafpladsvedelevflytning at 5.
    /// </summary>
    private static int GetSubbeskedtypeOrder(SubbeskedtypeEnum subbeskedtype)
    {
        // Works on the enum identifier returned by ToString, so renaming an enum member can change
        // its rank.
        var name = subbeskedtype.ToString();

        if (name.StartsWith("Anmodning")) return 1;
        // A Svarpå name is tested against "anmodning", then "annullering", "accept", "elevdata",
        // "resultat" and "indberetning", case-insensitively, and the first substring found decides
        // its rank.
        if (name.StartsWith("Svarpå") && name.Contains("anmodning", StringComparison.OrdinalIgnoreCase)) return 2;

        if (name.StartsWith("Annullering")) return 3;
        if (name.StartsWith("Svarpå") && name.Contains("annullering", StringComparison.OrdinalIgnoreCase)) return 4;

        if (name.StartsWith("Accept")) return 5;
        if (name.StartsWith("Svarpå") && name.Contains("accept", StringComparison.OrdinalIgnoreCase)) return 6;

        if (name.StartsWith("Elevdata")) return 7;
        if (name.StartsWith("Svarpå") && name.Contains("elevdata", StringComparison.OrdinalIgnoreCase)) return 8;

        if (name.StartsWith("Resultat")) return 9;
        if (name.StartsWith("Svarpå") && name.Contains("resultat", StringComparison.OrdinalIgnoreCase)) return 10;

        // Only the Amuudlaan reporting pair uses these ranks, which places it after the Amuudlaan
        // request pair at 1 and 2.
        if (name.StartsWith("Indberetning")) return 11;
        if (name.StartsWith("Svarpå") && name.Contains("indberetning", StringComparison.OrdinalIgnoreCase)) return 12;

        // The Test subtype and any name matching no prefix rank last. Run never sorts the Test
        // group, so this mainly affects unknown names.
        return 999; // Test beskedtype eller ukendt
    }

    /// <summary>
    /// Bestemmer om en subbeskedtype er en anmodning
    /// </summary>
    private static bool IsAnmodning(SubbeskedtypeEnum subbeskedtype)
    {
        var name = subbeskedtype.ToString();
        // Only names starting with "Anmodning" count. Annullering, Accept, Elevdata, Resultat and
        // Indberetning messages do not, so they never set the SagsID in Run.
        return name.StartsWith("Anmodning");
    }

    /// <summary>
    /// Bestemmer om en subbeskedtype kræver SagsID
    /// </summary>
    private static bool RequiresSagsId(SubbeskedtypeEnum subbeskedtype)
    {
        // Replies and the other non-request messages all qualify, so within a group every message
        // after the request receives the stored SagsID.
        return !IsAnmodning(subbeskedtype); // Alle undtagen anmodninger kræver SagsID
    }

    /// <summary>
    /// Bestemmer om en subbeskedtype kræver ReferenceGUID (alle svar kræver referenceGUID)
    /// </summary>
    private static bool RequiresReferenceGuid(SubbeskedtypeEnum subbeskedtype)
    {
        var name = subbeskedtype.ToString();
        // Matches the prefix of every reply name in the table. Each of those 21 names also has a
        // case in GetReferenceType.
        return name.StartsWith("Svarpå"); // Alle svar kræver referenceGUID
    }

    /// <summary>
    /// Henter den anmodning subbeskedtype som et svar refererer til
    /// </summary>
    private static SubbeskedtypeEnum? GetReferenceType(SubbeskedtypeEnum subbeskedtype)
    {
        // Pairs each of the 21 reply subtypes with the subtype it answers. Any other value gives
        // null, and Run then sends no ReferenceGUID.
        return subbeskedtype switch
        {
            SubbeskedtypeEnum.Svarpåanmodningomelevflytning => SubbeskedtypeEnum.Anmodningomelevflytning,
            SubbeskedtypeEnum.Svarpåannulleringafelevflytning => SubbeskedtypeEnum.Annulleringafelevflytning,
            SubbeskedtypeEnum.Svarpåacceptafpladsvedelevflytning => SubbeskedtypeEnum.Acceptafpladsvedelevflytning,
            SubbeskedtypeEnum.Svarpåelevdatavedelevflytning => SubbeskedtypeEnum.Elevdatavedelevflytning,
            SubbeskedtypeEnum.Svarpåresultatervedelevflytning => SubbeskedtypeEnum.Resultatervedelevflytning,

            SubbeskedtypeEnum.Svarpåanmodningomelevdeling => SubbeskedtypeEnum.Anmodningomelevdeling,
            SubbeskedtypeEnum.Svarpåannulleringafelevdeling => SubbeskedtypeEnum.Annulleringafelevdeling,
            SubbeskedtypeEnum.Svarpåacceptafpladsvedelevdeling => SubbeskedtypeEnum.Acceptafpladsvedelevdeling,
            SubbeskedtypeEnum.Svarpåelevdatavedelevdeling => SubbeskedtypeEnum.Elevdatavedelevdeling,
            SubbeskedtypeEnum.Svarpåresultatervedelevdeling => SubbeskedtypeEnum.Resultatervedelevdeling,

            SubbeskedtypeEnum.Svarpåanmodningomelevudlån => SubbeskedtypeEnum.Anmodningomelevudlån,
            SubbeskedtypeEnum.Svarpåannulleringafelevudlån => SubbeskedtypeEnum.Annulleringafelevudlån,
            SubbeskedtypeEnum.Svarpåacceptafpladsvedelevudlån => SubbeskedtypeEnum.Acceptafpladsvedelevudlån,
            SubbeskedtypeEnum.Svarpåelevdatavedelevudlån => SubbeskedtypeEnum.Elevdatavedelevudlån,
            SubbeskedtypeEnum.Svarpåresultatervedelevudlån => SubbeskedtypeEnum.Resultatervedelevudlån,

            SubbeskedtypeEnum.Svarpåanmodningomskolehjemsbooking => SubbeskedtypeEnum.Anmodningomskolehjemsbooking,
            SubbeskedtypeEnum.Svarpåannulleringafskolehjemsbooking => SubbeskedtypeEnum.Annulleringafskolehjemsbooking,
            SubbeskedtypeEnum.Svarpåacceptafpladsvedskolehjemsbooking => SubbeskedtypeEnum.Acceptafpladsvedskolehjemsbooking,
            SubbeskedtypeEnum.Svarpåelevdatavedskolehjemsbooking => SubbeskedtypeEnum.Elevdatavedskolehjemsbooking,

            SubbeskedtypeEnum.SvarpåanmodningomAMUudlaan => SubbeskedtypeEnum.AnmodningomAMUudlaan,
            SubbeskedtypeEnum.SvarpåindberetningafAMUudlaan => SubbeskedtypeEnum.IndberetningafAMUudlaan,

            _ => null
        };
    }

    private static Beskedtype GetBeskedtype(BeskedtypeEnum beskedtypeEnum)
    {
        // Wraps the enum in the Beskedtype subclass for that type, with Value set to the same
        // enum. All six values used in the table are covered; any other value throws
        // ArgumentException.
        return beskedtypeEnum switch
        {
            BeskedtypeEnum.Test => new TestBeskedtype { Value = beskedtypeEnum },
            BeskedtypeEnum.Elevflytning => new ElevflytningBeskedtype { Value = beskedtypeEnum },
            BeskedtypeEnum.Elevdeling => new ElevdelingBeskedtype { Value = beskedtypeEnum },
            BeskedtypeEnum.Elevudlån => new ElevudlanBeskedtype { Value = beskedtypeEnum },
            BeskedtypeEnum.Skolehjemsbooking => new SkolehjemsbookingBeskedtype { Value = beskedtypeEnum },
            BeskedtypeEnum.Amuudlaan => new AmuudlaanBeskedtype { Value = beskedtypeEnum },
            _ => throw new ArgumentException($"Unknown beskedtype: {beskedtypeEnum}")
        };
    }

    private static Subbeskedtype GetSubbeskedtype(SubbeskedtypeEnum subbeskedtypeEnum)
    {
        // One case for each of the 43 subtypes in the table, each returning its own Subbeskedtype
        // subclass with Value set to the input. An unmapped value throws ArgumentException, which
        // Run's catch counts as a failure.
        return subbeskedtypeEnum switch
        {
            // Test
            SubbeskedtypeEnum.Test => new TestSubbeskedtype { Value = subbeskedtypeEnum },

            // Elevflytning
            SubbeskedtypeEnum.Anmodningomelevflytning => new AnmodningomelevflytningSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Svarpåanmodningomelevflytning => new SvarPaAnmodningomelevflytningSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Annulleringafelevflytning => new AnnulleringafelevflytningSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Svarpåannulleringafelevflytning => new SvarPaAnnulleringafelevflytningSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Acceptafpladsvedelevflytning => new AcceptafpladsvedelevflytningSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Svarpåacceptafpladsvedelevflytning => new SvarPaAcceptafpladsvedelevflytningSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Elevdatavedelevflytning => new ElevdatavedelevflytningSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Svarpåelevdatavedelevflytning => new SvarPaElevdatavedelevflytningSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Resultatervedelevflytning => new ResultatervedelevflytningSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Svarpåresultatervedelevflytning => new SvarPaResultatervedelevflytningSubbeskedtype { Value = subbeskedtypeEnum },

            // Elevdeling
            SubbeskedtypeEnum.Anmodningomelevdeling => new AnmodningomelevdelingSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Svarpåanmodningomelevdeling => new SvarPaAnmodningomelevdelingSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Annulleringafelevdeling => new AnnulleringafelevdelingSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Svarpåannulleringafelevdeling => new SvarPaAnnulleringafelevdelingSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Acceptafpladsvedelevdeling => new AcceptafpladsvedelevdelingSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Svarpåacceptafpladsvedelevdeling => new SvarPaAcceptafpladsvedelevdelingSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Elevdatavedelevdeling => new ElevdatavedelevdelingSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Svarpåelevdatavedelevdeling => new SvarPaElevdatavedelevdelingSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Resultatervedelevdeling => new ResultatervedelevdelingSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Svarpåresultatervedelevdeling => new SvarPaResultatervedelevdelingSubbeskedtype { Value = subbeskedtypeEnum },

            // Elevudlån
            SubbeskedtypeEnum.Anmodningomelevudlån => new AnmodningomelevudlanSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Svarpåanmodningomelevudlån => new SvarPaAnmodningomelevudlanSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Annulleringafelevudlån => new AnnulleringafelevudlanSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Svarpåannulleringafelevudlån => new SvarPaAnnulleringafelevudlanSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Acceptafpladsvedelevudlån => new AcceptafpladsvedelevudlanSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Svarpåacceptafpladsvedelevudlån => new SvarPaAcceptafpladsvedelevudlanSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Elevdatavedelevudlån => new ElevdatavedelevudlanSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Svarpåelevdatavedelevudlån => new SvarPaElevdatavedelevudlanSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Resultatervedelevudlån => new ResultatervedelevudlanSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Svarpåresultatervedelevudlån => new SvarPaResultatervedelevudlanSubbeskedtype { Value = subbeskedtypeEnum },

            // Skolehjemsbooking
            SubbeskedtypeEnum.Anmodningomskolehjemsbooking => new AnmodningomskolehjemsbookingSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Svarpåanmodningomskolehjemsbooking => new SvarPaAnmodningomskolehjemsbookingSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Annulleringafskolehjemsbooking => new AnnulleringafskolehjemsbookingSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Svarpåannulleringafskolehjemsbooking => new SvarPaAnnulleringafskolehjemsbookingSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Acceptafpladsvedskolehjemsbooking => new AcceptafpladsvedskolehjemsbookingSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Svarpåacceptafpladsvedskolehjemsbooking => new SvarPaAcceptafpladsvedskolehjemsbookingSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Elevdatavedskolehjemsbooking => new ElevdatavedskolehjemsbookingSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Svarpåelevdatavedskolehjemsbooking => new SvarPaElevdatavedskolehjemsbookingSubbeskedtype { Value = subbeskedtypeEnum },

            // Amuudlaan
            SubbeskedtypeEnum.AnmodningomAMUudlaan => new AnmodningomamuudlaanSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.SvarpåanmodningomAMUudlaan => new SvarPaAnmodningomamuudlaanSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.IndberetningafAMUudlaan => new IndberetningafamuudlaanSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.SvarpåindberetningafAMUudlaan => new SvarPaIndberetningafamuudlaanSubbeskedtype { Value = subbeskedtypeEnum },

            _ => throw new ArgumentException($"Unknown subbeskedtype: {subbeskedtypeEnum}")
        };
    }

    /// <summary>
    /// Genererer BeskedData for alle implementerede subbeskedtyper i flytning, deling, udlån, skolehjemsbooking og amuudlaan
    /// </summary>
    private static BeskedData? GenerateBeskedData(
        BeskedtypeEnum beskedtype,
        SubbeskedtypeEnum subbeskedtype,
        string afsender,
        string modtager)
    {
        // Standard værdier for test
        var cprNummer = "0101010101"; // Placeholder CPR

        // The same fixed CPR value goes to every builder that takes one; the Amuudlaan builder
        // takes none. The Test branch matches the payload Run builds inline. An unmapped
        // beskedtype returns null, which Run reports as skipped.
        return beskedtype switch
        {
            BeskedtypeEnum.Test => new Test { Tekst = "Test besked" },

            BeskedtypeEnum.Elevflytning => GenerateElevflytningBeskedData(subbeskedtype, afsender, modtager, cprNummer),

            BeskedtypeEnum.Elevdeling => GenerateElevdelingBeskedData(subbeskedtype, afsender, modtager, cprNummer),

            BeskedtypeEnum.Elevudlån => GenerateElevudlaanBeskedData(subbeskedtype, afsender, modtager, cprNummer),

            BeskedtypeEnum.Skolehjemsbooking => GenerateSkolehjemsbookingBeskedData(subbeskedtype, afsender, modtager, cprNummer),

            BeskedtypeEnum.Amuudlaan => GenerateAmuudlaanBeskedData(subbeskedtype, afsender, modtager),

            _ => null
        };
    }

    /// <summary>
    /// Builds the payload for each Elevflytning subtype. The request uses a moving date 30 days
    /// after now in local time. Replies and acceptances pass the answer "J".
    /// </summary>
    private static BeskedData? GenerateElevflytningBeskedData(SubbeskedtypeEnum subbeskedtype, string afsender, string modtager, string cprNummer)
    {
        // Each case maps one subtype to its ElevflytningService factory with named arguments.
        // afsender always fills the giving institution and modtager the receiving one. The request
        // also gets fixed cosaFormal and version strings, and only the request, Elevdata and
        // Resultater messages carry the CPR value. Any other subtype returns null.
        return subbeskedtype switch
        {
            // Anmodninger
            SubbeskedtypeEnum.Anmodningomelevflytning => ElevflytningService.CreateAnmodningOmElevflytning(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager, cosaFormal: "1234", version: "2024",
                flyttedato: DateTime.Now.AddDays(30), cprNummer: cprNummer),

            // Svar på anmodning
            SubbeskedtypeEnum.Svarpåanmodningomelevflytning => ElevflytningService.CreateSvarPaaAnmodningOmElevflytning(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager, svarAnmodning: "J"),

            // Annullering
            SubbeskedtypeEnum.Annulleringafelevflytning => ElevflytningService.CreateAnnulleringAfElevflytning(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager),

            // Svar på annullering
            SubbeskedtypeEnum.Svarpåannulleringafelevflytning => ElevflytningService.CreateSvarPaaAnnulleringAfElevflytning(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager, svarAnnullering: "J"),

            // Accept af plads
            SubbeskedtypeEnum.Acceptafpladsvedelevflytning => ElevflytningService.CreateAcceptAfPladsVedElevflytning(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager, acceptAfPlads: "J"),

            // Svar på accept
            SubbeskedtypeEnum.Svarpåacceptafpladsvedelevflytning => ElevflytningService.CreateSvarPaaAcceptAfPladsVedElevflytning(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager),

            // Elevdata
            SubbeskedtypeEnum.Elevdatavedelevflytning => ElevflytningService.CreateElevdataVedElevflytning(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager, cprNummer: cprNummer),

            // Svar på elevdata
            SubbeskedtypeEnum.Svarpåelevdatavedelevflytning => ElevflytningService.CreateSvarPaaElevdataVedElevflytning(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager),

            // Resultater
            SubbeskedtypeEnum.Resultatervedelevflytning => ElevflytningService.CreateResultaterVedElevflytning(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager, cprNummer: cprNummer),

            // Svar på resultater
            SubbeskedtypeEnum.Svarpåresultatervedelevflytning => ElevflytningService.CreateSvarPaaResultaterVedElevflytning(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager),

            _ => null
        };
    }

    private static BeskedData? GenerateElevdelingBeskedData(SubbeskedtypeEnum subbeskedtype, string afsender, string modtager, string cprNummer)
    {
        // Same layout as the Elevflytning builder, using ElevdelingService. The request's sharing
        // period starts 30 and ends 90 days after the local time of the call, so a run at noon on
        // day D asks for noon D+30 to noon D+90, a 60-day span. The replies and the acceptance all
        // pass "J".
        return subbeskedtype switch
        {
            // Anmodninger
            SubbeskedtypeEnum.Anmodningomelevdeling => ElevdelingService.CreateAnmodningOmElevdeling(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager, cosaFormal: "1234", version: "2024",
                delingstartdato: DateTime.Now.AddDays(30), delingslutdato: DateTime.Now.AddDays(90),
                cprNummer: cprNummer),

            // Svar på anmodning
            SubbeskedtypeEnum.Svarpåanmodningomelevdeling => ElevdelingService.CreateSvarPaaAnmodningOmElevdeling(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager, svarAnmodning: "J"),

            // Annullering
            SubbeskedtypeEnum.Annulleringafelevdeling => ElevdelingService.CreateAnnulleringAfElevdeling(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager),

            // Svar på annullering
            SubbeskedtypeEnum.Svarpåannulleringafelevdeling => ElevdelingService.CreateSvarPaaAnnulleringAfElevdeling(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager, svarAnnullering: "J"),

            // Accept af plads
            SubbeskedtypeEnum.Acceptafpladsvedelevdeling => ElevdelingService.CreateAcceptAfPladsVedElevdeling(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager, acceptAfPlads: "J"),

            // Svar på accept
            SubbeskedtypeEnum.Svarpåacceptafpladsvedelevdeling => ElevdelingService.CreateSvarPaaAcceptAfPladsVedElevdeling(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager),

            // Elevdata
            SubbeskedtypeEnum.Elevdatavedelevdeling => ElevdelingService.CreateElevdataVedElevdeling(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager, cprNummer: cprNummer),

            // Svar på elevdata
            SubbeskedtypeEnum.Svarpåelevdatavedelevdeling => ElevdelingService.CreateSvarPaaElevdataVedElevdeling(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager),

            // Resultater
            SubbeskedtypeEnum.Resultatervedelevdeling => ElevdelingService.CreateResultaterVedElevdeling(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager, cprNummer: cprNummer),

            // Svar på resultater
            SubbeskedtypeEnum.Svarpåresultatervedelevdeling => ElevdelingService.CreateSvarPaaResultaterVedElevdeling(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager),

            _ => null
        };
    }

    private static BeskedData? GenerateElevudlaanBeskedData(SubbeskedtypeEnum subbeskedtype, string afsender, string modtager, string cprNummer)
    {
        // Mirrors the Elevdeling builder with ElevudlaanService. The loan window is likewise 30 to
        // 90 days ahead in local time, the CPR value goes to the request, Elevdata and Resultater
        // messages, and every answer field is "J".
        return subbeskedtype switch
        {
            // Anmodninger
            SubbeskedtypeEnum.Anmodningomelevudlån => ElevudlaanService.CreateAnmodningOmElevudlaan(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager, cosaFormal: "1234", version: "2024",
                udlansstartdato: DateTime.Now.AddDays(30), udlansslutdato: DateTime.Now.AddDays(90),
                cprNummer: cprNummer),

            // Svar på anmodning
            SubbeskedtypeEnum.Svarpåanmodningomelevudlån => ElevudlaanService.CreateSvarPaaAnmodningOmElevudlaan(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager, svarAnmodning: "J"),

            // Annullering
            SubbeskedtypeEnum.Annulleringafelevudlån => ElevudlaanService.CreateAnnulleringAfElevudlaan(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager),

            // Svar på annullering
            SubbeskedtypeEnum.Svarpåannulleringafelevudlån => ElevudlaanService.CreateSvarPaaAnnulleringAfElevudlaan(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager, svarAnnullering: "J"),

            // Accept af plads
            SubbeskedtypeEnum.Acceptafpladsvedelevudlån => ElevudlaanService.CreateAcceptAfPladsVedElevudlaan(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager, acceptAfPlads: "J"),

            // Svar på accept
            SubbeskedtypeEnum.Svarpåacceptafpladsvedelevudlån => ElevudlaanService.CreateSvarPaaAcceptAfPladsVedElevudlaan(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager),

            // Elevdata
            SubbeskedtypeEnum.Elevdatavedelevudlån => ElevudlaanService.CreateElevdataVedElevudlaan(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager, cprNummer: cprNummer),

            // Svar på elevdata
            SubbeskedtypeEnum.Svarpåelevdatavedelevudlån => ElevudlaanService.CreateSvarPaaElevdataVedElevudlaan(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager),

            // Resultater
            SubbeskedtypeEnum.Resultatervedelevudlån => ElevudlaanService.CreateResultaterVedElevudlaan(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager, cprNummer: cprNummer),

            // Svar på resultater
            SubbeskedtypeEnum.Svarpåresultatervedelevudlån => ElevudlaanService.CreateSvarPaaResultaterVedElevudlaan(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager),

            _ => null
        };
    }

    private static BeskedData? GenerateSkolehjemsbookingBeskedData(SubbeskedtypeEnum subbeskedtype, string afsender, string modtager, string cprNummer)
    {
        // Covers the eight booking subtypes, which have no Resultater pair. The request books a
        // period from 30 to 90 days ahead in local time with koen set to M and no CPR value; only
        // the Elevdata message carries the CPR value.
        return subbeskedtype switch
        {
            // Anmodning om skolehjemsbooking
            SubbeskedtypeEnum.Anmodningomskolehjemsbooking => SkolehjemsbookingService.CreateAnmodningOmSkolehjemsbooking(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager,
                periodestartdato: DateTime.Now.AddDays(30),
                periodeslutdato: DateTime.Now.AddDays(90),
                koen: AnmodningomskolehjemsbookingKoen.M),

            // Svar på anmodning
            SubbeskedtypeEnum.Svarpåanmodningomskolehjemsbooking => SkolehjemsbookingService.CreateSvarPaaAnmodningOmSkolehjemsbooking(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager, svarAnmodning: "J"),

            // Annullering
            SubbeskedtypeEnum.Annulleringafskolehjemsbooking => SkolehjemsbookingService.CreateAnnulleringAfSkolehjemsbooking(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager),

            // Svar på annullering
            SubbeskedtypeEnum.Svarpåannulleringafskolehjemsbooking => SkolehjemsbookingService.CreateSvarPaaAnnulleringAfSkolehjemsbooking(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager, svarAnnullering: "J"),

            // Accept af plads
            SubbeskedtypeEnum.Acceptafpladsvedskolehjemsbooking => SkolehjemsbookingService.CreateAcceptAfPladsVedSkolehjemsbooking(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager, acceptAfPlads: "J"),

            // Svar på accept
            SubbeskedtypeEnum.Svarpåacceptafpladsvedskolehjemsbooking => SkolehjemsbookingService.CreateSvarPaaAcceptAfPladsVedSkolehjemsbooking(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager),

            // Elevdata
            SubbeskedtypeEnum.Elevdatavedskolehjemsbooking => SkolehjemsbookingService.CreateElevdataVedSkolehjemsbooking(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager, cprNummer: cprNummer),

            // Svar på elevdata
            SubbeskedtypeEnum.Svarpåelevdatavedskolehjemsbooking => SkolehjemsbookingService.CreateSvarPaaElevdataVedSkolehjemsbooking(
                elevafgivendeInstitution: afsender, elevmodtagendeInstitution: modtager),

            _ => null
        };
    }

    /// <summary>
    /// Builds the payload for each Amuudlaan subtype. No CPR number is passed here.
    /// </summary>
    private static BeskedData? GenerateAmuudlaanBeskedData(SubbeskedtypeEnum subbeskedtype, string afsender, string modtager)
    {
        // afsender fills afholdendeSkole and modtager fills godkendteSkole in all four calls. The
        // reporting reply passes its "J" answer positionally as the third argument. Any other
        // subtype returns null.
        return subbeskedtype switch
        {
            // Anmodning om AMUudlaan
            SubbeskedtypeEnum.AnmodningomAMUudlaan => AmuudlaanService.CreateAnmodningOmAmuudlaan(
                afholdendeSkole: afsender, godkendteSkole: modtager),

            // Svar på anmodning
            SubbeskedtypeEnum.SvarpåanmodningomAMUudlaan => AmuudlaanService.CreateSvarPaaAnmodningOmAmuudlaan(
                afholdendeSkole: afsender, godkendteSkole: modtager, svarAnmodning: "J"),

            // Indberetning
            SubbeskedtypeEnum.IndberetningafAMUudlaan => AmuudlaanService.CreateIndberetningAfAmuudlaan(
                afholdendeSkole: afsender, godkendteSkole: modtager),

            // Svar på indberetning
            SubbeskedtypeEnum.SvarpåindberetningafAMUudlaan => AmuudlaanService.CreateSvarPaaIndberetningAfAmuudlaan(
                afholdendeSkole: afsender, godkendteSkole: modtager, "J"),

            _ => null
        };
    }

    /// <summary>
    /// Each call makes a new 32-character uppercase SystemTransactionID, separate from the
    /// envelope's AfsenderGUID.
    /// </summary>
    private static async Task<SendBeskedSvar1> SendBesked(
        EDUP_V10_PortTypeClient client,
        SendBeskedBeskedKuvert kuvert,
        BeskedData beskedData)
    {
        var transactionId = Guid.NewGuid().ToString("N").ToUpper();

        // Nests the envelope and payload under Message.SendBesked. SystemName is copied from the
        // envelope's Kildesystem, so the identifier and the envelope name the same system.
        var sendBesked = new SendBesked
        {
            Identifier = new Identifier
            {
                SystemName = kuvert.Kildesystem,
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

        // Any exception from the client call, including a service fault, propagates to Run's catch
        // block.
        var response = await client.SendBeskedAsync(sendBesked);
        // Unwraps the answer through three levels to the object holding FejlKode, FejlTekst and
        // EDUPID, the fields Run inspects.
        return response.SendBeskedSvar.Message.SendBeskedSvar;
    }
}
