using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Workflow;

namespace CYLATRO.Data.Contracts.Gateways.Workflow
{
    /// <summary>
    /// Contract for reading workflow events.
    /// </summary>
    public interface IWorkflowDataGateway
    {
        /// <summary>
        /// Gibt alle Workflow-Events, die von einem benutzer ausgelöst werden können und den Trigger handhaben können.
        /// </summary>
        /// <param name="trigger">Trigger, nach dessen Events aus der Datenbank gesucht wird</param>
        /// <returns>Manuelle Workflow-Events, die Trigger handhaben können</returns>
        IEnumerable<WorkflowEventDto> GetManuelleEvents(WorkflowObjectId trigger);
    }
}
