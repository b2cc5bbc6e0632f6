/*
 * Exposes a stored report request through IBerichtsanfrageModel, reading its values from the
 * entity given to Init. Only Status can be changed, and a real change calls Changed so the
 * account's related data get saved.
 */
using CYLATRO.Entities.Amazon.Table;
using CYLATRO.Wawi.Amazon.Contracts.Berichte;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Amazon
{
    /// <summary>A scheduled report request of an Amazon account (Amazon.tBerichtsanfrage), over its entity.</summary>
    public sealed class AmazonBerichtsanfrageModel : IBerichtsanfrageModel
    {
        /// <summary>
        /// Set by Init; every property except Meldung reads through it, so Init must run first.
        /// </summary>
        public BerichtsanfrageEntity BerichtsanfrageEntity { get; private set; }

        public int Id => BerichtsanfrageEntity.Id;
        public string Berichtstyp => BerichtsanfrageEntity.Berichtstyp;

        public byte Status
        {
            get => BerichtsanfrageEntity.Status;
            set
            {
                // Setting the current value again does nothing; Changed may be unset, which the
                // null-conditional call allows.
                if (BerichtsanfrageEntity.Status != value)
                {
                    BerichtsanfrageEntity.Status = value;
                    Changed?.Invoke();
                }
            }
        }

        public byte Intervall => BerichtsanfrageEntity.IntervallTyp;
        public BerichtZeitraum Zeitraum => (BerichtZeitraum)BerichtsanfrageEntity.ZeitraumTyp;
        public byte RelativerZeitraum => BerichtsanfrageEntity.RelativerZeitraumTyp;
        /// <summary>
        /// The stored times are UTC; ToLocalTime treats a value of unspecified kind as UTC as well.
        /// </summary>
        public DateTime? VonDatum => BerichtsanfrageEntity.StartUtc?.ToLocalTime();
        public DateTime? BisDatum => BerichtsanfrageEntity.EndeUtc?.ToLocalTime();
        public string MarktplatzConcat => BerichtsanfrageEntity.MarktplatzConcat;
        public string Meldung { get; internal set; }

        /// <summary>Flags the account's related data as changed; given by the factory that reads it.</summary>
        internal Action Changed { get; set; }

        public void Init(BerichtsanfrageEntity entity) => BerichtsanfrageEntity = entity;
    }
}
