/*
 * Marks appended to an outlet's level text when the level is low, high or bad.
 */
namespace Applicazione.Common.Nodes
{
    internal static class TecniResources
    {
        internal const string Bt_BAD = "Bt_BAD";
        internal const string Bt_High = "Bt_High";
        internal const string Bt_Low = "Bt_Low";
    }
}
