/*
 * Declares one event through which an implementer asks subscribers to close any open popups.
 */
using System;

namespace CYLATRO.Wawi.Style.Controls.SwitchableFlyout;

public interface ICanClosePossiblePopups
{
    event EventHandler<EventArgs> CloseOpenPopupsRequested;
}
