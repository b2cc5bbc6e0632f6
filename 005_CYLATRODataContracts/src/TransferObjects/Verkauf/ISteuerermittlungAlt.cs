/*
 * Contract for determining tax data. Every GetSteuerdaten overload returns an
 * ISteuerermittlungResult and starts from either a VAT rate as a decimal or a SteuerklasseKey. The
 * overloads can narrow the request further by article, goods group, shipping method, position
 * type, or the tax keys of the highest position and VAT values. GetSteuertyp reports a tax type
 * without taking input, and ValidateUstId checks a VAT ID string.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf
{
    public interface ISteuerermittlungAlt
    {
        #region Methods

        ISteuerermittlungResult GetSteuerdaten( decimal mehrwertsteuer, Positionstyp positionstyp );
        ISteuerermittlungResult GetSteuerdaten( decimal mehrwertsteuer, VersandartKey versandartKey, SteuerschluesselKey steuerschluesselKeyHoechsterPosWert, SteuerschluesselKey steuerschluesselKeyHoechsterMwStWert );
        ISteuerermittlungResult GetSteuerdaten( decimal mehrwertsteuer, ArtikelKey artikelKey, WarengruppeKey warengruppeKey, Positionstyp positionstyp );
        ISteuerermittlungResult GetSteuerdaten( SteuerklasseKey steuerklasseKey );
        ISteuerermittlungResult GetSteuerdaten( Positionstyp positionstyp );
        /// <summary>
        /// When the position type is left out, this overload treats the position as
        /// Positionstyp.Artikel.
        /// </summary>
        ISteuerermittlungResult GetSteuerdaten( SteuerklasseKey steuerklasseKey, ArtikelKey artikelKey, WarengruppeKey warengruppeKey, Positionstyp positionstyp = Positionstyp.Artikel );
        ISteuerermittlungResult GetSteuerdaten( SteuerklasseKey steuerklasseKey, VersandartKey versandartKey, SteuerschluesselKey steuerschluesselKeyHoechsterPosWert, SteuerschluesselKey steuerschluesselKeyHoechsterMwStWert );
        ISteuerermittlungResult GetSteuerdaten( SteuerklasseKey steuerklasseKey, Positionstyp positionstyp );
        /// <summary>
        /// Takes every input the narrower SteuerklasseKey overloads accept, and the position type
        /// has no default here.
        /// </summary>
        ISteuerermittlungResult GetSteuerdaten( SteuerklasseKey steuerklasseKey, ArtikelKey artikelKey, WarengruppeKey warengruppeKey, VersandartKey versandartKey, SteuerschluesselKey steuerschluesselKeyHoechsterPosWert, SteuerschluesselKey steuerschluesselKeyHoechsterMwStWert, Positionstyp positionstyp );
        Steuertyp GetSteuertyp();
        bool ValidateUstId( string ustId );
        #endregion
    }
}
