// Stand-in for the EDUP exchange: starts the replacement server over HTTPS on the loopback
// address. It makes its own server certificate for localhost (trusted through the current user's
// Root store) and a client certificate (in the current user's My store, where the program looks
// it up), and requires that client certificate on every connection.
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Server.Kestrel.Https;
using ServiceReference1;
using SoapCore;

namespace EdupService;

public sealed class EdupStandIn : IAsyncDisposable
{
    public const string Path = "/webservice/Edup_Service";
    private const string ServerSubject = "CN=localhost, O=EDUP stand-in";
    private const string ClientSubject = "CN=NORVANOR demo client, O=EDUP stand-in";

    private readonly WebApplication app;

    public string ServiceUrl { get; }
    public string ClientThumbprint { get; }
    public EdupExchange Exchange { get; }

    private EdupStandIn(WebApplication app, string serviceUrl, string clientThumbprint, EdupExchange exchange)
    {
        this.app = app;
        ServiceUrl = serviceUrl;
        ClientThumbprint = clientThumbprint;
        Exchange = exchange;
    }

    /// <summary>
    /// Starts the stand-in on the given port of the loopback address (0 takes a free port).
    /// </summary>
    public static async Task<EdupStandIn> StartAsync(int port)
    {
        var serverCertificate = CreateCertificate(ServerSubject, "1.3.6.1.5.5.7.3.1", localhost: true);
        var clientCertificate = CreateCertificate(ClientSubject, "1.3.6.1.5.5.7.3.2", localhost: false);
        Replace(StoreName.Root, ServerSubject, serverCertificate);
        Replace(StoreName.My, ClientSubject, clientCertificate);

        var exchange = new EdupExchange();
        var builder = WebApplication.CreateBuilder();
        builder.Logging.ClearProviders();
        builder.Services.AddSoapCore();
        builder.Services.AddSingleton<EDUP_V10_PortType>(exchange);
        builder.WebHost.ConfigureKestrel(kestrel => kestrel.Listen(IPAddress.Loopback, port, listen => listen.UseHttps(https =>
        {
            https.ServerCertificate = serverCertificate;
            https.ClientCertificateMode = ClientCertificateMode.RequireCertificate;
            https.ClientCertificateValidation = (certificate, chain, errors) => certificate.Thumbprint == clientCertificate.Thumbprint;
        })));

        var app = builder.Build();
        ((IApplicationBuilder)app).UseSoapEndpoint<EDUP_V10_PortType>(Path, new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
        await app.StartAsync();

        var address = new Uri(app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()!.Addresses.First());
        return new EdupStandIn(app, $"https://localhost:{address.Port}{Path}", clientCertificate.Thumbprint, exchange);
    }

    public Task WaitForShutdownAsync() => app.WaitForShutdownAsync();

    public async ValueTask DisposeAsync() => await app.DisposeAsync();

    private static X509Certificate2 CreateCertificate(string subject, string usage, bool localhost)
    {
        using var key = RSA.Create(2048);
        var request = new CertificateRequest(subject, key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        request.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid(usage) }, false));
        if (localhost)
        {
            var names = new SubjectAlternativeNameBuilder();
            names.AddDnsName("localhost");
            names.AddIpAddress(IPAddress.Loopback);
            request.CertificateExtensions.Add(names.Build());
        }

        var certificate = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(1));
        // Round trip through PFX so the private key is kept with the certificate in the store.
        return X509CertificateLoader.LoadPkcs12(certificate.Export(X509ContentType.Pfx), null, X509KeyStorageFlags.Exportable);
    }

    // Takes out the certificates an earlier start put in the store, then adds the new one.
    private static void Replace(StoreName storeName, string subject, X509Certificate2 certificate)
    {
        using var store = new X509Store(storeName, StoreLocation.CurrentUser);
        store.Open(OpenFlags.ReadWrite);
        foreach (var old in store.Certificates.Find(X509FindType.FindBySubjectDistinguishedName, subject, false))
            store.Remove(old);
        store.Add(certificate);
    }
}
