/*
 * Loads assemblies embedded as manifest resources when the runtime cannot find them on disk.
 * Attach hooks ResolveAssembly to AppDomain.AssemblyResolve. Each request first checks a cache of
 * names that already failed, then any loaded assembly with the same name and culture, then the
 * name table built by the static constructor. Resources whose names end in .compressed are
 * inflated, and symbols are added when a symbol entry exists. Names that fail are cached, so later
 * requests for them return null at once.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Threading;

namespace Costura
{
    static class AssemblyLoader
    {
        /// <summary>
        /// Guards nullCache, since assembly resolution can be requested from several threads.
        /// </summary>
        static Object nullCacheLock;
        static Dictionary<string, bool> nullCache;
        /// <summary>
        /// Maps a lower-case simple name, prefixed with its culture for satellite assemblies, to a
        /// resource name; symbolNames does the same for symbol files.
        /// </summary>
        static Dictionary<string, string> assemblyNames;
        static Dictionary<string, string> symbolNames;
        static int isAttached;

        static string CultureToString(CultureInfo culture)
        {
            // A null culture and the invariant culture both give an empty string, so they compare
            // equal.
            if (culture == null)
                return "";
		
            return culture.Name;
        }

        static Assembly ReadExistingAssembly(AssemblyName name)
        {
            var currentDomain = AppDomain.CurrentDomain;
            var assemblies = currentDomain.GetAssemblies();

            foreach (var assembly in assemblies)
            {
                var assemblyName = assembly.GetName();
                // Only name and culture are compared, case-insensitively; version and public key
                // token are ignored.
                if ((string.Equals(assemblyName.Name, name.Name, StringComparison.InvariantCultureIgnoreCase)) &&
                    (string.Equals(CultureToString(assemblyName.CultureInfo), CultureToString(name.CultureInfo), StringComparison.InvariantCultureIgnoreCase)))
                {
                    return assembly;
                }
            }

            return null;
        }

        static void CopyTo(Stream source, Stream destination)
        {
            var buffer = new byte[81920];
            int read;
            while ((read = source.Read(buffer, 0, buffer.Length)) != 0)
                destination.Write(buffer, 0, read);
        }

        static Stream LoadStream(string fullName)
        {
            var thisAssembly = Assembly.GetExecutingAssembly();
            if (fullName.EndsWith(".compressed"))
            {
                // The resource and deflate streams are disposed on leaving this block, so the data
                // is first copied into a MemoryStream, rewound to the start for the caller.
                using (var gzipStream = thisAssembly.GetManifestResourceStream(fullName))
                using (var deflateStream = new DeflateStream(gzipStream, CompressionMode.Decompress))
                {
                    var memStream = new MemoryStream();
                    CopyTo(deflateStream, memStream);
                    memStream.Position = 0;
                    return memStream;
                }
            }
            // Uncompressed resources are returned as they are; a missing resource gives null.
            return thisAssembly.GetManifestResourceStream(fullName);
        }

        static Stream LoadStream(Dictionary<string, string> resourceNames, string name)
        {
            if (resourceNames.TryGetValue(name, out var resourceName))
            {
                return LoadStream(resourceName);
            }
            return null;
        }

        static byte[] ReadStream(Stream stream)
        {
            var buffer = new byte[stream.Length];
            stream.Read(buffer, 0, buffer.Length);
            return buffer;
        }

        static Assembly ReadFromEmbeddedResources(Dictionary<string, string> assemblyNames, Dictionary<string, string> symbolNames, AssemblyName requestedAssemblyName)
        {
            // For culture de and name ZetaLongPaths.resources the key is
            // de.zetalongpaths.resources, which matches an entry in the static table.
            var name = requestedAssemblyName.Name.ToLowerInvariant();
            if (requestedAssemblyName.CultureInfo != null && !string.IsNullOrEmpty(requestedAssemblyName.CultureInfo.Name))
                name = requestedAssemblyName.CultureInfo.Name + "." + name;

            byte[] assemblyBytes;
            using (var stream = LoadStream(assemblyNames, name))
            {
                if (stream == null)
                    return null;
                assemblyBytes = ReadStream(stream);
            }

            using (var stream = LoadStream(symbolNames, name))
            {
                if (stream != null)
                {
                    var symbolBytes = ReadStream(stream);
                    // Symbols are optional: with them the assembly is loaded together with its
                    // symbol bytes, otherwise it is loaded alone.
                    return Assembly.Load(assemblyBytes, symbolBytes);
                }
            }

            return Assembly.Load(assemblyBytes);
        }

        public static Assembly ResolveAssembly(object sender, ResolveEventArgs e)
        {
            lock (nullCacheLock)
            {
                // The cache is keyed by the full requested name, not by the lower-case table key.
                if (nullCache.ContainsKey(e.Name))
                    return null;
            }

            var name = new AssemblyName(e.Name);
            // Returning an already loaded match avoids loading a second copy from the resources.
            var existingAssembly = ReadExistingAssembly(name);
            if (existingAssembly != null)
            {
                return existingAssembly;
            }

            var assembly = ReadFromEmbeddedResources(assemblyNames, symbolNames, name);

            if (assembly == null)
            {
                lock (nullCacheLock)
                {
                    nullCache[e.Name] = true;
                }
                // A retargetable name is still tried through Assembly.Load, but since it is
                // already cached, a later request for it returns null.
                if ((name.Flags & AssemblyNameFlags.Retargetable) != 0)
                    assembly = Assembly.Load(name);
            }

            return assembly;
        }

        static AssemblyLoader()
        {
            nullCacheLock = new object();
            nullCache = new Dictionary<string, bool>();
            assemblyNames = new Dictionary<string, string>();
            symbolNames = new Dictionary<string, string>();
            // Only costura and zetalongpaths have symbol entries; the other two load without
            // symbols.
            assemblyNames.Add("costura", "costura.costura.dll.compressed");
            symbolNames.Add("costura", "costura.costura.pdb.compressed");
            assemblyNames.Add("de.zetalongpaths.resources", "costura.de.zetalongpaths.resources.dll.compressed");
            assemblyNames.Add("system.diagnostics.diagnosticsource", "costura.system.diagnostics.diagnosticsource.dll.compressed");
            assemblyNames.Add("zetalongpaths", "costura.zetalongpaths.dll.compressed");
            symbolNames.Add("zetalongpaths", "costura.zetalongpaths.pdb.compressed");
        }

        /// <summary>
        /// Attach event handler for resolving assemblies if not already attached.
        /// </summary>
        public static void Attach()
        {
            // Exchange sets the flag and returns its old value atomically, so concurrent or
            // repeated calls add the handler only once.
            if (Interlocked.Exchange(ref isAttached, 1) == 1)
                return;
			
            var currentDomain = AppDomain.CurrentDomain;
            currentDomain.AssemblyResolve += ResolveAssembly;
        }
    }
}
