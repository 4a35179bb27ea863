/*
 * Builds the message objects for the AMU loan exchange between an afholdendeSkole and a
 * godkendteSkole: a request, a report, and one reply to each. Every method is static and returns a
 * new object, so no state is shared between calls and the code enforces no call order. Callers
 * supply only the two school identifiers and a few optional fields. Everything else, including the
 * error block in both replies and the single report entry, is filled with fixed values.
 */
using ServiceReference1;

namespace NORVANOR.Client.Demo.NET8.Services
{
    /// <summary>
    /// Service for AMU-udlån operations
    /// </summary>
    public static class AmuudlaanService
    {
        /// <summary>
        /// Opretter en korrekt strukturet AnmodningOmAmuudlaan besked
        /// </summary>
        public static Anmodningomamuudlaan CreateAnmodningOmAmuudlaan(
            string afholdendeSkole, 
            string godkendteSkole,
            string indberetningskvartal = null,
            string kontaktperson = null)
        {
            // The quarter falls back to "2024K1" only when null is passed, because ?? does not
            // replace an empty string, which is kept as given. Kontaktperson is passed through and
            // may stay null.
            return new Anmodningomamuudlaan
            {
                AfholdendeSkole = afholdendeSkole,
                GodkendteSkole = godkendteSkole,
                Indberetningskvartal = indberetningskvartal ?? "2024K1",
                Kontaktperson = kontaktperson
            };
        }

        /// <summary>
        /// Opretter en korrekt strukturet SvarPaaAnmodningOmAmuudlaan besked
        /// </summary>
        public static Svarpaaanmodningomamuudlaan CreateSvarPaaAnmodningOmAmuudlaan(
            string afholdendeSkole, 
            string godkendteSkole,
            string svarAnmodning = "J")
        {
            // The error block is the fixed pair "EDUP_00"/"Ingen fejl", the same pair every reply
            // builder in these services uses. Only the answer code varies, and it defaults to "J"
            // when the caller omits it.
            return new Svarpaaanmodningomamuudlaan
            {
                AfholdendeSkole = afholdendeSkole,
                GodkendteSkole = godkendteSkole,
                FejlModtagneData = new FejlModtagneData
                {
                    Fejlkode = "EDUP_00",
                    Fejltekst = "Ingen fejl"
                },
                Svar = new SvarpaaanmodningomamuudlaanSvar
                {
                    SvarAnmodning = svarAnmodning
                }
            };
        }

        /// <summary>
        /// Opretter en korrekt strukturet IndberetningAfAmuudlaan besked
        /// </summary>
        public static Indberetningafamuudlaan CreateIndberetningAfAmuudlaan(
            string afholdendeSkole, 
            string godkendteSkole)
        {
            // The report list always holds exactly one entry built from constants, so two calls
            // with the same school identifiers yield reports that differ only by object identity.
            return new Indberetningafamuudlaan
            {
                AfholdendeSkole = afholdendeSkole,
                GodkendteSkole = godkendteSkole,
                IndberetningListe = new[]
                {
                    new IndberetningType
                    {
                        // Bidrag is the decimal literal 1000m, while VarighedDage and AntalElever
                        // are integers. Changing any of these constants changes every report this
                        // method produces, since none of them come from the caller.
                        Afdeling = "1",
                        Uddannelse = new UddannelseType
                        {
                            CoesaFormaal = "12345",
                            UddannelseVersion = "1"
                        },
                        Fag = new FagType
                        {
                            FagNummer = "001",
                            Niveau = "C"
                        },
                        Tmk = "1",
                        VarighedDage = 5,
                        Rekvirenttype = "1",
                        Bidrag = 1000m,
                        AntalElever = 10,
                        Betalingsstatus = "1"
                    }
                }
            };
        }

        /// <summary>
        /// Opretter en korrekt strukturet SvarPaaIndberetningAfAmuudlaan besked
        /// </summary>
        public static Svarpaaindberetningafamuudlaan CreateSvarPaaIndberetningAfAmuudlaan(
            string afholdendeSkole, 
            string godkendteSkole,
            string svarIndberetning = "J")
        {
            // Shaped like the reply to the AMU request: a fixed error block, plus the answer code
            // in Svar.SvarIndberetning, which defaults to "J".
            return new Svarpaaindberetningafamuudlaan
            {
                AfholdendeSkole = afholdendeSkole,
                GodkendteSkole = godkendteSkole,
                FejlModtagneData = new FejlModtagneData
                {
                    Fejlkode = "EDUP_00",
                    Fejltekst = "Ingen fejl"
                },
                Svar = new SvarpaaindberetningafamuudlaanSvar
                {
                    SvarIndberetning = svarIndberetning
                }
            };
        }
    }
}
