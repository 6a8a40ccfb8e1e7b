/*
 * Loads an assembly kept in encoded form as a manifest resource of the executing assembly, and
 * then serves resource lookups from it. The static constructor hooks AssemblyResolve and
 * ResourceResolve first. It then loads the resource name, and the runtime passes that request to
 * the AssemblyResolve handler, which decodes the bytes. Later resource lookups are answered by the
 * ResourceResolve handler from that loaded assembly.
 */
namespace Installation
{
    using System;
    using System.IO;
    using System.Reflection;

    internal class AssemblyBootstrap
    {
        private static readonly Assembly s_resource_assembly;

        static AssemblyBootstrap()
        {
            // Both handlers must be attached before the Assembly.Load below, or that load request
            // would not reach CurrentDomain_AssemblyResolve.
            AppDomain.CurrentDomain.ResourceResolve += CurrentDomain_ResourceResolve;
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;

            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            string resourceName = GetAssemblyNameAsResourceName(executingAssembly);
            s_resource_assembly = Assembly.Load(resourceName);
        }

        public AssemblyBootstrap()
        {
        }

        /// <summary>
        /// Calling this static member makes the runtime run the static constructor first, which
        /// does all the setup; the body itself does nothing.
        /// </summary>
        internal static void Initialize()
        {
        }

        private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            string resourceName = GetAssemblyNameAsResourceName(executingAssembly);
            // The match is a prefix test, so a full name such as "Installation&, Version=..."
            // matches too; any other request returns null.
            if (args.Name.StartsWith(resourceName))
            {
                Stream resourceStream = executingAssembly.GetManifestResourceStream(resourceName);
                var assemblyBytes = ResourceDecoder.ReadSafe(97L, resourceStream);
                return Assembly.Load(assemblyBytes);
            }

            // Return nothing if we couldn't find the requested library
            return null;
        }

        private static string GetAssemblyNameAsResourceName(Assembly assembly)
        {
            var assemblyFullName = assembly.FullName;
            int firstCommaIndex = assemblyFullName.IndexOf(',');
            if (firstCommaIndex >= 0)
            {
                assemblyFullName = assemblyFullName.Substring(0, firstCommaIndex);
            }
            return $"{assemblyFullName}&";
        }

        private static Assembly CurrentDomain_ResourceResolve(object sender, ResolveEventArgs args)
        {
            // Returns the loaded assembly only when one of its manifest resource names equals the
            // requested name exactly; otherwise, or when the load left the field null, returns
            // null.
            if (s_resource_assembly != null)
            {
                string[] resourceFilenames = s_resource_assembly.GetManifestResourceNames();
                foreach (var resourceFilename in resourceFilenames)
                {
                    if (resourceFilename == args.Name)
                    {
                        return s_resource_assembly;
                    }
                }

                return null;
            }

            return s_resource_assembly;
        }
    }
}
