using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Win32;

namespace LT.Library
{
    public class VersionBridge
    {
        static List<string> BridgeVersions = new List<string>{ "6.0.4.1" };
        public static bool IsBridgeVersion(string FullVersionString)
        {
            return VersionBridge.BridgeVersions.Contains(FullVersionString);
        }

        public static int GetVersionIntFromHex(string VersionString)
        {
            // Hex digits without a "0x" prefix: "0A" gives 10; anything else throws
            // FormatException.
            var num = int.Parse(VersionString, System.Globalization.NumberStyles.HexNumber);
            return num;
        }

        public static string GetVersionAsString(Version Version)
        {
            string versionString = Version.Major.ToString().PadLeft(2, '0') + Version.Minor.ToString().PadLeft(2, '0') + Version.Build.ToString().PadLeft(2, '0') + Version.Revision.ToString().PadLeft(2, '0');
            return versionString;
        }

        public static string GetDisplayVersion(string FullVersion)
        {
            return string.Join(".", FullVersion.Split(new char[] { '.' }).Take(3));
        }

        public static string GetInstalledRegVersion(string ProgramTitle)
        {
            RegistryKey softwareKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\ZENMERIO");
            return softwareKey?.GetValue(ProgramTitle + " Version", "0.0.0.0")?.ToString() ?? "0.0.0.0";
        }


        public static bool CompareVersion(string sDestinationVersion, string sCurrentVersion)
        {
            bool retVal = false;
            string[] sD = sDestinationVersion.Split(new char[] { '.' });
            string[] sC = sCurrentVersion.Split(new char[] { '.' });
            int iD = 0;
            int iC = 0;
            if (sD.Length == 4 && sC.Length == 4)
            {
                for (int i = 0; i < 4; i++)
                {
                    iC = Convert.ToInt32(sC[i]);
                    iD = Convert.ToInt32(sD[i]);
                    if (iD != iC)
                    {
                        retVal = iD > iC;
                        break;
                    }
                }
            }
            return retVal;
        }

        public static string GetUninstallString(string productDisplayName)
        {
            RegistryKey localMachineKey;
            // The presence of SysWOW64 means a 64-bit OS; opening the 64-bit view stops a 32-bit
            // process from being redirected to the 32-bit registry view.
            if (Directory.Exists(@"C:\Windows\SysWOW64"))
            {
                localMachineKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
            }
            else
            {
                localMachineKey = Registry.LocalMachine;
            }
            // S-1-5-18 is the LocalSystem account, under which per-machine Windows Installer
            // products are registered.
            string registryKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Installer\UserData\S-1-5-18\Products";
            RegistryKey installedProductsKey = localMachineKey.OpenSubKey(registryKey);
            if (installedProductsKey != null)
            {
                string[] productKeyNames = installedProductsKey.GetSubKeyNames();
                foreach (string productKeyName in productKeyNames)
                {
                    RegistryKey productKey = installedProductsKey.OpenSubKey(productKeyName + "\\InstallProperties");
                    if (productKey != null)
                    {
                        string displayName = (string)productKey.GetValue("DisplayName");
                        // A name containing "TEST" matches any product containing it. Otherwise,
                        // products whose name contains "TEST" are excluded. The first match in key
                        // order wins, and the matching is case-sensitive.
                        if ((displayName != null && productDisplayName.Contains("TEST") && displayName.Contains(productDisplayName)) || (displayName != null && !productDisplayName.Contains("TEST") && !displayName.Contains("TEST") && displayName.Contains(productDisplayName)))
                        {
                            // msiexec /X uninstalls instead of installing, and /qn suppresses all
                            // UI. Replace is case-sensitive; a missing UninstallString gives "
                            // /qn".
                            string result = ((string)productKey.GetValue("UninstallString"))?.Replace("/I", "/X") + " /qn";
                            return result;
                        }
                    }
                }
            }
            return "";
        }
    }
}
