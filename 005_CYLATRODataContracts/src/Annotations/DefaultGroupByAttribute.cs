using System;

namespace CYLATRO.Data.Contracts.Annotations
{
    /// <summary>
    /// Adds a default group by group index to the property to allow specific property/column grouping in flex grid
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class DefaultGroupByAttribute : Attribute
    {
        /// <summary>
        /// The index is stored unchecked, so any value including negatives or duplicates across
        /// properties is accepted; only one instance is allowed per property and it is inherited by
        /// overriding properties.
        /// </summary>
        public DefaultGroupByAttribute(int groupIndex)
        {
            this.GroupIndex = groupIndex;
        }

        /// <summary>
        /// The group index of the property/column
        /// </summary>
        public int GroupIndex { get; private set; }
    }
}
