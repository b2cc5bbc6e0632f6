/*
 * Lets a style give behaviors to each element it styles. The attached Behaviors property holds a
 * BehaviorCreatorCollection. When the property is assigned, the element's DevExpress Interaction
 * behavior list is rebuilt with one Behavior made by each creator. Because each creator builds its
 * behavior anew, one collection shared through a style still yields separate behaviors per
 * element.
 */
using System.Windows;
using DevExpress.Mvvm.UI.Interactivity;

namespace CYLATRO.Wawi.Verkaufskanaele.Behaviors.Attached;

public static class BehaviorInStyleAttacher
{
    #region [  Public Static Read Only Variables  ]

    /// <summary>
    /// Only assigning the property runs the callback, so adding items to a collection that is
    /// already assigned does not rebuild anything.
    /// </summary>
    public static readonly DependencyProperty BehaviorsProperty = DependencyProperty.RegisterAttached(nameof(Behaviors),typeof(BehaviorCreatorCollection),typeof(BehaviorInStyleAttacher),new UIPropertyMetadata(null,OnBehaviorsChanged));

    #endregion

    #region [  Public Static Methods  ]

    public static BehaviorCreatorCollection GetBehaviors(DependencyObject dependencyObject)
    {
        return (BehaviorCreatorCollection)dependencyObject.GetValue(BehaviorsProperty);
    }

    public static void SetBehaviors(DependencyObject dependencyObject,BehaviorCreatorCollection value)
    {
        dependencyObject.SetValue(BehaviorsProperty,value);
    }

    #endregion

    #region [  Private Static Methods  ]

    private static void OnBehaviorsChanged(DependencyObject dependencyObject,DependencyPropertyChangedEventArgs e)
    {
        // Clearing the property, or setting a value that is not a collection, returns early and
        // leaves the existing behaviors attached.
        if ( e.NewValue is not BehaviorCreatorCollection behaviorCreatorCollection )
        {
            return;
        };

        BehaviorCollection behaviorCollection = Interaction.GetBehaviors(dependencyObject);
        // Clearing first makes the new set replace whatever behaviors the element already had,
        // instead of adding to them.
        behaviorCollection.Clear();
        foreach ( IBehaviorCreator behaviorCreator in behaviorCreatorCollection )
        {
            behaviorCollection.Add(behaviorCreator.Create());
        }
    }

    #endregion
}
