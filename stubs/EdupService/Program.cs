// Stand-in for the EDUP exchange: starts the replacement server on
// https://localhost:<port>/webservice/Edup_Service (port from the first argument, 8443 by default)
// and prints the two settings that point the NORVANOR demo client at it.
namespace EdupService;

internal static class Program
{
    private static async Task Main(string[] args)
    {
        var port = args.Length > 0 ? int.Parse(args[0]) : 8443;
        await using var standIn = await EdupStandIn.StartAsync(port);

        Console.WriteLine("EDUP stand-in kører. Start programmet med:");
        Console.WriteLine($"export NORVANOR_SERVICE_URL={standIn.ServiceUrl}");
        Console.WriteLine($"export NORVANOR_CERT_THUMBPRINT={standIn.ClientThumbprint}");
        Console.WriteLine("Ctrl+C stopper stand-in.");

        await standIn.WaitForShutdownAsync();
    }
}
