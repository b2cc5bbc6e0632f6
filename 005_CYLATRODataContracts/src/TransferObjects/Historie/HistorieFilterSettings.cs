/*
 * Holds an immutable set of switches and limits that decide which note and history entries are
 * shown. The constructor sets every value exactly once, and the static Default property builds a
 * fresh instance with all switches on.
 */
using System;
namespace CYLATRO.Data.Contracts.TransferObjects.Historie
{
	/// <summary>
	/// Flags, welche Notiz-Einträge im Historie-Tab eines Auftrags angezeigt werden sollen
	/// </summary>
	public class HistorieFilterSettings
	{
        /// <summary>
        /// Returns a new instance on each access, with all ten flags true, a count limit of 30, and
        /// TimeSpan.MaxValue, the largest age a TimeSpan can hold. Subtracting TimeSpan.MaxValue
        /// from a DateTime is out of range and throws, so code that derives a cutoff date from
        /// MaxHistoryAge must handle this value separately.
        /// </summary>
        public static HistorieFilterSettings Default
        {
            get
            {
                return new HistorieFilterSettings(
                    showNotes: true,
                    showHistory: true,
                    showHistoryAuftrag: true,
                    showHistoryVersand: true,
                    showHistoryRetoure: true,
                    showHistoryRechnung: true,
                    showHistoryZahlung: true,
                    showHistoryKunde: true,
                    showHistorySonstiges: true,
                    showHistoryWorkflows: true,
                    maxHistoryCount: 30,
                    maxHistoryAge: TimeSpan.MaxValue);
            }
        }

        /// <summary>
        /// Stores every argument as given with no checks, so a zero or negative count, or a
        /// negative age, is kept unchanged.
        /// </summary>
        public HistorieFilterSettings(
            bool showNotes, 
            bool showHistory, 
            bool showHistoryAuftrag,
            bool showHistoryVersand,
			bool showHistoryRetoure,
            bool showHistoryRechnung, 
            bool showHistoryZahlung,
            bool showHistoryKunde, 
            bool showHistorySonstiges, 
            bool showHistoryWorkflows,
            int maxHistoryCount,
            TimeSpan maxHistoryAge)
		{
            ShowNotes = showNotes;
            ShowHistory = showHistory;
            ShowHistoryAuftrag = showHistoryAuftrag;
            ShowHistoryVersand = showHistoryVersand;
            ShowHistoryRetoure = showHistoryRetoure;
            ShowHistoryRechnung = showHistoryRechnung;
            ShowHistoryZahlung = showHistoryZahlung;
            ShowHistoryKunde = showHistoryKunde;
            ShowHistorySonstiges = showHistorySonstiges;
            ShowHistoryWorkflows = showHistoryWorkflows;
			MaxHistoryCount = maxHistoryCount;
            MaxHistoryAge = maxHistoryAge;
		}

		/// <summary>
		/// These are get-only auto-properties that can be assigned only in the constructor, so an
		/// instance cannot change after it is created.
		/// </summary>
		public bool ShowNotes { get; }
        public bool ShowHistory { get; }
        public bool ShowHistoryAuftrag { get; }
        public bool ShowHistoryVersand { get; }
        public bool ShowHistoryRetoure { get; }
        public bool ShowHistoryRechnung { get; }
        public bool ShowHistoryZahlung { get; }
        public bool ShowHistoryKunde { get; }
        public bool ShowHistorySonstiges { get; }
        public bool ShowHistoryWorkflows { get; }
        public int MaxHistoryCount { get; }
        public TimeSpan MaxHistoryAge { get; }
	}
}
