/*
 * List whose elements can clone themselves, so the whole list is deep-cloned by cloning each
 * element into a new list of the same capacity.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CYLATRO.Data.Contracts
{
	public class DeepCloneableList<T> : List<T>, IDeepCloneable<DeepCloneableList<T>> where T : IDeepCloneable<T>
	{
		public DeepCloneableList()
		{}

		public DeepCloneableList( int capacity ) : base( capacity )
		{ }

		public DeepCloneableList( IEnumerable<T> items ) : base( items )
		{}

		public DeepCloneableList( int capacity, IEnumerable<T> items ) : base( capacity )
		{
			AddRange( items );
		}

		public DeepCloneableList<T> DeepClone()
		{
			// The copy is pre-sized to Count and keeps element order; a null element would throw
			// inside Select when DeepClone is called on it.
			return new DeepCloneableList<T>( this.Count, this.Select( x => x.DeepClone() ) );
		}
	}
}
