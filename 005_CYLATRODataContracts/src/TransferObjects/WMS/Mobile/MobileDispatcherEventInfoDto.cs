/*
 * Plain data holder that pairs an integer Id with a WorkflowObjectId and a DisplayName string.
 */
using CYLATRO.Data.Contracts.TransferObjects.Workflow;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile
{
  public class MobileDispatcherEventInfoDto
  {
    public int Id { get; set; }

    public WorkflowObjectId ObjectId { get; set; }

    public string DisplayName { get; set; }
  }
}
