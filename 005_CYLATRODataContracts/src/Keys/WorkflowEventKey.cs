using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Data.Contracts.Keys
{
    [Serializable]
    [DataContract(Name = "WorkflowEventKey")]
    public class WorkflowEventKey : IdentityKeyBase<WorkflowEventKey>
    {
        public WorkflowEventKey()
            : this(0, 0)
        {
        }

        /// <summary>
        /// Both ids are needed; a key with either id at zero counts as new.
        /// </summary>
        public WorkflowEventKey(int workflowEventId, int workflowTriggerId)
        {
            WorkflowEventId = workflowEventId;
            WorkflowTriggerId = workflowTriggerId;
        }

        #region IEquatable

        /// <summary>
        /// Description copied from interface: Equals(System.Object)
        /// Determines whether the current Key is equal to the object passed in as a parameter.
        /// </summary>
        /// <param name="obj">The object to compare</param>
        /// <returns>
        /// <c>true</c> if both objects are equal, otherwise <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((WorkflowEventKey)obj);
        }

        /// <summary>
        /// Returns the hash code.
        /// </summary>
        /// <returns>hash code</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // Multiplying by 397 mixes the two ids, for example event 2 and trigger 5 give 794
                // ^ 5 = 799; unchecked lets large ids wrap instead of throwing.
                return (WorkflowEventId * 397) ^ WorkflowTriggerId;
            }
        }

        #endregion

        [Key]
        [DataMember(Name = "WorkflowTriggerId")]
        public int WorkflowTriggerId { get; protected set; }

        [Key]
        [DataMember(Name = "WorkflowEventId")]
        public int WorkflowEventId { get; protected set; }

        /// <summary>
        /// Returns true, if Identifier is empty or zero
        /// </summary>
        /// <returns><c>true</c>, if Identifier is empty or zero, otherwise <c>false</c></returns>
        public override bool IsNew()
        {
            // One zero component is enough to treat the whole pair as not yet stored.
            return (WorkflowEventId == 0 || WorkflowTriggerId == 0);
        }

        /// <summary>
        /// Description copied from interface: IEquatable
        /// Determines whether the current Key is equal to the object passed in as a parameter.
        /// </summary>
        /// <param name="other">The object to compare</param>
        /// <returns>
        /// <c>true</c> if both objects are equal, otherwise <c>false</c>.
        /// </returns>
        public override bool Equals(WorkflowEventKey other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            // New keys never equal anything but themselves by reference, so two fresh (0, 0)
            // instances compare unequal and cannot collapse in sets.
            return !IsNew() && WorkflowEventId == other.WorkflowEventId
                            && WorkflowTriggerId == other.WorkflowTriggerId;
        }
    }
}
