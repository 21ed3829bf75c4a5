/*
 * Keeps the libraries that are embedded in this program as manifest resources, so that
 * Program's AssemblyResolve hook can hand them to the runtime by their full name.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace BrateTix
{
    public static class EmbeddedAssembly
    {
        static Dictionary<string, Assembly> dic = new Dictionary<string, Assembly>();

        /// <summary>
        /// Loads the embedded resource of that name as an assembly; a resource that is not
        /// embedded is passed over. fileName is the library's plain file name.
        /// </summary>
        public static void Load(string embeddedResource, string fileName)
        {
            using (Stream stm = Assembly.GetExecutingAssembly().GetManifestResourceStream(embeddedResource))
            {
                if (stm == null)
                    return;
                MemoryStream ms = new MemoryStream();
                stm.CopyTo(ms);
                Assembly asm = Assembly.Load(ms.ToArray());
                dic[asm.FullName] = asm;
            }
        }

        public static Assembly Get(string assemblyFullName)
        {
            Assembly asm;
            return dic.TryGetValue(assemblyFullName, out asm) ? asm : null;
        }
    }
}
