/*
 * Steps of a long operation that reports its progress (report composition, PDF export).
 */
namespace Applicazione.Common
{
    public enum Action
    {
        Start,
        Hit,
        End
    }
}
