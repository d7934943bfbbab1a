namespace Lorvolin.Bus.AdminConsole.WelviVik.Tests
{
    using System;
    using System.IO;
    using Xunit;

    /// <summary>
    /// Tests that set SharedInstance run one at a time in this collection.
    /// </summary>
    [CollectionDefinition("SharedInstance", DisableParallelization = true)]
    public class SharedInstanceCollection
    {
    }

    /// <summary>
    /// A new temp folder, removed with its files on Dispose; puts SharedInstance back as it was.
    /// </summary>
    public sealed class TestFolder : IDisposable
    {
        private readonly string m_strAppDataPath = SharedInstance.AppDataPath;
        private readonly string m_strEvaluationFlag = SharedInstance.EvaluationFlag;
        private readonly bool m_bInhibitLog = SharedInstance.InhibitLog;
        private readonly AppLogCtrl m_AppLog = SharedInstance.AppLog;

        public TestFolder()
        {
            this.Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(this.Path);
        }

        public string Path { get; private set; }

        public string File(string name)
        {
            return System.IO.Path.Combine(this.Path, name);
        }

        public void Dispose()
        {
            SharedInstance.AppDataPath = this.m_strAppDataPath;
            SharedInstance.EvaluationFlag = this.m_strEvaluationFlag;
            SharedInstance.InhibitLog = this.m_bInhibitLog;
            SharedInstance.AppLog = this.m_AppLog;
            Directory.Delete(this.Path, true);
        }
    }
}
