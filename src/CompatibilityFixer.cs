/*
 * Sets PlayerDebugMode and LogLevel to DWORD 1 under the current user's Software\Adobe\CSXS.4
 * through CSXS.24 keys, creating any that are missing, on a thread-pool task, and returns how many
 * keys were written.
 */
using Microsoft.Win32;
using System;
using System.Threading.Tasks;

namespace Painel4FourInstaller
{
    public static class CompatibilityFixer
    {
        public static async Task<int> ApplyFixAsync()
        {
            int successCount = 0;
            await Task.Run(() =>
            {
                // Spans 21 versions, so the count runs from 0 to 21.
                for (int i = 4; i <= 24; i++)
                {
                    // A failure on one version is swallowed and skipped, and the loop moves on to
                    // the next.
                    try
                    {
                        using (var key = Registry.CurrentUser.CreateSubKey($@"Software\Adobe\CSXS.{i}"))
                        {
                            if (key != null)
                            {
                                key.SetValue("PlayerDebugMode", 1, RegistryValueKind.DWord);
                                key.SetValue("LogLevel", 1, RegistryValueKind.DWord);
                                // Counted only after both values are written, since a throw from
                                // either SetValue jumps past this line.
                                successCount++;
                            }
                        }
                    }
                    catch { }
                }
            });
            return successCount;
        }
    }
}
