namespace Lorvolin.Bus.AdminConsole.WelviVik
{
    using System;

    /// <summary>
    /// Holds the console's shared settings and objects. A caller may set each of them.
    /// </summary>
    public static class SharedInstance
    {
        private static string m_strAppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        private static string m_strEvaluationFlag = string.Empty;
        private static bool m_bInhibitLog = false;
        private static AppLogCtrl m_AppLog = null;

        /// <summary>
        /// Folder, with no trailing separator, of the default daily log Action_yyyyMMdd.log.
        /// </summary>
        public static string AppDataPath
        {
            get
            {
                return m_strAppDataPath;
            }
            set
            {
                m_strAppDataPath = value;
            }
        }

        /// <summary>
        /// "1" marks an evaluation build, under which AppLogCtrl.WriteOld writes at Debug level.
        /// </summary>
        public static string EvaluationFlag
        {
            get
            {
                return m_strEvaluationFlag;
            }
            set
            {
                m_strEvaluationFlag = value;
            }
        }

        /// <summary>
        /// True stops every log line.
        /// </summary>
        public static bool InhibitLog
        {
            get
            {
                return m_bInhibitLog;
            }
            set
            {
                m_bInhibitLog = value;
            }
        }

        /// <summary>
        /// The shared action log; null until a caller sets it.
        /// </summary>
        public static AppLogCtrl AppLog
        {
            get
            {
                return m_AppLog;
            }
            set
            {
                m_AppLog = value;
            }
        }
    }
}
