/*
 * Builds the message objects for a Skolehjemsbooking case between an elevafgivende and an
 * elevmodtagende institution: request, answer, cancellation, seat acceptance, student data, and a
 * reply to each. The methods are static, share no state and return new objects, so message order
 * is up to the caller. Both institution identifiers go into every message, and all replies use the
 * same fixed error block. This booking flow has no results message, and no method here validates
 * its arguments or demands a CPR number.
 */
using ServiceReference1;
using System;

namespace NORVANOR.Client.Demo.NET8.Services
{
    /// <summary>
    /// Service for Skolehjemsbooking operations
    /// </summary>
    public static class SkolehjemsbookingService
    {
        /// <summary>
        /// Opretter en korrekt strukturet AnmodningOmSkolehjemsbooking besked
        /// </summary>
        public static Anmodningomskolehjemsbooking CreateAnmodningOmSkolehjemsbooking(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution,
            DateTime periodestartdato, 
            DateTime periodeslutdato,
            AnmodningomskolehjemsbookingKoen koen = AnmodningomskolehjemsbookingKoen.M,
            string kontaktperson = null)
        {
            // The booking period dates are copied as passed. Koen defaults to the enum member
            // AnmodningomskolehjemsbookingKoen.M when the caller omits it, and kontaktperson may
            // stay null.
            return new Anmodningomskolehjemsbooking
            {
                ElevafgivendeInstitution = elevafgivendeInstitution,
                ElevmodtagendeInstitution = elevmodtagendeInstitution,
                Periodestartdato = periodestartdato,
                Periodeslutdato = periodeslutdato,
                Koen = koen,
                Kontaktperson = kontaktperson
            };
        }

        /// <summary>
        /// Opretter en korrekt strukturet SvarPaaAnmodningOmSkolehjemsbooking besked
        /// </summary>
        public static Svarpaaanmodningomskolehjemsbooking CreateSvarPaaAnmodningOmSkolehjemsbooking(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution,
            string svarAnmodning,
            DateTime? tilbudGyldigTilOgMed = null)
        {
            // As in the other answer builders, svarAnmodning has no default, and the error block
            // is the shared fixed pair.
            var response = new Svarpaaanmodningomskolehjemsbooking
            {
                ElevafgivendeInstitution = elevafgivendeInstitution,
                ElevmodtagendeInstitution = elevmodtagendeInstitution,
                FejlModtagneData = new FejlModtagneData
                {
                    Fejlkode = "EDUP_00",
                    Fejltekst = "Ingen fejl"
                },
                Svar = new SvarpaaanmodningomskolehjemsbookingSvar
                {
                    SvarAnmodning = svarAnmodning
                }
            };

            // The optional expiry date is applied together with its Specified flag, following the
            // XmlSerializer convention for optional value-type members. When the argument is null,
            // neither member is changed.
            if (tilbudGyldigTilOgMed.HasValue)
            {
                response.Svar.TilbudGyldigTilOgMed = tilbudGyldigTilOgMed.Value;
                response.Svar.TilbudGyldigTilOgMedSpecified = true;
            }

            return response;
        }

        /// <summary>
        /// Opretter en korrekt strukturet AnnulleringAfSkolehjemsbooking besked
        /// </summary>
        public static Annulleringafskolehjemsbooking CreateAnnulleringAfSkolehjemsbooking(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution,
            DateTime? datoForAnnulleringsIkrafttreden = null,
            string annulleringsarsag = null)
        {
            // Both optional fields have fallbacks. A null date becomes DateTime.Now plus seven
            // days, keeping the time of day, and a null reason becomes "Test annullering". An
            // empty reason string is kept, because ?? replaces only null.
            return new Annulleringafskolehjemsbooking
            {
                ElevafgivendeInstitution = elevafgivendeInstitution,
                ElevmodtagendeInstitution = elevmodtagendeInstitution,
                DatoForAnnulleringsIkrafttreden = datoForAnnulleringsIkrafttreden ?? DateTime.Now.AddDays(7),
                Annulleringsarsag = annulleringsarsag ?? "Test annullering"
            };
        }

        /// <summary>
        /// Opretter en korrekt strukturet SvarPaaAnnulleringAfSkolehjemsbooking besked
        /// </summary>
        public static Svarpaaannulleringafskolehjemsbooking CreateSvarPaaAnnulleringAfSkolehjemsbooking(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution,
            string svarAnnullering = "J")
        {
            // The answer code defaults to "J" and is written to SvarAnnulleringsanmodning beside
            // the fixed error block.
            return new Svarpaaannulleringafskolehjemsbooking
            {
                ElevafgivendeInstitution = elevafgivendeInstitution,
                ElevmodtagendeInstitution = elevmodtagendeInstitution,
                FejlModtagneData = new FejlModtagneData
                {
                    Fejlkode = "EDUP_00",
                    Fejltekst = "Ingen fejl"
                },
                Svar = new SvarpaaannulleringafskolehjemsbookingSvar
                {
                    SvarAnnulleringsanmodning = svarAnnullering
                }
            };
        }

        /// <summary>
        /// Opretter en korrekt strukturet AcceptAfPladsVedSkolehjemsbooking besked
        /// </summary>
        public static Acceptafpladsvedskolehjemsbooking CreateAcceptAfPladsVedSkolehjemsbooking(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution,
            string acceptAfPlads,
            string elevBerettigetTilSkolehjem = null)
        {
            // Unlike the other seat-acceptance builders, this one also carries
            // elevBerettigetTilSkolehjem, which is passed through and stays null when omitted.
            return new Acceptafpladsvedskolehjemsbooking
            {
                ElevafgivendeInstitution = elevafgivendeInstitution,
                ElevmodtagendeInstitution = elevmodtagendeInstitution,
                AcceptAfPlads = acceptAfPlads,
                ElevBerettigetTilSkolehjem = elevBerettigetTilSkolehjem
            };
        }

        /// <summary>
        /// Opretter en korrekt strukturet SvarPaaAcceptAfPladsVedSkolehjemsbooking besked
        /// </summary>
        public static Svarpaaacceptafpladsvedskolehjemsbooking CreateSvarPaaAcceptAfPladsVedSkolehjemsbooking(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution)
        {
            // This reply holds the institutions and the fixed error block; there is no answer
            // code.
            return new Svarpaaacceptafpladsvedskolehjemsbooking
            {
                ElevafgivendeInstitution = elevafgivendeInstitution,
                ElevmodtagendeInstitution = elevmodtagendeInstitution,
                FejlModtagneData = new FejlModtagneData
                {
                    Fejlkode = "EDUP_00",
                    Fejltekst = "Ingen fejl"
                }
            };
        }

        /// <summary>
        /// Opretter en korrekt strukturet ElevdataVedSkolehjemsbooking besked
        /// </summary>
        public static Elevdatavedskolehjemsbooking CreateElevdataVedSkolehjemsbooking(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution,
            string cprNummer)
        {
            // Fresh upper-case 32-digit IDs for person and student; the other fields are fixed
            // samples.
            // Only the CPR number and institution numbers vary between calls.
            return new Elevdatavedskolehjemsbooking
            {
                ElevafgivendeInstitution = elevafgivendeInstitution,
                ElevmodtagendeInstitution = elevmodtagendeInstitution,
                Person = new Person
                {
                    ID = Guid.NewGuid().ToString("N").ToUpper(),
                    CPRnummer = cprNummer,
                    CPRvalideret = "J",
                    MarkeretSomDod = "N",
                    Fornavn = "Test",
                    Efternavn = "Elev",
                    Elev = new Elev
                    {
                        ID = Guid.NewGuid().ToString("N").ToUpper(),
                        COSAformal = "1234",
                        Version = "2024",
                        RekvirentType = "SKOLE",
                        RekvirentInstNr = elevafgivendeInstitution
                    }
                }
            };
        }

        /// <summary>
        /// Opretter en korrekt strukturet SvarPaaElevdataVedSkolehjemsbooking besked
        /// </summary>
        public static Svarpaaelevdatavskolehjemsbooking CreateSvarPaaElevdataVedSkolehjemsbooking(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution)
        {
            // The type name Svarpaaelevdatavskolehjemsbooking is used as it stands. Its content
            // matches the other student-data replies: institutions plus the fixed error block.
            return new Svarpaaelevdatavskolehjemsbooking
            {
                ElevafgivendeInstitution = elevafgivendeInstitution,
                ElevmodtagendeInstitution = elevmodtagendeInstitution,
                FejlModtagneData = new FejlModtagneData
                {
                    Fejlkode = "EDUP_00",
                    Fejltekst = "Ingen fejl"
                }
            };
        }
    }
}
