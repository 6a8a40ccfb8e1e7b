// Stands in for DevExpress (DevExpress.Skins.SkinManager): skin registration is accepted and paints nothing.
using System.Collections.Generic;
using System.Reflection;

namespace DevExpress.Skins
{
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        public List<Assembly> Assemblies { get; } = new List<Assembly>();
        public bool RegisterAssembly(Assembly assembly)
        {
            if (assembly == null) return false;
            if (!Assemblies.Contains(assembly)) Assemblies.Add(assembly);
            return true;
        }
        public static void EnableFormSkins() { }
    }
}
