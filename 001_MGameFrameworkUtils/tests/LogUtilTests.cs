/*
 * Drives LogUtil's writers, then searches the files under LogUtil.LogPath for a fresh GUID marker
 * to see which file each call landed in and which columns the line holds. Daily files are matched
 * by today's date, per-minute files by a wildcard, and per-role files by the role as a prefix.
 * Most assertions compare the line as [category, message], with an empty category when none was
 * passed. The last test writes from many threads and checks that no line is lost.
 */
namespace MGameFramework.Utils.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;
    using Xunit;

    public class LogUtilTests
    {
        /// <summary>
        /// Local date with the CJK year, month and day characters, the same text that daily log
        /// file names begin with.
        /// </summary>
        private static readonly string Day = DateTime.Now.ToString("yyyy年MM月dd日");

        /// <summary>
        /// The lines of the files under LogPath matching pattern that hold the unique marker,
        /// split at their tabs, without the time column.
        /// </summary>
        private static string[][] Lines(string pattern, string marker)
        {
            // Reading every matching file and keeping only the lines that hold the marker means
            // that leftover logs from other tests or runs are ignored; Skip(1) drops the leading
            // column.
            return Directory.GetFiles(LogUtil.LogPath, pattern)
                .SelectMany(f => File.ReadAllLines(f))
                .Where(l => l.Contains(marker))
                .Select(l => l.Split('\t').Skip(1).ToArray())
                .ToArray();
        }

        /// <summary>
        /// A 32-digit hex GUID without dashes, unique per call, so each message can be found in
        /// exactly one line.
        /// </summary>
        private static string Marker()
        {
            return Guid.NewGuid().ToString("N");
        }

        [Fact]
        public void DailyLogsLandInTheirFilesInTheTabLayout()
        {
            string run1 = Marker(), run2 = Marker(), err = Marker(), other = Marker(), debug = Marker();
            LogUtil.WriteRunLog(run1);
            LogUtil.WriteRunLog("Task", run2);
            LogUtil.WriteErrLog("Model", err);
            LogUtil.WriteOtherLog(other);
            LogUtil.WriteDebugLog(debug);
            // A run log written without a category still has an empty second column; error logs go
            // to the -Err file, other logs to -Other, and debug logs to Temp.txt rather than to a
            // dated file.
            Assert.Equal(new[] { "", run1 }, Lines(Day + ".txt", run1).Single());
            Assert.Equal(new[] { "Task", run2 }, Lines(Day + ".txt", run2).Single());
            Assert.Equal(new[] { "Model", err }, Lines(Day + "-Err.txt", err).Single());
            Assert.Equal(new[] { "", other }, Lines(Day + "-Other.txt", other).Single());
            Assert.Equal(new[] { "", debug }, Lines("Temp.txt", debug).Single());
        }

        [Fact]
        public void PerMinuteLogsLandInTheirFiles()
        {
            string send = Marker(), recv = Marker(), sendDispatch = Marker(), recvDispatch = Marker();
            LogUtil.WriteSendLog(send);
            LogUtil.WriteRecvLog(recv);
            LogUtil.WriteSendDispatchLog("Out", sendDispatch);
            LogUtil.WriteRecvDispatchLog("In", recvDispatch);
            // The wildcard matches whatever minute the file was named for; each message must
            // appear in exactly one line across all matching files.
            Assert.Equal(new[] { "", send }, Lines("*分0-Send.txt", send).Single());
            Assert.Equal(new[] { "", recv }, Lines("*分0-Recv.txt", recv).Single());
            Assert.Equal(new[] { "Out", sendDispatch }, Lines("*分0-SendDispatch.txt", sendDispatch).Single());
            Assert.Equal(new[] { "In", recvDispatch }, Lines("*分0-RecvDispatch.txt", recvDispatch).Single());
        }

        [Fact]
        public void PerRoleLogsLandInTheRolesFiles()
        {
            string task = Marker(), err = Marker();
            LogUtil.WriteTaskLog("Hero", "Quest", task);
            LogUtil.WriteErrLog("Hero", "Quest", err);
            // Per-role logs go to files named role, date and kind joined by dashes, here
            // Hero-<day>-Task.txt and Hero-<day>-Err.txt.
            Assert.Equal(new[] { "Quest", task }, Lines("Hero-" + Day + "-Task.txt", task).Single());
            Assert.Equal(new[] { "Quest", err }, Lines("Hero-" + Day + "-Err.txt", err).Single());
        }

        [Fact]
        public void ShareWriteAppendsALine()
        {
            // ShareWrite takes a full path; the marker name makes the file new, so exactly two
            // lines are expected.
            string file = Path.Combine(LogUtil.LogPath, Marker() + ".txt");
            LogUtil.ShareWrite(file, "first");
            LogUtil.ShareWrite(file, "second");
            Assert.Equal(new[] { "first", "second" }, File.ReadAllLines(file));
        }

        [Fact]
        public void LogsFromManyThreadsKeepEveryLine()
        {
            string role = Marker(), file = Path.Combine(LogUtil.LogPath, role + ".txt");
            string[] lines = Enumerable.Range(0, 2000).Select(i => "line " + i).ToArray();
            // 2000 lines are written concurrently, each one both through ShareWrite and as a task
            // log for the marker role.
            Parallel.ForEach(lines, line => { LogUtil.ShareWrite(file, line); LogUtil.WriteTaskLog(role, "", line); });
            // The order across threads is not fixed, so both sides are sorted first; equal
            // sequences mean that no line was lost, duplicated or merged with another.
            Assert.Equal(lines.OrderBy(l => l), File.ReadAllLines(file).OrderBy(l => l));
            // Last() takes the message column of each task-log line.
            Assert.Equal(lines.OrderBy(l => l), Lines(role + "-" + Day + "-Task.txt", "line").Select(l => l.Last()).OrderBy(l => l));
        }
    }
}
