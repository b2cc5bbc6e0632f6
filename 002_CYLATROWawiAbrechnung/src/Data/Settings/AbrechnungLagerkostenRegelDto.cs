using System;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.Keys;
using cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork;
using CYLATRO.Wawi.Abrechnung.Contracts.Ui;
using CYLATRO.Entities.TableTypes.FulfillmentNetwork;
using static cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork.cylatroAbrechnunglagerplatzBase;
using CYLATRO.Data.Contracts.TransferObjects.WMS;

namespace CYLATRO.Wawi.Abrechnung.Data.Settings
{
    /// <summary>
    /// Data transfer object for a stock cost rule <see cref="AbrechnungLagerkostenRegelDto"/>.
    /// </summary>
    internal class AbrechnungLagerkostenRegelDto
    {
        /// <summary>
        /// Immutable holder of one rule; every value is fixed at construction and no argument is
        /// checked, so null keys pass through unchanged.
        /// </summary>
        public AbrechnungLagerkostenRegelDto(AbrechnungLagerplatzKey abrechnungLagerplatzKey, WarenlagerKey warenlagerKey,
                 LieferantKey lieferantKey, WarenLagerPlatzKey warenLagerPlatzKey, WarenLagerBereichKey warenLagerBereichKey,
                 WarenlagerPlatzTyp? warenlagerPlatzTyp, AbrechnungLagerplatzModus billingMode, LagerkostenBerechnung costCalculation,
                 ArtikelKey artikelKey, BenutzerKey benutzerKey)
        {
            Pk = abrechnungLagerplatzKey;
            LagerKey = warenlagerKey;
            LieferantKey = lieferantKey;
            PlatzKey = warenLagerPlatzKey;
            LagerBereichKey = warenLagerBereichKey;
            // The bin type is nullable, unlike the key-typed values, which use a null reference
            // for "none".
            PlatzTyp = warenlagerPlatzTyp;
            BillingMode = billingMode;
            CostCalculation = costCalculation;
            ArtikelKey = artikelKey;
            BenutzerKey = benutzerKey;
        }

        /// <summary>
        /// Primary key.
        /// </summary>
        public AbrechnungLagerplatzKey Pk { get; }

        /// <summary>
        /// Key to the stock.
        /// </summary>
        public WarenlagerKey LagerKey { get; }

        /// <summary>
        /// Key to the supplier.
        /// </summary>
        public LieferantKey LieferantKey { get; }

        /// <summary>
        /// Key to the stock location.
        /// </summary>
        public WarenLagerPlatzKey PlatzKey { get; }

        /// <summary>
        /// Key to the stock location type.
        /// </summary>
        public WarenlagerPlatzTyp? PlatzTyp { get; }

        /// <summary>
        /// Key to the stock location area.
        /// </summary>
        public WarenLagerBereichKey LagerBereichKey { get; }

        /// <summary>
        /// Type of billing.
        /// </summary>        
        public AbrechnungLagerplatzModus BillingMode { get; }

        /// <summary>
        /// Calculation for stock costs.
        /// </summary>
        public LagerkostenBerechnung CostCalculation { get; }

        /// <summary>
        /// Key to the article.
        /// </summary>
        public ArtikelKey ArtikelKey { get; }

        /// <summary>
        /// Key to the user.
        /// </summary>
        public BenutzerKey BenutzerKey { get; }

    }

    /// <summary>
    /// Mapper of <see cref="LagerkostenRegelnDto"/> from and to other classes.
    /// </summary>
    internal static class AbrechnungLagerkostenRegelDtoMapper
    {
        /// <summary>
        /// Map <see cref="cylatroAbrechnunglagerplatz"/> to the dto class <see cref="LagerkostenRegelnDto"/>.
        /// </summary>
        internal static LagerkostenRegelnDto ToDto(this cylatroAbrechnunglagerplatz obj)
        {
            // Copies the warehouse, supplier, bin, zone, bin type, mode, cost calculation and
            // article of the record. Mode and calculation become plain ints for the screen object.
            return new LagerkostenRegelnDto
            {
                AbrechnungLagerplatzKey = new AbrechnungLagerplatzKey(obj.kAbrechnungLagerplatz),
                WarenlagerKey = new WarenlagerKey(obj.kWarenlager),
                LieferantKey = new LieferantKey(obj.kLieferant),
                WarenLagerPlatzKey = new WarenLagerPlatzKey(obj.kWarenLagerPlatz),
                WarenLagerBereichKey = new WarenLagerBereichKey(obj.kWMSLagerBereich),
                WarenLagerPlatzTyp = obj.kWarenLagerPlatzTyp,
                Modus = (int)obj.nModus,
                LagerkostenBerechnung = (int)obj.nLagerkostenBerechnung,
                ArtikelKey = new ArtikelKey(obj.kArtikel)
            };
        }

        /// <summary>
        /// Map every <see cref="cylatroAbrechnunglagerplatz"/> of the list to <see cref="LagerkostenRegelnDto"/>.
        /// </summary>
        internal static IEnumerable<LagerkostenRegelnDto> MapToDtos(this cylatroAbrechnunglagerplatzList list)
        {
            return list.Select(ToDto);
        }

        /// <summary>
        /// Map <see cref="LagerkostenRegelnDto"/> to the dto class <see cref="cylatroAbrechnunglagerplatzpreview"/>.
        /// </summary>
        internal static cylatroAbrechnunglagerplatzpreview ToPreviewObject(this LagerkostenRegelnDto dto, string sessionId, DateTime timestamp)
        {
            // Optional keys that are null become 0 in the preview record, so 0 stands for "not
            // restricted" on bin, zone and article. A rule without a primary key is written with
            // key 0. Supplier and warehouse keys are dereferenced directly and must not be null.
            return new cylatroAbrechnunglagerplatzpreview
            {
                kAbrechnungLagerplatz = dto.AbrechnungLagerplatzKey?.kAbrechnungLagerplatz ?? 0,
                kLieferant = dto.LieferantKey.kLieferant,
                kWarenLagerPlatz = dto.WarenLagerPlatzKey != null
                    ? dto.WarenLagerPlatzKey.kWarenLagerPlatz
                    : 0,
                kWarenLagerPlatzTyp = dto.WarenLagerPlatzTyp,
                kWMSLagerBereich = dto.WarenLagerBereichKey != null
                    ? dto.WarenLagerBereichKey.kLagerBereich
                    : 0,
                kWarenlager = dto.WarenlagerKey.kWarenlager,
                nModus = dto.Modus,
                nLagerkostenBerechnung = dto.LagerkostenBerechnung,
                kArtikel = dto.ArtikelKey?.kArtikel ?? 0,
                kBenutzer = BenutzerKey.GlobalUserBenutzerKey.kBenutzer,
                cSessionId = sessionId,
                dZeitstempel = timestamp
            };
        }

        /// <summary>
        /// Map <see cref="LagerkostenRegelnDto"/> to the dto class <see cref="cylatroAbrechnunglagerplatz"/>.
        /// </summary>
        internal static cylatroAbrechnunglagerplatz ToAbrechnunglagerplatz(this LagerkostenRegelnDto dto)
        {
            // The primary key is always 0 here, so the record is treated as a new row whatever key
            // the rule carried. Mode and calculation are cast back from int to their enums without
            // a range check, so an int outside the enum is stored as given.
            return new cylatroAbrechnunglagerplatz
            {
                kAbrechnungLagerplatz = 0,
                kLieferant = dto.LieferantKey.kLieferant,
                kWarenLagerPlatz = dto.WarenLagerPlatzKey != null
                    ? dto.WarenLagerPlatzKey.kWarenLagerPlatz
                    : 0,
                kWarenLagerPlatzTyp = dto.WarenLagerPlatzTyp,
                kWMSLagerBereich = dto.WarenLagerBereichKey != null
                    ? dto.WarenLagerBereichKey.kLagerBereich
                    : 0,
                kWarenlager = dto.WarenlagerKey.kWarenlager,
                nModus = (AbrechnungLagerplatzModus)dto.Modus,
                nLagerkostenBerechnung = (LagerkostenBerechnung)dto.LagerkostenBerechnung,
                kArtikel = dto.ArtikelKey?.kArtikel ?? 0,
                kBenutzer = BenutzerKey.GlobalUserBenutzerKey.kBenutzer
            };
        }

        /// <summary>
        /// Map <see cref="LagerkostenRegelnDto"/> to <see cref="AbrechnungLagerplatzErstellenParam"/> sp.
        /// </summary>
        internal static AbrechnungLagerplatzErstellenParam ToSpParam(this LagerkostenRegelnDto dto)
        {
            // Bin, zone and article are passed as 0 rather than null when absent, so the nullable
            // parameters never receive null from this mapper. Warehouse, supplier and mode are not
            // set on the parameter object.
            return new AbrechnungLagerplatzErstellenParam
            {
                kWarenLagerPlatz = dto.WarenLagerPlatzKey != null ? dto.WarenLagerPlatzKey.kWarenLagerPlatz : 0,
                kWarenLagerPlatzTyp = dto.WarenLagerPlatzTyp,
                kWMSLagerBereich = dto.WarenLagerBereichKey != null ? dto.WarenLagerBereichKey.kLagerBereich : 0,
                nLagerkostenBerechnung = dto.LagerkostenBerechnung,
                kArtikel = dto.ArtikelKey?.kArtikel ?? 0,
            };
        }
    }
}
