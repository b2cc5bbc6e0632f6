/*
 * Event arguments whose settable Cancel flag lets handlers request cancellation.
 */
using System;

namespace CYLATRO.Wawi.Verkaufskanaele.Behaviors;

public class CancelableEventArgs: EventArgs
{
    #region [  Public Properties  ]

    public bool Cancel
    {
        get;
        set;
    }

    #endregion
}
