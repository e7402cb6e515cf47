using System.IO;
using System.Linq;
using System.Reflection;

namespace MobileInventory.Security
{
    /// <summary>
    /// Reads resources embedded in an assembly.
    /// </summary>
    public static class ResourceLoader
    {
        /// <summary>
        /// The bytes of the embedded resource whose name ends with the given file name.
        /// </summary>
        public static byte[] GetEmbeddedResourceBytes(Assembly assembly, string resourceFileName)
        {
            string resourceName = assembly.GetManifestResourceNames().First(name => name.EndsWith(resourceFileName));
            using (Stream stream = assembly.GetManifestResourceStream(resourceName))
            using (MemoryStream memory = new MemoryStream())
            {
                stream.CopyTo(memory);
                return memory.ToArray();
            }
        }
    }
}
