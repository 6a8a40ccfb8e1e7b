/*
 * A node that also has a horizontal drawing block.
 */
namespace Applicazione.Interface
{
    public interface IDrawBaseOrizzontale
    {
        Applicazione.Draw.DrawBase DrawBaseOrizzontale { get; }
    }
}
