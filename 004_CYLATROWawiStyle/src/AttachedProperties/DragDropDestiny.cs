/*
 * Four named cases for a drag-and-drop result: moving items, copying them, or refusing them.
 */
namespace CYLATRO.Wawi.Style.AttachedProperties;

public enum DragDropDestiny
{
    MoveItems,
    CopyItems,
    NotAllowed,
    NotAllowedNoSourceKategorie
}
