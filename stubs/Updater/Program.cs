// Stand-in for the separate Updater.exe that LTClient starts (the real updater cannot be had here).
// Arguments as the client passes them: verify code, "title version", the action ("DoDBResync" or
// a downloaded file) and the version (the program's for "DoDBResync", the offered one for an
// update). It does what the client leaves to the updater: it ends the client that started it
// (its parent process, when that runs LTClient.exe), does the action and starts LTClient.exe again,
// which opens at the login. "DoDBResync" puts the install cache back in place of
// Resources/LTClientCache.sdf; any other action is the downloaded zip of the client's update
// (IsMSIMode 0; in MSI mode the client opens the setup itself), which is extracted over the
// program folder and its version recorded where the client reads the installed
// version (HKLM\SOFTWARE\ZENMERIO "<title> Version"), as a setup does. Every call is logged
// (without the verify code) to Updater.log.
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Microsoft.Win32;

namespace LT.Updater
{
    static class Program
    {
        static int Main(string[] args)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string log = Path.Combine(dir, "Updater.log");
            File.AppendAllText(log, DateTime.Now.ToString("s") + " " + string.Join(" | ", args.Skip(1)) + Environment.NewLine);
            endClient(log);
            if (args.Length > 2 && args[2] == "DoDBResync")
            {
                string resources = Path.Combine(dir, "Resources");
                string cache = Path.Combine(resources, "LTClientCache.sdf");
                File.Copy(Path.Combine(resources, "LTClientCache_Install.sdf"), cache, true);
                File.Delete(cache + "-wal");
                File.Delete(cache + "-shm");
                File.AppendAllText(log, "cache reset" + Environment.NewLine);
            }
            else if (args.Length > 3)
            {
                using (ZipArchive zip = ZipFile.OpenRead(args[2]))
                {
                    foreach (ZipArchiveEntry entry in zip.Entries.Where(x => x.Name != ""))
                    {
                        string target = Path.Combine(dir, entry.FullName);
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        // A new file in place of the old one: the running Updater.exe keeps its own.
                        File.Delete(target);
                        entry.ExtractToFile(target);
                    }
                }
                string title = args[1].Substring(0, args[1].LastIndexOf(' '));
                Registry.LocalMachine.CreateSubKey(@"SOFTWARE\ZENMERIO").SetValue(title + " Version", args[3]);
                File.AppendAllText(log, "updated to " + args[3] + Environment.NewLine);
            }
            Process.Start(new ProcessStartInfo(Path.Combine(dir, "LTClient.exe")) { WorkingDirectory = dir });
            return 0;
        }

        /// <summary>
        /// Ends the parent process when it is the client (its command line names LTClient.exe) and
        /// waits until it is gone, so that its files are free.
        /// </summary>
        static void endClient(string log)
        {
            string stat = File.ReadAllText("/proc/self/stat");
            int parent = int.Parse(stat.Substring(stat.LastIndexOf(')') + 2).Split(' ')[1]);
            if (!File.ReadAllText("/proc/" + parent + "/cmdline").Contains("LTClient.exe"))
                return;
            using (Process client = Process.GetProcessById(parent))
            {
                client.Kill();
                client.WaitForExit();
            }
            File.AppendAllText(log, "client " + parent + " ended" + Environment.NewLine);
        }
    }
}
