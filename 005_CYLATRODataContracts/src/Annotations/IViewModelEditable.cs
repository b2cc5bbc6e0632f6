/*
 * Contract for a change-notifying view model that reports whether it may be edited.
 */
using System.ComponentModel;

namespace CYLATRO.Data.Contracts.Annotations;

public interface IViewModelEditable : INotifyPropertyChanged
{
    bool IsEditable { get; }
}
