/*
 * Appends timestamped, tab-separated text lines to log files in a folder beside the executable.
 * Each public writer builds a file name from the current time, either per day or per minute for
 * send and receive traffic, plus a role or category suffix. It then formats the line as time, task
 * name and message, and hands it to ShareWrite or writes it directly. Every write takes the same
 * static lock, so threads in this process never interleave lines. LogPath builds and creates the
 * folder on first use and then caches it, so SubDirectory must be set before the first write; I/O
 * errors are swallowed and logging never throws.
 */
namespace MGameFramework.Utils
{
    using System;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    public class LogUtil
    {
        private static string _LogPath;
        /// <summary>
        /// Shared by every method that touches a file, serializing appends across threads within
        /// this process.
        /// </summary>
        private static object lockObj = new object();

        private static string ErrLogFile()
        {
            // The date is read on every call, so lines written after midnight roll into a new
            // daily file.
            return Path.Combine(LogPath, DateTime.Now.ToString("yyyy年MM月dd日") + "-Err.txt");
        }

        private static string MyDebugLogFile()
        {
            // Fixed name with no date, so this one file keeps growing across days.
            return Path.Combine(LogPath, "Temp.txt");
        }

        private static string OtherLogFile()
        {
            return Path.Combine(LogPath, DateTime.Now.ToString("yyyy年MM月dd日") + "-Other.txt");
        }

        private static string RecvDispatchFile()
        {
            // The name carries the time down to the minute, so dispatch and raw traffic logs start
            // a new file each minute.
            return Path.Combine(LogPath, DateTime.Now.ToString(@"yyyy年MM月dd日HH时mm分") + (DateTime.Now.Second / 60).ToString() + "-RecvDispatch.txt");
        }

        private static string RecvLogFile()
        {
            return Path.Combine(LogPath, DateTime.Now.ToString(@"yyyy年MM月dd日HH时mm分") + (DateTime.Now.Second / 60).ToString() + "-Recv.txt");
        }

        private static string RunLogFile()
        {
            return Path.Combine(LogPath, DateTime.Now.ToString("yyyy年MM月dd日") + ".txt");
        }

        private static string SendDispatchFile()
        {
            return Path.Combine(LogPath, DateTime.Now.ToString(@"yyyy年MM月dd日HH时mm分") + (DateTime.Now.Second / 60).ToString() + "-SendDispatch.txt");
        }

        private static string SendLogFile()
        {
            return Path.Combine(LogPath, DateTime.Now.ToString(@"yyyy年MM月dd日HH时mm分") + (DateTime.Now.Second / 60).ToString() + "-Send.txt");
        }

        private static string TaskLogFile(string RoleName)
        {
            // RoleName goes into the file name verbatim, giving one task file per role per day.
            return Path.Combine(LogPath, RoleName + "-" + DateTime.Now.ToString("yyyy年MM月dd日") + "-Task.txt");
        }

        public static void WriteDebugLog(string message)
        {
            WriteLog(LogType.MyDebug, string.Empty, message);
        }

        public static void WriteErrLog(string RoleName, string TaskName, string message)
        {
            lock (lockObj)
            {
                try
                {
                    // Same naming as TaskLogFile but ending in "-Err.txt". This gives one error
                    // file per role per day, apart from the shared daily file used by the
                    // two-argument overload.
                    FileStream stream = new FileStream(Path.Combine(LogPath, RoleName + "-" + DateTime.Now.ToString("yyyy年MM月dd日") + "-Err.txt"), FileMode.Append, FileAccess.Write, FileShare.Write);
                    StreamWriter writer = new StreamWriter(stream, Encoding.Default);
                    // The time column looks like "14时05分09秒1234": hours, minutes, seconds and four
                    // fractional digits, followed by a tab, TaskName, a tab and the message.
                    message = string.Format("{0}\t{1}\t{2}", DateTime.Now.ToString("HH时mm分ss秒ffff"), TaskName, message);
                    writer.WriteLine(message);
                    writer.Close();
                    stream.Close();
                }
                catch
                {
                }
            }
        }

        public static void WriteErrLog(string ModelName, string message)
        {
            WriteLog(LogType.Err, ModelName, message);
        }

        /// <summary>
        /// Maps logType to its file-name builder, and TaskName fills the middle column. A LogType
        /// with no case leaves file empty; the FileStream in ShareWrite then throws, and its catch
        /// drops the line.
        /// </summary>
        private static void WriteLog(LogType logType, string TaskName, string message)
        {
            string file = string.Empty;
            switch (logType)
            {
                case LogType.Send:
                    file = SendLogFile();
                    break;

                case LogType.Recv:
                    file = RecvLogFile();
                    break;

                case LogType.Err:
                    file = ErrLogFile();
                    break;

                case LogType.MyDebug:
                    file = MyDebugLogFile();
                    break;

                case LogType.Other:
                    file = OtherLogFile();
                    break;

                case LogType.Run:
                    file = RunLogFile();
                    break;
            }
            message = string.Format("{0}\t{1}\t{2}", DateTime.Now.ToString("HH时mm分ss秒ffff"), TaskName, message);
            ShareWrite(file, message);
        }

        public static void WriteOtherLog(string message)
        {
            WriteLog(LogType.Other, string.Empty, message);
        }

        public static void WriteRecvDispatchLog(string TaskName, string message)
        {
            string file = RecvDispatchFile();
            message = string.Format("{0}\t{1}\t{2}", DateTime.Now.ToString("HH时mm分ss秒ffff"), TaskName, message);
            ShareWrite(file, message);
        }

        public static void WriteRecvLog(string message)
        {
            WriteLog(LogType.Recv, string.Empty, message);
        }

        public static void WriteRunLog(string message)
        {
            string file = RunLogFile();
            // The empty task column keeps the three-column layout, so these lines line up with
            // those from the two-argument overload.
            message = string.Format("{0}\t{1}\t{2}", DateTime.Now.ToString("HH时mm分ss秒ffff"), "", message);
            ShareWrite(file, message);
        }

        public static void WriteRunLog(string TaskName, string message)
        {
            string file = RunLogFile();
            message = string.Format("{0}\t{1}\t{2}", DateTime.Now.ToString("HH时mm分ss秒ffff"), TaskName, message);
            ShareWrite(file, message);
        }

        public static void WriteSendDispatchLog(string TaskName, string message)
        {
            string file = SendDispatchFile();
            message = string.Format("{0}\t{1}\t{2}", DateTime.Now.ToString("HH时mm分ss秒ffff"), TaskName, message);
            ShareWrite(file, message);
        }

        public static void WriteSendLog(string message)
        {
            WriteLog(LogType.Send, string.Empty, message);
        }

        public static void WriteTaskLog(string RoleName, string TaskName, string message)
        {
            lock (lockObj)
            {
                try
                {
                    // FileMode.Append creates the file if it is absent and otherwise positions at
                    // its end.
                    FileStream stream = new FileStream(TaskLogFile(RoleName), FileMode.Append, FileAccess.Write, FileShare.Write);
                    StreamWriter writer = new StreamWriter(stream, Encoding.Default);
                    message = string.Format("{0}\t{1}\t{2}", DateTime.Now.ToString("HH时mm分ss秒ffff"), TaskName, message);
                    writer.WriteLine(message);
                    writer.Close();
                    stream.Close();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Used by every writer except the two role-based ones. FileShare.ReadWrite lets other
        /// handles keep the file open for reading while lines are appended. Any exception, such as
        /// a bad path or a missing directory, is swallowed and the line is lost.
        /// </summary>
        public static void ShareWrite(string file, string content)
        {
            lock (lockObj)
            {
                try
                {
                    FileStream stream = new FileStream(file, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                    StreamWriter writer = new StreamWriter(stream, Encoding.Default);
                    // The writer uses the platform default encoding rather than UTF-8, and closing
                    // it flushes the line to disk.
                    writer.WriteLine(content);
                    writer.Close();
                    stream.Close();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Read only while LogPath is first built; changing it after the first log write has no
        /// effect because _LogPath stays cached.
        /// </summary>
        public static string SubDirectory { get; set; }

        public static string LogPath
        {
            get
            {
                // Built only once; later calls return the cached path without checking that the
                // directory still exists.
                if (string.IsNullOrEmpty(_LogPath))
                {
                    // For example, the startup folder plus "Log", or "Log\Sub" when SubDirectory
                    // is "Sub".
                    _LogPath = Path.Combine(Application.StartupPath, "Log");
                    if (!string.IsNullOrEmpty(SubDirectory))
                    {
                        _LogPath = Path.Combine(_LogPath, SubDirectory);
                    }
                    if (!Directory.Exists(_LogPath))
                    {
                        Directory.CreateDirectory(_LogPath);
                    }
                }
                return _LogPath;
            }
        }
    }
}
