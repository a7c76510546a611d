/*
 * Hooks the app domain's AssemblyResolve event once and answers it only for short names registered
 * beforehand, by loading that name plus .dll from the program's base folder. A request for any
 * other name, or for a registered name with no file there, gets null, so the load fails unless
 * another handler answers it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace DepositWiz
{
    /// <summary>
    /// Resolves a registered short assembly name to the assembly of that name in the program's
    /// folder, whatever version the request names.
    /// </summary>
    public static class NetZResolver
    {
        /// <summary>
        /// Keys compare case-insensitively, so a request for providerlib matches a registration of
        /// ProviderLib.
        /// </summary>
        private static readonly Dictionary<string, string> shortNames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private static bool initialized;

        public static void Initialize()
        {
            if (!initialized)
            {
                AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
                initialized = true;
            }
        }

        public static void RegisterShortName(string shortName, string fullName)
        {
            shortNames[shortName] = fullName;
        }

        private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            string shortName = new AssemblyName(args.Name).Name;
            if (!shortNames.ContainsKey(shortName))
            {
                return null;
            }

            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, shortName + ".dll");
            return File.Exists(file) ? Assembly.LoadFrom(file) : null;
        }
    }
}
