/*
 * Pairs an integer shop key with a list of address records.
 */
using System.Collections.Generic;

namespace CYLATRO.Data.Contracts.TransferObjects.Sync
{
    public class KundeUploadResult
    {
        public int ShopKundeKey { get; set; }
        /// <summary>
        /// Stays null unless assigned, since no initializer creates the list.
        /// </summary>
        public List<SyncKundeAdresseDto> Adressen { get; set; }
    }
}
