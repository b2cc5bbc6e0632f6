/*
 * Declares two workflow calls: one lists MobileDispatcherEventInfoDto items for several workflow
 * object ids, and one executes a single event for one id and returns a bool.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Workflow;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile;

namespace CYLATRO.Data.Contracts.Gateways.WMS.Mobile
{
    public interface IMobileWorkflowDataGateway
    {
        List<MobileDispatcherEventInfoDto> GetAllManuellEvents(IEnumerable<WorkflowObjectId> workflowObjectId);

        bool ExecuteManuellEvent(WorkflowObjectId workflowObjectId, WorkflowEventKey eventId);
    }
}
