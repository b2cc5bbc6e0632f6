/*
 * Data contract for a group of workflow events, identified by key and object id, with a sort
 * order, a display name and the primary keys of its events.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.Keys;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.Workflow
{
	[DataContract]
	public class WorkflowEventGroupDto
	{
		[DataMember] public WorkflowEventGroupKey Id { get; set; }
		[DataMember] public WorkflowObjectId ObjectId { get; set; }
		[DataMember] public int Sort { get; set; }
		[DataMember] public string DisplayName { get; set; }

		/// <summary>
		/// Instances created with new start with an empty array. The serializer skips field
		/// initializers, though, so a deserialized object whose message lacks this member holds
		/// null.
		/// </summary>
		public IReadOnlyList<int> EventPks { get; set; } = new int[0];

		// The serializer knows no IReadOnlyList<int>, so the event list travels as an array.
		[DataMember(Name = nameof(EventPks))]
		private int[] EventPksArray
		{
			// Returns null when EventPks is null, and a fresh array copy otherwise.
			get => EventPks?.ToArray();
			// An int[] can be assigned directly, because arrays implement IReadOnlyList<int>.
			set => EventPks = value;
		}
	}
}
