/*
 * Turns one date column into a grouping field whose grouping column is a SQL date-part expression
 * rather than the raw column. Unlike the singleton fields, there is one instance per column and
 * date part. Its display field is assigned by whoever creates it, and it requires no rights.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.CTE;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

    public class DatumGruppierung : IGruppierungsfeld, IIstRechteAbhaengig
    {
        public DatumGruppierung(GruppierungsfeldTyp typ, DatePartAuswahl datePart, TabellenSpalteInfo spalte)
        {
            EindeutigeId = typ;
            // Keeps the passed column's table name and declared type, so the caller's choice of
            // column sets the type of the expression.
            GruppierungsSpalte = new TabellenSpalteInfo(spalte.TabellenName, datePart.ErzeugeSql(spalte), spalte.Datentyp.Typ);
        }

        public ISpaltenauswahlfeld Anzeigefeld { get; set; }

        public GruppierungsfeldTyp EindeutigeId { get; }

        public string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Datum;

        public TabellenSpalteInfo GruppierungsSpalte { get; }

        public string? KeineAngabeText => null;

        public List<Vorlage.Filter.FilterItem> SelectValues => new List<Vorlage.Filter.FilterItem>();

        public IReadOnlyList<BenutzerRecht> BenoetigteRechte => new List<BenutzerRecht>();
    }
