using ServiceReference1;

namespace NORVANOR.Client.Demo.NET8.Services
{
    /// <summary>
    /// Service for Skolehjemsbooking messages with all available properties
    /// </summary>
    public static partial class AmuudlaanService
    {
        /// <summary>
        /// Builds the booking request. Version, Type, Specifik and VUBTid are fixed, and only the
        /// two schools vary.
        /// </summary>
        public static Anmodningomamuudlaan CreateAnmodningOmAmuudlaan(
            string afholdendeSkole,
            string godkendteSkole,
            string indberetningskvartal = null,
            string kontaktperson = null)
        {
            // KontaktpersonSpecified is always true, because the contact person falls back to a
            // fixed text when none is given.
            return new Anmodningomamuudlaan
            {
                Version = "ABC",
                Type = "050-Skolehjemsbooking",
                Specifik = "NORVANOR",
                VUBTid = "0830",
                Afholdendeskole = afholdendeSkole,
                Godkendteskole = godkendteSkole,
                Indberetningskvartal = indberetningskvartal ?? GetCurrentQuarter(),
                Kontaktperson = kontaktperson ?? "Test Kontaktperson",
                KontaktpersonSpecified = true
            };
        }

        /// <summary>
        /// Builds the answer to a booking request. The answer defaults to "J" and is always marked
        /// as specified, so it is always written.
        /// </summary>
        public static Svarpaaanmodningomamuudlaan CreateSvarPaaAnmodningOmAmuudlaan(
            string afholdendeSkole,
            string godkendteSkole,
            string svarAnmodning = "J")
        {
            return new Svarpaaanmodningomamuudlaan
            {
                Version = "ABC",
                Type = "050-Skolehjemsbooking",
                Specifik = "NORVANOR",
                Afholdendeskole = afholdendeSkole,
                Godkendteskole = godkendteSkole,
                Svaranmodning = svarAnmodning,
                SvaranmodningSpecified = true
            };
        }

        /// <summary>
        /// The report carries only the fixed header and the two schools.
        /// </summary>
        public static Indberetningafamuudlaan CreateIndberetningAfAmuudlaan(
            string afholdendeSkole,
            string godkendteSkole)
        {
            return new Indberetningafamuudlaan
            {
                Version = "ABC",
                Type = "050-Skolehjemsbooking",
                Specifik = "NORVANOR",
                Afholdendeskole = afholdendeSkole,
                Godkendteskole = godkendteSkole
            };
        }

        /// <summary>
        /// Builds the reply to a report, with an answer that defaults to "J" and is always marked
        /// as specified.
        /// </summary>
        public static Svarpaaindberetningafamuudlaan CreateSvarPaaIndberetningAfAmuudlaan(
            string afholdendeSkole,
            string godkendteSkole,
            string svarIndberetning = "J")
        {
            return new Svarpaaindberetningafamuudlaan
            {
                Version = "ABC",
                Type = "050-Skolehjemsbooking",
                Specifik = "NORVANOR",
                Afholdendeskole = afholdendeSkole,
                Godkendteskole = godkendteSkole,
                Svarindberetning = svarIndberetning,
                SvarindberetningSpecified = true
            };
        }
    }
}
