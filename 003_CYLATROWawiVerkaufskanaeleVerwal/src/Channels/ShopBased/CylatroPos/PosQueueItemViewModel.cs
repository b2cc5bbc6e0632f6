/*
 * Wraps one QueueEntity row as a read-only list item; every property reads straight from the
 * entity and has no setter. Display attributes take each column header from a resource, and
 * ListViewColumnSettings places the default columns at indexes 2 to 9. The id and JSON columns are
 * hidden but offered in the column chooser. PosQueueController uses QueueId to reset counts,
 * AuftragId to open the order and Json for the detail dialog.
 */
using System.ComponentModel.DataAnnotations;
using CYLATRO.Framework.Core.Tools;
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Data.Contracts.Annotations;
using CYLATRO.Wawi.Sync.Core.Services.Pos;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using cylatroDatabase.DbaLayer.Posverwaltung.Entity;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos
{
    public class PosQueueItemViewModel : DeprecatedViewModelBase
    {
        /// <summary>
        /// The entity is held for the item's whole lifetime and is the only source for every
        /// property.
        /// </summary>
        private readonly QueueEntity _entity;

        public PosQueueItemViewModel(QueueEntity entity)
        {
            _entity = entity;
        }

        /// <summary>
        /// The error text comes straight from the entity and may be null.
        /// </summary>
        [Display(Name = nameof(VerwaltungResources.Verkaufskanal_CylatroPos_QueueList_Fehler), ResourceType = typeof(VerwaltungResources))]
        [ListViewColumnSettings(isVisible: true, showColumnInColumnChooser: false, visibleIndex: 2)]
        public string? Fehler => _entity.cFehler;

        /// <summary>
        /// The retry count is a byte, so it ranges from 0 to 255. The controller enables its reset
        /// command only when a selected row is above 0.
        /// </summary>
        [Display(Name = nameof(VerwaltungResources.Verkaufskanal_CylatroPos_QueueList_Count), ResourceType = typeof(VerwaltungResources))]
        [ListViewColumnSettings(isVisible: true, showColumnInColumnChooser: false, visibleIndex: 3, columnWidth: 45)]
        public byte Count => _entity.nCount;

        /// <summary>
        /// The stored numeric step is cast to PosStepType and shown by its display name, the same
        /// labels the failed-step combobox uses.
        /// </summary>
        [Display(Name = nameof(VerwaltungResources.Verkaufskanal_CylatroPos_QueueList_Failed_Step), ResourceType = typeof(VerwaltungResources))]
        [ListViewColumnSettings(isVisible: true, showColumnInColumnChooser: false, visibleIndex: 4, columnWidth: 140)]
        public string FailedStep => ((PosStepType)_entity.nFailedStep).GetEnumDisplayname();

        [Display(Name = nameof(VerwaltungResources.Verkaufskanal_CylatroPos_QueueList_AuftragsNr), ResourceType = typeof(VerwaltungResources))]
        [ListViewColumnSettings(isVisible: true, showColumnInColumnChooser: false, visibleIndex: 5, columnWidth: 120)]
        public string AuftragsNr => _entity.cAuftragsNr;

        [Display(Name = nameof(VerwaltungResources.Verkaufskanal_CylatroPos_QueueList_Externe_AuftragsNr), ResourceType = typeof(VerwaltungResources))]
        [ListViewColumnSettings(isVisible: true, showColumnInColumnChooser: false, visibleIndex: 6, columnWidth: 140)]
        public string? ExterneAuftragsnummer => _entity.cExterneAuftragsnummer;

        [Display(Name = nameof(VerwaltungResources.Verkaufskanal_CylatroPos_QueueList_Filiale), ResourceType = typeof(VerwaltungResources))]
        [ListViewColumnSettings(isVisible: true, showColumnInColumnChooser: false, visibleIndex: 7)]
        public string? Filiale => _entity.cFiliale;

        [Display(Name = nameof(VerwaltungResources.Verkaufskanal_CylatroPos_QueueList_Kasse), ResourceType = typeof(VerwaltungResources))]
        [ListViewColumnSettings(isVisible: true, showColumnInColumnChooser: false, visibleIndex: 8)]
        public string? Kasse => _entity.cKasse;

        [Display(Name = nameof(VerwaltungResources.Verkaufskanal_CylatroPos_QueueList_InBearbeitung), ResourceType = typeof(VerwaltungResources))]
        [ListViewColumnSettings(isVisible: true, showColumnInColumnChooser: false, visibleIndex: 9, columnWidth: 80)]
        public bool InBearbeitung => _entity.nInBearbeitung;

        [ListViewColumnSettings(isVisible: false, showColumnInColumnChooser: true, visibleIndex: 9999)]
        public int ShopId => _entity.kShop;

        [ListViewColumnSettings(isVisible: false, showColumnInColumnChooser: true, visibleIndex: 9999)]
        public int AuftragId => _entity.kAuftrag;

        /// <summary>
        /// This is the key that ResetCount passes to the data service for each selected row.
        /// </summary>
        [ListViewColumnSettings(isVisible: false, showColumnInColumnChooser: true, visibleIndex: 9999)]
        public int QueueId => _entity.kQueue;

        [ListViewColumnSettings(isVisible: false, showColumnInColumnChooser: true, visibleIndex: 9999)]
        public string? Json => _entity.cJson;
    }
}
