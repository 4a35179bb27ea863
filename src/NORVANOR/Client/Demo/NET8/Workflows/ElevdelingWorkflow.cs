/*
 * Runs one complete student-sharing exchange through the service client by sending eight messages
 * in a fixed order. Each message pairs a payload from ElevdelingService with an envelope built by
 * CreateKuvert. Requests go from A00278 to 961851. Each reply swaps the two parties and points
 * back at the request it answers through ReferenceGUID. The first response supplies the case id
 * that every later envelope carries, so step one must succeed before anything else is sent.
 * GetSubbeskedtype picks the envelope's subtype object, and SendBesked wraps envelope and payload
 * into the request and unwraps the answer.
 */
using NORVANOR.Client.Demo.NET8.Services;
using ServiceReference1;

namespace NORVANOR.Client.Demo.NET8.Workflows;

public static partial class ElevdelingWorkflow
{
    /// <summary>
    /// Sends the steps strictly in sequence, awaiting each call before building the next message.
    /// Only step one is checked: if its code is not "EDUP-00" or it returns no EDUPID, the method
    /// returns early. From step two on, results are only printed and the run continues whatever
    /// they contain. Exceptions thrown by the client are not caught here and end the run.
    /// </summary>
    public static async Task Run(EDUP_V10_PortTypeClient client)
    {
        Console.WriteLine("=== Elevdeling Workflow ===");
        Console.WriteLine();

        // 1. AnmodningOmElevdeling
        Console.WriteLine("1. Sender: Anmodning om elevdeling");
        // The "N" format gives 32 hex digits with no hyphens, uppercased here. This value becomes
        // the envelope's AfsenderGUID and is kept so the reply in step two can reference it.
        var anmodningGUID = Guid.NewGuid().ToString("N").ToUpper();
        // The sharing period starts 30 days and ends 90 days after the local current time, so it
        // always spans 60 days, while both dates move with every run.
        var anmodningData = ElevdelingService.CreateAnmodningOmElevdeling(
            elevafgivendeInstitution: "A00278",
            elevmodtagendeInstitution: "961851",
            cosaFormal: "1234",
            version: "2024",
            delingstartdato: DateTime.Now.AddDays(30),
            delingslutdato: DateTime.Now.AddDays(90),
            cprNummer: "0101010101");

        // No case id or reference is passed, so CreateKuvert leaves SagsID and ReferenceGUID unset
        // on this first message.
        var anmodningKuvert = CreateKuvert(
            "A00278",
            "961851",
            anmodningGUID,
            BeskedtypeEnum.Elevdeling,
            SubbeskedtypeEnum.Anmodningomelevdeling);

        var anmodningSvar = await SendBesked(client, anmodningKuvert, anmodningData);
        Console.WriteLine($"   FejlKode: {anmodningSvar.FejlKode}, FejlTekst: {anmodningSvar.FejlTekst}");
        Console.WriteLine($"   EDUPID: {anmodningSvar.EDUPID}, AfsenderGUID: {anmodningSvar.AfsenderGUID}");
        
        if (anmodningSvar.FejlKode != "EDUP-00")
        {
            Console.WriteLine($"   FEJL: Kunne ikke sende anmodning. Stopper workflow.");
            return;
        }

        // The EDUPID returned for the request serves as the case id. A null or empty value stops
        // the run because every later envelope needs it.
        var sagsId = anmodningSvar.EDUPID;
        if (string.IsNullOrEmpty(sagsId))
        {
            Console.WriteLine($"   FEJL: Kunne ikke hente SagsID. Stopper workflow.");
            return;
        }
        Console.WriteLine($"   SagsID hentet: {sagsId}");
        // Every step except the last ends with the same one-second pause before the next message
        // is built.
        await Task.Delay(1000);

        // 2. SvarPaaAnmodningOmElevdeling
        Console.WriteLine();
        Console.WriteLine("2. Sender: Svar på anmodning om elevdeling");
        var svarAnmodningGUID = Guid.NewGuid().ToString("N").ToUpper();
        var svarAnmodningData = ElevdelingService.CreateSvarPaaAnmodningOmElevdeling(
            elevafgivendeInstitution: "A00278",
            elevmodtagendeInstitution: "961851",
            svarAnmodning: "J");

        // The reply envelope carries the case id plus anmodningGUID as ReferenceGUID, tying it to
        // the request sent in step one.
        var svarAnmodningKuvert = CreateKuvert(
            "961851", // Afsender ændres til modtager
            "A00278", // Modtager ændres til afsender
            svarAnmodningGUID,
            BeskedtypeEnum.Elevdeling,
            SubbeskedtypeEnum.Svarpåanmodningomelevdeling,
            sagsId,
            anmodningGUID);

        var svarAnmodningSvar = await SendBesked(client, svarAnmodningKuvert, svarAnmodningData);
        Console.WriteLine($"   FejlKode: {svarAnmodningSvar.FejlKode}, FejlTekst: {svarAnmodningSvar.FejlTekst}");
        Console.WriteLine($"   EDUPID: {svarAnmodningSvar.EDUPID}");
        await Task.Delay(1000);

        // 3. AcceptAfPladsVedElevdeling
        Console.WriteLine();
        Console.WriteLine("3. Sender: Accept af plads ved elevdeling");
        var acceptGUID = Guid.NewGuid().ToString("N").ToUpper();
        var acceptData = ElevdelingService.CreateAcceptAfPladsVedElevdeling(
            elevafgivendeInstitution: "A00278",
            elevmodtagendeInstitution: "961851",
            acceptAfPlads: "J");

        // Requests from step three on pass the case id but no reference GUID, so only SagsID is
        // added. The reply that follows references this acceptGUID.
        var acceptKuvert = CreateKuvert(
            "A00278",
            "961851",
            acceptGUID,
            BeskedtypeEnum.Elevdeling,
            SubbeskedtypeEnum.Acceptafpladsvedelevdeling,
            sagsId);

        var acceptSvar = await SendBesked(client, acceptKuvert, acceptData);
        Console.WriteLine($"   FejlKode: {acceptSvar.FejlKode}, FejlTekst: {acceptSvar.FejlTekst}");
        Console.WriteLine($"   EDUPID: {acceptSvar.EDUPID}");
        await Task.Delay(1000);

        // 4. SvarPaaAcceptAfPladsVedElevdeling
        Console.WriteLine();
        Console.WriteLine("4. Sender: Svar på accept af plads ved elevdeling");
        var svarAcceptGUID = Guid.NewGuid().ToString("N").ToUpper();
        var svarAcceptData = ElevdelingService.CreateSvarPaaAcceptAfPladsVedElevdeling(
            elevafgivendeInstitution: "A00278",
            elevmodtagendeInstitution: "961851");

        var svarAcceptKuvert = CreateKuvert(
            "961851", // Afsender ændres til modtager
            "A00278", // Modtager ændres til afsender
            svarAcceptGUID,
            BeskedtypeEnum.Elevdeling,
            SubbeskedtypeEnum.Svarpåacceptafpladsvedelevdeling,
            sagsId,
            acceptGUID);

        var svarAcceptSvar = await SendBesked(client, svarAcceptKuvert, svarAcceptData);
        Console.WriteLine($"   FejlKode: {svarAcceptSvar.FejlKode}, FejlTekst: {svarAcceptSvar.FejlTekst}");
        Console.WriteLine($"   EDUPID: {svarAcceptSvar.EDUPID}");
        await Task.Delay(1000);

        // 5. ElevdataVedElevdeling
        Console.WriteLine();
        Console.WriteLine("5. Sender: Elevdata ved elevdeling");
        var elevdataGUID = Guid.NewGuid().ToString("N").ToUpper();
        var elevdataData = ElevdelingService.CreateElevdataVedElevdeling(
            elevafgivendeInstitution: "A00278",
            elevmodtagendeInstitution: "961851",
            cprNummer: "0101010101");

        var elevdataKuvert = CreateKuvert(
            "A00278",
            "961851",
            elevdataGUID,
            BeskedtypeEnum.Elevdeling,
            SubbeskedtypeEnum.Elevdatavedelevdeling,
            sagsId);

        var elevdataSvar = await SendBesked(client, elevdataKuvert, elevdataData);
        Console.WriteLine($"   FejlKode: {elevdataSvar.FejlKode}, FejlTekst: {elevdataSvar.FejlTekst}");
        Console.WriteLine($"   EDUPID: {elevdataSvar.EDUPID}");
        await Task.Delay(1000);

        // 6. SvarPaaElevdataVedElevdeling
        Console.WriteLine();
        Console.WriteLine("6. Sender: Svar på elevdata ved elevdeling");
        var svarElevdataGUID = Guid.NewGuid().ToString("N").ToUpper();
        var svarElevdataData = ElevdelingService.CreateSvarPaaElevdataVedElevdeling(
            elevafgivendeInstitution: "A00278",
            elevmodtagendeInstitution: "961851");

        // Same reply pattern as step two: the case id plus the GUID of the message being answered,
        // here elevdataGUID from step five.
        var svarElevdataKuvert = CreateKuvert(
            "961851", // Afsender ændres til modtager
            "A00278", // Modtager ændres til afsender
            svarElevdataGUID,
            BeskedtypeEnum.Elevdeling,
            SubbeskedtypeEnum.Svarpåelevdatavedelevdeling,
            sagsId,
            elevdataGUID);

        var svarElevdataSvar = await SendBesked(client, svarElevdataKuvert, svarElevdataData);
        Console.WriteLine($"   FejlKode: {svarElevdataSvar.FejlKode}, FejlTekst: {svarElevdataSvar.FejlTekst}");
        Console.WriteLine($"   EDUPID: {svarElevdataSvar.EDUPID}");
        await Task.Delay(1000);

        // 7. ResultaterVedElevdeling
        Console.WriteLine();
        Console.WriteLine("7. Sender: Resultater ved elevdeling");
        var resultaterGUID = Guid.NewGuid().ToString("N").ToUpper();
        var resultaterData = ElevdelingService.CreateResultaterVedElevdeling(
            elevafgivendeInstitution: "A00278",
            elevmodtagendeInstitution: "961851",
            cprNummer: "0101010101");

        var resultaterKuvert = CreateKuvert(
            "A00278",
            "961851",
            resultaterGUID,
            BeskedtypeEnum.Elevdeling,
            SubbeskedtypeEnum.Resultatervedelevdeling,
            sagsId);

        var resultaterSvar = await SendBesked(client, resultaterKuvert, resultaterData);
        Console.WriteLine($"   FejlKode: {resultaterSvar.FejlKode}, FejlTekst: {resultaterSvar.FejlTekst}");
        Console.WriteLine($"   EDUPID: {resultaterSvar.EDUPID}");
        await Task.Delay(1000);

        // 8. SvarPaaResultaterVedElevdeling
        Console.WriteLine();
        Console.WriteLine("8. Sender: Svar på resultater ved elevdeling");
        var svarResultaterGUID = Guid.NewGuid().ToString("N").ToUpper();
        var svarResultaterData = ElevdelingService.CreateSvarPaaResultaterVedElevdeling(
            elevafgivendeInstitution: "A00278",
            elevmodtagendeInstitution: "961851");

        // The last reply references resultaterGUID from step seven. No pause follows because
        // nothing else is sent.
        var svarResultaterKuvert = CreateKuvert(
            "961851", // Afsender ændres til modtager
            "A00278", // Modtager ændres til afsender
            svarResultaterGUID,
            BeskedtypeEnum.Elevdeling,
            SubbeskedtypeEnum.Svarpåresultatervedelevdeling,
            sagsId,
            resultaterGUID);

        var svarResultaterSvar = await SendBesked(client, svarResultaterKuvert, svarResultaterData);
        Console.WriteLine($"   FejlKode: {svarResultaterSvar.FejlKode}, FejlTekst: {svarResultaterSvar.FejlTekst}");
        Console.WriteLine($"   EDUPID: {svarResultaterSvar.EDUPID}");

        Console.WriteLine();
        Console.WriteLine("=== Elevdeling Workflow færdig ===");
    }

    /// <summary>
    /// Builds the envelope used by all steps. Kaldstidspunkt is stamped in UTC at build time,
    /// unlike the local-time dates in the step-one payload. Beskedtype is always wrapped as
    /// ElevdelingBeskedtype, whatever enum value is given. Kildesystem is later copied into the
    /// request identifier by SendBesked.
    /// </summary>
    private static SendBeskedBeskedKuvert CreateKuvert(
        string afsender,
        string modtager,
        string afsenderGUID,
        BeskedtypeEnum beskedtype,
        SubbeskedtypeEnum subbeskedtype,
        string? sagsId = null,
        string? referenceGUID = null)
    {
        var kuvert = new SendBeskedBeskedKuvert
        {
            Afsender = afsender,
            AfsenderGUID = afsenderGUID,
            Kildesystem = "DemoClient",
            Versionsnummer = "1.0",
            Kaldstidspunkt = DateTime.UtcNow,
            Modtager = modtager,
            Beskedtype = new ElevdelingBeskedtype { Value = beskedtype },
            Subbeskedtype = GetSubbeskedtype(subbeskedtype)
        };

        // Null and empty string both skip the assignment, so the property keeps the generated
        // type's default. Passing "" behaves exactly like omitting the argument.
        if (!string.IsNullOrEmpty(sagsId))
        {
            kuvert.SagsID = sagsId;
        }

        if (!string.IsNullOrEmpty(referenceGUID))
        {
            kuvert.ReferenceGUID = referenceGUID;
        }

        return kuvert;
    }

    /// <summary>
    /// Maps each of the eight subtypes used in Run to its own generated subtype class, storing the
    /// same enum value in it. Any other enum value throws ArgumentException, so a subtype added to
    /// the workflow also needs an arm here.
    /// </summary>
    private static Subbeskedtype GetSubbeskedtype(SubbeskedtypeEnum subbeskedtypeEnum)
    {
        return subbeskedtypeEnum switch
        {
            SubbeskedtypeEnum.Anmodningomelevdeling => 
                new AnmodningomelevdelingSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Svarpåanmodningomelevdeling => 
                new SvarPaAnmodningomelevdelingSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Acceptafpladsvedelevdeling => 
                new AcceptafpladsvedelevdelingSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Svarpåacceptafpladsvedelevdeling => 
                new SvarPaAcceptafpladsvedelevdelingSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Elevdatavedelevdeling => 
                new ElevdatavedelevdelingSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Svarpåelevdatavedelevdeling => 
                new SvarPaElevdatavedelevdelingSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Resultatervedelevdeling => 
                new ResultatervedelevdelingSubbeskedtype { Value = subbeskedtypeEnum },
            SubbeskedtypeEnum.Svarpåresultatervedelevdeling => 
                new SvarPaResultatervedelevdelingSubbeskedtype { Value = subbeskedtypeEnum },
            _ => throw new ArgumentException($"Unknown subbeskedtype: {subbeskedtypeEnum}")
        };
    }

    /// <summary>
    /// Wraps envelope and payload as Message.SendBesked inside the request and returns only the
    /// innermost answer, dropping the outer response layers.
    /// </summary>
    private static async Task<SendBeskedSvar1> SendBesked(
        EDUP_V10_PortTypeClient client,
        SendBeskedBeskedKuvert kuvert,
        BeskedData beskedData)
    {
        // SystemName comes from the envelope's Kildesystem, so it reads "DemoClient".
        // SystemTransactionID is a fresh 32-character GUID on every call, separate from the
        // envelope's AfsenderGUID.
        var sendBesked = new SendBesked
        {
            Identifier = new Identifier
            {
                SystemName = kuvert.Kildesystem,
                SystemTransactionID = Guid.NewGuid().ToString("N").ToUpper()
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

        var response = await client.SendBeskedAsync(sendBesked);
        // Walks three levels of the response. If SendBeskedSvar or Message is null, the member
        // access throws NullReferenceException instead of returning null.
        return response.SendBeskedSvar.Message.SendBeskedSvar;
    }
}
