/*
 * Base for grouping fields that exist once per concrete type through StatistikSingleton; each
 * subclass passes itself as T and supplies id, name and grouping column. The defaults give no
 * no-value text, no select values and no required rights, and each list is built fresh on every
 * access.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.Vorlage.Filter;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;

    internal abstract class Gruppierungsfeld<T> : StatistikSingleton<T>, IGruppierungsfeld, IIstRechteAbhaengig
        where T : class, new()
    {
        public abstract GruppierungsfeldTyp EindeutigeId { get; }

        public abstract string Name { get; }

        public virtual string? KeineAngabeText => null;

        public abstract TabellenSpalteInfo GruppierungsSpalte { get; }

        public virtual List<FilterItem> SelectValues => new List<FilterItem>();

        public virtual IReadOnlyList<BenutzerRecht> BenoetigteRechte => new List<BenutzerRecht>();
    }
