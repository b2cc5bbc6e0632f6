/*
 * Carries the affected control to handlers of BehaviorContext events.
 */
using System;
using System.Windows;

namespace CYLATRO.Wawi.Style.Behaviors;

public sealed class BehaviorChangedEventArgs<TControl>(TControl control) : EventArgs where TControl : DependencyObject
{
    public TControl Control { get; } = control;
}
