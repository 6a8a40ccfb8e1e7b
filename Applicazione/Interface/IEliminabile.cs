/*
 * Marks a node that the user may delete from the plant.
 */
namespace Applicazione.Interface
{
    public interface IEliminabile
    {
    }
}
