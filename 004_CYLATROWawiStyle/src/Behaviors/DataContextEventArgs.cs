/*
 * An immutable event payload that carries the data context being attached or detached; the
 * constructor sets the value once and it is only read afterwards.
 */
using System;

namespace CYLATRO.Wawi.Style.Behaviors
{
	public sealed class DataContextEventArgs<TDataContext> : EventArgs
	{
        private readonly TDataContext _datacontext;

        public DataContextEventArgs(TDataContext datacontext)
        {
            _datacontext = datacontext;
        }

        public TDataContext Datacontext
        {
            get { return _datacontext; }
        }
    }
}
