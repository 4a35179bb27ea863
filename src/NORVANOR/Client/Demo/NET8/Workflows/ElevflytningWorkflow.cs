/*
 * Runs a fixed eight-message student-transfer exchange through an EDUP SOAP client and prints each
 * reply to the console. Step 1 sends the request, and the EDUPID in its reply becomes the SagsID
 * carried by steps 2 to 8. The workflow stops early only when that first reply has an error code
 * other than "EDUP-00" or has no EDUPID. Steps 2 to 8 build their envelopes with CreateKuvert,
 * which uses GetSubbeskedtype to pick the concrete subtype class. Every send goes through
 * SendBesked, which wraps the envelope and data into a request and unwraps the reply. Reply
 * messages name the GUID of the message they answer, so the sends must stay in this order.
 */
using System;
using System.Threading.Tasks;
using ServiceReference1;
using NORVANOR.Client.Demo.NET8.Services;

namespace NORVANOR.Client.Demo.NET8.Workflows;

/// <summary>
/// Workflow for elevflytning (student transfer) between schools.
/// Demonstrates the complete flow of besked (messages) for student transfer processes.
/// </summary>
public static partial class ElevflytningWorkflow
{
    /// <summary>
    /// Sends the messages one at a time, awaiting each reply before building the next, and pauses
    /// one second between steps. Any exception from the client call is not caught here, so it ends
    /// the run and reaches the caller.
    /// </summary>
    public static async Task Run(EDUP_V10_PortTypeClient client)
    {
        Console.WriteLine("=== Elevflytning Workflow ===");
        Console.WriteLine();

        // Step 1: Send anmodningomelevflytning (request for student transfer)
        Console.WriteLine("1. Sender: Anmodning om elevflytning");
        // This fixed value becomes the request's AfsenderGUID and is passed again as referenceGUID
        // in step 2. Changing it here changes what step 2 points back to.
        var anmodningGUID = "63d2fad95ccc4ce684f9f0fed699de9f"; // Using static GUID for demo
        // Payload of the first message. Its institution codes, COSAformal and CPR value match the
        // envelope's Afsender, Modtager and OplysningerFraAfsender fields below.
        var anmodningData = new Anmodningomelevflytning
        {
            ElevafgivendeInstitution = "IST111",
            ElevmodtagendeInstitution = "IST222",
            COSAformal = "2234",
            Version = "10",
            Flyttedato = new DateTime(2026, 2, 21),
            Kontaktperson = "frk. larsen",
            Skoleperiode = "12",
            ElevensCPRnummer = "0101901234",
            ValideretCPR = "J"
        };

        // Create message envelope with full parameters (required for Anmodning type)
        var anmodningKuvert = new SendBeskedBeskedKuvert
        {
            Afsender = "IST111",
            AfsenderGUID = anmodningGUID,
            Kildesystem = "IST_STUDIEP",
            Versionsnummer = "1.0",
            Kaldstidspunkt = DateTime.Now,
            Modtager = "IST222",
            Beskedtype = new ElevflytningBeskedtype 
            { 
                Value = BeskedtypeEnum.Elevflytning 
            },
            Subbeskedtype = new AnmodningomelevflytningSubbeskedtype 
            { 
                Value = SubbeskedtypeEnum.Anmodningomelevflytning 
            },
            OplysningerFraAfsender = new SendBeskedBeskedKuvertOplysningerFraAfsender
            {
                KontaktpersonAfsender = "kontakt afsender",
                KontaktpersonModtager = "Min Kontaktperson modtager",
                COSAformal = "2234",
                Afdeling = "afdeling",
                CPRnummer = "0101901234"
            }
        };

        // Passing systemName and transactionId explicitly makes SendBesked use these instead of
        // its defaults. The system name equals the envelope's Kildesystem, so only the transaction
        // id differs from what later steps get.
        var anmodningSvar = await SendBesked(client, anmodningKuvert, anmodningData, 
            systemName: "IST_STUDIEP",
            transactionId: "54bb4782-7708-4214-a09a-9260995619f7");
        Console.WriteLine($"   FejlKode: {anmodningSvar.FejlKode}, FejlTekst: {anmodningSvar.FejlTekst}");
        Console.WriteLine($"   EDUPID: {anmodningSvar.EDUPID}, AfsenderGUID: {anmodningSvar.AfsenderGUID}");

        // Only this first reply is checked for success. In steps 2 to 8 the error code is printed,
        // but the workflow carries on whatever it is.
        if (anmodningSvar.FejlKode != "EDUP-00")
        {
            Console.WriteLine("   FEJL: Kunne ikke sende anmodning. Stopper workflow.");
            return;
        }

        // Store EDUPID as SagsID for subsequent requests
        var sagsId = anmodningSvar.EDUPID;
        // CreateKuvert skips a null or empty SagsID without error. Without this check, every later
        // envelope would be sent with no case link.
        if (string.IsNullOrEmpty(sagsId))
        {
            Console.WriteLine("   FEJL: Kunne ikke hente SagsID. Stopper workflow.");
            return;
        }
        Console.WriteLine($"   SagsID hentet: {sagsId}");

        // Spaces the sends one second apart. Nothing later reads a value that depends on this
        // wait.
        await Task.Delay(1000);
        Console.WriteLine();

        // Step 2: Send svarpaaanmodningomelevflytning (response to student transfer request)
        Console.WriteLine("2. Sender: Svar på anmodning om elevflytning");
        // The "N" format gives 32 hex digits with no hyphens, and ToUpper turns the letters a to f
        // into A to F. So each generated GUID is 32 uppercase characters.
        var svarAnmodningGUID = Guid.NewGuid().ToString("N").ToUpper(); // New GUID (format: HEXADECIMAL(32) + UPPERCASE)
        var svarAnmodningData = ElevflytningService.CreateSvarPaaAnmodningOmElevflytning(
            "IST111", // Sender institution
            "IST222", // Receiver institution
            "J");     // Welcome - "J" means yes
        // A reply goes the other way, from IST222 to IST111. It carries both the SagsID from step
        // 1 and the GUID of the request it answers.
        var svarAnmodningKuvert = CreateKuvert("IST222", "IST111", svarAnmodningGUID, 
            BeskedtypeEnum.Elevflytning, SubbeskedtypeEnum.Svarpåanmodningomelevflytning,
            "IST_STUDIEP", 
            "2234", "0101901234", sagsId: sagsId, referenceGUID: anmodningGUID);
        // No systemName or transactionId is given, so the identifier uses the envelope's
        // Kildesystem and a fresh transaction GUID.
        var svarAnmodningSvar = await SendBesked(client, svarAnmodningKuvert, svarAnmodningData);
        Console.WriteLine($"   FejlKode: {svarAnmodningSvar.FejlKode}, FejlTekst: {svarAnmodningSvar.FejlTekst}");
        Console.WriteLine($"   EDUPID: {svarAnmodningSvar.EDUPID}");
        await Task.Delay(1000);
        Console.WriteLine();

        // Step 3: Send acceptafpladsvedelevflytning (accept slot at student transfer)
        Console.WriteLine("3. Sender: Accept af plads ved flytning");
        var acceptGUID = Guid.NewGuid().ToString("N").ToUpper();
        var acceptData = ElevflytningService.CreateAcceptAfPladsVedElevflytning(
            "IST111", // Sender institution
            "IST222", // Receiver institution
            "J");     // Welcome - "J" means yes
        // Steps 3 to 5 pass a SagsID but no referenceGUID, so CreateKuvert leaves ReferenceGUID
        // unset on these envelopes.
        var acceptKuvert = CreateKuvert("IST111", "IST222", acceptGUID,
            BeskedtypeEnum.Elevflytning, SubbeskedtypeEnum.Acceptafpladsvedelevflytning,
            "IST_STUDIEP", 
            "2234", "0101901234", sagsId: sagsId);
        var acceptSvar = await SendBesked(client, acceptKuvert, acceptData);
        Console.WriteLine($"   FejlKode: {acceptSvar.FejlKode}, FejlTekst: {acceptSvar.FejlTekst}");
        Console.WriteLine($"   EDUPID: {acceptSvar.EDUPID}");
        await Task.Delay(1000);
        Console.WriteLine();

        // Step 4: Send elevdatavedelevflytning (student data at transfer)
        Console.WriteLine("4. Sender: Elevdata ved flytning");
        // This GUID must stay unchanged after the send, because step 7 passes it as referenceGUID
        // to link its reply to this message.
        var elevdataGUID = Guid.NewGuid().ToString("N").ToUpper();
        var elevdataData = ElevflytningService.CreateElevdataVedElevflytning(
            "IST111",
            "IST222",
            "0101010101");
        var elevdataKuvert = CreateKuvert("IST111", "IST222", elevdataGUID,
            BeskedtypeEnum.Elevflytning, SubbeskedtypeEnum.Elevdatavedelevflytning,
            "IST_STUDIEP", 
            "2234", "0101901234", sagsId: sagsId);
        var elevdataSvar = await SendBesked(client, elevdataKuvert, elevdataData);
        Console.WriteLine($"   FejlKode: {elevdataSvar.FejlKode}, FejlTekst: {elevdataSvar.FejlTekst}");
        Console.WriteLine($"   EDUPID: {elevdataSvar.EDUPID}");
        await Task.Delay(1000);
        Console.WriteLine();

        // Step 5: Send resultatervedelevflytning (grades at transfer)
        Console.WriteLine("5. Sender: Resultater ved flytning");
        // This GUID is referenced by step 8 in the same way that elevdataGUID is referenced by
        // step 7.
        var resultaterGUID = Guid.NewGuid().ToString("N").ToUpper();
        var resultaterData = ElevflytningService.CreateResultaterVedElevflytning(
            "IST111",
            "IST222",
            "0101010101");
        var resultaterKuvert = CreateKuvert("IST111", "IST222", resultaterGUID,
            BeskedtypeEnum.Elevflytning, SubbeskedtypeEnum.Resultatervedelevflytning,
            "IST_STUDIEP", 
            "2234", "0101901234", sagsId: sagsId);
        var resultaterSvar = await SendBesked(client, resultaterKuvert, resultaterData);
        Console.WriteLine($"   FejlKode: {resultaterSvar.FejlKode}, FejlTekst: {resultaterSvar.FejlTekst}");
        Console.WriteLine($"   EDUPID: {resultaterSvar.EDUPID}");
        await Task.Delay(1000);
        Console.WriteLine();

        // Step 6: Send svarpaaacceptafpladsvedelevflytning (response to accept slot)
        Console.WriteLine("6. Sender: Svar på accept af plads ved flytning");
        var svarAcceptGUID = Guid.NewGuid().ToString("N").ToUpper();
        var svarAcceptData = ElevflytningService.CreateSvarPaaAcceptAfPladsVedElevflytning(
            "IST111", // Sender institution
            "IST222"); // Receiver institution
        // Steps 6 to 8 answer steps 3 to 5 by referencing acceptGUID, elevdataGUID and
        // resultaterGUID. Those messages must be sent first, and their GUID variables must stay
        // in scope until here.
        var svarAcceptKuvert = CreateKuvert("IST222", "IST111", svarAcceptGUID,
            BeskedtypeEnum.Elevflytning, SubbeskedtypeEnum.Svarpåacceptafpladsvedelevflytning,
            "IST_STUDIEP", 
            "2234", "0101901234", sagsId: sagsId, referenceGUID: acceptGUID);
        var svarAcceptSvar = await SendBesked(client, svarAcceptKuvert, svarAcceptData);
        Console.WriteLine($"   FejlKode: {svarAcceptSvar.FejlKode}, FejlTekst: {svarAcceptSvar.FejlTekst}");
        Console.WriteLine($"   EDUPID: {svarAcceptSvar.EDUPID}");
        await Task.Delay(1000);
        Console.WriteLine();

        // Step 7: Send svarpaaelevdatavedelevflytning (response to student data)
        Console.WriteLine("7. Sender: Svar på elevdata ved flytning");
        var svarElevdataGUID = Guid.NewGuid().ToString("N").ToUpper();
        var svarElevdataData = ElevflytningService.CreateSvarPaaElevdataVedElevflytning(
            "IST111",
            "IST222");
        var svarElevdataKuvert = CreateKuvert("IST222", "IST111", svarElevdataGUID,
            BeskedtypeEnum.Elevflytning, SubbeskedtypeEnum.Svarpåelevdatavedelevflytning,
            "IST_STUDIEP", 
            "2234", "0101901234", sagsId: sagsId, referenceGUID: elevdataGUID);
        var svarElevdataSvar = await SendBesked(client, svarElevdataKuvert, svarElevdataData);
        Console.WriteLine($"   FejlKode: {svarElevdataSvar.FejlKode}, FejlTekst: {svarElevdataSvar.FejlTekst}");
        Console.WriteLine($"   EDUPID: {svarElevdataSvar.EDUPID}");
        await Task.Delay(1000);
        Console.WriteLine();

        // Step 8: Send svarpaaresultatervedelevflytning (response to grades)
        Console.WriteLine("8. Sender: Svar på resultater ved flytning");
        var svarResultaterGUID = Guid.NewGuid().ToString("N").ToUpper();
        var svarResultaterData = ElevflytningService.CreateSvarPaaResultaterVedElevflytning(
            "IST111",
            "IST222");
        // Last send of the run. No delay follows it, because no later message depends on it.
        var svarResultaterKuvert = CreateKuvert("IST222", "IST111", svarResultaterGUID,
            BeskedtypeEnum.Elevflytning, SubbeskedtypeEnum.Svarpåresultatervedelevflytning,
            "IST_STUDIEP", 
            "2234", "0101901234", sagsId: sagsId, referenceGUID: resultaterGUID);
        var svarResultaterSvar = await SendBesked(client, svarResultaterKuvert, svarResultaterData);
        Console.WriteLine($"   FejlKode: {svarResultaterSvar.FejlKode}, FejlTekst: {svarResultaterSvar.FejlTekst}");
        Console.WriteLine($"   EDUPID: {svarResultaterSvar.EDUPID}");
        Console.WriteLine();

        Console.WriteLine("=== Elevflytning Workflow færdig ===");
    }

    /// <summary>
    /// Builds the envelope shared by steps 2 to 8. It sets version "1.0", the current local time as
    /// Kaldstidspunkt, and fixed contact and department text. Beskedtype is always an
    /// ElevflytningBeskedtype wrapper around whatever enum value is passed in. The subtype object
    /// comes from GetSubbeskedtype, so an unmapped subbeskedtype throws before anything is sent.
    /// </summary>
    private static SendBeskedBeskedKuvert CreateKuvert(
        string afsender, string modtager, string afsenderGUID,
        BeskedtypeEnum beskedtype, SubbeskedtypeEnum subbeskedtype,
        string kildesystem, string cosaFormal, string cprNummer,
        string? sagsId = null, string? referenceGUID = null)
    {
        var kuvert = new SendBeskedBeskedKuvert
        {
            Afsender = afsender,
            AfsenderGUID = afsenderGUID,
            Kildesystem = kildesystem,
            Versionsnummer = "1.0",
            Kaldstidspunkt = DateTime.Now,
            Modtager = modtager,
            Beskedtype = new ElevflytningBeskedtype { Value = beskedtype },
            Subbeskedtype = GetSubbeskedtype(subbeskedtype),
            OplysningerFraAfsender = new SendBeskedBeskedKuvertOplysningerFraAfsender
            {
                KontaktpersonAfsender = "kontakt afsender",
                KontaktpersonModtager = "Min Kontaktperson modtager",
                COSAformal = cosaFormal,
                Afdeling = "afdeling",
                CPRnummer = cprNummer
            }
        };

        // An empty string counts the same as null, so SagsID keeps the property's default rather
        // than being set to "".
        if (!string.IsNullOrEmpty(sagsId))
        {
            kuvert.SagsID = sagsId;
        }

        // Handled like SagsID: only answer messages in steps 2, 6, 7 and 8 pass a value, so only
        // their envelopes carry ReferenceGUID.
        if (!string.IsNullOrEmpty(referenceGUID))
        {
            kuvert.ReferenceGUID = referenceGUID;
        }

        return kuvert;
    }

    /// <summary>
    /// Turns each of the eight sub-message values into its own Subbeskedtype subclass, with Value
    /// set to that same enum. A SubbeskedtypeEnum value without an arm here throws
    /// ArgumentException. Adding a new message step to the workflow therefore also needs a new arm.
    /// </summary>
    private static Subbeskedtype GetSubbeskedtype(SubbeskedtypeEnum subbeskedtypeEnum)
    {
        return subbeskedtypeEnum switch
        {
            SubbeskedtypeEnum.Anmodningomelevflytning => new AnmodningomelevflytningSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Svarpåanmodningomelevflytning => new SvarPaAnmodningomelevflytningSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Acceptafpladsvedelevflytning => new AcceptafpladsvedelevflytningSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Svarpåacceptafpladsvedelevflytning => new SvarPaAcceptafpladsvedelevflytningSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Elevdatavedelevflytning => new ElevdatavedelevflytningSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Svarpåelevdatavedelevflytning => new SvarPaElevdatavedelevflytningSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Resultatervedelevflytning => new ResultatervedelevflytningSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Svarpåresultatervedelevflytning => new SvarPaResultatervedelevflytningSubbeskedtype { Value = subbeskedtypeEnum },
            _ => throw new ArgumentException($"Unknown subbeskedtype: {subbeskedtypeEnum}")
        };
    }

    /// <summary>
    /// Wraps one envelope and its data in a SendBesked request, calls the service and returns the
    /// inner reply object. The caller reads FejlKode, FejlTekst, EDUPID and AfsenderGUID from it.
    /// </summary>
    private static async Task<SendBeskedSvar1> SendBesked(
        EDUP_V10_PortTypeClient client,
        SendBeskedBeskedKuvert kuvert,
        BeskedData beskedData,
        string? systemName = null,
        string? transactionId = null)
    {
        // A null systemName falls back to the envelope's Kildesystem. A null transactionId becomes
        // a new GUID in the default hyphenated, lowercase 36-character format, unlike the
        // 32-character uppercase "N" form used for AfsenderGUID.
        var request = new SendBesked
        {
            Identifier = new Identifier
            {
                SystemName = systemName ?? kuvert.Kildesystem,
                SystemTransactionID = transactionId ?? Guid.NewGuid().ToString()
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

        // Any fault or exception from the service call is not handled here, so it passes up
        // through Run.
        var response = await client.SendBeskedAsync(request);
        // The reply is nested three levels deep. Only the innermost SendBeskedSvar is returned,
        // and the outer wrappers are dropped.
        return response.SendBeskedSvar.Message.SendBeskedSvar;
    }
}
