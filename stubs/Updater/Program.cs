// Stand-in for the separate Updater.exe that LTClient starts (the real updater cannot be had here).
// Arguments as the client passes them: verify code, "title version", the action ("DoDBResync" or
// a downloaded setup file) and the program version. For "DoDBResync" it puts the install cache
// back in place of Resources/LTClientCache.sdf, as the menu entry "reset database" expects; any
// other action is only logged. Every call is logged (without the verify code) to Updater.log.
using System;
using System.IO;
using System.Linq;

namespace LT.Updater
{
    static class Program
    {
        static int Main(string[] args)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string log = Path.Combine(dir, "Updater.log");
            File.AppendAllText(log, DateTime.Now.ToString("s") + " " + string.Join(" | ", args.Skip(1)) + Environment.NewLine);
            if (args.Length > 2 && args[2] == "DoDBResync")
            {
                string resources = Path.Combine(dir, "Resources");
                string cache = Path.Combine(resources, "LTClientCache.sdf");
                File.Copy(Path.Combine(resources, "LTClientCache_Install.sdf"), cache, true);
                File.Delete(cache + "-wal");
                File.Delete(cache + "-shm");
                File.AppendAllText(log, "cache reset" + Environment.NewLine);
            }
            return 0;
        }
    }
}
