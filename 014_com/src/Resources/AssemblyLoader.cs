namespace Resources
{
    using System;
    using System.IO;
    using System.Reflection;
    /// <summary>
    /// Loads an assembly embedded as a manifest resource named after this assembly. It then serves
    /// that assembly for resource lookups that the runtime cannot resolve.
    /// </summary>
    internal class AssemblyLoader
    {
        static readonly Assembly embeddedAssembly;
        static AssemblyLoader()
        {
            if (embeddedAssembly != null)
            {
                return;
            }
            // Only a resource whose name equals this assembly's simple name is unpacked. The first
            // match wins.
            var executingAssembly = Assembly.GetExecutingAssembly();
            var assemblyName = executingAssembly.GetName().Name;
            var resourceNames = executingAssembly.GetManifestResourceNames();
            for (int i = 0; i < resourceNames.Length; i++)
            {
                string resourceName = resourceNames[i];
                if (assemblyName == resourceName)
                {
                    Stream resourceStream = executingAssembly.GetManifestResourceStream(assemblyName);
                    // The raw resource stream goes through the unpacker before loading, so the
                    // resource is not a plain assembly image.
                    byte[] assemblyData = ResourceUnpacker.Unpack(resourceStream);
                    embeddedAssembly = Assembly.Load(assemblyData);
                    return;
                }
            }
        }
        public AssemblyLoader() {}
        /// <summary>
        /// Must be called once before the resource lookups that need it. Each call adds another
        /// handler.
        /// </summary>
        internal static void HookResourceResolve()
        {
            AppDomain.CurrentDomain.ResourceResolve += OnResourceResolve;
        }

        /// <summary>
        /// Returns the embedded assembly only if it carries a resource with exactly the requested
        /// name. Otherwise it returns null so other handlers or the runtime can continue.
        /// </summary>
        private static Assembly OnResourceResolve(object sender, ResolveEventArgs args)
        {
            if (embeddedAssembly == null)
            {
                return embeddedAssembly;
            }
            var resourceNames = embeddedAssembly.GetManifestResourceNames();
            for (int i = 0; i < resourceNames.Length; i++)
            {
                if (resourceNames[i] == args.Name)
                {
                    return embeddedAssembly;
                }
            }
            return null;
        }
    }
}
