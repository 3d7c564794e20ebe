/*
 * Checks, against the real current-user registry, that ApplyFixAsync reports 21 versions and
 * writes PlayerDebugMode and LogLevel as DWORD 1 under the first and last CSXS keys.
 */
using Microsoft.Win32;
using System.Threading.Tasks;
using Xunit;

namespace Painel4FourInstaller.Tests
{
    public class CompatibilityFixerTests
    {
        [Fact]
        public async Task ApplyFixAsync_WritesDebugValuesForVersions4To24()
        {
            foreach (var end in new[] { 4, 24 })
            {
                // Passing false suppresses the missing-key exception, so this reset also works
                // when a key was never created.
                Registry.CurrentUser.DeleteSubKeyTree($@"Software\Adobe\CSXS.{end}", false);
            }

            // Versions 4 through 24 inclusive give 24 - 4 + 1 = 21.
            Assert.Equal(21, await CompatibilityFixer.ApplyFixAsync());

            foreach (var end in new[] { 4, 24 })
            {
                using (var key = Registry.CurrentUser.OpenSubKey($@"Software\Adobe\CSXS.{end}"))
                {
                    foreach (var name in new[] { "PlayerDebugMode", "LogLevel" })
                    {
                        Assert.Equal(RegistryValueKind.DWord, key.GetValueKind(name));
                        // A DWORD value comes back as a boxed int, so it compares equal to 1.
                        Assert.Equal(1, key.GetValue(name));
                    }
                }
            }
        }
    }
}
