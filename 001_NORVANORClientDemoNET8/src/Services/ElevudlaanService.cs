using ServiceReference1;

namespace NORVANOR.Client.Demo.NET8.Services
{
    /// <summary>
    /// Service for Elevudlån messages with all available properties
    /// </summary>
    public static class ElevudlaanService
    {
        /// <summary>
        /// Builds the loan request. Only non-empty optional strings are set, and a CPR value is
        /// required.
        /// </summary>
        public static Anmodningomelevudlan CreateAnmodningOmElevudlaan(
            string elevafgivendeInstitution,
            string elevmodtagendeInstitution,
            string cosaFormal,
            string version,
            DateTime udlansstartdato,
            DateTime udlansslutdato,
            string speciale = null,
            string kontaktperson = null,
            string skoleperiode = null,
            string cprNummer = null,
            string valideretCPR = null)
        {
            // Version and purpose come from the caller. Type is always "001-Elevudlån".
            var result = new Anmodningomelevudlan
            {
                Version = version,
                Type = "001-Elevudlån",
                Specifik = "NORVANOR",
                Elevafgivendeinstitution = elevafgivendeInstitution,
                Elevmodtagendeinstitution = elevmodtagendeInstitution,
                Cosaformal = cosaFormal,
                Udlansstartdato = udlansstartdato,
                Udlansslutdato = udlansslutdato
            };

            if (!string.IsNullOrEmpty(speciale))
                result.Speciale = speciale;
            if (!string.IsNullOrEmpty(kontaktperson))
                result.Kontaktperson = kontaktperson;
            if (!string.IsNullOrEmpty(skoleperiode))
                result.Skoleperiode = skoleperiode;

            // Either valideretCPR or CPRelevpersonID is required
            if (!string.IsNullOrEmpty(valideretCPR))
            {
                result.ValideretCPR = valideretCPR;
            }
            else if (!string.IsNullOrEmpty(cprNummer))
            {
                result.CPRelevpersonID = cprNummer;
            }
            else
            {
                // Neither CPR value is non-empty, so the request is not built.
                throw new ArgumentException("Either valideretCPR or CPRelevpersonID must be provided");
            }

            return result;
        }

        /// <summary>
        /// The offer date is serialized only when a value is passed. Otherwise the Specified flag
        /// is false.
        /// </summary>
        public static Svarpaaanmodningomelevudlan CreateSvarPaaAnmodningOmElevudlaan(
            string elevafgivendeInstitution,
            string elevmodtagendeInstitution,
            string svarAnmodning,
            DateTime? tilbudGyldigTilOgMed = null)
        {
            return new Svarpaaanmodningomelevudlan
            {
                Version = "ABC",
                Type = "001-Elevudlån",
                Specifik = "NORVANOR",
                Elevafgivendeinstitution = elevafgivendeInstitution,
                Elevmodtagendeinstitution = elevmodtagendeInstitution,
                Svaranmodning = svarAnmodning,
                Tilbudgyldigtilogmed = tilbudGyldigTilOgMed.GetValueOrDefault(),
                TilbudgyldigtilogmedSpecified = tilbudGyldigTilOgMed.HasValue
            };
        }

        /// <summary>
        /// Unlike the sharing cancellation, the Specified flag is always true here, so today's date
        /// is sent when none is given.
        /// </summary>
        public static Annulleringafelevudlan CreateAnnulleringAfElevudlaan(
            string elevafgivendeInstitution,
            string elevmodtagendeInstitution,
            DateTime? datoForOnsketAnnullering = null)
        {
            return new Annulleringafelevudlan
            {
                Version = "ABC",
                Type = "001-Elevudlån",
                Specifik = "NORVANOR",
                Elevafgivendeinstitution = elevafgivendeInstitution,
                Elevmodtagendeinstitution = elevmodtagendeInstitution,
                Datoforønsketannullering = datoForOnsketAnnullering ?? DateTime.Today,
                DatoforønsketannulleringSpecified = true
            };
        }

        /// <summary>
        /// The answer to a cancellation defaults to "J".
        /// </summary>
        public static Svarpaaannulleringafelevudlan CreateSvarPaaAnnulleringAfElevudlaan(
            string elevafgivendeInstitution,
            string elevmodtagendeInstitution,
            string svarAnnullering = "J")
        {
            return new Svarpaaannulleringafelevudlan
            {
                Version = "ABC",
                Type = "001-Elevudlån",
                Specifik = "NORVANOR",
                Elevafgivendeinstitution = elevafgivendeInstitution,
                Elevmodtagendeinstitution = elevmodtagendeInstitution,
                Svarpaaannullering = svarAnnullering
            };
        }

        /// <summary>
        /// The acceptance value is taken as given. The workflows pass "J".
        /// </summary>
        public static Acceptafpladsvedelevudlan CreateAcceptAfPladsVedElevudlaan(
            string elevafgivendeInstitution,
            string elevmodtagendeInstitution,
            string acceptAfPlads)
        {
            return new Acceptafpladsvedelevudlan
            {
                Version = "ABC",
                Type = "001-Elevudlån",
                Specifik = "NORVANOR",
                Elevafgivendeinstitution = elevafgivendeInstitution,
                Elevmodtagendeinstitution = elevmodtagendeInstitution,
                Acceptafplads = acceptAfPlads
            };
        }

        public static Svarpaaacceptafpladsvedelevudlan CreateSvarPaaAcceptAfPladsVedElevudlaan(
            string elevafgivendeInstitution,
            string elevmodtagendeInstitution)
        {
            return new Svarpaaacceptafpladsvedelevudlan
            {
                Version = "ABC",
                Type = "001-Elevudlån",
                Specifik = "NORVANOR",
                Elevafgivendeinstitution = elevafgivendeInstitution,
                Elevmodtagendeinstitution = elevmodtagendeInstitution
            };
        }

        /// <summary>
        /// Fills CPRelevpersonID from the argument without checking it.
        /// </summary>
        public static Elevdatavedelevudlan CreateElevdataVedElevudlaan(
            string elevafgivendeInstitution,
            string elevmodtagendeInstitution,
            string cprNummer)
        {
            return new Elevdatavedelevudlan
            {
                Version = "ABC",
                Type = "001-Elevudlån",
                Specifik = "NORVANOR",
                Elevafgivendeinstitution = elevafgivendeInstitution,
                Elevmodtagendeinstitution = elevmodtagendeInstitution,
                CPRelevpersonID = cprNummer
            };
        }

        public static Svarpaaelevdatavedelevudlan CreateSvarPaaElevdataVedElevudlaan(
            string elevafgivendeInstitution,
            string elevmodtagendeInstitution)
        {
            return new Svarpaaelevdatavedelevudlan
            {
                Version = "ABC",
                Type = "001-Elevudlån",
                Specifik = "NORVANOR",
                Elevafgivendeinstitution = elevafgivendeInstitution,
                Elevmodtagendeinstitution = elevmodtagendeInstitution
            };
        }

        /// <summary>
        /// Fills CPRelevpersonID from the argument without checking it.
        /// </summary>
        public static Resultatervedelevudlan CreateResultaterVedElevudlaan(
            string elevafgivendeInstitution,
            string elevmodtagendeInstitution,
            string cprNummer)
        {
            return new Resultatervedelevudlan
            {
                Version = "ABC",
                Type = "001-Elevudlån",
                Specifik = "NORVANOR",
                Elevafgivendeinstitution = elevafgivendeInstitution,
                Elevmodtagendeinstitution = elevmodtagendeInstitution,
                CPRelevpersonID = cprNummer
            };
        }

        public static Svarpaaresultatervedelevudlan CreateSvarPaaResultaterVedElevudlaan(
            string elevafgivendeInstitution,
            string elevmodtagendeInstitution)
        {
            return new Svarpaaresultatervedelevudlan
            {
                Version = "ABC",
                Type = "001-Elevudlån",
                Specifik = "NORVANOR",
                Elevafgivendeinstitution = elevafgivendeInstitution,
                Elevmodtagendeinstitution = elevmodtagendeInstitution
            };
        }
    }
}
