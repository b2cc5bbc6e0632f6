/*
 * Property attribute, at most one per property and inherited by overrides, that holds a default
 * list sort direction and a sort index defaulting to zero.
 */
using System;
using System.ComponentModel;

namespace CYLATRO.Data.Contracts.Annotations
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class ListViewSortDirectionAttribute : Attribute
    {
        public ListViewSortDirectionAttribute(
            ListSortDirection sortDirection,
            int sortIndex = 0)
        {
            this.DefaultSortDirection = sortDirection;
            this.SortIndex = sortIndex;
        }

        public ListSortDirection DefaultSortDirection { get; private set; }

        public int SortIndex { get; private set; }
    }
}
