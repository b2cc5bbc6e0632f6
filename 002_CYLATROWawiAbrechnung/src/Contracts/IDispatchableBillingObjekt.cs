using System.Collections.Generic;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts;

namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    /// <summary>
    /// A billable object of the fulfillment network (e.g. a workflow action): the articles with their
    /// quantities and an optional free position, with its prices, for one fulfillment customer.
    /// </summary>
    public interface IDispatchableBillingObjekt
    {
        /// <summary>Articles to bill with their quantity.</summary>
        IDictionary<ArtikelKey, double> ArtikelKeys { get; }

        /// <summary>Quantity of the free position; none is booked when 0.</summary>
        double MengeFreipositionen { get; }

        string FreipositionBezeichnung { get; }

        bool Kostenlos { get; }

        bool PreisNettoManuell { get; }

        decimal PreisNetto { get; }

        /// <summary>VAT rate in percent.</summary>
        decimal PreisMwst { get; }

        string Hinweis { get; }

        int BrowsePK { get; }

        long WorkflowObjectId { get; }

        BenutzerKey CurrentUser { get; }

        KundeInfo GetFulfillmentKundeInfo();
    }
}
