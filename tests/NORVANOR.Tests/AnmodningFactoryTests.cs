/*
 * Checks the request factories of the Elevflytning, Elevdeling and Elevudlaan services: each is
 * expected to throw ArgumentException when given no CPR, and to copy a supplied CPR number or CPR
 * validation flag onto the request it builds.
 */
using NORVANOR.Client.Demo.NET8.Services;

namespace NORVANOR.Tests;

public class AnmodningFactoryTests
{
    [Fact]
    public void Elevflytning_request_needs_a_cpr_and_carries_the_given_one()
    {
        // Neither cprNummer nor valideretCPR is passed here, so the call is expected to throw.
        Assert.Throws<ArgumentException>(() =>
            ElevflytningService.CreateAnmodningOmElevflytning("A", "B", "1234", "2024", DateTime.Today));

        var request = ElevflytningService.CreateAnmodningOmElevflytning("A", "B", "1234", "2024", DateTime.Today,
            cprNummer: "0101010101");
        Assert.Equal("0101010101", request.ElevensCPRnummer);

        // A valideretCPR alone, with no cprNummer, is expected to be enough to build the request.
        request = ElevflytningService.CreateAnmodningOmElevflytning("A", "B", "1234", "2024", DateTime.Today,
            valideretCPR: "J");
        Assert.Equal("J", request.ValideretCPR);
    }

    [Fact]
    public void Elevdeling_request_needs_a_cpr_and_carries_the_given_one()
    {
        // An empty cprNummer is expected to count as no CPR and throw.
        Assert.Throws<ArgumentException>(() =>
            ElevdelingService.CreateAnmodningOmElevdeling("A", "B", "1234", "2024", DateTime.Today, DateTime.Today.AddDays(1),
                cprNummer: ""));

        var request = ElevdelingService.CreateAnmodningOmElevdeling("A", "B", "1234", "2024", DateTime.Today, DateTime.Today.AddDays(1),
            cprNummer: "0101010101");
        Assert.Equal("0101010101", request.ElevensCPRnummer);
    }

    [Fact]
    public void Elevudlaan_request_needs_a_cpr_and_carries_the_given_one()
    {
        Assert.Throws<ArgumentException>(() =>
            ElevudlaanService.CreateAnmodningOmElevudlaan("A", "B", "1234", "2024", DateTime.Today, DateTime.Today.AddDays(1)));

        var request = ElevudlaanService.CreateAnmodningOmElevudlaan("A", "B", "1234", "2024", DateTime.Today, DateTime.Today.AddDays(1),
            valideretCPR: "J");
        Assert.Equal("J", request.ValideretCPR);
    }
}
