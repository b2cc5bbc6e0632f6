using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur
{
    /// <summary>
    /// Alias tEingangsrechnungPos Tabelle
    /// </summary>
    internal class TabelleEingangsrechnungPosition : StatistikTabelle<TabelleEingangsrechnungPosition>
    {
        /// <inheritdoc />
        public override string TabellenName => "[tEingangsrechnungPos]";

        /// <summary>
        /// Alias für die kEingangsrechnungPos Spalte in der tEingangsrechnungPos Tabelle
        /// </summary>
        public TabellenSpalteInfo Id => new(this, "[tEingangsrechnungPos].kEingangsrechnungPos", SpaltenDatenTyp.Int, false);

        /// <summary>
        /// Alias für die kEingangsrechnung Spalte in der tEingangsrechnungPos Tabelle
        /// </summary>
        public TabellenSpalteInfo EingangsrechnungId => new(this, "[tEingangsrechnungPos].kEingangsrechnung", SpaltenDatenTyp.Int, false);

        /// <summary>
        /// Alias für die kLieferantenbestellung Spalte in der tEingangsrechnungPos Tabelle
        /// </summary>
        public TabellenSpalteInfo LieferrantenbestellId => new(this, "[tEingangsrechnungPos].kLieferantenbestellung", SpaltenDatenTyp.Int, false);

        /// <summary>
        /// Alias für die fEKNetto Spalte in der tEingangsrechnungPos Tabelle
        /// </summary>
        public TabellenSpalteInfo EkNetto => new(this, "[tEingangsrechnungPos].fEKNetto", SpaltenDatenTyp.Decimal, false);

        /// <summary>
        /// Alias für die fMenge Spalte in der tEingangsrechnungPos Tabelle
        /// </summary>
        public TabellenSpalteInfo Menge => new(this, "[tEingangsrechnungPos].fMenge", SpaltenDatenTyp.Decimal, false);

        /// <summary>
        /// Alias für die fMwSt Spalte in der tEingangsrechnungPos Tabelle
        /// </summary>
        public TabellenSpalteInfo Mehrwertsteuer => new(this, "[tEingangsrechnungPos].fMwSt", SpaltenDatenTyp.Decimal, false);

        /// <summary>
        /// Alias für die kArtikel Spalte in der tEingangsrechnungPos Tabelle
        /// </summary>
        public TabellenSpalteInfo ArtikelId => new(this, "[tEingangsrechnungPos].kArtikel", SpaltenDatenTyp.Int, false);



        /// <summary>
        /// Gibt den Join von der Tabelle <see cref="TabelleEingangsrechnung"/> auf diese Tabelle zurück.
        /// </summary>
        public TabellenJoinModel JoinVonEingangsrechnung => TabellenJoinModel.ErzeugeNeu(TabelleEingangsrechnung.Instance.EingangsrechnungId, EingangsrechnungId);

        /// <summary>
        /// Gibt den Join für die Zusatzkosten der Eingangsrechnungspositionen zurück.
        /// </summary>
        public ITabellenJoinModel JoinZusatzkosten => SubSelectJoinTabellenModel.ErzeugeNeu($@"
SELECT tEingangsrechnungPosZusatzkosten.kEingangsrechnungPos, 
	 SUM(tEingangsrechnungPosZusatzkosten.dWert * 
		CASE 
			WHEN @BerechneEingangsrechnungBrutto = 0 
				THEN 1 
			WHEN @BerechneEingangsrechnungBrutto = 1 
				THEN (1 + (tEingangsrechnungPosZusatzkosten.fMwSt /100))
		END) AS fWert
FROM dbo.tEingangsrechnungPosZusatzkosten
JOIN dbo.tEingangsrechnungzusatzkosten ON tEingangsrechnungzusatzkosten.kZusatzkosten = tEingangsrechnungPosZusatzkosten.kZusatzkosten
WHERE tEingangsrechnungzusatzkosten.nPreis = {(byte)1}
GROUP BY tEingangsrechnungPosZusatzkosten.kEingangsrechnungPos", "Zusatzkosten", "kEingangsrechnungPos", this.Id);
    }
}
