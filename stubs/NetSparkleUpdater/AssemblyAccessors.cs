// Stand-in for NetSparkleUpdater, which NuGet does not serve here: reads an assembly's product and version.
using NetSparkleUpdater.Interfaces;
using System.Reflection;

namespace NetSparkleUpdater.AssemblyAccessors
{
    /// <summary>
    /// Reads the product and version of the assembly at that path, or of the entry assembly for null.
    /// </summary>
    public class AssemblyReflectionAccessor : IAssemblyAccessor
    {
        private readonly Assembly m_Assembly;

        public AssemblyReflectionAccessor(string assemblyName)
        {
            m_Assembly = assemblyName == null ? Assembly.GetEntryAssembly() : Assembly.LoadFrom(assemblyName);
        }

        public string AssemblyProduct
        {
            get { return m_Assembly.GetCustomAttribute<AssemblyProductAttribute>()?.Product ?? m_Assembly.GetName().Name; }
        }

        public string AssemblyVersion
        {
            get { return m_Assembly.GetName().Version.ToString(); }
        }
    }
}
