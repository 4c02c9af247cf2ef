/*
 * Tests AvidCheck against the App Paths registry entry for AvidMediaComposer.exe under
 * HKEY_LOCAL_MACHINE. Each case points that entry at a file in its own temporary folder, then
 * asserts the status, path and version AvidCheck reports. Version cases compile a tiny executable
 * whose informational version becomes its product version. Missing cases register no entry, or one
 * naming a file that is never created. Dispose removes the entry and the folder after every case.
 */
using AvidManager;
using Microsoft.CSharp;
using Microsoft.Win32;
using System;
using System.CodeDom.Compiler;
using System.IO;
using Xunit;

namespace Tests
{
    public class AvidCheckTests : IDisposable
    {
        private const string AppPathsKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\AvidMediaComposer.exe";
        /// <summary>
        /// xUnit builds a new instance for each case, so each case gets a fresh random folder.
        /// </summary>
        private readonly string m_Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        /// <summary>
        /// 2024.12.9.1234 must be VALID with version 2024.12, so only major.minor is kept and the
        /// upper bound itself passes; 8.3.9 falls below 8.4; "8.4 beta" yields no version and
        /// INVALID.
        /// </summary>
        [Theory]
        [InlineData("2024.12.9.1234", AvidStatus.VALID, "2024.12")]
        [InlineData("8.3.9", AvidStatus.INVALID, "8.3")]
        [InlineData("8.4 beta", AvidStatus.INVALID, null)]
        public void ProductVersionDecidesTheStatus(string productVersion, AvidStatus expected, string expectedVersion)
        {
            var executable = Path.Combine(m_Folder, "AvidMediaComposer.exe");
            var results = new CSharpCodeProvider().CompileAssemblyFromSource(
                new CompilerParameters { GenerateExecutable = true, OutputAssembly = executable },
                $"[assembly: System.Reflection.AssemblyInformationalVersion(\"{productVersion}\")] class Program {{ static void Main() {{ }} }}");
            // Stops here if the snippet failed to compile, rather than checking against a file
            // that was never written.
            Assert.False(results.Errors.HasErrors);
            RegisterAppPath(executable);

            Assert.Equal(expected, AvidCheck.AvidVersionCheck());
            Assert.Equal(executable, AvidCheck.avidFilePath);
            Assert.Equal(expectedVersion, AvidCheck.Version?.ToString());
        }

        [Theory]
        [InlineData(null)]
        [InlineData("Uninstalled.exe")]
        public void NoExecutableIsMissing(string registeredFile)
        {
            // Null registers nothing, so the reported path must be null; otherwise the registered
            // path is reported even though the file is absent.
            var path = registeredFile == null ? null : Path.Combine(m_Folder, registeredFile);
            if (path != null)
            {
                RegisterAppPath(path);
            }
            Assert.Equal(AvidStatus.MISSING, AvidCheck.AvidVersionCheck());
            Assert.Equal(path, AvidCheck.avidFilePath);
        }

        private static void RegisterAppPath(string path)
        {
            using (var key = Registry.LocalMachine.CreateSubKey(AppPathsKey))
            {
                key.SetValue("", path);
            }
        }

        public void Dispose()
        {
            // False keeps this from throwing in the null case, where no key was created.
            Registry.LocalMachine.DeleteSubKeyTree(AppPathsKey, false);
            Directory.Delete(m_Folder, true);
        }
    }
}
