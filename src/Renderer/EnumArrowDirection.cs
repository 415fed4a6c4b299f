/*
 * Names the four directions an arrow can point: up, down, right, left.
 */
namespace C2WinUI.Renderer
{
    public enum EnumArrowDirection
    {
        Up,
        Down,
        Right,
        Left
    }
}
