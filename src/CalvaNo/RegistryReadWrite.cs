using Microsoft.Win32;
using System.Security;

namespace CalvaNo
{
    internal class RegistryReadWrite
    {
        private static string registryKey = @".DEFAULT\SOFTWARE\XISLis\";

        public static void CreateHiddenRegistryKey(string softwareRegistryKey)
        {
            using (RegistryKey rkey = Registry.Users.CreateSubKey(registryKey, RegistryKeyPermissionCheck.ReadWriteSubTree))
            {
                rkey.SetValue(softwareRegistryKey, 1);
            }
        }

        public static bool CheckHiddenRegistryKeyExists(string softwareRegistryKey)
        {
            using (RegistryKey rkey = Registry.Users.OpenSubKey(registryKey))
            {
                if (rkey != null)
                {
                    if ((int)rkey.GetValue(softwareRegistryKey, 0) == 1)
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            }
        }

        public static void DeleteHiddenRegistryKeyExist(string softwareRegistryKey)
        {
            using (RegistryKey rkey = Registry.Users.OpenSubKey(registryKey, true))
            {
                if (rkey != null)
                {
                    rkey.DeleteValue(softwareRegistryKey, false);
                }
            }
        }
    }
}
