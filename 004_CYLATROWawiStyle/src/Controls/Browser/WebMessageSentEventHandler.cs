/*
 * Handlers return a Task, so whoever raises the event can await it.
 */
using System.Threading.Tasks;

namespace CYLATRO.Wawi.Style.Controls.Browser
{
    public delegate Task WebMessageSentEventHandler(object sender, WebMessageSentEventHandlerArgs args);
}
