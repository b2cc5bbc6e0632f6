/*
 * A disposable handle that also offers a Complete call.
 */
using System;

namespace CYLATRO.Wawi.Style.Controls.Browser;

public interface IDeferall : IDisposable
{
    void Complete();
}
