/*
 * Puts a fresh self-signed certificate in the current user's My store, then checks that
 * Program.LoadCertificate finds it from a lower-case thumbprint with spaces and returns null when
 * nothing matches.
 */
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace NORVANOR.Tests;

public class LoadCertificateTests
{
    [Fact]
    public void Finds_a_current_user_certificate_by_a_lower_case_spaced_thumbprint_and_null_for_an_unknown_one()
    {
        using var key = RSA.Create(2048);
        var request = new CertificateRequest("CN=NORVANOR test", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        using var certificate = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1));
        using var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
        store.Open(OpenFlags.ReadWrite);
        store.Add(certificate);
        try
        {
            // For example, a thumbprint starting "AB12" becomes "ab 12", with one space between
            // each pair of hex digits.
            var written = string.Join(" ", certificate.Thumbprint.ToLowerInvariant().Chunk(2).Select(pair => new string(pair)));

            var found = Program.LoadCertificate(written);

            Assert.NotNull(found);
            Assert.Equal(certificate.Thumbprint, found.Thumbprint);
            Assert.Null(Program.LoadCertificate("00 11 22 33 44 55 66 77 88 99 aa bb cc dd ee ff 00 11 22 33"));
        }
        finally
        {
            // Removes the certificate even when an assertion fails, so the store keeps no test
            // certificates.
            store.Remove(certificate);
        }
    }
}
