// Stands in for DevExpress (DevExpress.Skins.SkinManager): skin registration is accepted and paints nothing.
using System.Collections.Generic;
using System.Reflection;

namespace DevExpress.Skins
{
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        readonly List<Assembly> assemblies = new List<Assembly>();
        public bool RegisterAssembly(Assembly assembly)
        {
            if (assembly == null) return false;
            if (!assemblies.Contains(assembly)) assemblies.Add(assembly);
            return true;
        }
    }
}
