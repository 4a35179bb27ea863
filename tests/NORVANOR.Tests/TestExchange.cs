using System.ServiceModel;
using EdupService;
using ServiceReference1;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NORVANOR.Tests;

/// <summary>
/// Opens the program's own client against a stand-in exchange the way Program does, and captures
/// what a workflow prints.
/// </summary>
internal static class TestExchange
{
    public static async Task<EDUP_V10_PortTypeClient> OpenClientAsync(EdupStandIn standIn, bool withCertificate = true)
    {
        var client = new EDUP_V10_PortTypeClient(Program.CreateBinding(), new EndpointAddress(standIn.ServiceUrl));
        if (withCertificate)
            client.ClientCredentials.ClientCertificate.Certificate = Program.LoadCertificate(standIn.ClientThumbprint);
        await client.OpenAsync();
        return client;
    }

    public static async Task<string> CaptureConsoleAsync(Func<Task> run)
    {
        var original = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try
        {
            await run();
        }
        finally
        {
            // Console.Out is put back even when the workflow throws; the captured text is returned
            // only when run completes.
            Console.SetOut(original);
        }
        return output.ToString();
    }

    public static async Task<Besked[]> HentListeAsync(EDUP_V10_PortTypeClient client, HentListeType filter)
    {
        var response = await client.HentListeAsync(new HentListe
        {
            Message = new HentListeMessage { HentListe = new HentListe1 { BeskedKuvert = filter } }
        });
        // A reply with no BeskedListe becomes an empty array, so callers can assert Empty or
        // Single on it.
        return response.HentListeSvar.Message.HentListeSvar.BeskedListe ?? Array.Empty<Besked>();
    }

    public static async Task<AfhentBeskedSvar1> AfhentBeskedAsync(EDUP_V10_PortTypeClient client, string afhenter, string edupId)
    {
        var response = await client.AfhentBeskedAsync(new AfhentBesked
        {
            Message = new AfhentBeskedMessage
            {
                AfhentBesked = new AfhentBesked1 { BeskedKuvert = new AfhentBeskedType { Afhenter = afhenter, EDUPID = edupId } }
            }
        });
        return response.AfhentBeskedSvar.Message.AfhentBeskedSvar;
    }
}
