using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace LT.Library
{
    /// <summary>
    /// Writes lines to the console and, when enabled, appends them to a file. Instance and
    /// GetInstance share one lazily created logger, but the public constructor can still create
    /// separate ones.
    /// </summary>
    public class Logger
    {
        private static Logger _instance;
        public bool DoLog { get; set; }
        public bool OutputToConsole { get; set; }
        private FileInfo FNLogfile { get; set; }
        private string LogFileAndPath { get; set; }
        public long MaxLogfileSize { get; set; }

        public int PadRightType { get; set; }
        public int PadRightFunction { get; set; }
        /// <summary>
        /// If this is accessed first, it creates a logger with no file path, so file logging stays
        /// off, and a 10 MB size limit. Later GetInstance arguments are then ignored.
        /// </summary>
        public static Logger Instance { get { return _instance ?? (_instance = new Logger("", false, 10)); } }

        /// <summary>
        /// The arguments are used only when no shared instance exists yet.
        /// </summary>
        public static Logger GetInstance(string LogFileNameAndPath, bool DoLog, int MaxLogFileSizeMB = 0)
        {
            return _instance ?? (_instance = new Logger(LogFileNameAndPath, DoLog, MaxLogFileSizeMB));
        }

        private void InitLogger(string LogFileNameAndPath, bool DoLog, int MaxLogFileSizeMB = 0)
        {
            this.DoLog = DoLog;
            OutputToConsole = true;
            LogFileAndPath = LogFileNameAndPath;
            // An empty path turns file logging off whatever DoLog says.
            if (string.IsNullOrEmpty(LogFileNameAndPath)) this.DoLog = false;

            PadRightFunction = 30;
            PadRightType = 15;
            // Converts megabytes to bytes: 10 gives 10,485,760. A value of 0 means no size limit,
            // because checkSize only rolls over when the limit is above 0.
            MaxLogfileSize = Convert.ToInt64(MaxLogFileSizeMB * 1024 * 1024);
            if(this.DoLog) checkDir();
        }

        private readonly object _lock = new object();
        
        public Logger(string LogFileNameAndPath, bool DoLog, int MaxLogFileSizeMB = 0)
        {
            InitLogger(LogFileNameAndPath, DoLog, MaxLogFileSizeMB);
        }

        public void LogHeader(string[] Arguments, bool UseExtenedArgMethod = false)
        {
            WriteLine(new string('=', 120), false);
            WriteLine("= Logger Inizialized", false);
            WriteLine(new string('-', 120), false);
            // FNLogfile is only set when file logging is on, so it is not read otherwise.
            WriteLine("= LogFile:  " + (DoLog ? FNLogfile.FullName : ""), false);
            WriteLine("= Runtime:  " + DateTime.Now.ToString(), false);
            // GetCallingAssembly is the assembly that called LogHeader, so the version and name
            // shown are the caller's, not this library's.
            WriteLine($"= Version:  [{Assembly.GetCallingAssembly().GetName().Version.ToString(4)}] - {(Assembly.GetCallingAssembly().GetName().Name + ".exe")}",false);
            if(!UseExtenedArgMethod)WriteLine("= Arguments/Config: " + String.Join(" ", Arguments), false);
            else
            {
                WriteLine("= Arguments/Config: ", false);
                Arguments.ForEach(x => { WriteLine($"  -{x}", false); });
            }

            WriteLine(new string('-', 120), false);
        }
        /// <summary>
        /// Finishes Log
        /// </summary>
        /// <param name="start">DateTime of Start of App</param>
        public void LogEnd(DateTime start)
        {
            var endTime = DateTime.Now;
            var endDuration = endTime.Subtract(start);
            WriteLine(new string('=', 120), false);
            // Hours are total hours rounded down, so a run of 27 hours 5 minutes 9 seconds prints
            // 27:05:09 instead of wrapping at a day.
            WriteLine("[" + DateTime.Now.ToString() + "]   END --  Duration: " + Math.Floor(endDuration.TotalHours).ToString("n0") + ":" + endDuration.Minutes.ToString().PadLeft(2, '0') + ":" + endDuration.Seconds.ToString().PadLeft(2, '0'), false);
            WriteLine(new string('=', 120), false);

        }

        /// <summary>
        /// A null Char writes an empty line; the default Length is 120.
        /// </summary>
        public void LogSpacerLine(char? Char, int? Length = null)
        {
            if (Char != null)
            {
                WriteLine(new string(Char.Value, Length ?? 120), false);
            }
            else
            {
                WriteLine("", false);
            }
        }

        /// <param name="Type">DEBUG/ENTER/LEAVE/INFO..</param>
        /// <param name="function">Function Name</param>
        /// <param name="Message">Message</param>
        /// <param name="ForceLog">Override Logger-Property. Default = false</param>

        public void Log(String Type, String function, String Message, bool ForceLog = false)
        {
            // Function and type are padded to fixed widths so messages line up; longer values are
            // not cut, which shifts the message column.
            WriteLine("[" + DateTime.Now.ToString() + "]   " + function.PadRight(PadRightFunction, ' ') + Type.PadRight(PadRightType, ' ') + Message, ForceLog);
        }

        public void Log(String Type, String Message, bool ForceLog = false)
        {
            WriteLine("[" + DateTime.Now.ToString() + "]   " + Type.PadRight(PadRightType, ' ') + Message, ForceLog);
        }

        public void Log(DateTime Date, String Type, String Message, bool ForceLog = false)
        {
            WriteLine("[" + Date.ToString() + "]   " + Type.PadRight(PadRightType, ' ') + Message, ForceLog);
        }

        /// <summary>
        /// Console output never depends on DoLog or ForceLog. Every file error is swallowed, so
        /// logging never throws to the caller.
        /// </summary>
        public void WriteLine(string Line, bool ForceLog = false)
        {
            if (OutputToConsole) Console.WriteLine(Line);
          
            if (DoLog | ForceLog)
            {
                try
                {
                    checkDir();
                    try
                    {
                        lock (_lock)
                        {
                            // The size check and the append run under one lock, so a rollover
                            // cannot interleave with another thread's write on this instance.
                            checkSize();
                            // The file is opened and closed for every line; FileMode.Append
                            // creates it when missing, and FileShare.Read lets others read it
                            // during the write.
                            using (var fs = new FileStream(FNLogfile.FullName, FileMode.Append, FileAccess.Write, FileShare.Read))
                            using (var sw = new StreamWriter(fs, Encoding.UTF8))
                            {
                                sw.WriteLine(Line);
                            }
                            // FileInfo caches Exists, so a fresh instance is made once the append
                            // has created the file.
                            if (!FNLogfile.Exists) FNLogfile = new FileInfo(FNLogfile.FullName);
                        }
                    }
                    catch
                    {

                    }


                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Once the file is larger than MaxLogfileSize, it is copied to
        /// "yyyy-MM-dd-HHmm_&lt;name&gt;" in the same folder and then deleted, so the next append
        /// starts a new file. If that name already exists, CopyTo throws and this rollover is
        /// skipped.
        /// </summary>
        private void checkSize()
        {
            try
            {
                FNLogfile.Refresh();
                if (FNLogfile.Exists)
                {
                    if (MaxLogfileSize > 0 && FNLogfile.Length > MaxLogfileSize)
                    {
                        FNLogfile.CopyTo(FNLogfile.Directory?.ToString() + "\\" + DateTime.Now.ToString("yyyy-MM-dd-HHmm") + "_" + FNLogfile.Name);
                        try
                        {
                            FNLogfile.Delete();
                            FNLogfile = new FileInfo(LogFileAndPath);
                        }
                        catch
                        {
                            // If the delete fails, the copy stays and appends continue on the
                            // original file.
                            FNLogfile = new FileInfo(LogFileAndPath);
                        }

                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Creates the FileInfo and the folder on first use. Errors are swallowed; for a path
        /// FileInfo rejects, FNLogfile stays null and later file writes fail silently.
        /// </summary>
        private void checkDir()
        {
            try
            {
                if (FNLogfile == null) FNLogfile = new FileInfo(LogFileAndPath);
                if (!FNLogfile.Directory.Exists) FNLogfile.Directory.Create();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Returns the power of ten one step below the number's digit count, capped at 100000: 7
        /// gives 1, 42 gives 10, 350 gives 100, and 2,500,000 gives 100000. Negative numbers give
        /// 1.
        /// </summary>
        public static int GetModFactor(int CurrentNumber)
        {
            if (CurrentNumber < 10) return 1;
            else if (CurrentNumber < 100) return 10;
            else if (CurrentNumber < 1000) return 100;
            else if (CurrentNumber < 10000) return 1000;
            else if (CurrentNumber < 100000) return 10000;
            else return 100000;

        }
    }
}
