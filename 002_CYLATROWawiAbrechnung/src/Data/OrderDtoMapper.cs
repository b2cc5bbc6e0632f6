/*
 * Copies the fields of an order DTO onto an existing cylatroAuftrag and fills fixed defaults for
 * currency, language, factor and type. Optional keys map to 0, and the fulfillment supplier also
 * decides the platform value. The order hint is kept in sync by updating the hint record already
 * linked to the order, or by saving a new one and linking it. The order itself is not saved here.
 */
using cylatroDatabase.classes.cylatroDBClasses;
using cylatroDatabase.classes.virtualDBClasses;
using CYLATRO.Wawi.Abrechnung.Contracts;
using System.Linq;

namespace CYLATRO.Wawi.Abrechnung.Data
{
    internal static class OrderDtoMapper
    {
        /// <summary>
        /// Aktualisiert die angegebene cylatroAuftrag-Referenz mit den Werten aus der Quelle
        /// </summary>
        /// <param name="src">Quelllobjekt</param>
        /// <param name="auftrag">referenziertes Ziel</param>
        /// <returns>Exportobjekt</returns>
        internal static cylatroAuftrag UpdateCylatroAuftrag(this OrderDto src, cylatroAuftrag auftrag)
        {
            auftrag.cWaehrung = cylatroWaehrungList.getStandardWaehrung().cName;
            auftrag.tKunde_kKunde = src.CustomerKey.kKunde;
            auftrag.dLieferdatum = src.DeliveryDate;
            // An empty or null description is stored as "N".
            auftrag.cBeschreibung = string.IsNullOrEmpty(src.Description) ? "N" : src.Description;
            auftrag.nPremium = src.IsPremium;
            auftrag.cAnmerkung = src.Note;
            auftrag.cBestellNr = src.OrderNumber;
            auftrag.kFirma = src.FirmaKey.kFirma;
            auftrag.nPrio = src.Priority;
            auftrag.cStatus = src.Status;
            auftrag.fFaktor = 1.0;
            auftrag.kSprache = cylatroSpracheusedList.Standard.kSprache;
            auftrag.dErstellt = src.CreatedAt;
            auftrag.cInetBestellNr = src.OutboundNumber;
            auftrag.tBenutzer_kBenutzer = src.BenutzerKey.kBenutzer;
            // A null fulfillment supplier maps to 0. The same null check sets nPlatform further
            // down.
            auftrag.kFulfillmentLieferant = src.FulfillmentLieferantKey == null ? 0 : src.FulfillmentLieferantKey.kLieferant;
            auftrag.cOutboundId = src.OutboundId;
            auftrag.cType = "B";

            // Without a shipping method key, the order keeps its existing shipping method.
            if (src.VersandartKey != null)
            {
                auftrag.tVersandArt_kVersandArt = src.VersandartKey.kVersandart;
            }

            auftrag.cVersandlandISO = src.VersandlandIso;
            // ColorKey, CustomerKey, FirmaKey and BenutzerKey are read without null checks, so the
            // source must supply them.
            auftrag.kColor = src.ColorKey.kColor;
            auftrag.kRechnungsAdresse = src.RechnungsadresseKey == null ? 0 : src.RechnungsadresseKey.kAdresse;
            auftrag.kLieferAdresse = src.LieferadresseKey == null ? 0 : src.LieferadresseKey.kAdresse;
            // Platform is 6 when a fulfillment supplier is set, otherwise 1.
            auftrag.nPlatform = src.FulfillmentLieferantKey == null ? 1 : 6;

            // An empty hint leaves the current hint record and kBestellHinweis untouched.
            if (!string.IsNullOrEmpty(src.OrderHint))
            {
                // Looks up the hint by the key already on the order. SingleOrDefault throws if
                // more than one record matches.
                var hint = cylatroBestellhinweisList.FindByBestellHinweis(auftrag.kBestellHinweis).SingleOrDefault();

                if (hint == null)
                {
                    var newHint = new cylatroBestellhinweis
                    {
                        cText = src.OrderHint
                    };

                    // The hint is saved before its kBestellHinweis is copied, so the order links
                    // to the stored record.
                    newHint.Save();

                    auftrag.kBestellHinweis = newHint.kBestellHinweis;
                }
                else
                {
                    hint.cText = src.OrderHint;
                    hint.Save();
                }
            }

            // Returns the same instance that was passed in.
            return auftrag;
        }
    }
}
