/*
 * The common images and texts (Applicazione.ResComuni, Applicazione.ResVarie) under the other
 * namespaces their callers name them by; each is the same class, reached through a subclass.
 */
namespace Applicazione.Global
{
    public class ResComuni : Applicazione.ResComuni { }
    public class ResVarie : Applicazione.ResVarie { }
}

namespace Applicazione.Properties
{
    public class ResComuni : Applicazione.ResComuni { }
    public class ResVarie : Applicazione.ResVarie { }
}

namespace Applicazione.Resources
{
    public class ResComuni : Applicazione.ResComuni { }
    public class ResVarie : Applicazione.ResVarie { }
}
