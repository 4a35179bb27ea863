/*
 * Builds the message objects for an Elevdeling case between an elevafgivende and an elevmodtagende
 * institution: request, answer, seat acceptance, student data, results and cancellation, each with
 * its matching reply. All methods are static, create new objects and keep no state, so the order
 * in which a case's messages are sent is left to the caller. Both institution identifiers are
 * copied into every message. Replies all carry the same fixed error block, and the data and result
 * messages combine sample values with freshly generated IDs. Only the request builder checks its
 * input.
 */
using ServiceReference1;
using System;

namespace NORVANOR.Client.Demo.NET8.Services
{
    /// <summary>
    /// Service for Elevdeling operations
    /// </summary>
    public static class ElevdelingService
    {
        /// <summary>
        /// Opretter en korrekt strukturet AnmodningOmElevdeling besked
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
            // Either valideretCPR or cprNummer is required
            if (string.IsNullOrEmpty(valideretCPR) && string.IsNullOrEmpty(cprNummer))
            {
                // Thrown only when both identifiers are null or empty; a string of spaces passes
                // the check. Example: cprNummer "" with valideretCPR null throws, while cprNummer
                // null with valideretCPR set passes and leaves ElevensCPRnummer null.
                throw new ArgumentException("Either valideretCPR or cprNummer must be provided");
            }

            // Both CPR fields are copied as given, so a caller that supplies both gets both in the
            // message. Optional text fields left at null stay null, and the two dates are stored
            // exactly as passed.
            return new Anmodningomelevdeling
            {
                ElevafgivendeInstitution = elevafgivendeInstitution,
                ElevmodtagendeInstitution = elevmodtagendeInstitution,
                COSAformal = cosaFormal,
                Version = version,
                Delingstartdato = delingstartdato,
                Delingslutdato = delingslutdato,
                Speciale = speciale,
                Kontaktperson = kontaktperson,
                Skoleperiode = skoleperiode,
                Elevtype = elevtype,
                Adgangsvej = adgangsvej,
                ElevensCPRnummer = cprNummer,
                ValideretCPR = valideretCPR
            };
        }

        /// <summary>
        /// Opretter en korrekt strukturet SvarPaaAnmodningOmElevdeling besked
        /// </summary>
        public static Svarpaaanmodningomelevdeling CreateSvarPaaAnmodningOmElevdeling(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution,
            string svarAnmodning,
            DateTime? tilbudGyldigTilOgMed = null)
        {
            // The reply starts from the fixed error block and the caller's answer code.
            // svarAnmodning has no default here, so passing null leaves SvarAnmodning null.
            var response = new Svarpaaanmodningomelevdeling
            {
                ElevafgivendeInstitution = elevafgivendeInstitution,
                ElevmodtagendeInstitution = elevmodtagendeInstitution,
                FejlModtagneData = new FejlModtagneData
                {
                    Fejlkode = "EDUP_00",
                    Fejltekst = "Ingen fejl"
                },
                Svar = new SvarpaaanmodningomelevdelingSvar
                {
                    SvarAnmodning = svarAnmodning
                }
            };

            // The expiry date is optional. The date and its Specified flag are set together,
            // following the XmlSerializer pattern for optional value-type members, where the flag
            // decides whether the date is written. Without a date, neither member is touched.
            if (tilbudGyldigTilOgMed.HasValue)
            {
                response.Svar.TilbudGyldigTilOgMed = tilbudGyldigTilOgMed.Value;
                response.Svar.TilbudGyldigTilOgMedSpecified = true;
            }

            return response;
        }

        /// <summary>
        /// Opretter en korrekt strukturet AcceptAfPladsVedElevdeling besked
        /// </summary>
        public static Acceptafpladsvedelevdeling CreateAcceptAfPladsVedElevdeling(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution,
            string acceptAfPlads)
        {
            // A plain copy of the three inputs. acceptAfPlads gets no default and no check, so
            // null passes straight into the message.
            return new Acceptafpladsvedelevdeling
            {
                ElevafgivendeInstitution = elevafgivendeInstitution,
                ElevmodtagendeInstitution = elevmodtagendeInstitution,
                AcceptAfPlads = acceptAfPlads
            };
        }

        /// <summary>
        /// Opretter en korrekt strukturet SvarPaaAcceptAfPladsVedElevdeling besked
        /// </summary>
        public static Svarpaaacceptafpladsvedelevdeling CreateSvarPaaAcceptAfPladsVedElevdeling(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution)
        {
            // Unlike the answer and cancellation replies, this reply has no Svar part, only the
            // institutions and the fixed error block.
            return new Svarpaaacceptafpladsvedelevdeling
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
        /// Opretter en korrekt strukturet ElevdataVedElevdeling besked
        /// </summary>
        public static Elevdatavedelevdeling CreateElevdataVedElevdeling(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution,
            string cprNummer)
        {
            // Each call makes fresh person and student IDs: a new Guid in "N" format gives 32 hex
            // digits with no hyphens, here in upper case. Two calls therefore never share IDs.
            // Name, validation flags, purpose code and version are fixed sample values; only the
            // CPR number and institution numbers come from the caller.
            return new Elevdatavedelevdeling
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
        /// Opretter en korrekt strukturet SvarPaaElevdataVedElevdeling besked
        /// </summary>
        public static Svarpaaelevdatavedelevdeling CreateSvarPaaElevdataVedElevdeling(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution)
        {
            // Same shape as the seat-acceptance reply: the two institutions plus the fixed error
            // block, with no answer code.
            return new Svarpaaelevdatavedelevdeling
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
        /// Opretter en korrekt strukturet ResultaterVedElevdeling besked
        /// </summary>
        public static Resultatervedelevdeling CreateResultaterVedElevdeling(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution,
            string cprNummer)
        {
            // Each call generates three IDs, one each for the person, the student and the single
            // result, in the same upper-case 32-digit Guid format as the student-data message. The
            // purpose code, version, subject, level and grade are fixed sample values; only the
            // CPR number and institutions come from the caller.
            return new Resultatervedelevdeling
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
                                // The result list is built with exactly one entry, so its length
                                // is one for every call, whatever the inputs.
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
        /// Opretter en korrekt strukturet SvarPaaResultaterVedElevdeling besked
        /// </summary>
        public static Svarpaaresultatervedelevdeling CreateSvarPaaResultaterVedElevdeling(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution)
        {
            // Reply to the results message; like the other replies that answer no question, it
            // carries no Svar.
            return new Svarpaaresultatervedelevdeling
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
        /// Opretter en korrekt strukturet AnnulleringAfElevdeling besked
        /// </summary>
        public static Annulleringafelevdeling CreateAnnulleringAfElevdeling(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution,
            DateTime? datoForOnsketAnnullering = null)
        {
            // When no date is passed, the wish date becomes DateTime.Now plus seven days, keeping
            // the local time of day. For example, a call at 14:30 on a Monday gives the following
            // Monday at 14:30. Because it reads the clock, two calls without a date produce
            // different values.
            return new Annulleringafelevdeling
            {
                ElevafgivendeInstitution = elevafgivendeInstitution,
                ElevmodtagendeInstitution = elevmodtagendeInstitution,
                DatoForOnsketAnnullering = datoForOnsketAnnullering ?? DateTime.Now.AddDays(7)
            };
        }

        /// <summary>
        /// Opretter en korrekt strukturet SvarPaaAnnulleringAfElevdeling besked
        /// </summary>
        public static Svarpaaannulleringafelevdeling CreateSvarPaaAnnulleringAfElevdeling(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution,
            string svarAnnullering = "J")
        {
            // svarAnnullering defaults to "J" and is stored in SvarAnnulleringsanmodning, the
            // field name that every cancellation reply in these services uses.
            return new Svarpaaannulleringafelevdeling
            {
                ElevafgivendeInstitution = elevafgivendeInstitution,
                ElevmodtagendeInstitution = elevmodtagendeInstitution,
                FejlModtagneData = new FejlModtagneData
                {
                    Fejlkode = "EDUP_00",
                    Fejltekst = "Ingen fejl"
                },
                Svar = new SvarpaaannulleringafelevdelingSvar
                {
                    SvarAnnulleringsanmodning = svarAnnullering
                }
            };
        }
    }
}
