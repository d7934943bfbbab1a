/*
 * Loads a wording file in the language given by number, then for each id from the third argument
 * on prints the id and its word to the console and writes the same pair to the action log. When
 * the load fails, or one id is missing, the name of the integer return code stands in for the
 * word. The log is set as SharedInstance.AppLog before the load, so failures inside WordingCtrl
 * reach the same file.
 */
namespace Lorvolin.Bus.AdminConsole.WelviVik.Examples
{
    using System;

    /// <summary>
    /// Prints the words of the given ids from a wording file, and writes one line per id to the
    /// default daily action log.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Needs the file, the language number and at least one id; with fewer arguments it
            // returns 1 and never touches the log.
            if (args.Length < 3)
            {
                Console.Error.WriteLine("Usage: WordingLogExample <wording file> <language number> <word id> [<word id> ...]");
                return 1;
            }
            // With a null file name the log writes to the daily Action_yyyyMMdd.log under
            // SharedInstance.AppDataPath, as the default-name test shows.
            using (AppLogCtrl log = new AppLogCtrl(null, true))
            {
                SharedInstance.AppLog = log;
                // Prunes and zips older daily logs before anything is written.
                log.InitialSettintLog();
                WordingCtrl wording = new WordingCtrl();
                int nRet = wording.LoadFile(int.Parse(args[1]), new string[] { args[0] });
                for (int i = 2; i < args.Length; i++)
                {
                    string strWord = null;
                    // After a failed load, every id gets that load's code name instead of a
                    // lookup.
                    if (0 == nRet)
                    {
                        try
                        {
                            strWord = wording.GetWord(int.Parse(args[i]));
                        }
                        catch (WordingException exception)
                        {
                            // The throwing overload carries the code, for example 5 for an id the
                            // file lacks, shown as its eRET name.
                            strWord = ((WordingCtrl.eRET)exception.ErrorCode).ToString();
                        }
                    }
                    else
                    {
                        strWord = ((WordingCtrl.eRET)nRet).ToString();
                    }
                    Console.WriteLine(args[i] + "\t" + strWord);
                    string empty = string.Empty;
                    // GetWord can return CRLF from an escaped "\n" in the file; it is written back
                    // as a literal backslash-n so one id stays on one log line.
                    log.Write(AppLogCtrl.LogLevel.Information, empty, empty, "WordingLogExample", "GetWord", args[i], strWord.Replace("\r\n", "\\n"), empty);
                }
                Console.WriteLine("Action log: " + log.LogFileName);
            }
            return 0;
        }
    }
}
