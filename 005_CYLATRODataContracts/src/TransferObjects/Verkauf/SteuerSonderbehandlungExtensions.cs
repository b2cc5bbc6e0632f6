using System;

namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf
{
    /// <summary>
    /// Maps between the coarse Steuersonderbehandlung and the finer Steuertyp. The round trip is
    /// lossy: only the three Steuertyp values produced by MapToSteuertyp come back unchanged.
    /// </summary>
    public static class SteuersonderbehandlungExtensions
    {
        /// <summary>
        /// Converts the <see cref="Steuersonderbehandlung"/> type to its corresponding <see cref="Steuertyp"/> type
        /// </summary>
        /// <param name="steuersonderbehandlung">The <see cref="Steuersonderbehandlung"/> value to convert</param>
        /// <returns>Converted <see cref="Steuertyp"/> value</returns>
        public static Steuertyp MapToSteuertyp(this Steuersonderbehandlung steuersonderbehandlung)
        {
            // Values outside the three listed members, such as an integer cast to the enum, throw
            // ArgumentOutOfRangeException instead of falling back to a default.
            return steuersonderbehandlung switch
            {
                Steuersonderbehandlung.Keine => Steuertyp.KeineSteuerbefreiung,
                Steuersonderbehandlung.ReverseCharge => Steuertyp.UmsatzsteuerfreiReverseChargeVerfahren,
                Steuersonderbehandlung.Umsatzsteuerbefreit => Steuertyp.UmsatzsteuerfreiManuell,
                _ => throw new ArgumentOutOfRangeException(
                    nameof(steuersonderbehandlung),
                    steuersonderbehandlung,
                    null)
            };
        }

        /// <summary>
        /// Converts the <see cref="Steuertyp"/> type to its corresponding <see cref="Steuersonderbehandlung"/> type
        /// </summary>
        /// <param name="steuertyp">The <see cref="Steuertyp"/> value to convert</param>
        /// <returns>Converted <see cref="Steuersonderbehandlung"/> value</returns>
        public static Steuersonderbehandlung MapToSteuersonderbehandlung(this Steuertyp steuertyp)
        {
            // UmsatzsteuerfreiIGL and UmsatzsteuerfreiNichtEU have no counterpart and fall back to
            // Keine, so mapping them back yields KeineSteuerbefreiung rather than the original
            // exemption.
            return steuertyp switch
            {
                Steuertyp.KeineSteuerbefreiung => Steuersonderbehandlung.Keine,
                Steuertyp.UmsatzsteuerfreiReverseChargeVerfahren => Steuersonderbehandlung.ReverseCharge,
                Steuertyp.UmsatzsteuerfreiIGL => Steuersonderbehandlung.Keine,
                Steuertyp.UmsatzsteuerfreiNichtEU => Steuersonderbehandlung.Keine,
                Steuertyp.UmsatzsteuerfreiManuell => Steuersonderbehandlung.Umsatzsteuerbefreit,
                _ => throw new ArgumentOutOfRangeException(
                    nameof(steuertyp),
                    steuertyp,
                    null)
            };
        }
    }
}
