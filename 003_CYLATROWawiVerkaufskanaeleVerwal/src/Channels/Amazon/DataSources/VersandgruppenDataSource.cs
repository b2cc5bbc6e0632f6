/*
 * Supplies Versandgruppe view data for the current account and builds unused default names for new
 * groups. Each wrapper gets a validation rule that reads the whole fetched sequence through a
 * closure, so a group can be checked against its siblings.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.ViewData;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using System;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.DataSources
{
    internal class VersandgruppenDataSource : SimpleAccountDataSource<IAmazonAccount, VersandgruppeViewData>
    {
        public VersandgruppenDataSource(Func<IAmazonAccount> getAccountFunction)
            : base(getAccountFunction)
        {
        }

        protected override IEnumerable<VersandgruppeViewData>? OnFetchData()
        {
            IEnumerable<VersandgruppeViewData>? versandgruppeViewDataList = null;
            
            // The assignment inside the return sets the captured variable before any rule runs.
            // Because the sequence is lazy, each enumeration creates fresh wrappers.
            return versandgruppeViewDataList = CurrentAccount?.VersandgruppeModels?.Select(item  => new VersandgruppeViewData(item, new VersandgruppeValidationRule(()=> versandgruppeViewDataList)));
        }
        
        /// <summary>
        /// Tries counters 1, 2 and so on in the resource template until no existing name matches
        /// exactly. For example, if the names for 1 and 2 are taken, it returns the name for 3.
        /// </summary>
        public string CreateVersandGruppeName(IReadOnlyList<IVersandgruppeModel> versandgruppen)
        {
            string newName;
            var i = 1;
            do
            {
                newName = string.Format(VerwaltungResources.Verkaufskanal_Amazon_Versand_Text_NeueVersandgruppe, i.ToString());
                i++;
            }
            while (versandgruppen.Any(versandgruppe => versandgruppe.Name == newName));

            return newName;
        }
    }
}
