using System.Collections.Generic;
using CYLATRO.Data.Contracts.Keys;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.Workflow
{
	[DataContract]
	public class WorkflowEventGroupDto
	{
		public WorkflowEventGroupKey Id { get; set; }
		public WorkflowObjectId ObjectId { get; set; }
		public int Sort { get; set; }
		public string DisplayName { get; set; }

		/// <summary>
		/// Defaults to an empty array, so a fresh instance can be enumerated without a null check.
		/// </summary>
		public IReadOnlyList<int> EventPks { get; set; } = new int[0];
	}
}
