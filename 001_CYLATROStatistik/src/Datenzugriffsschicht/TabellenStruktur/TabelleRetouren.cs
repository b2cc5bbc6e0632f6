/*
 * Maps the returns table [tRMRetoure] with Int keys linking a return to an order, customer,
 * company, user, pickup address and warehouse. It also holds an origin code and the creation date.
 * Only the creation date carries display text.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

internal class TabelleRetouren : StatistikTabelle<TabelleRetouren>
{
    public override string TabellenName => "[tRMRetoure]";

    public TabellenSpalteInfo RetoureId => new TabellenSpalteInfo(this, $"{TabellenName}.kRMRetoure", Datentypen.SpaltenDatenTyp.Int);

    /// <summary>
    /// The property is named AuftragId, but it reads the column kBestellung.
    /// </summary>
    public TabellenSpalteInfo AuftragId => new TabellenSpalteInfo(this, $"{TabellenName}.kBestellung", Datentypen.SpaltenDatenTyp.Int);

    public TabellenSpalteInfo KundeId => new TabellenSpalteInfo(this, $"{TabellenName}.kKunde", Datentypen.SpaltenDatenTyp.Int);

    public TabellenSpalteInfo HerkunftId => new TabellenSpalteInfo(this, $"{TabellenName}.nHerkunft", Datentypen.SpaltenDatenTyp.Int);
        
    public TabellenSpalteInfo FirmaId => new TabellenSpalteInfo(this, $"{TabellenName}.kFirma", Datentypen.SpaltenDatenTyp.Int);
        
    public TabellenSpalteInfo BenutzerId => new TabellenSpalteInfo(this, $"{TabellenName}.kBenutzer", Datentypen.SpaltenDatenTyp.Int);
        
    /// <summary>
    /// This column has the same name, kRMRetoureAbholAdresse, as
    /// TabelleRetoureAbholAdresse.RetoureAbholadresseId.
    /// </summary>
    public TabellenSpalteInfo AbholadresseId => new TabellenSpalteInfo(this, $"{TabellenName}.kRMRetoureAbholAdresse", Datentypen.SpaltenDatenTyp.Int);
        
    public TabellenSpalteInfo WarenlagerId => new TabellenSpalteInfo(this, $"{TabellenName}.kWarenlager", Datentypen.SpaltenDatenTyp.Int);

    /// <summary>
    /// This is the only DateTime column here. The display name Datum and the short info are set on
    /// each new descriptor.
    /// </summary>
    public TabellenSpalteInfo Erstellt => new TabellenSpalteInfo(this, $"{TabellenName}.dErstellt", Datentypen.SpaltenDatenTyp.DateTime)
    {
        AnzeigeName = "Datum",
        KurzInfo = "Erstelldatum der Retoure"
    };
}
