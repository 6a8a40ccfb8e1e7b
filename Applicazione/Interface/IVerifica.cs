/*
 * The result of the check of an outlet.
 */
namespace Applicazione.Interface
{
    public interface IVerifica
    {
        int Verifica { get; }
    }
}
