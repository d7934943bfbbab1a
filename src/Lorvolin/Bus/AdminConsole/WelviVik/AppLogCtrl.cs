/*
 * Appends tab-separated action log lines to a text file, after checking a global inhibit flag, an
 * on/off switch and one flag per log level. Each write holds a named system mutex while it opens
 * the file in append mode, writes one line and closes it, so instances and processes using the
 * same file name take turns. InitialSettintLog is a separate housekeeping step. It prunes the
 * oldest Action_ files down to LocCnt, then zips each dated log older than today into a
 * password-protected archive. Dispose releases the mutex handle.
 */
namespace Lorvolin.Bus.AdminConsole.WelviVik
{
    using Ionic.Zip;
    using Lorvolin.Bus.AdminConsole.WelviVik.SystemAdmin;
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Text;
    using System.Threading;

    public class AppLogCtrl : IDisposable
    {
        /// <summary>
        /// Master switch, checked in Write after the global SharedInstance.InhibitLog flag; it is
        /// set by the constructor and by EnableLogging.
        /// </summary>
        private bool m_bLogging;
        private string m_strLogFileName;
        /// <summary>
        /// Named mutex created in the constructor. Its name comes from the log file name at that
        /// moment, so setting LogFileName later keeps the lock name derived from the earlier path.
        /// </summary>
        private Mutex m_LogWriteMutex;
        /// <summary>
        /// Number of Action_ files that InitialSettintLog keeps; the default is 30.
        /// </summary>
        private int m_nLocCnt;
        /// <summary>
        /// One output flag per LogLevel, read by IsOutputLogLevel; every flag defaults to true
        /// except Debug.
        /// </summary>
        private bool m_bOutput_I;
        private bool m_bOutput_V;
        private bool m_bOutput_E;
        private bool m_bOutput_W;
        private bool m_bOutput_C;
        private bool m_bOutput_D;

        public AppLogCtrl(string strLogFileName, bool enableLogging)
        {
            int nLastBackslash = 0;
            int nLastDot = 0;
            string strMutexName = null;
            if (string.IsNullOrEmpty(strLogFileName))
            {
                // With no file name given, the log goes to AppDataPath as Action_yyyyMMdd.log for
                // the day this instance is built. That is the name form InitialSettintLog later
                // parses back into a date.
                this.m_strLogFileName = SharedInstance.AppDataPath + @"\Action_" + DateTime.Now.ToString("yyyyMMdd") + ".log";
            }
            else
            {
                this.m_strLogFileName = strLogFileName;
            }
            nLastBackslash = this.m_strLogFileName.LastIndexOf('\\');
            nLastDot = this.m_strLogFileName.LastIndexOf('.');
            if ((0 <= nLastBackslash) && (0 <= nLastDot) && (nLastBackslash < nLastDot))
            {
                // The length nLastDot - nLastBackslash takes the text after the last backslash up
                // to and including the dot, so "C:\x\Action_20240101.log" gives "Action_20240101.".
                // Every instance using that file shares this mutex name.
                strMutexName = this.m_strLogFileName.Substring(nLastBackslash + 1, nLastDot - nLastBackslash);
            }
            else
            {
                // Used when the path has no backslash, or no dot after the last backslash, as with
                // a bare name such as applog; every such instance shares this one lock.
                strMutexName = "ADMINCONSOLE_APPLOG_WRITE_MUTEX";
            }
            this.m_bLogging = enableLogging;
            this.m_nLocCnt = 30;
            this.m_bOutput_I = true;
            this.m_bOutput_V = true;
            this.m_bOutput_E = true;
            this.m_bOutput_W = true;
            this.m_bOutput_C = true;
            this.m_bOutput_D = false;
            // Created without initial ownership, so construction never blocks; if a mutex of the
            // same name already exists, this instance opens that same lock.
            this.m_LogWriteMutex = new Mutex(false, strMutexName);
        }

        private void DisposeLogWriteMutex()
        {
            Mutex mutex = this.m_LogWriteMutex;
            if (mutex != null)
            {
                mutex.Dispose();
            }
        }

        /// <summary>
        /// Puts the whole text in the log-text column. The level is Error when
        /// SharedInstance.EvaluationFlag is anything but "1", and Debug when it is "1". Debug
        /// output is off by default, so with the flag at "1" these lines are dropped unless
        /// Output_D is set.
        /// </summary>
        public bool WriteOld(string strLogText)
        {
            string empty = string.Empty;
            if (!string.Equals(SharedInstance.EvaluationFlag, "1"))
            {
                return this.Write(LogLevel.Error, empty, empty, empty, strLogText, empty, empty, empty);
            }
            return this.Write(LogLevel.Debug, empty, empty, empty, strLogText, empty, empty, empty);
        }

        /// <summary>
        /// Always logs at Debug, so nothing is written unless Output_D has been turned on.
        /// </summary>
        public bool WriteOldDebug(string strLogText)
        {
            string empty = string.Empty;
            return this.Write(LogLevel.Debug, empty, empty, empty, strLogText, empty, empty, empty);
        }

        /// <summary>
        /// Returns true both when the line was written and when a filter dropped it, and false when
        /// opening or writing the file threw. A true result therefore does not prove that a line
        /// reached the file.
        /// </summary>
        public bool Write(LogLevel level, string strModel, string strIP, string strProcess, string strLogText, string strLogTmp1, string strLogTmp2, string strLogTmp3)
        {
            if (SharedInstance.InhibitLog)
            {
                return true;
            }
            if (!this.m_bLogging)
            {
                return true;
            }
            if (!this.IsOutputLogLevel(level))
            {
                return true;
            }
            // The mutex is taken after the filters, so dropped levels cost no cross-process wait.
            try
            {
                this.m_LogWriteMutex.WaitOne();
            }
            catch (AbandonedMutexException)
            {
                // Another holder died while owning the mutex; this thread now owns it, so the
                // write goes on and the finally block below releases it.
            }
            bool bResult = false;
            try
            {
                // If AppendText throws, nothing needs closing; if a later line throws, the using
                // block still closes the writer before the catch below.
                using (StreamWriter writer = File.AppendText(this.m_strLogFileName))
                {
                    StringBuilder builder = new StringBuilder();
                    // The format puts a tab between date and time, so a line has ten tab-separated
                    // columns: date, time, level letter and the seven caller fields. A null field
                    // appends nothing and leaves an empty column.
                    builder.Append(DateTime.Now.ToString("yyyy/MM/dd\tHH:mm:ss.ffffff"));
                    builder.Append("\t");
                    builder.Append(this.LogLevelToString(level));
                    builder.Append("\t");
                    builder.Append(strModel);
                    builder.Append("\t");
                    builder.Append(strIP);
                    builder.Append("\t");
                    builder.Append(strProcess);
                    builder.Append("\t");
                    builder.Append(strLogText);
                    builder.Append("\t");
                    builder.Append(strLogTmp1);
                    builder.Append("\t");
                    builder.Append(strLogTmp2);
                    builder.Append("\t");
                    builder.Append(strLogTmp3);
                    writer.WriteLine(builder.ToString());
                    writer.Close();
                }
                bResult = true;
            }
            catch (UnauthorizedAccessException exception)
            {
                Trace.WriteLine(exception.ToString());
            }
            catch (Exception exception)
            {
                bResult = false;
                Trace.WriteLine(exception.ToString());
            }
            finally
            {
                // Runs on every path after WaitOne, including the abandoned-mutex case, so the
                // next writer is not left waiting.
                this.m_LogWriteMutex.ReleaseMutex();
            }
            return bResult;
        }

        /// <summary>
        /// Maps each level to its one-letter column value; a value outside the enum gives an empty
        /// string.
        /// </summary>
        private string LogLevelToString(LogLevel level)
        {
            string str = string.Empty;
            switch (level)
            {
                case LogLevel.Information:
                    str = "I";
                    break;

                case LogLevel.Verbose:
                    str = "V";
                    break;

                case LogLevel.Error:
                    str = "E";
                    break;

                case LogLevel.Warning:
                    str = "W";
                    break;

                case LogLevel.Critical:
                    str = "C";
                    break;

                case LogLevel.Debug:
                    str = "D";
                    break;
            }
            return str;
        }

        /// <summary>
        /// Looks up the flag for the level; a value outside the enum gives false, so Write drops
        /// it.
        /// </summary>
        private bool IsOutputLogLevel(LogLevel level)
        {
            bool flag = false;
            switch (level)
            {
                case LogLevel.Information:
                    flag = this.m_bOutput_I;
                    break;

                case LogLevel.Verbose:
                    flag = this.m_bOutput_V;
                    break;

                case LogLevel.Error:
                    flag = this.m_bOutput_E;
                    break;

                case LogLevel.Warning:
                    flag = this.m_bOutput_W;
                    break;

                case LogLevel.Critical:
                    flag = this.m_bOutput_C;
                    break;

                case LogLevel.Debug:
                    flag = this.m_bOutput_D;
                    break;
            }
            return flag;
        }

        /// <summary>
        /// Releases only the mutex handle, and only on the disposing path; this class declares no
        /// finalizer.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.DisposeLogWriteMutex();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Creates the log folder if it is missing, then trims it in two passes. The first pass
        /// deletes the oldest Action_ files until at most LocCnt remain. The second zips and
        /// deletes every Action_*.log dated before today. A failed delete is logged through Write
        /// and the loop carries on.
        /// </summary>
        public void InitialSettintLog()
        {
            string directoryName = Path.GetDirectoryName(this.m_strLogFileName);
            if (!Directory.Exists(directoryName))
            {
                Directory.CreateDirectory(directoryName);
            }
            // The pattern also matches the extensionless archives made by the second pass, so
            // archives and logs count together toward LocCnt. Sorting by name puts the oldest
            // yyyyMMdd first.
            string[] files = Directory.GetFiles(directoryName, "Action_*");
            Array.Sort<string>(files);
            int length = files.Length;
            if (length > this.m_nLocCnt)
            {
                // Deletes the first length - LocCnt names. With 33 files and LocCnt 30, i runs 2,
                // 1, 0 and removes the three oldest, leaving 30.
                for (int i = length - this.m_nLocCnt - 1; 0 <= i; i--)
                {
                    try
                    {
                        File.Delete(files[i]);
                    }
                    catch (Exception exception)
                    {
                        string empty = string.Empty;
                        this.Write(LogLevel.Error, empty, empty, "操作ログ出力", "AppLogCtrl::InitialSettintLog()", "過去ファイルの削除", exception.Message, empty);
                    }
                }
            }
            string strToday = DateTime.Now.ToString("yyyyMMdd");
            string[] logFiles = Directory.GetFiles(directoryName, "Action_*.log");
            for (int index = 0; index < logFiles.Length; index++)
            {
                string path = logFiles[index];
                // Stripping the prefix and the extension leaves the eight-digit yyyyMMdd part.
                // Both strings have the same fixed width, so a positive Compare means the file's
                // date is before today, and today's own log is left alone.
                string strDate = Path.GetFileName(path).Replace("Action_", "");
                strDate = strDate.Replace(".log", "");
                if (0 < string.Compare(strToday, strDate))
                {
                    // The zip is saved under the log path with its extension removed; inside the
                    // archive the log keeps its name, in a folder named by the date.
                    string zipFileName = Path.Combine(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path));
                    using (ZipFile zip = new ZipFile())
                    {
                        // The archive is protected with the password held in
                        // SaCommonDefine.ZipPassActionLog.
                        zip.Password = SaCommonDefine.ZipPassActionLog;
                        zip.AddFile(path, strDate);
                        zip.Save(zipFileName);
                    }
                    try
                    {
                        // The log is deleted only after Save has returned, so if zipping throws,
                        // the log file stays where it is.
                        File.Delete(path);
                    }
                    catch (Exception exception)
                    {
                        string empty = string.Empty;
                        this.Write(LogLevel.Error, empty, empty, "操作ログ出力", "AppLogCtrl::InitialSettintLog()", "過去ファイルの削除", exception.Message, empty);
                    }
                }
            }
        }

        public bool EnableLogging
        {
            get
            {
                return this.m_bLogging;
            }
            set
            {
                this.m_bLogging = value;
            }
        }

        /// <summary>
        /// Read by InitialSettintLog; with a value of 0, the first pass deletes every Action_ file.
        /// </summary>
        public int LocCnt
        {
            get
            {
                return this.m_nLocCnt;
            }
            set
            {
                this.m_nLocCnt = value;
            }
        }

        /// <summary>
        /// Setting this sends later writes and InitialSettintLog to the new path, but the mutex
        /// chosen in the constructor stays the same.
        /// </summary>
        public string LogFileName
        {
            get
            {
                return this.m_strLogFileName;
            }
            set
            {
                this.m_strLogFileName = value;
            }
        }

        public bool Output_C
        {
            get
            {
                return this.m_bOutput_C;
            }
            set
            {
                this.m_bOutput_C = value;
            }
        }

        public bool Output_D
        {
            get
            {
                return this.m_bOutput_D;
            }
            set
            {
                this.m_bOutput_D = value;
            }
        }

        public bool Output_E
        {
            get
            {
                return this.m_bOutput_E;
            }
            set
            {
                this.m_bOutput_E = value;
            }
        }

        public bool Output_I
        {
            get
            {
                return this.m_bOutput_I;
            }
            set
            {
                this.m_bOutput_I = value;
            }
        }

        public bool Output_V
        {
            get
            {
                return this.m_bOutput_V;
            }
            set
            {
                this.m_bOutput_V = value;
            }
        }

        public bool Output_W
        {
            get
            {
                return this.m_bOutput_W;
            }
            set
            {
                this.m_bOutput_W = value;
            }
        }

        public enum LogLevel
        {
            Information,
            Verbose,
            Error,
            Warning,
            Critical,
            Debug
        }
    }
}
