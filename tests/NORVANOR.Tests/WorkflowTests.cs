using EdupService;
using NORVANOR.Client.Demo.NET8.Workflows;
using ServiceReference1;

namespace NORVANOR.Tests;

/// <summary>
/// Each workflow runs through the program's own client against a stand-in started for the test;
/// the tests check what it prints and what the stand-in received.
/// </summary>
public class WorkflowTests
{
    [Fact]
    public async Task Menu_2_elevflytning_has_all_eight_steps_accepted()
    {
        // Each of the eight sends must print FejlKode EDUP-00, and Count finds every occurrence of
        // that text in the output.
        var (output, modtaget) = await RunAsync(ElevflytningWorkflow.Run, "IST222", "IST111");

        Assert.Equal(8, Count(output, "FejlKode: EDUP-00"));
        Assert.Contains("=== Elevflytning Workflow færdig ===", output);
        Assert.Equal((4, 4), modtaget);
    }

    [Fact]
    public async Task Menu_3_elevudlaan_reaches_its_end()
    {
        // The workflow takes afsender 813402 then modtager 282159, while RunAsync takes modtager
        // first, so the same two numbers appear in swapped order.
        var (output, modtaget) = await RunAsync(client => ElevudlaanWorkflow.Run(client, "813402", "282159"), "282159", "813402");

        Assert.Contains("Elevudlån workflow succesfuldt gennemført!", output);
        Assert.Equal((2, 2), modtaget);
    }

    [Fact]
    public async Task Menu_4_elevdeling_has_all_eight_steps_accepted()
    {
        var (output, modtaget) = await RunAsync(ElevdelingWorkflow.Run, "961851", "A00278");

        Assert.Equal(8, Count(output, "FejlKode: EDUP-00"));
        Assert.Contains("=== Elevdeling Workflow færdig ===", output);
        Assert.Equal((4, 4), modtaget);
    }

    [Fact]
    public async Task Menu_5_skolehjemsbooking_reaches_its_end()
    {
        var (output, modtaget) = await RunAsync(client => SkolehjemsbookingWorkflow.Run(client, "813402", "282159"), "282159", "813402");

        Assert.Contains("Skolehjemsbooking workflow succesfuldt gennemført!", output);
        Assert.Equal((2, 2), modtaget);
    }

    [Fact]
    public async Task Menu_6_sends_all_43_subbeskedtyper_with_success()
    {
        var (output, modtaget) = await RunAsync(TestAlleSubbeskedtyperWorkflow.Run, "282159", "813402");

        Assert.Contains("Total: 43", output);
        Assert.Contains("Success: 43", output);
        Assert.Contains("Fejl: 0", output);
        Assert.Contains("Sprunget over: 0", output);
        // All 43 messages went to 282159, and none were listed for the sender 813402.
        Assert.Equal((43, 0), modtaget);
    }

    [Fact]
    public async Task Elevflytning_between_two_given_schools_reaches_its_end()
    {
        var (output, modtaget) = await RunAsync(client => ElevflytningWorkflow.Run(client, "111111", "222222"), "222222", "111111");

        Assert.Contains("Elevflytning workflow succesfuldt gennemført!", output);
        Assert.Equal((2, 2), modtaget);
    }

    [Fact]
    public async Task Elevdeling_between_two_given_schools_sends_its_request()
    {
        var (output, modtaget) = await RunAsync(client => ElevdelingWorkflow.Run(client, "111111", "222222"), "222222", "111111");

        Assert.DoesNotContain("Besked afvist", output);
        // Only the request reaches the modtager; the sender lists nothing back.
        Assert.Equal((1, 0), modtaget);
    }

    [Fact]
    public async Task Test_alle_between_two_given_schools_gets_all_four_families_through()
    {
        var (output, modtaget) = await RunAsync(client => TestAlleSubbeskedtyperWorkflow.Run(client, "111111", "222222"), "222222", "111111");

        Assert.Contains("Resultat: 4 OK, 0 fejlet", output);
        // The four families leave eight messages with each school.
        Assert.Equal((8, 8), modtaget);
    }

    /// <summary>
    /// Runs the workflow and returns its output with how many messages each of the two schools
    /// can list as Modtager. Every family message, answers included, must name the two schools in
    /// the roles of the request: afsender first, modtager second.
    /// </summary>
    private static async Task<(string Output, (int, int) Modtaget)> RunAsync(
        Func<EDUP_V10_PortTypeClient, Task> workflow, string modtager, string afsender)
    {
        await using var standIn = await EdupStandIn.StartAsync(0);
        var client = await TestExchange.OpenClientAsync(standIn);

        var output = await TestExchange.CaptureConsoleAsync(() => workflow(client));

        // Both schools' lists are read after the workflow ends, so the counts cover every message
        // it sent.
        var forModtager = await TestExchange.HentListeAsync(client, new HentListeType { Afhenter = modtager });
        var forAfsender = await TestExchange.HentListeAsync(client, new HentListeType { Afhenter = afsender });
        // Each listed message is paired with the school that listed it, so it is fetched with that
        // school as Afhenter.
        foreach (var (afhenter, besked) in forModtager.Select(b => (modtager, b)).Concat(forAfsender.Select(b => (afsender, b))))
        {
            var data = (await TestExchange.AfhentBeskedAsync(client, afhenter, besked.EDUPID)).Besked.BeskedData;
            // Test messages carry no school fields and are skipped. Every other message, answers
            // included, must name the afsender as giving school and the modtager as receiving
            // school.
            if (data is not Test)
                Assert.Equal((afsender, modtager), Skoler(data));
        }
        return (output, (forModtager.Length, forAfsender.Length));
    }

    /// <summary>
    /// Maps each family type to its two school fields, giving school first; any other data type
    /// throws and fails the test.
    /// </summary>
    private static (string, string) Skoler(BeskedData data) => data switch
    {
        Amuudlaan x => (x.AfholdendeSkole, x.GodkendteSkole),
        Elevflytning x => (x.ElevafgivendeInstitution, x.ElevmodtagendeInstitution),
        Elevdeling x => (x.ElevafgivendeInstitution, x.ElevmodtagendeInstitution),
        Elevudlan x => (x.ElevafgivendeInstitution, x.ElevmodtagendeInstitution),
        Skolehjemsbooking x => (x.ElevafgivendeInstitution, x.ElevmodtagendeInstitution),
        _ => throw new ArgumentException(data.GetType().Name)
    };

    /// <summary>
    /// Split yields one more piece than there are matches: "x A y A" split on "A" gives three
    /// pieces, so the count is 2.
    /// </summary>
    private static int Count(string output, string text) => output.Split(text).Length - 1;
}
