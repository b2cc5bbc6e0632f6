/*
 * Wraps one row of the duplicate invoice view as a read-only list item, exposing each entity field
 * under a column property name.
 */
using System;
using cylatroDatabase.DbaLayer.Amazonverwaltung.Entity;
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Wawi.ListView.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.VcsInvoiceDuplicateCleaner.Dialoge
{
    public class VcsInvoiceDuplicateCleanerItemViewModel : DeprecatedViewModelBase
    {
        private readonly VcsInvoiceDuplicateEntity _entity;

        public VcsInvoiceDuplicateCleanerItemViewModel(VcsInvoiceDuplicateEntity entity)
        {
            _entity = entity;
        }

        /// <summary>
        /// Nullable: a row may have no invoice id, and the cancel command skips such rows by
        /// mapping them to 0 and filtering them out.
        /// </summary>
        public int? RechnungId => _entity.kRechnung;
        public int AuftragId => _entity.kAuftrag;
        public string AuftragsnummerCylatroWawi => _entity.cAuftragsNr;
        public string AuftragsnummerExtern => _entity.cExterneAuftragsNr;
        public DateTime? Auftragsdatum => _entity.dAuftragsdatum;
        /// <summary>
        /// Order id and order amount are non-nullable, while the internal and external invoice
        /// amounts and dates may each be null.
        /// </summary>
        public decimal Auftragsbetrag => _entity.fAuftragsbetrag;
        public string RechnungsnummerCylatroWawi => _entity.cRechnungsNr;
        public decimal? RechnungsbetragCylatroWawi => _entity.fRechnungsbetrag;
        public DateTime? ErstelldatumRechnungCylatroWawi => _entity.dRechnungsdatum;
        public string RechnungsnummerExtern => _entity.cExterneRechnungsNr;
        public decimal? RechnungsbetragExtern => _entity.fExternerRechnungsbetrag;
        public DateTime? ErstelldatumExtern => _entity.dExternErstelldatum;

    }
}
