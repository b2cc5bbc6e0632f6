/*
 * Data contract for a workflow event with name, sort order, manual flag and primary key value.
 */
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Workflow
{
	[DataContract]
	public class WorkflowEventDto
	{
		/// <summary>
		/// This property has no DataMember, so the key is not serialized; only WorkflowEventPk is
		/// transmitted.
		/// </summary>
		public WorkflowEventKey WorkflowEventKey { get; set; }

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public int Sortierung { get; set; }
		
		[DataMember]
		public bool IsManual { get; set; }

		[DataMember]
		public int WorkflowEventPk { get; set; }
	}
}
