using System.Collections.Generic;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Abrechnung.Contracts.Ui;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde
{
    /// <summary>
    /// Represents the changes of one single warehouse / fulfiller combination
    /// </summary>
    public class AbrechnungLagerChangeSet
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AbrechnungLagerChangeSet"/> class.
        /// </summary>
        /// <param name="warenlagerKey">The key of the warehouse to which the changes refer</param>
        /// <param name="rules">The rules of the warehouse</param>
        public AbrechnungLagerChangeSet(WarenlagerKey warenlagerKey, IReadOnlyList<LagerkostenRegelnDto> rules)
        {
            // One entry is created per assigned warehouse on every commit, whether or not its
            // rules changed.
            WarenlagerKey = warenlagerKey;
            Rules = rules;
        }

        /// <summary>
        /// The key of the warehouse which the changes affect
        /// </summary>
        public WarenlagerKey WarenlagerKey { get; }

        /// <summary>
        /// The rules of the warehouse
        /// </summary>
        public IReadOnlyList<LagerkostenRegelnDto> Rules { get; }
    }
}
