namespace App {

    using System;

    using System.IO;


    internal class EmbeddedAssemblyLoader {

        private static readonly System.Reflection.Assembly embeddedAssembly;

        /// <summary>
        /// This loads the assembly held in the manifest resource whose name equals this assembly's
        /// simple name. If no resource matches, embeddedAssembly stays null and the resolver finds
        /// nothing.
        /// </summary>
        static EmbeddedAssemblyLoader() {
            System.Reflection.Assembly exe = embeddedAssembly;
            if ((exe != null)) {
                return;
            }
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            string resourceName = assembly.GetName().Name;
            foreach (string name in assembly.GetManifestResourceNames()) {
                if ((resourceName == name)) {
                    byte[] block;
                    using (System.IO.Stream s = assembly.GetManifestResourceStream(resourceName)) {
                        block = PayloadDecoder.DecryptAndInflate(s);
                    }
                    embeddedAssembly = System.Reflection.Assembly.Load(block);
                    return;
                }
            }
        }

        /// <summary>
        /// Must be called before any code asks for a resource that lives only in the embedded
        /// assembly.
        /// </summary>
        internal static void RegisterResourceResolver() {
            System.AppDomain.CurrentDomain.ResourceResolve += new System.ResolveEventHandler(ResolveResource);
        }

        /// <summary>
        /// Returns the embedded assembly only when it declares a resource with exactly the
        /// requested name. Otherwise it returns null so the runtime keeps searching.
        /// </summary>
        private static System.Reflection.Assembly ResolveResource(object sender, System.ResolveEventArgs args) {
            System.Reflection.Assembly asm = embeddedAssembly;
            if ((asm == null)) {
                return null;
            }
            foreach (string resourceName in embeddedAssembly.GetManifestResourceNames()) {
                if ((resourceName == args.Name)) {
                    return embeddedAssembly;
                }
            }
            return null;
        }
    }
}
