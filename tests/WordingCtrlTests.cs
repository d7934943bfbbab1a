/*
 * Checks WordingCtrl against tab-separated UTF-16 files built by WriteWording. It covers which
 * column a language reads, how words are unescaped, the integer code each failure returns, id
 * marking, and the logging of a failed load to SharedInstance.AppLog. The class joins the
 * "SharedInstance" collection because its last test sets that static log.
 */
namespace Lorvolin.Bus.AdminConsole.WelviVik.Tests
{
    using System.IO;
    using System.Text;
    using Xunit;

    [Collection("SharedInstance")]
    public class WordingCtrlTests
    {
        private const int ENG = (int)WordingCtrl.LanguageType.ENG;

        private static string WriteWording(TestFolder folder, string name, params string[] rows)
        {
            string path = folder.File(name);
            // Writes a header row "ID, Japanese, English" and CRLF-ended rows in Encoding.Unicode,
            // which is UTF-16 little-endian with a byte-order mark.
            File.WriteAllText(path, "ID\tJapanese\tEnglish\r\n" + string.Join("\r\n", rows) + "\r\n", Encoding.Unicode);
            return path;
        }

        [Fact]
        public void LoadFile_TakesTheLanguageColumnAndAdjustsIt()
        {
            using (TestFolder folder = new TestFolder())
            {
                // The rows include a blank line, an escaped word, a second row for id 1 and a row
                // that stops before the English column.
                string path = WriteWording(folder, "Wording.txt", "1\t保存\tSave", "", "2\t閉じる\tSay \"\"hi\"\"\\nand\\tgo", "1\t重複\tDuplicate", "4\t未訳");
                WordingCtrl wording = new WordingCtrl();

                Assert.Equal(0, wording.LoadFile(ENG, new[] { path }));
                Assert.Equal(ENG, wording.Language);
                // Id 1 reads "Save", so the later duplicate row does not replace the first.
                Assert.Equal("Save", wording.GetWord(1));
                // Doubled quotes become one quote, "\n" becomes CRLF and "\t" a tab.
                Assert.Equal("Say \"hi\"\r\nand\tgo", wording.GetWord(2));
                // A row without the language column reads as an empty word.
                Assert.Equal(string.Empty, wording.GetWord(4));

                Assert.Equal(0, wording.SetWord(1, "Store"));
                string word = null;
                Assert.Equal(0, wording.GetWord(1, ref word));
                Assert.Equal("Store", word);
                // SetWord only replaces loaded words; an unknown id gives 5, the same code as a
                // missing id in GetWord.
                Assert.Equal(5, wording.SetWord(3, "New"));
            }
        }

        [Fact]
        public void AdjustWording_DropsALoneQuoteAndKeepsATrailingBackslash()
        {
            string word = "a\"b\\";
            // A lone quote is removed, and a backslash with nothing after it is kept.
            WordingCtrl.AdjustWording(ref word);
            Assert.Equal("ab\\", word);
        }

        [Fact]
        public void ReturnCodes_ReportEachFailure()
        {
            using (TestFolder folder = new TestFolder())
            {
                WordingCtrl wording = new WordingCtrl();
                string word = null;
                // Before any successful load, GetWord and SetWord both return 6.
                Assert.Equal(6, wording.GetWord(1, ref word));
                Assert.Equal(6, wording.SetWord(1, "x"));
                // A null path array gives 2, a missing file 4, and a file without the requested
                // language column 3.
                Assert.Equal(2, wording.LoadFile(ENG, (string[])null));
                Assert.Equal(4, wording.LoadFile(ENG, folder.File("missing.txt")));

                string japaneseOnly = folder.File("Japanese.txt");
                File.WriteAllText(japaneseOnly, "ID\tJapanese\r\n1\t保存\r\n", Encoding.Unicode);
                Assert.Equal(3, wording.LoadFile(ENG, japaneseOnly));

                Assert.Equal(0, wording.LoadFile(ENG, WriteWording(folder, "Good.txt", "1\tA\tOne")));
                Assert.Equal(5, wording.GetWord(9, ref word));
                // The throwing overload reports both the code and the id that failed.
                WordingException error = Assert.Throws<WordingException>(() => wording.GetWord(9));
                Assert.Equal(5, error.ErrorCode);
                Assert.Equal(9, error.WordId);

                // A non-numeric id such as "x1" fails the whole load with 7, and the earlier good
                // load no longer answers, so lookups return 6 again.
                Assert.Equal(7, wording.LoadFile(ENG, WriteWording(folder, "Bad.txt", "2\tB\tTwo", "x1\tC\tBad")));
                Assert.Equal(6, wording.GetWord(1, ref word));
            }
        }

        [Fact]
        public void LoadFileWithWordId_MarksWordsWithTheirId()
        {
            using (TestFolder folder = new TestFolder())
            {
                WordingCtrl wording = new WordingCtrl();
                // "Save" and the empty word get the "[id]" prefix, while the word "5" is expected
                // unmarked.
                Assert.Equal(0, wording.LoadFileWithWordId(ENG, new[] { WriteWording(folder, "Wording.txt", "12\t保存\tSave", "13\t五\t5", "14\t未訳") }));
                Assert.Equal("[12]Save", wording.GetWord(12));
                Assert.Equal("5", wording.GetWord(13));
                Assert.Equal("[14]", wording.GetWord(14));
            }
        }

        [Fact]
        public void LoadFile_WritesAFailureToTheSharedLog()
        {
            using (TestFolder folder = new TestFolder())
            using (AppLogCtrl log = new AppLogCtrl(folder.File("Action_test.log"), true))
            {
                SharedInstance.AppLog = log;
                Assert.Equal(4, new WordingCtrl().LoadFile(ENG, folder.File("missing.txt")));
                string text = File.ReadAllText(log.LogFileName);
                Assert.Contains("\tE\t", text);
                // A missing file is logged at level E with the exception's type name in the text.
                Assert.Contains("FileNotFoundException", text);
            }
        }
    }
}
