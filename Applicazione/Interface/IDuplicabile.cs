/*
 * A node that the user may duplicate.
 */
namespace Applicazione.Interface
{
    public interface IDuplicabile
    {
        bool IsDuplicabile { get; }
    }
}
