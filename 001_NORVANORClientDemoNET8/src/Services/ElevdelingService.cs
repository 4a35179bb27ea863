using ServiceReference1;

namespace NORVANOR.Client.Demo.NET8.Services
{
    /// <summary>
    /// Service for Elevdeling messages with all available properties
    /// </summary>
    public static class ElevdelingService
    {
        /// <summary>
        /// Builds the sharing request. Optional text fields are set only when they are non-empty,
        /// so null and "" both leave them unset.
        /// </summary>
        public static Anmodningomelevdeling CreateAnmodningOmElevdeling(
            string elevafgivendeInstitution,
            string elevmodtagendeInstitution,
            string cosaFormal,
            string version,
            DateTime delingstartdato,
            DateTime delingslutdato,
            string speciale = null,
            string kontaktperson = null,
            string skoleperiode = null,
            string elevtype = null,
            string adgangsvej = null,
            string cprNummer = null,
            string valideretCPR = null)
        {
            // Version and purpose come from the caller. Type is always "011-Elevdeling".
            var result = new Anmodningomelevdeling
            {
                Version = version,
                Type = "011-Elevdeling",
                Specifik = "NORVANOR",
                Elevafgivendeinstitution = elevafgivendeInstitution,
                Elevmodtagendeinstitution = elevmodtagendeInstitution,
                Cosaformal = cosaFormal,
                Delingstartdato = delingstartdato,
                Delingslutdato = delingslutdato
            };

            if (!string.IsNullOrEmpty(speciale))
                result.Speciale = speciale;
            if (!string.IsNullOrEmpty(kontaktperson))
                result.Kontaktperson = kontaktperson;
            if (!string.IsNullOrEmpty(skoleperiode))
                result.Skoleperiode = skoleperiode;
            if (!string.IsNullOrEmpty(elevtype))
                result.Elevtype = elevtype;
            if (!string.IsNullOrEmpty(adgangsvej))
                result.Adgangsvej = adgangsvej;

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
                // Throws when neither CPR value is non-empty. Nothing is returned in that case.
                throw new ArgumentException("Either valideretCPR or CPRelevpersonID must be provided");
            }

            return result;
        }

        /// <summary>
        /// When no offer date is given, Tilbudgyldigtilogmed holds DateTime's default. The
        /// Specified flag is then false, so the serializer leaves the element out.
        /// </summary>
        public static Svarpaaanmodningomelevdeling CreateSvarPaaAnmodningOmElevdeling(
            string elevafgivendeInstitution,
            string elevmodtagendeInstitution,
            string svarAnmodning,
            DateTime? tilbudGyldigTilOgMed = null)
        {
            return new Svarpaaanmodningomelevdeling
            {
                Version = "ABC",
                Type = "011-Elevdeling",
                Specifik = "NORVANOR",
                Elevafgivendeinstitution = elevafgivendeInstitution,
                Elevmodtagendeinstitution = elevmodtagendeInstitution,
                Svaranmodning = svarAnmodning,
                Tilbudgyldigtilogmed = tilbudGyldigTilOgMed.GetValueOrDefault(),
                TilbudgyldigtilogmedSpecified = tilbudGyldigTilOgMed.HasValue
            };
        }

        /// <summary>
        /// acceptAfPlads is passed through as given. The workflows pass "J".
        /// </summary>
        public static Acceptafpladsvedelevdeling CreateAcceptAfPladsVedElevdeling(
            string elevafgivendeInstitution,
            string elevmodtagendeInstitution,
            string acceptAfPlads)
        {
            return new Acceptafpladsvedelevdeling
            {
                Version = "ABC",
                Type = "011-Elevdeling",
                Specifik = "NORVANOR",
                Elevafgivendeinstitution = elevafgivendeInstitution,
                Elevmodtagendeinstitution = elevmodtagendeInstitution,
                Acceptafplads = acceptAfPlads
            };
        }

        public static Svarpaaacceptafpladsvedelevdeling CreateSvarPaaAcceptAfPladsVedElevdeling(
            string elevafgivendeInstitution,
            string elevmodtagendeInstitution)
        {
            return new Svarpaaacceptafpladsvedelevdeling
            {
                Version = "ABC",
                Type = "011-Elevdeling",
                Specifik = "NORVANOR",
                Elevafgivendeinstitution = elevafgivendeInstitution,
                Elevmodtagendeinstitution = elevmodtagendeInstitution
            };
        }

        /// <summary>
        /// The pupil data message carries the CPR value directly in CPRelevpersonID, with no check.
        /// </summary>
        public static Elevdatavedelevdeling CreateElevdataVedElevdeling(
            string elevafgivendeInstitution,
            string elevmodtagendeInstitution,
            string cprNummer)
        {
            return new Elevdatavedelevdeling
            {
                Version = "ABC",
                Type = "011-Elevdeling",
                Specifik = "NORVANOR",
                Elevafgivendeinstitution = elevafgivendeInstitution,
                Elevmodtagendeinstitution = elevmodtagendeInstitution,
                CPRelevpersonID = cprNummer
            };
        }

        public static Svarpaaelevdatavedelevdeling CreateSvarPaaElevdataVedElevdeling(
            string elevafgivendeInstitution,
            string elevmodtagendeInstitution)
        {
            return new Svarpaaelevdatavedelevdeling
            {
                Version = "ABC",
                Type = "011-Elevdeling",
                Specifik = "NORVANOR",
                Elevafgivendeinstitution = elevafgivendeInstitution,
                Elevmodtagendeinstitution = elevmodtagendeInstitution
            };
        }

        /// <summary>
        /// The results message, like the pupil data message, takes the CPR value without checking
        /// it.
        /// </summary>
        public static Resultatervedelevdeling CreateResultaterVedElevdeling(
            string elevafgivendeInstitution,
            string elevmodtagendeInstitution,
            string cprNummer)
        {
            return new Resultatervedelevdeling
            {
                Version = "ABC",
                Type = "011-Elevdeling",
                Specifik = "NORVANOR",
                Elevafgivendeinstitution = elevafgivendeInstitution,
                Elevmodtagendeinstitution = elevmodtagendeInstitution,
                CPRelevpersonID = cprNummer
            };
        }

        public static Svarpaaresultatervedelevdeling CreateSvarPaaResultaterVedElevdeling(
            string elevafgivendeInstitution,
            string elevmodtagendeInstitution)
        {
            return new Svarpaaresultatervedelevdeling
            {
                Version = "ABC",
                Type = "011-Elevdeling",
                Specifik = "NORVANOR",
                Elevafgivendeinstitution = elevafgivendeInstitution,
                Elevmodtagendeinstitution = elevmodtagendeInstitution
            };
        }

        /// <summary>
        /// Without a date, the field holds today, but the Specified flag is false, so the date is
        /// not serialized.
        /// </summary>
        public static Annulleringafelevdeling CreateAnnulleringAfElevdeling(
            string elevafgivendeInstitution,
            string elevmodtagendeInstitution,
            DateTime? datoForOnsketAnnullering = null)
        {
            return new Annulleringafelevdeling
            {
                Version = "ABC",
                Type = "011-Elevdeling",
                Specifik = "NORVANOR",
                Elevafgivendeinstitution = elevafgivendeInstitution,
                Elevmodtagendeinstitution = elevmodtagendeInstitution,
                Datoforønsketannullering = datoForOnsketAnnullering ?? DateTime.Today,
                DatoforønsketannulleringSpecified = datoForOnsketAnnullering.HasValue
            };
        }

        /// <summary>
        /// The answer to a cancellation defaults to "J".
        /// </summary>
        public static Svarpaaannulleringafelevdeling CreateSvarPaaAnnulleringAfElevdeling(
            string elevafgivendeInstitution,
            string elevmodtagendeInstitution,
            string svarAnnullering = "J")
        {
            return new Svarpaaannulleringafelevdeling
            {
                Version = "ABC",
                Type = "011-Elevdeling",
                Specifik = "NORVANOR",
                Elevafgivendeinstitution = elevafgivendeInstitution,
                Elevmodtagendeinstitution = elevmodtagendeInstitution,
                Svarpaaannullering = svarAnnullering
            };
        }
    }
}
