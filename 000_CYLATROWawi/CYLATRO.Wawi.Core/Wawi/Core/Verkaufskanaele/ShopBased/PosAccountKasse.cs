/*
 * Holds one register of a POS branch; only its lock flag can change, and a real change sets
 * IsChanged and raises PropertyChanged so PosAccountFactory can mark the account and later write
 * the flag.
 */
using System.ComponentModel;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroPos;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.ShopBased
{
    /// <summary>A register paired with a POS branch (a row of dbo.tShopSubshop); new until saved.</summary>
    public sealed class PosAccountKasse : IPosAccountKasse
    {
        private bool _istGesperrt;

        public PosAccountKasse(ShopSubshopKey subshopKey, string description, string authToken, bool istGesperrt)
        {
            SubshopKey = subshopKey;
            Description = description;
            AuthToken = authToken;
            _istGesperrt = istGesperrt;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Null for a register not yet saved; PosAccountFactory sets it after the insert.
        /// </summary>
        public ShopSubshopKey SubshopKey { get; internal set; }

        public string Description { get; }

        public string AuthToken { get; }

        public bool IstGesperrt
        {
            get => _istGesperrt;
            set
            {
                // Setting the same value does nothing, so no update is scheduled.
                if (_istGesperrt == value)
                {
                    return;
                }
                _istGesperrt = value;
                IsChanged = true;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IstGesperrt)));
            }
        }

        /// <summary>
        /// Reset by SaveRelations after each save.
        /// </summary>
        internal bool IsChanged { get; set; }
    }
}
