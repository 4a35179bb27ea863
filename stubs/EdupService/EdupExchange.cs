// Stand-in for the EDUP exchange: a small working replacement of the server, kept in memory. It
// serves the program's own EDUP_V10_PortType contract: it accepts, lists, hands over and reports
// the status of messages between schools, but keeps nothing when it stops.
using ServiceReference1;

namespace EdupService;

public class EdupExchange : EDUP_V10_PortType
{
    public const string Modtaget = "Modtaget";
    public const string Afhentet = "Afhentet";

    private readonly object gate = new();
    private readonly List<Besked> beskeder = new();
    private readonly Dictionary<string, BeskedData> beskedData = new();

    public Task<PingResponse1> PingAsync(PingRequest request)
    {
        lock (gate)
        {
            return Task.FromResult(new PingResponse1
            {
                PingResponse = new PingResponse { Status = $"OK - EDUP stand-in, {beskeder.Count} beskeder" }
            });
        }
    }

    public Task<SendBeskedResponse> SendBeskedAsync(SendBeskedRequest request)
    {
        var besked = request.SendBesked?.Message?.SendBesked;
        var kuvert = besked?.BeskedKuvert;
        var svar = new SendBeskedSvar1();
        lock (gate)
        {
            if (string.IsNullOrEmpty(kuvert?.Afsender))
                (svar.FejlKode, svar.FejlTekst) = ("EDUP-10", "Beskeden mangler Afsender");
            else if (string.IsNullOrEmpty(kuvert.Modtager))
                (svar.FejlKode, svar.FejlTekst) = ("EDUP-11", "Beskeden mangler Modtager");
            else if (besked.BeskedData == null)
                (svar.FejlKode, svar.FejlTekst) = ("EDUP-12", "Beskeden mangler BeskedData");
            else if (!string.IsNullOrEmpty(kuvert.SagsID) && beskeder.All(b => b.EDUPID != kuvert.SagsID))
                (svar.FejlKode, svar.FejlTekst) = ("EDUP-20", $"SagsID {kuvert.SagsID} er ikke et kendt EDUPID");
            else if (!string.IsNullOrEmpty(kuvert.ReferenceGUID) && beskeder.All(b => b.AfsenderGUID != kuvert.ReferenceGUID))
                (svar.FejlKode, svar.FejlTekst) = ("EDUP-21", $"ReferenceGUID {kuvert.ReferenceGUID} er ikke en modtaget AfsenderGUID");
            else
            {
                var now = DateTime.Now;
                var modtaget = new Besked
                {
                    EDUPID = (beskeder.Count + 1).ToString(),
                    Afsender = kuvert.Afsender,
                    AfsenderGUID = kuvert.AfsenderGUID,
                    Kildesystem = kuvert.Kildesystem,
                    Versionsnummer = kuvert.Versionsnummer,
                    Kaldstidspunkt = kuvert.Kaldstidspunkt,
                    Modtager = kuvert.Modtager,
                    Beskedtype = kuvert.Beskedtype,
                    Subbeskedtype = kuvert.Subbeskedtype,
                    SagsID = kuvert.SagsID,
                    ReferenceGUID = kuvert.ReferenceGUID,
                    OplysningerFraAfsender = kuvert.OplysningerFraAfsender,
                    Status = Modtaget,
                    SenesteStatusSkift = now,
                    SenesteStatusSkiftSpecified = true
                };
                beskeder.Add(modtaget);
                beskedData[modtaget.EDUPID] = besked.BeskedData;
                (svar.FejlKode, svar.FejlTekst, svar.EDUPID, svar.AfsenderGUID) =
                    ("EDUP-00", "OK", modtaget.EDUPID, modtaget.AfsenderGUID);
            }
        }

        return Task.FromResult(new SendBeskedResponse
        {
            SendBeskedSvar = new SendBeskedSvar { Message = new SendBeskedSvarMessage { SendBeskedSvar = svar } }
        });
    }

    public Task<HentListeResponse> HentListeAsync(HentListeRequest request)
    {
        var filter = request.HentListe?.Message?.HentListe?.BeskedKuvert ?? new HentListeType();
        var svar = new HentListeSvar1 { FejlKode = "EDUP-00", FejlTekst = "OK" };
        lock (gate)
        {
            svar.BeskedListe = beskeder
                .Where(b => b.Modtager == filter.Afhenter
                    && Matches(b, filter.FraDatoSpecified, filter.FraDato, filter.TilDatoSpecified, filter.TilDato,
                        filter.Beskedtype, filter.Subbeskedtype, filter.SagsID)
                    && (string.IsNullOrEmpty(filter.Afsender) || b.Afsender == filter.Afsender)
                    && (string.IsNullOrEmpty(filter.Status) || b.Status == filter.Status))
                .ToArray();
        }

        return Task.FromResult(new HentListeResponse
        {
            HentListeSvar = new HentListeSvar { Message = new HentListeSvarMessage { HentListeSvar = svar } }
        });
    }

    public Task<AfhentBeskedResponse> AfhentBeskedAsync(AfhentBeskedRequest request)
    {
        var kuvert = request.AfhentBesked?.Message?.AfhentBesked?.BeskedKuvert ?? new AfhentBeskedType();
        var svar = new AfhentBeskedSvar1();
        lock (gate)
        {
            var besked = beskeder.FirstOrDefault(b => b.EDUPID == kuvert.EDUPID && b.Modtager == kuvert.Afhenter);
            if (besked == null)
            {
                (svar.FejlKode, svar.FejlTekst) = ("EDUP-30", $"Ingen besked {kuvert.EDUPID} til {kuvert.Afhenter}");
            }
            else
            {
                var now = DateTime.Now;
                besked.Status = Afhentet;
                besked.SenesteStatusSkift = now;
                besked.SenesteAfhentningstidspunkt = now;
                besked.SenesteAfhentningstidspunktSpecified = true;

                var udleveret = new AfhentBeskedSvarBesked { BeskedData = beskedData[besked.EDUPID] };
                foreach (var property in typeof(Besked).GetProperties())
                    property.SetValue(udleveret, property.GetValue(besked));
                (svar.FejlKode, svar.FejlTekst, svar.Besked) = ("EDUP-00", "OK", udleveret);
            }
        }

        return Task.FromResult(new AfhentBeskedResponse
        {
            AfhentBeskedSvar = new AfhentBeskedSvar { Message = new AfhentBeskedSvarMessage { AfhentBeskedSvar = svar } }
        });
    }

    public Task<HentStatusResponse> HentStatusAsync(HentStatusRequest request)
    {
        var filter = request.HentStatus?.Message?.HentStatus?.BeskedKuvert ?? new HentStatusType();
        var svar = new HentStatusSvar1 { FejlKode = "EDUP-00", FejlTekst = "OK" };
        lock (gate)
        {
            svar.BeskedListe = beskeder
                .Where(b => b.Afsender == filter.Afhenter
                    && Matches(b, filter.FraDatoSpecified, filter.FraDato, filter.TilDatoSpecified, filter.TilDato,
                        filter.Beskedtype, filter.Subbeskedtype, filter.SagsID)
                    && (string.IsNullOrEmpty(filter.EDUPID) || b.EDUPID == filter.EDUPID)
                    && (string.IsNullOrEmpty(filter.Modtager) || b.Modtager == filter.Modtager))
                .ToArray();
        }

        return Task.FromResult(new HentStatusResponse
        {
            HentStatusSvar = new HentStatusSvar { Message = new HentStatusSvarMessage { HentStatusSvar = svar } }
        });
    }

    // The filters that HentListe and HentStatus share; an unset filter lets every message through.
    private static bool Matches(Besked besked, bool fraSpecified, DateTime fra, bool tilSpecified, DateTime til,
        Beskedtype beskedtype, Subbeskedtype subbeskedtype, string sagsId)
    {
        return (!fraSpecified || besked.Kaldstidspunkt >= fra)
            && (!tilSpecified || besked.Kaldstidspunkt <= til)
            && (beskedtype == null || besked.Beskedtype?.Value == beskedtype.Value)
            && (subbeskedtype == null || besked.Subbeskedtype?.Value == subbeskedtype.Value)
            && (string.IsNullOrEmpty(sagsId) || besked.SagsID == sagsId);
    }
}
