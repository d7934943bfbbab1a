/*
 * Checks AppLogCtrl's ten-field line format, the switches that drop lines, the level WriteOld
 * picks, the default daily file name, and pruning and zipping of old logs at start-up. Every test
 * works in a new TestFolder, whose Dispose puts SharedInstance back. The class joins the
 * "SharedInstance" collection so these tests, which change that static state, never run alongside
 * the other classes in it.
 */
namespace Lorvolin.Bus.AdminConsole.WelviVik.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using Ionic.Zip;
    using Lorvolin.Bus.AdminConsole.WelviVik.SystemAdmin;
    using Xunit;

    [Collection("SharedInstance")]
    public class AppLogCtrlTests
    {
        /// <summary>
        /// An absent file reads as no lines, so a test whose writes were all filtered can assert
        /// emptiness even if the log never created its file.
        /// </summary>
        private static string[] Lines(string path)
        {
            return File.Exists(path) ? File.ReadAllLines(path) : new string[0];
        }

        [Fact]
        public void Write_AppendsOneLineOfTenTabSeparatedFields()
        {
            using (TestFolder folder = new TestFolder())
            using (AppLogCtrl log = new AppLogCtrl(folder.Path + @"\Action_test.log", true))
            {
                // A writer that ended while holding the log's mutex leaves it abandoned.
                Thread thread = new Thread(() => new Mutex(false, "Action_test.").WaitOne());
                thread.Start();
                // Join makes sure the thread has ended, and so left its mutex abandoned, before
                // Write has to acquire it.
                thread.Join();
                Assert.True(log.Write(AppLogCtrl.LogLevel.Warning, "model", "ip", "process", "text", "t1", "t2", "t3"));

                // Single fails unless exactly one line was written.
                string[] fields = Lines(log.LogFileName).Single().Split('\t');
                Assert.Equal(10, fields.Length);
                Assert.Equal(DateTime.Now.ToString("yyyy/MM/dd"), fields[0]);
                // Field 1 is not checked; fields 2 to 9 are the level letter, here W for Warning,
                // then the seven string arguments in order.
                Assert.Equal(new[] { "W", "model", "ip", "process", "text", "t1", "t2", "t3" }, fields.Skip(2));
            }
        }

        [Fact]
        public void Write_FiltersDropLinesButReturnTrue()
        {
            using (TestFolder folder = new TestFolder())
            using (AppLogCtrl log = new AppLogCtrl(folder.File("Action_test.log"), true))
            {
                string e = string.Empty;
                // Output_D starts off, so a Debug line is dropped, and so is the WriteOldDebug
                // line after it.
                Assert.True(log.Write(AppLogCtrl.LogLevel.Debug, e, e, e, "debug", e, e, e));
                Assert.True(log.WriteOldDebug("debug"));
                log.EnableLogging = false;
                // With EnableLogging off even an Error line is dropped.
                Assert.True(log.Write(AppLogCtrl.LogLevel.Error, e, e, e, "disabled", e, e, e));
                log.EnableLogging = true;
                SharedInstance.InhibitLog = true;
                // InhibitLog drops lines even while EnableLogging is on.
                Assert.True(log.Write(AppLogCtrl.LogLevel.Error, e, e, e, "inhibited", e, e, e));
                // All four calls returned true, yet the file holds nothing.
                Assert.Empty(Lines(log.LogFileName));

                SharedInstance.InhibitLog = false;
                log.Output_D = true;
                Assert.True(log.WriteOldDebug("debug"));
                // Only the Debug line written after Output_D was turned on reaches the file.
                Assert.Single(Lines(log.LogFileName));
            }
        }

        [Fact]
        public void WriteOld_WritesErrorOrDebugUnderEvaluationFlag()
        {
            using (TestFolder folder = new TestFolder())
            using (AppLogCtrl log = new AppLogCtrl(folder.File("Action_test.log"), true))
            {
                // Output_D is set first so that the Debug line WriteOld writes under the flag is
                // not filtered.
                log.Output_D = true;
                SharedInstance.EvaluationFlag = string.Empty;
                log.WriteOld("normal");
                // A flag read at run time is not the interned literal.
                SharedInstance.EvaluationFlag = new string('1', 1);
                log.WriteOld("evaluation");

                string[] lines = Lines(log.LogFileName);
                // Field 2 is the level and field 6 the text: an empty flag gives E, the flag "1"
                // gives D.
                Assert.Equal(new[] { "E", "D" }, lines.Select(l => l.Split('\t')[2]));
                Assert.Equal(new[] { "normal", "evaluation" }, lines.Select(l => l.Split('\t')[6]));
            }
        }

        [Fact]
        public void Write_WithNoFileName_UsesTodaysLogInAppDataPath()
        {
            using (TestFolder folder = new TestFolder())
            {
                // Set before the log is built with no file name; TestFolder restores it
                // afterwards.
                SharedInstance.AppDataPath = folder.Path;
                using (AppLogCtrl log = new AppLogCtrl(null, true))
                {
                    Assert.True(log.WriteOld("default"));
                }
                string path = folder.File("Action_" + DateTime.Now.ToString("yyyyMMdd") + ".log");
                Assert.Contains("\tdefault\t", Lines(path).Single());
            }
        }

        [Fact]
        public void InitialSettintLog_PrunesOldestAndZipsOlderLogsWithPassword()
        {
            using (TestFolder folder = new TestFolder())
            {
                DateTime today = DateTime.Now.Date;
                string todayLog = folder.File("Action_" + today.ToString("yyyyMMdd") + ".log");
                File.WriteAllText(todayLog, "today\r\n");
                for (int day = 1; day <= 5; day++)
                {
                    File.WriteAllText(folder.File("Action_" + today.AddDays(-day).ToString("yyyyMMdd") + ".log"), "day " + day + "\r\n");
                }

                using (AppLogCtrl log = new AppLogCtrl(todayLog, true))
                {
                    // Trace with six daily files and LocCnt 3: today and the two days before it
                    // are kept, days 3 to 5 are deleted, and the two kept older logs are zipped.
                    log.LocCnt = 3;
                    log.InitialSettintLog();
                }

                string[] names = Directory.GetFiles(folder.Path).Select(Path.GetFileName).OrderBy(n => n).ToArray();
                string[] zips = { "Action_" + today.AddDays(-2).ToString("yyyyMMdd"), "Action_" + today.AddDays(-1).ToString("yyyyMMdd") };
                // The zipped logs lose their ".log" extension, and today's log stays as it was.
                Assert.Equal(zips.Concat(new[] { Path.GetFileName(todayLog) }), names);
                Assert.Equal("today\r\n", File.ReadAllText(todayLog));

                for (int i = 0; i < zips.Length; i++)
                {
                    using (ZipFile zip = ZipFile.Read(folder.File(zips[i])))
                    {
                        ZipEntry entry = zip.Entries.Single();
                        // A wrong password fails the check byte, or 1 time in 256 the inflate or CRC.
                        Assert.ThrowsAny<Exception>(() => entry.ExtractWithPassword(new MemoryStream(), "wrong"));
                        MemoryStream stream = new MemoryStream();
                        entry.ExtractWithPassword(stream, SaCommonDefine.ZipPassActionLog);
                        // The zips are in date order, so i = 0 is two days back and holds "day 2",
                        // and i = 1 holds "day 1".
                        Assert.Equal("day " + (2 - i) + "\r\n", System.Text.Encoding.UTF8.GetString(stream.ToArray()));
                    }
                }
            }
        }
    }
}
