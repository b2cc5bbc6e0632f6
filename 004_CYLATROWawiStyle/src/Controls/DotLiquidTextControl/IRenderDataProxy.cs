/*
 * Exposes one untyped object as render data for the text control.
 */
namespace CYLATRO.Wawi.Style.Controls.DotLiquidTextControl;

public interface IRenderDataProxy
{
    object RenderData { get; }
}
