/*
 * The whole-range period. Von comes from ZeitErfassung for a date column, and Bis reads the clock
 * on every access, so it keeps moving. The parameterless constructor leaves Von at
 * DateTime.MinValue. Equals matches on template type alone and returns false for null.
 */
using System;
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Logik.MetaInformationen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.ZeitraumTemplates;
using CYLATRO.Statistik.Resources;
using System.Diagnostics;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume;

public class VonBisGesamt : IRelativerZeitraum
{
    public VonBisGesamt()
    {
    }

    public VonBisGesamt(TabellenSpalteInfo datumsSpalte)
    {
        // Trace.Assert reports a failure when the column is not DateTime-typed, but does not stop
        // construction.
        Trace.Assert(datumsSpalte.Datentyp.Typ == SpaltenDatenTyp.DateTime);
        Von = ZeitErfassung.TryGetDatumOrDefault(datumsSpalte);
    }

    public string Name => AuswertungsEinstellungenResources.Zeitraum_Gesamt;

    public DateTime Von { get; }

    public DateTime Bis => DateTime.Now;

    public ZeitraumTemplateTyp ZeitraumTemplateTyp => ZeitraumTemplateTyp.Gesamt;

    public bool Equals(IZeitraumTemplate? other) =>
        other is not null && ZeitraumTemplateTyp == other.ZeitraumTemplateTyp;

    public override string ToString() => Name;
}
