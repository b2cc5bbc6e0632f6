/*
 * The four directions a move can take: up, down, left and right.
 */
namespace CYLATRO.Wawi.Style.Controls.Buttons;

public enum MoveDirection
{
    Up,
    Down,
    Left,
    Right
}
