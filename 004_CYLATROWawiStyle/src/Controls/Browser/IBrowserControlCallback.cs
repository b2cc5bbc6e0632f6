/*
 * Two-way message contract. Incoming web messages arrive as JSON text through an awaitable,
 * cancellable method, and outgoing ones are raised through an event whose handlers return a Task.
 */
using System.Threading;
using System.Threading.Tasks;

namespace CYLATRO.Wawi.Style.Controls.Browser;

public delegate Task WebMessageSendEventHandler(object sender, WebMessageSendEventArgs args);

public interface IBrowserControlCallback
{
    event WebMessageSendEventHandler WebMessageSend;
    Task WebMessageReceivedAsync(string webMessageAsJson, CancellationToken cancellationToken = default);
}
