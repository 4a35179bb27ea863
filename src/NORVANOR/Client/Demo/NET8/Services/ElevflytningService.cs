/*
 * Builds the message objects for an Elevflytning case between an elevafgivende and an
 * elevmodtagende institution: request, answer, seat acceptance, student data, results and
 * cancellation, each paired with a reply. Every method is static and stateless, returning new
 * objects, so the caller decides when each message is built and sent. Both institution identifiers
 * appear in every message, and all replies carry the same fixed error block. Person and result
 * content is sample data with new Guid-based IDs on each call. Only the request builder validates
 * input.
 */
using ServiceReference1;
using System;

namespace NORVANOR.Client.Demo.NET8.Services
{
    /// <summary>
    /// Service for Elevflytning operations
    /// </summary>
    public static class ElevflytningService
    {
        /// <summary>
        /// Opretter en korrekt strukturet AnmodningOmElevflytning besked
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
            // Either valideretCPR or cprNummer is required
            if (string.IsNullOrEmpty(valideretCPR) && string.IsNullOrEmpty(cprNummer))
            {
                // Raised when both valideretCPR and cprNummer are null or empty. Whitespace-only
                // values count as provided. If either one is non-empty, construction continues.
                throw new ArgumentException("Either valideretCPR or cprNummer must be provided");
            }

            // A single Flyttedato replaces the start and end dates used by the other request
            // builders. There is no Elevtype or Adgangsvej. Both CPR fields are stored as given,
            // even when only one was checked as present.
            return new Anmodningomelevflytning
            {
                ElevafgivendeInstitution = elevafgivendeInstitution,
                ElevmodtagendeInstitution = elevmodtagendeInstitution,
                COSAformal = cosaFormal,
                Version = version,
                Flyttedato = flyttedato,
                Speciale = speciale,
                Kontaktperson = kontaktperson,
                Skoleperiode = skoleperiode,
                ElevensCPRnummer = cprNummer,
                ValideretCPR = valideretCPR
            };
        }

        /// <summary>
        /// Opretter en korrekt strukturet SvarPaaAnmodningOmElevflytning besked
        /// </summary>
        public static Svarpaaanmodningomelevflytning CreateSvarPaaAnmodningOmElevflytning(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution,
            string svarAnmodning,
            DateTime? tilbudGyldigTilOgMed = null)
        {
            // svarAnmodning is required and has no default; whatever is passed, null included,
            // becomes Svar.SvarAnmodning. The error block is the shared fixed pair.
            var response = new Svarpaaanmodningomelevflytning
            {
                ElevafgivendeInstitution = elevafgivendeInstitution,
                ElevmodtagendeInstitution = elevmodtagendeInstitution,
                FejlModtagneData = new FejlModtagneData
                {
                    Fejlkode = "EDUP_00",
                    Fejltekst = "Ingen fejl"
                },
                Svar = new SvarpaaanmodningomelevflytningSvar
                {
                    SvarAnmodning = svarAnmodning
                }
            };

            // The offer expiry is written only when the caller supplies it. The value and its
            // Specified flag move together, as the XmlSerializer Specified pattern requires for an
            // optional DateTime member; a null argument leaves both untouched.
            if (tilbudGyldigTilOgMed.HasValue)
            {
                response.Svar.TilbudGyldigTilOgMed = tilbudGyldigTilOgMed.Value;
                response.Svar.TilbudGyldigTilOgMedSpecified = true;
            }

            // The response is built first and completed afterwards, because the optional date can
            // only be set after the Svar object exists.
            return response;
        }

        /// <summary>
        /// Opretter en korrekt strukturet AcceptAfPladsVedElevflytning besked
        /// </summary>
        public static Acceptafpladsvedelevflytning CreateAcceptAfPladsVedElevflytning(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution,
            string acceptAfPlads)
        {
            // Copies the institutions and acceptAfPlads unchanged, with no default or validation.
            return new Acceptafpladsvedelevflytning
            {
                ElevafgivendeInstitution = elevafgivendeInstitution,
                ElevmodtagendeInstitution = elevmodtagendeInstitution,
                AcceptAfPlads = acceptAfPlads
            };
        }

        /// <summary>
        /// Opretter en korrekt strukturet SvarPaaAcceptAfPladsVedElevflytning besked
        /// </summary>
        public static Svarpaaacceptafpladsvedelevflytning CreateSvarPaaAcceptAfPladsVedElevflytning(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution)
        {
            // The seat-acceptance reply holds only the institutions and the fixed error block; it
            // has no Svar.
            return new Svarpaaacceptafpladsvedelevflytning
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
        /// Opretter en korrekt strukturet ElevdataVedElevflytning besked
        /// </summary>
        public static Elevdatavedelevflytning CreateElevdataVedElevflytning(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution,
            string cprNummer)
        {
            // Person and student get new IDs on each call (32 upper-case hex digits from a Guid);
            // the other person fields are fixed samples.
            // Only the CPR number and institution numbers vary between calls.
            return new Elevdatavedelevflytning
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
        /// Opretter en korrekt strukturet SvarPaaElevdataVedElevflytning besked
        /// </summary>
        public static Svarpaaelevdatavedelevflytning CreateSvarPaaElevdataVedElevflytning(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution)
        {
            // Reply to the student-data message, built like the seat-acceptance reply.
            return new Svarpaaelevdatavedelevflytning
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
        /// Opretter en korrekt strukturet ResultaterVedElevflytning besked
        /// </summary>
        public static Resultatervedelevflytning CreateResultaterVedElevflytning(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution,
            string cprNummer)
        {
            // The person, the student and the single result each receive their own new ID, so
            // every call yields three distinct identifiers. The purpose code, version, subject,
            // level and grade are constants shared with the other services' result builders.
            return new Resultatervedelevflytning
            {
                ElevafgivendeInstitution = elevafgivendeInstitution,
                ElevmodtagendeInstitution = elevmodtagendeInstitution,
                Person = new ResultatPerson
                {
                    ID = Guid.NewGuid().ToString("N").ToUpper(),
                    CPRnummer = cprNummer,
                    Elev = new ResultatPersonElev
                    {
                        ID = Guid.NewGuid().ToString("N").ToUpper(),
                        COSAformal = "1234",
                        Version = "2024",
                        ResultatListe = new[]
                        {
                            new Resultat
                            {
                                // This is the only entry in ResultatListe. Supporting several
                                // results would require building the array from caller input.
                                ID = Guid.NewGuid().ToString("N").ToUpper(),
                                Fag = new Fag
                                {
                                    Fagkode = "DANSK",
                                    Niveau = "C"
                                },
                                Karakter = "10"
                            }
                        }
                    }
                }
            };
        }

        /// <summary>
        /// Opretter en korrekt strukturet SvarPaaResultaterVedElevflytning besked
        /// </summary>
        public static Svarpaaresultatervedelevflytning CreateSvarPaaResultaterVedElevflytning(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution)
        {
            // Reply to the results message: institutions plus the fixed error block, with no
            // answer field.
            return new Svarpaaresultatervedelevflytning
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
        /// Opretter en korrekt strukturet AnnulleringAfElevflytning besked
        /// </summary>
        public static Annulleringafelevflytning CreateAnnulleringAfElevflytning(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution)
        {
            // Unlike the Elevdeling and Elevudlaan cancellations, this message takes no date
            // parameter and sets only the two institutions.
            return new Annulleringafelevflytning
            {
                ElevafgivendeInstitution = elevafgivendeInstitution,
                ElevmodtagendeInstitution = elevmodtagendeInstitution
            };
        }

        /// <summary>
        /// Opretter en korrekt strukturet SvarPaaAnnulleringAfElevflytning besked
        /// </summary>
        public static Svarpaaannulleringafelevflytning CreateSvarPaaAnnulleringAfElevflytning(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution,
            string svarAnnullering = "J")
        {
            // svarAnnullering defaults to "J" and goes into SvarAnnulleringsanmodning beside the
            // fixed error block.
            return new Svarpaaannulleringafelevflytning
            {
                ElevafgivendeInstitution = elevafgivendeInstitution,
                ElevmodtagendeInstitution = elevmodtagendeInstitution,
                FejlModtagneData = new FejlModtagneData
                {
                    Fejlkode = "EDUP_00",
                    Fejltekst = "Ingen fejl"
                },
                Svar = new SvarpaaannulleringafelevflytningSvar
                {
                    SvarAnnulleringsanmodning = svarAnnullering
                }
            };
        }
    }
}
