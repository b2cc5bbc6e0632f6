using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using DevExpress.Mvvm.UI.Interactivity;

namespace CYLATRO.Wawi.Style.Extensions;

/// <summary>
/// Extensions for <see cref="Behavior"/>s.
/// </summary>
public static class BehaviorExtensions
{
    /// <summary>
    /// Ensures that a behavior is only attached once to a control and ensures no behavior of the same type exists.
    /// </summary>
    /// <typeparam name="TControl">Type of control inheriting from <see cref="DependencyObject"/>.</typeparam>
    /// <typeparam name="TBehavior">Type of the <paramref name="behavior"/> to attach.</typeparam>
    /// <param name="control">Control to attach the behavior to.</param>
    /// <param name="behavior">Behavior to attach, if not attached yet.</param>
    /// <returns>An instance of <see cref="BehaviorCollection"/>, used for attaching behaviors to a <see cref="DependencyObject"/>.</returns>
    [SuppressMessage("Design", "CA1062:Validate arguments of public methods", Justification = "Nullable reference works just fine")]
    public static BehaviorCollection AttachBehaviorToControl<TControl, TBehavior>(this TControl control, TBehavior behavior) where TControl : DependencyObject where TBehavior : Behavior
    {
        return AttachBehaviorToControl(control, (Behavior)behavior);
    }

    /// <summary>
    /// Ensures that a behavior is only attached once to a control and ensures no behavior of the same type exists.
    /// </summary>
    /// <typeparam name="TControl">Type of control inheriting from <see cref="DependencyObject"/>.</typeparam>
    /// <param name="control">Control to attach the behavior to.</param>
    /// <param name="behavior">Behavior to attach, if not attached yet.</param>
    /// <returns>An instance of <see cref="BehaviorCollection"/>, used for attaching behaviors to a <see cref="DependencyObject"/>.</returns>
    [SuppressMessage("Design", "CA1062:Validate arguments of public methods", Justification = "Nullable reference works just fine")]
    public static BehaviorCollection AttachBehaviorToControl<TControl>(this TControl control, Behavior? behavior) where TControl : DependencyObject
    {
        // If this exact instance is already attached, nothing changes and the current collection
        // is returned.
        if (!ContainsBehaviorInstance(control, behavior))
        {
            // The behavior is dereferenced here, so a null behavior that is not in the collection
            // throws.
            var behaviorType = behavior!.GetType();

            // behaviors of the same type are removed first
            var behaviorCollection = DetachBehaviorFromControl(control, behaviorType);

            // This check is a guard in case removal was cut short. If a same-type behavior is
            // still present, the new one is not added.
            if (behaviorCollection.All(x => x.GetType() != behaviorType))
            {
                behaviorCollection.Add(behavior);
            }

            return behaviorCollection;
        }

        // This is returned when the instance is already attached, or when a null behavior is not
        // found.
        return Interaction.GetBehaviors(control);
    }

    /// <summary>
    /// Detaches all behaviors of type <typeparamref name="TBehavior"/> from a <see cref="DependencyObject"/>.
    /// </summary>
    /// <typeparam name="TControl">Type of control inheriting from <see cref="DependencyObject"/>.</typeparam>
    /// <typeparam name="TBehavior">Type of behavior from which inheriting behaviors should be detached.</typeparam>
    /// <param name="control">Control from which the existing behaviors should be detached.</param>
    /// <returns>An instance of <see cref="BehaviorCollection"/>, used for attaching behaviors to a <see cref="DependencyObject"/>.</returns>
    [SuppressMessage("Design", "CA1062:Validate arguments of public methods", Justification = "Nullable reference works just fine")]
    public static BehaviorCollection DetachBehaviorFromControl<TControl, TBehavior>(this TControl control) where TControl : DependencyObject where TBehavior : Behavior
    {
        return DetachBehaviorFromControl(control, typeof(TBehavior));
    }

    /// <summary>
    /// Detaches all behaviors of type <paramref name="behaviorType"/> from a <see cref="DependencyObject"/>.
    /// </summary>
    /// <typeparam name="TControl">Type of control inheriting from <see cref="DependencyObject"/>.</typeparam>
    /// <param name="control">Control from which the existing behaviors should be detached.</param>
    /// <param name="behaviorType">Type of behavior from which inheriting behaviors should be detached.</param>
    /// <returns>An instance of <see cref="BehaviorCollection"/>, used for attaching behaviors to a <see cref="DependencyObject"/>.</returns>
    [SuppressMessage("Design", "CA1062:Validate arguments of public methods", Justification = "Nullable reference works just fine")]
    public static BehaviorCollection DetachBehaviorFromControl<TControl>(this TControl control, Type behaviorType) where TControl : DependencyObject
    {
        // Matching uses the exact runtime type, so subclasses of the type are left attached.
        var behaviorCollection = Interaction.GetBehaviors(control);

        try
        {
            // The matches are copied with ToList so the collection is not changed while it is
            // being enumerated.
            foreach (var existingBehavior in behaviorCollection.Where(x => x.GetType() == behaviorType).ToList())
            {
                behaviorCollection.Remove(existingBehavior);
            }
        }
        catch (InvalidOperationException ex)
        {
            // An InvalidOperationException during removal is written out and swallowed, so some
            // behaviors of the type may stay attached.
            Console.WriteLine(ex);
        }

        return behaviorCollection;
    }

    /// <summary>
    /// Checks if a <see cref="Behavior"/> exists in a <see cref="BehaviorCollection"/> for the given control.
    /// </summary>
    /// <typeparam name="TControl">Type of control inheriting from <see cref="DependencyObject"/>.</typeparam>
    /// <typeparam name="TBehavior">Type of behavior from which inheriting behaviors should be checked.</typeparam>
    /// <param name="control">Control to check.</param>
    /// <param name="behavior">Behavior to find.</param>
    /// <returns><c>true</c> if the instance of <paramref name="behavior"/> exists (not only a behavior of the same type), otherwise <c>false</c>.</returns>
    [SuppressMessage("Critical Code Smell", "S2583:Conditionally executed code should be reachable", Justification = "Control could actually be null.")]
    [SuppressMessage("Design", "CA1062:Validate arguments of public methods", Justification = "Exception is thrown if one of the arguments is null.")]
    public static bool ContainsBehaviorInstance<TControl, TBehavior>(this TControl control, TBehavior behavior) where TControl : DependencyObject where TBehavior : Behavior
    {
        // This compares instances, not types. Another behavior of the same type does not count as
        // a match.
        return Interaction.GetBehaviors(control).Contains(behavior);
    }
}
