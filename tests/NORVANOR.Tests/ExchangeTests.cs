using System.Reflection;
using EdupService;
using NORVANOR.Client.Demo.NET8.Services;
using ServiceReference1;

namespace NORVANOR.Tests;

public class ExchangeTests
{
    [Fact]
    public async Task Ping_of_menu_1_prints_the_exchange_status()
    {
        await using var standIn = await EdupStandIn.StartAsync(0);
        var client = await TestExchange.OpenClientAsync(standIn);

        var output = await TestExchange.CaptureConsoleAsync(() => Program.RunPingAsync(client));

        Assert.Contains("Ping Result: OK", output);
    }

    [Fact]
    public async Task Menu_0_ends_the_program_when_the_connection_cannot_open()
    {
        await using var standIn = await EdupStandIn.StartAsync(0);
        // With http in place of https the client is meant not to open the connection. The test
        // then expects menu choice 0 to end the program, printing "Afslutter..." and no FEJL line.
        Environment.SetEnvironmentVariable("NORVANOR_SERVICE_URL", standIn.ServiceUrl.Replace("https:", "http:"));
        Environment.SetEnvironmentVariable("NORVANOR_CERT_THUMBPRINT", standIn.ClientThumbprint);
        var input = Console.In;
        // Feeds the menu a single choice of 0, so Main does not wait for keyboard input.
        Console.SetIn(new StringReader("0\n"));
        try
        {
            // Main is private, so it is found by reflection, and the Task it returns is awaited
            // inside the console capture.
            var main = typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            var output = await TestExchange.CaptureConsoleAsync(() => (Task)main.Invoke(null, new object[] { Array.Empty<string>() }));

            Assert.Contains("Afslutter...", output);
            Assert.DoesNotContain("FEJL", output);
        }
        finally
        {
            // Restores console input and clears both variables so later tests, which run one at a
            // time, do not pick up this test's values.
            Console.SetIn(input);
            Environment.SetEnvironmentVariable("NORVANOR_SERVICE_URL", null);
            Environment.SetEnvironmentVariable("NORVANOR_CERT_THUMBPRINT", null);
        }
    }

    [Fact]
    public async Task A_sent_message_is_listed_for_its_modtager_fetched_with_its_data_and_reported_to_its_sender()
    {
        await using var standIn = await EdupStandIn.StartAsync(0);
        var client = await TestExchange.OpenClientAsync(standIn);
        var data = ElevflytningService.CreateAnmodningOmElevflytning("111111", "222222", "1234", "2024",
            new DateTime(2026, 2, 21), cprNummer: "0101010101");

        var sent = await SendAsync(client, Kuvert("111111", "222222", "GUID1"), data);
        // An accepted send answers with EDUP-00 and echoes the sender's AfsenderGUID.
        Assert.Equal(("EDUP-00", "GUID1"), (sent.FejlKode, sent.AfsenderGUID));

        // Only the modtager 222222 can list the message. The sender lists nothing, and a
        // Subbeskedtype filter for the answer type leaves out this anmodning.
        var listed = await TestExchange.HentListeAsync(client, new HentListeType { Afhenter = "222222" });
        Assert.Equal(sent.EDUPID, Assert.Single(listed).EDUPID);
        Assert.Empty(await TestExchange.HentListeAsync(client, new HentListeType { Afhenter = "111111" }));
        Assert.Empty(await TestExchange.HentListeAsync(client, new HentListeType
        {
            Afhenter = "222222",
            Subbeskedtype = new SvarPaAnmodningomelevflytningSubbeskedtype { Value = SubbeskedtypeEnum.Svarpåanmodningomelevflytning }
        }));

        var fetched = await TestExchange.AfhentBeskedAsync(client, "222222", sent.EDUPID);
        Assert.Equal("EDUP-00", fetched.FejlKode);
        // The fetched data must come back as the same request type, carrying the CPR number and
        // Flyttedato that were sent.
        var request = Assert.IsType<Anmodningomelevflytning>(fetched.Besked.BeskedData);
        Assert.Equal(("0101010101", new DateTime(2026, 2, 21)), (request.ElevensCPRnummer, request.Flyttedato));

        var status = (await client.HentStatusAsync(new HentStatus
        {
            Message = new HentStatusMessage { HentStatus = new HentStatus1 { BeskedKuvert = new HentStatusType { Afhenter = "111111" } } }
        })).HentStatusSvar.Message.HentStatusSvar;
        // After the modtager has fetched it, the sender's status list holds the one message with
        // the Afhentet status.
        Assert.Equal(EdupExchange.Afhentet, Assert.Single(status.BeskedListe).Status);
    }

    [Fact]
    public async Task Rejects_an_unknown_sagsid_an_unknown_referenceguid_and_a_message_without_modtager()
    {
        await using var standIn = await EdupStandIn.StartAsync(0);
        var client = await TestExchange.OpenClientAsync(standIn);
        var data = new Test { Tekst = "Test besked" };
        var first = await SendAsync(client, Kuvert("111111", "222222", "GUID1"), data);

        // Three faulty envelopes: a SagsID the exchange never issued, a reply to the first
        // message's SagsID with a ReferenceGUID no message carries, and one with no Modtager.
        var unknownSag = Kuvert("111111", "222222", "GUID2");
        unknownSag.SagsID = "99";
        var unknownReference = Kuvert("222222", "111111", "GUID3");
        unknownReference.SagsID = first.EDUPID;
        unknownReference.ReferenceGUID = "NOGUID";
        var noModtager = Kuvert("111111", null, "GUID4");

        var codes = new List<string>();
        foreach (var kuvert in new[] { unknownSag, unknownReference, noModtager })
        {
            var svar = await SendAsync(client, kuvert, data);
            Assert.Null(svar.EDUPID);
            Assert.False(string.IsNullOrEmpty(svar.FejlTekst));
            codes.Add(svar.FejlKode);
        }

        // Each rejection must carry its own error code other than EDUP-00, and none may add to the
        // modtager's list, which still holds only the first message.
        Assert.DoesNotContain("EDUP-00", codes);
        Assert.Equal(3, codes.Distinct().Count());
        Assert.Single(await TestExchange.HentListeAsync(client, new HentListeType { Afhenter = "222222" }));
    }

    [Fact]
    public async Task A_call_without_the_client_certificate_fails()
    {
        await using var standIn = await EdupStandIn.StartAsync(0);

        // ThrowsAnyAsync accepts a failure either while opening the connection or on the first
        // call.
        await Assert.ThrowsAnyAsync<Exception>(async () =>
        {
            var client = await TestExchange.OpenClientAsync(standIn, withCertificate: false);
            await client.PingAsync(new Ping());
        });
    }

    /// <summary>
    /// Kaldstidspunkt is the current time, and Beskedtype and Subbeskedtype are fixed to the
    /// Elevflytning anmodning. A null modtager is passed through unchanged.
    /// </summary>
    private static SendBeskedBeskedKuvert Kuvert(string afsender, string modtager, string afsenderGuid) => new()
    {
        Afsender = afsender,
        AfsenderGUID = afsenderGuid,
        Kildesystem = "Test",
        Versionsnummer = "1.0",
        Kaldstidspunkt = DateTime.Now,
        Modtager = modtager,
        Beskedtype = new ElevflytningBeskedtype { Value = BeskedtypeEnum.Elevflytning },
        Subbeskedtype = new AnmodningomelevflytningSubbeskedtype { Value = SubbeskedtypeEnum.Anmodningomelevflytning }
    };

    private static async Task<SendBeskedSvar1> SendAsync(EDUP_V10_PortTypeClient client, SendBeskedBeskedKuvert kuvert, BeskedData data)
    {
        var response = await client.SendBeskedAsync(new SendBesked
        {
            Message = new SendBeskedMessage { SendBesked = new SendBesked1 { BeskedKuvert = kuvert, BeskedData = data } }
        });
        return response.SendBeskedSvar.Message.SendBeskedSvar;
    }
}
