namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroPos
{
    /// <summary>
    /// The commands of the older POS account editor, carried out by its controller.
    /// </summary>
    internal class CylatroPosAccountEditorCommands
    {
        private readonly CylatroPosAccountEditorController _controller;

        public CylatroPosAccountEditorCommands(CylatroPosAccountEditorController controller)
        {
            _controller = controller;
        }
    }
}
