/*
 * Declares a class with only an empty public parameterless constructor.
 */
namespace Applicazione.Common
{
    public class ComputoMetrico
    {
        public ComputoMetrico()
        {

        }
    }
}
