/*
 * The direction a drawing block faces (a cap, an arrow, a connector), which DrawUtility turns into
 * the block's rotation from its right-facing orientation. The drawers spell the four directions in
 * several ways; those names are aliases of the same four values.
 */
namespace Applicazione.Draw
{
    public enum BlockDirection
    {
        Right,
        Up,
        Left,
        Down,
        RIGHT = Right,
        right = Right,
        Dx = Right,
        Orizontale = Right,
        DirectionUp = Up,
        North = Up,
        Top = Up,
        left = Left,
        DOWN = Down,
        Bottom = Down,
        South = Down,
        Verticale = Down,
        OrarioPositivo = Down,
    }
}
