/*
 * Factory contract for the Behavior instances that style-attached creator collections produce.
 */
using DevExpress.Mvvm.UI.Interactivity;

namespace CYLATRO.Wawi.Verkaufskanaele.Behaviors.Attached;

public interface IBehaviorCreator
{
    #region [  Public Methods  ]

    Behavior Create();

    #endregion
}
