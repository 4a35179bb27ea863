using ServiceReference1;

namespace NORVANOR.Client.Demo.NET8.Services
{
    /// <summary>
    /// Service for Elevflytning messages with all available properties
    /// </summary>
    public static class ElevflytningService
    {
        /// <summary>
        /// Builds the transfer request. Empty or null optional fields stay unset, and one CPR field
        /// must be supplied.
        /// </summary>
        public static Anmodningomelevflytning CreateAnmodningOmElevflytning(
            string elevafgivendeInstitution,
            string elevmodtagendeInstitution,
            string cosaFormal,
            string version,
            DateTime flyttedato,
            string speciale = null,
            string kontaktperson = null,
            string skoleperiode = null,
            string cprNummer = null,
            string valideretCPR = null)
        {
            // Version and purpose come from the caller. Type is always "021-Elevflytning".
            var result = new Anmodningomelevflytning
            {
                Version = version,
                Type = "021-Elevflytning",
                Specifik = "NORVANOR",
                Elevafgivendeinstitution = elevafgivendeInstitution,
                Elevmodtagendeinstitution = elevmodtagendeInstitution,
                Cosaformal = cosaFormal,
                Flyttedato = flyttedato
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
                // Throws when both CPR values are null or empty.
                throw new ArgumentException("Either valideretCPR or CPRelevpersonID must be provided");
            }

            return result;
        }

        /// <summary>
        /// A null offer date gives DateTime's default with the Specified flag false, so the element
        /// is left out.
        /// </summary>
        public static Svarpaaanmodningomelevflytning CreateSvarPaaAnmodningOmElevflytning(
            string elevafgivendeInstitution,
            string elevmodtagendeInstitution,
            string svarAnmodning,
            DateTime? tilbudGyldigTilOgMed = null)
        {
            return new Svarpaaanmodningomelevflytning
            {
                Version = "ABC",
                Type = "021-Elevflytning",
                Specifik = "NORVANOR",
                Elevafgivendeinstitution = elevafgivendeInstitution,
                Elevmodtagendeinstitution = elevmodtagendeInstitution,
                Svaranmodning = svarAnmodning,
                Tilbudgyldigtilogmed = tilbudGyldigTilOgMed.GetValueOrDefault(),
                TilbudgyldigtilogmedSpecified = tilbudGyldigTilOgMed.HasValue
            };
        }

        /// <summary>
        /// The acceptance value is passed on unchecked.
        /// </summary>
        public static Acceptafpladsvedelevflytning CreateAcceptAfPladsVedElevflytning(
            string elevafgivendeInstitution,
            string elevmodtagendeInstitution,
            string acceptAfPlads)
        {
            return new Acceptafpladsvedelevflytning
            {
                Version = "ABC",
                Type = "021-Elevflytning",
                Specifik = "NORVANOR",
                Elevafgivendeinstitution = elevafgivendeInstitution,
                Elevmodtagendeinstitution = elevmodtagendeInstitution,
                Acceptafplads = acceptAfPlads
            };
        }

        public static Svarpaaacceptafpladsvedelevflytning CreateSvarPaaAcceptAfPladsVedElevflytning(
            string elevafgivendeInstitution,
            string elevmodtagendeInstitution)
        {
            return new Svarpaaacceptafpladsvedelevflytning
            {
                Version = "ABC",
                Type = "021-Elevflytning",
                Specifik = "NORVANOR",
                Elevafgivendeinstitution = elevafgivendeInstitution,
                Elevmodtagendeinstitution = elevmodtagendeInstitution
            };
        }

        /// <summary>
        /// Sets CPRelevpersonID straight from the argument.
        /// </summary>
        public static Elevdatavedelevflytning CreateElevdataVedElevflytning(
            string elevafgivendeInstitution,
            string elevmodtagendeInstitution,
            string cprNummer)
        {
            return new Elevdatavedelevflytning
            {
                Version = "ABC",
                Type = "021-Elevflytning",
                Specifik = "NORVANOR",
                Elevafgivendeinstitution = elevafgivendeInstitution,
                Elevmodtagendeinstitution = elevmodtagendeInstitution,
                CPRelevpersonID = cprNummer
            };
        }

        public static Svarpaaelevdatavedelevflytning CreateSvarPaaElevdataVedElevflytning(
            string elevafgivendeInstitution,
            string elevmodtagendeInstitution)
        {
            return new Svarpaaelevdatavedelevflytning
            {
                Version = "ABC",
                Type = "021-Elevflytning",
                Specifik = "NORVANOR",
                Elevafgivendeinstitution = elevafgivendeInstitution,
                Elevmodtagendeinstitution = elevmodtagendeInstitution
            };
        }

        /// <summary>
        /// Sets CPRelevpersonID straight from the argument.
        /// </summary>
        public static Resultatervedelevflytning CreateResultaterVedElevflytning(
            string elevafgivendeInstitution,
            string elevmodtagendeInstitution,
            string cprNummer)
        {
            return new Resultatervedelevflytning
            {
                Version = "ABC",
                Type = "021-Elevflytning",
                Specifik = "NORVANOR",
                Elevafgivendeinstitution = elevafgivendeInstitution,
                Elevmodtagendeinstitution = elevmodtagendeInstitution,
                CPRelevpersonID = cprNummer
            };
        }

        public static Svarpaaresultatervedelevflytning CreateSvarPaaResultaterVedElevflytning(
            string elevafgivendeInstitution,
            string elevmodtagendeInstitution)
        {
            return new Svarpaaresultatervedelevflytning
            {
                Version = "ABC",
                Type = "021-Elevflytning",
                Specifik = "NORVANOR",
                Elevafgivendeinstitution = elevafgivendeInstitution,
                Elevmodtagendeinstitution = elevmodtagendeInstitution
            };
        }

        /// <summary>
        /// This cancellation takes no date and carries only the fixed header and the two
        /// institutions.
        /// </summary>
        public static Annulleringafelevflytning CreateAnnulleringAfElevflytning(
            string elevafgivendeInstitution,
            string elevmodtagendeInstitution)
        {
            return new Annulleringafelevflytning
            {
                Version = "ABC",
                Type = "021-Elevflytning",
                Specifik = "NORVANOR",
                Elevafgivendeinstitution = elevafgivendeInstitution,
                Elevmodtagendeinstitution = elevmodtagendeInstitution
            };
        }

        /// <summary>
        /// The answer defaults to "J".
        /// </summary>
        public static Svarpaaannulleringafelevflytning CreateSvarPaaAnnulleringAfElevflytning(
            string elevafgivendeInstitution,
            string elevmodtagendeInstitution,
            string svarAnnullering = "J")
        {
            return new Svarpaaannulleringafelevflytning
            {
                Version = "ABC",
                Type = "021-Elevflytning",
                Specifik = "NORVANOR",
                Elevafgivendeinstitution = elevafgivendeInstitution,
                Elevmodtagendeinstitution = elevmodtagendeInstitution,
                Svarpaaannullering = svarAnnullering
            };
        }
    }
}
