/*
 * Builds the message objects for an Elevudlaan case between an elevafgivende and an elevmodtagende
 * institution: request, answer, cancellation, seat acceptance, student data and results, each with
 * its reply. The static methods keep no state and each returns a fresh object, so the code
 * enforces no sequence. Both institution identifiers are copied into every message, and every
 * reply carries the same fixed error block. The student-data and results messages mix sample
 * values with IDs newly generated on each call. Input is checked only in the request builder.
 */
using ServiceReference1;
using System;

namespace NORVANOR.Client.Demo.NET8.Services
{
    /// <summary>
    /// Service for Elevudlån operations
    /// </summary>
    public static class ElevudlaanService
    {
        /// <summary>
        /// Opretter en korrekt strukturet AnmodningOmElevudlaan besked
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
            // Either valideretCPR or cprNummer is required
            if (string.IsNullOrEmpty(valideretCPR) && string.IsNullOrEmpty(cprNummer))
            {
                // The guard fails only if both CPR arguments are null or empty; one non-empty
                // value is enough, whichever it is.
                throw new ArgumentException("Either valideretCPR or cprNummer must be provided");
            }

            // The loan period is stored as Udlansstartdato and Udlansslutdato exactly as passed.
            // Optional strings left null stay null, and both CPR fields are copied even when both
            // are set.
            return new Anmodningomelevudlan
            {
                ElevafgivendeInstitution = elevafgivendeInstitution,
                ElevmodtagendeInstitution = elevmodtagendeInstitution,
                COSAformal = cosaFormal,
                Version = version,
                Udlansstartdato = udlansstartdato,
                Udlansslutdato = udlansslutdato,
                Speciale = speciale,
                Kontaktperson = kontaktperson,
                Skoleperiode = skoleperiode,
                ElevensCPRnummer = cprNummer,
                ValideretCPR = valideretCPR
            };
        }

        /// <summary>
        /// Opretter en korrekt strukturet SvarPaaAnmodningOmElevudlaan besked
        /// </summary>
        public static Svarpaaanmodningomelevudlan CreateSvarPaaAnmodningOmElevudlaan(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution,
            string svarAnmodning,
            DateTime? tilbudGyldigTilOgMed = null)
        {
            // The answer code is mandatory, with no default, and sits in Svar together with the
            // shared fixed error block.
            var response = new Svarpaaanmodningomelevudlan
            {
                ElevafgivendeInstitution = elevafgivendeInstitution,
                ElevmodtagendeInstitution = elevmodtagendeInstitution,
                FejlModtagneData = new FejlModtagneData
                {
                    Fejlkode = "EDUP_00",
                    Fejltekst = "Ingen fejl"
                },
                Svar = new SvarpaaanmodningomelevudlanSvar
                {
                    SvarAnmodning = svarAnmodning
                }
            };

            // The expiry date is added only when present. Its Specified flag is set in the same
            // step, matching the XmlSerializer pattern where that flag controls whether an
            // optional DateTime is emitted.
            if (tilbudGyldigTilOgMed.HasValue)
            {
                response.Svar.TilbudGyldigTilOgMed = tilbudGyldigTilOgMed.Value;
                response.Svar.TilbudGyldigTilOgMedSpecified = true;
            }

            // Without a date, the response carries only the answer code and error block as built
            // above.
            return response;
        }

        /// <summary>
        /// Opretter en korrekt strukturet AnnulleringAfElevudlaan besked
        /// </summary>
        public static Annulleringafelevudlan CreateAnnulleringAfElevudlaan(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution,
            DateTime? datoForOnsketAnnullering = null)
        {
            // A null date is replaced by DateTime.Now.AddDays(7), so the default keeps the current
            // local time of day. Example: called at 09:00, it yields 09:00 seven days later. A
            // date passed in is used unchanged.
            return new Annulleringafelevudlan
            {
                ElevafgivendeInstitution = elevafgivendeInstitution,
                ElevmodtagendeInstitution = elevmodtagendeInstitution,
                DatoForOnsketAnnullering = datoForOnsketAnnullering ?? DateTime.Now.AddDays(7)
            };
        }

        /// <summary>
        /// Opretter en korrekt strukturet SvarPaaAnnulleringAfElevudlaan besked
        /// </summary>
        public static Svarpaaannulleringafelevudlan CreateSvarPaaAnnulleringAfElevudlaan(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution,
            string svarAnnullering = "J")
        {
            // The answer code defaults to "J" and is stored in SvarAnnulleringsanmodning, the same
            // field as in the other cancellation replies.
            return new Svarpaaannulleringafelevudlan
            {
                ElevafgivendeInstitution = elevafgivendeInstitution,
                ElevmodtagendeInstitution = elevmodtagendeInstitution,
                FejlModtagneData = new FejlModtagneData
                {
                    Fejlkode = "EDUP_00",
                    Fejltekst = "Ingen fejl"
                },
                Svar = new SvarpaaannulleringafelevudlanSvar
                {
                    SvarAnnulleringsanmodning = svarAnnullering
                }
            };
        }

        /// <summary>
        /// Opretter en korrekt strukturet AcceptAfPladsVedElevudlaan besked
        /// </summary>
        public static Acceptafpladsvedelevudlan CreateAcceptAfPladsVedElevudlaan(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution,
            string acceptAfPlads)
        {
            // The three inputs are copied as they are; acceptAfPlads has no default.
            return new Acceptafpladsvedelevudlan
            {
                ElevafgivendeInstitution = elevafgivendeInstitution,
                ElevmodtagendeInstitution = elevmodtagendeInstitution,
                AcceptAfPlads = acceptAfPlads
            };
        }

        /// <summary>
        /// Opretter en korrekt strukturet SvarPaaAcceptAfPladsVedElevudlaan besked
        /// </summary>
        public static Svarpaaacceptafpladsvedelevudlan CreateSvarPaaAcceptAfPladsVedElevudlaan(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution)
        {
            // This reply contains only the institutions and the fixed error block, with no Svar
            // section.
            return new Svarpaaacceptafpladsvedelevudlan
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
        /// Opretter en korrekt strukturet ElevdataVedElevudlaan besked
        /// </summary>
        public static Elevdatavedelevudlan CreateElevdataVedElevudlaan(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution,
            string cprNummer)
        {
            // Fresh upper-case 32-digit IDs for person and student on each call; the other fields
            // are fixed samples.
            // Only the CPR number and institution numbers come from the caller.
            return new Elevdatavedelevudlan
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
        /// Opretter en korrekt strukturet SvarPaaElevdataVedElevudlaan besked
        /// </summary>
        public static Svarpaaelevdatavedelevudlan CreateSvarPaaElevdataVedElevudlaan(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution)
        {
            // Reply to the student-data message, with the same two-field-plus-error-block shape as
            // the seat-acceptance reply.
            return new Svarpaaelevdatavedelevudlan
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
        /// Opretter en korrekt strukturet ResultaterVedElevudlaan besked
        /// </summary>
        public static Resultatervedelevudlan CreateResultaterVedElevudlaan(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution,
            string cprNummer)
        {
            // Three new upper-case 32-digit IDs per call, for person, student and result. Every
            // other value except the CPR number and the institutions is a fixed sample.
            return new Resultatervedelevudlan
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
                                // The result list contains this single entry, so every results
                                // message built here reports exactly one result.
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
        /// Opretter en korrekt strukturet SvarPaaResultaterVedElevudlaan besked
        /// </summary>
        public static Svarpaaresultatervedelevudlan CreateSvarPaaResultaterVedElevudlaan(
            string elevafgivendeInstitution, 
            string elevmodtagendeInstitution)
        {
            // Reply to the results message, carrying the institutions and the fixed error block.
            return new Svarpaaresultatervedelevudlan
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
