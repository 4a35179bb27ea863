/*
 * Runs an interactive console client for a SOAP service. It finds a client certificate by
 * thumbprint in the local certificate stores, then loops over a menu in which each choice gets a
 * fresh service client that presents that certificate. CreateBinding supplies HTTPS transport
 * security with certificate credentials, LoadCertificate searches CurrentUser before LocalMachine,
 * and the chosen ping or workflow runs on the opened client. An exception from a choice is printed
 * and the menu is shown again, so one failed call does not end the program.
 */
using System;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using ServiceReference1;

internal class Program
{
    static async Task Main(string[] args)
    {
        // Certificate thumbprint for authentication; the environment variables override the defaults
        var thumbprint = Environment.GetEnvironmentVariable("NORVANOR_CERT_THUMBPRINT") ?? "90D716C985FD50BC5838AAF3822F1F4F2C818C3A";
        // The `??` operator replaces only a missing variable; a variable set to an empty string is
        // used as it is.
        var serviceUrl = Environment.GetEnvironmentVariable("NORVANOR_SERVICE_URL") ?? "https://test.edup-exchange.example/webservice/Edup_Service";

        Console.WriteLine("NORVANOR Demo Client (WSDL Reference)");
        Console.WriteLine("==================================");
        Console.WriteLine();

        // Load certificate
        var certifikat = LoadCertificate(thumbprint);
        // Without a certificate no call could authenticate, so the program waits for a key and
        // ends before showing the menu.
        if (certifikat == null)
        {
            Console.WriteLine($"FEJL: Certifikat med thumbprint {thumbprint} blev ikke fundet i Windows Certificate Store.");
            Console.WriteLine("Tryk på en tast for at afslutte...");
            Console.ReadKey();
            return;
        }

        Console.WriteLine($"Certifikat fundet: {certifikat.Subject}");
        Console.WriteLine();

        // Menu loop
        while (true)
        {
            Console.WriteLine("Vælg en funktion:");
            Console.WriteLine("1 - Test (Ping)");
            Console.WriteLine("2 - Elevflytning");
            Console.WriteLine("3 - Elevudlån");
            Console.WriteLine("4 - Elevdeling");
            Console.WriteLine("5 - Skolehjemsbooking");
            Console.WriteLine("6 - Test alle subbeskedtyper");
            Console.WriteLine("0 - Afslut");
            Console.Write("Indtast valg: ");

            var choice = Console.ReadLine();
            Console.WriteLine();

            // The binding and client are built inside the try on every pass. A channel left
            // faulted by a failed call is therefore thrown away, and the next choice starts on a
            // new one.
            try
            {
                // Setup service client
                var binding = CreateBinding();
                var endpoint = new EndpointAddress(serviceUrl);

                // The using declaration disposes the client at the end of each pass. That includes
                // the return for "0" and an exception that skips CloseAsync.
                using var client = new EDUP_V10_PortTypeClient(binding, endpoint);
                // The certificate has to be assigned before OpenAsync, because WCF makes client
                // credentials read-only once the channel is open.
                client.ClientCredentials.ClientCertificate.Certificate = certifikat;
                
                // The exit choice needs no connection, so a channel that cannot open does not
                // keep the user in the menu.
                if (choice != "0")
                    await client.OpenAsync();

                switch (choice)
                {
                    case "1":
                        await RunPingAsync(client);
                        break;
                    case "2":
                        await NORVANOR.Client.Demo.NET8.Workflows.ElevflytningWorkflow.Run(client);
                        break;
                    case "3":
                        await NORVANOR.Client.Demo.NET8.Workflows.ElevudlaanWorkflow.Run(client, "813402", "282159");
                        break;
                    case "4":
                        await NORVANOR.Client.Demo.NET8.Workflows.ElevdelingWorkflow.Run(client);
                        break;
                    case "5":
                        await NORVANOR.Client.Demo.NET8.Workflows.SkolehjemsbookingWorkflow.Run(client, "813402", "282159");
                        break;
                    case "6":
                        await NORVANOR.Client.Demo.NET8.Workflows.TestAlleSubbeskedtyperWorkflow.Run(client);
                        break;
                    case "0":
                        Console.WriteLine("Afslutter...");
                        return;
                    // An unknown choice has already opened the channel, and it is closed normally
                    // below.
                    default:
                        Console.WriteLine("Ugyldigt valg. Prøv igen.");
                        break;
                }

                await client.CloseAsync();
            }
            catch (Exception ex)
            {
                Console.WriteLine($"FEJL: {ex.Message}");
                Console.WriteLine(ex.StackTrace);
            }

            Console.WriteLine();
            Console.WriteLine("Tryk på en tast for at fortsætte...");
            Console.ReadKey();
            Console.Clear();
        }
    }

    internal static async Task RunPingAsync(EDUP_V10_PortTypeClient client)
    {
        Console.WriteLine("=== Ping Test ===");
        
        var ping = new Ping();
        var pingResponse = await client.PingAsync(ping);

        // A null reply object prints an empty status instead of throwing.
        Console.WriteLine($"Ping Result: {pingResponse?.PingResponse.Status}");
        Console.WriteLine();
    }

    internal static X509Certificate2? LoadCertificate(string thumbprint)
    {
        // Normalises a pasted thumbprint before searching, so "ab 12 cd" becomes "AB12CD".
        thumbprint = thumbprint.Replace(" ", "").ToUpperInvariant();

        // Try CurrentUser first
        var cert = LoadCertificateFromStoreLocation(thumbprint, StoreLocation.CurrentUser);
        if (cert != null)
            return cert;

        // Try LocalMachine (on Unix .NET opens no LocalMachine My store, only Root and
        // CertificateAuthority)
        if (!OperatingSystem.IsWindows())
            return null;
        // LocalMachine is searched only on Windows, and only after CurrentUser had no match.
        return LoadCertificateFromStoreLocation(thumbprint, StoreLocation.LocalMachine);
    }

    internal static X509Certificate2? LoadCertificateFromStoreLocation(string thumbprint, StoreLocation storeLocation)
    {
        using (var store = new X509Store(StoreName.My, storeLocation))
        {
            store.Open(OpenFlags.ReadOnly);
            // With validOnly false, expired or untrusted certificates with a matching thumbprint
            // are returned too. The first match is used, and null means none was found.
            var certificates = store.Certificates.Find(
                X509FindType.FindByThumbprint, thumbprint, validOnly: false);

            return certificates.Count > 0 ? certificates[0] : null;
        }
    }

    /// <summary>
    /// Both size limits are 65536000 bytes, which is 62.5 MiB. In the default buffered transfer
    /// mode, MaxBufferSize must equal MaxReceivedMessageSize, so the two change together.
    /// </summary>
    internal static System.ServiceModel.Channels.Binding CreateBinding()
    {
        // BasicHttps with transport security and a client certificate
        return new BasicHttpsBinding(BasicHttpsSecurityMode.Transport)
        {
            Security =
            {
                Transport =
                {
                    ClientCredentialType = HttpClientCredentialType.Certificate
                }
            },
            MaxReceivedMessageSize = 65536000,
            MaxBufferSize = 65536000
        };
    }
}
