/*
 * Loads, once per process, an assembly stored as a manifest resource of the executing assembly
 * under that assembly's own simple name, decoding it with ResourceDecoder.DecryptAndInflate. Once
 * RegisterResourceResolver has run, the domain's ResourceResolve event is answered with the loaded
 * assembly for any resource name that assembly lists. Every other name gets null.
 */
using System;
using System.IO;
using System.Reflection;

namespace EmbeddedResources
{
	internal class EmbeddedAssemblyLoader
	{
		private static readonly Assembly embeddedAssembly;

		static EmbeddedAssemblyLoader()
		{
			if (EmbeddedAssemblyLoader.embeddedAssembly == null)
			{
				Assembly executingAssembly = Assembly.GetExecutingAssembly();
				string name = executingAssembly.GetName().Name;
				string[] manifestResourceNames = executingAssembly.GetManifestResourceNames();
				for (int i = 0; i < manifestResourceNames.Length; i++)
				{
					// Only a resource whose name equals the simple name is taken. If none matches,
					// the field stays null and the resolver returns null for every request.
					if (name == manifestResourceNames[i])
					{
						Stream manifestResourceStream = executingAssembly.GetManifestResourceStream(name);
						byte[] rawAssembly = ResourceDecoder.DecryptAndInflate(manifestResourceStream);
						EmbeddedAssemblyLoader.embeddedAssembly = Assembly.Load(rawAssembly);
						return;
					}
				}
			}
		}

		internal static void RegisterResourceResolver()
		{
			AppDomain.CurrentDomain.ResourceResolve += EmbeddedAssemblyLoader.OnResourceResolve;
		}

		private static Assembly OnResourceResolve(object sender, ResolveEventArgs args)
		{
			Assembly assembly = EmbeddedAssemblyLoader.embeddedAssembly;
			bool flag = assembly != null;
			if (flag)
			{
				string[] manifestResourceNames = EmbeddedAssemblyLoader.embeddedAssembly.GetManifestResourceNames();
				for (int i = 0; i < manifestResourceNames.Length; i++)
				{
					string text = manifestResourceNames[i];
					if (text == args.Name)
					{
						return EmbeddedAssemblyLoader.embeddedAssembly;
					}
				}
			}
			return null;
		}
	}
}
