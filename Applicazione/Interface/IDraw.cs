/*
 * A drawing element of the plant schematic (block, riser, group).
 */
namespace Applicazione.Interface
{
    public interface IDraw
    {
    }
}
