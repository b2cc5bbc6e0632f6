namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung.Docking
{
    /// <summary>
    /// Layout eines Tab-Objekts innerhalb eines Document-Containers
    /// </summary>
    public class TabLayoutItem
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="containerId"></param>
        /// <param name="contentId"></param>
        /// <param name="index"></param>
        /// <param name="isActive"></param>
        public TabLayoutItem(string containerId, string contentId, int index, bool isActive)
        {
            // Values are stored unchecked, so null ids and a negative index pass through. The
            // setters are private, so the item cannot be changed from outside after construction.
            ContainerId = containerId;
            ContentId = contentId;
            // The index parameter becomes DisplayIndex.
            DisplayIndex = index;
            IsActive = isActive;
        }

        /// <summary>
        /// Gibt an, ob das Tab im Container aktiv ist
        /// </summary>
        public bool IsActive { get; private set; }

        /// <summary>
        /// Id des Containers, in dem das Tab angezeigt wird
        /// </summary>
        public string ContainerId { get; private set; }

        /// <summary>
        /// Id des Tab-Inhalts/-Objekts
        /// </summary>
        public string ContentId { get; private set; }
        /// <summary>
        /// Anzeigeindex des Tabs innerhalb des Containers
        /// </summary>
        public int DisplayIndex { get; private set; }
    }
}
