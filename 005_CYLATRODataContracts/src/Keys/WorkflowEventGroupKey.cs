namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for WorkflowEventGroup.
    /// </summary>
    [DataContract(Name = "WorkflowEventGroupKey")]
    [System.Serializable]
    [DebuggerDisplay("kWorkflowEventGroup: {kWorkflowEventGroup}")]
    public class WorkflowEventGroupKey : SimpleIdentityKeyBase<WorkflowEventGroupKey>
    {
        /// <summary>Initializes a new instance of the <see cref="WorkflowEventGroupKey"/> class.</summary>
        public WorkflowEventGroupKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="WorkflowEventGroupKey"/> class.</summary>
        /// <param name="kWorkflowEventGroup">The kWorkflowEventGroup.</param>
        public WorkflowEventGroupKey(int kWorkflowEventGroup)
            : base(kWorkflowEventGroup)
        {
        }

        /// <summary>Gets the kWorkflowEventGroup.</summary>
        [DataMember(Name = "kWorkflowEventGroup")]
        [Key]
        public int kWorkflowEventGroup
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
