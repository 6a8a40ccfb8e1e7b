/*
 * Marks a head-end node (LNB, head splitter, SAT amplifier).
 */
namespace Applicazione.Interface
{
    public interface INodeTesta
    {
    }
}
