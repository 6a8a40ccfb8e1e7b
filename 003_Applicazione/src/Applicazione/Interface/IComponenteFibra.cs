/*
 * Marks a node of the fibre part of the plant.
 */
namespace Applicazione.Interface
{
    public interface IComponenteFibra
    {
    }
}
