/*
 * Loads wording tables from tab-separated text files into a hash table that maps an int word id to
 * its text for one language, and answers lookups by id. The first row of each file names the
 * languages from column 1 onward. A load picks the column that matches m_HdrLangArry[nLanguage],
 * unescapes each cell with AdjustWording and keeps the first text seen for each id, so loading
 * several files merges them. GetWord and SetWord need a prior load that put words in the table.
 * Methods return eRET values as ints and leave the last caught exception message in LastOsError.
 */
namespace Lorvolin.Bus.AdminConsole.WelviVik
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Text;

    public class WordingCtrl
    {
        /// <summary>
        /// Message of the last caught exception. GetWord and SetWord reset it at the start; the
        /// load methods do not.
        /// </summary>
        private string m_strLastOsError;
        private int m_nLanguage;
        /// <summary>
        /// Header names indexed by nLanguage, in the same order as LanguageType, from JPN 0 to VIE
        /// 10. A file header must spell the name exactly, because the default string.Compare is
        /// case-sensitive.
        /// </summary>
        private string[] m_HdrLangArry = new string[] { "Japanese", "English", "French", "Italian", "German", "Spanish", "Russian", "Chinese", "Thai", "Portugal", "Vietnam" };
        /// <summary>
        /// Keys are int word ids and values are the adjusted texts; Clear empties the table and
        /// each load adds to it.
        /// </summary>
        private Hashtable m_WordTable = new Hashtable();

        public WordingCtrl()
        {
            this.Clear();
        }

        public string GetWord(int nWordId)
        {
            string strWord;
            StringBuilder builder = null;
            int nRet = this.GetWord(nWordId, ref builder);
            if (0 == nRet)
            {
                strWord = builder.ToString();
            }
            else
            {
                // The exception carries the eRET code of the failure: ERR_WORD_NOT_FOUND,
                // ERR_BEFORE_CALL_LOADFILE_METHOD for an empty table, or ERR.
                throw new WordingException(nRet, nWordId);
            }
            return strWord;
        }

        /// <summary>
        /// Checks run in order: empty table, missing id, then the read. On success pstrWord is
        /// replaced by a new builder holding the text; on any error code it is left as passed in.
        /// </summary>
        public int GetWord(int nWordId, ref StringBuilder pstrWord)
        {
            int nRet = 0;
            this.m_strLastOsError = string.Empty;
            try
            {
                // An empty table returns ERR_BEFORE_CALL_LOADFILE_METHOD so a caller can tell
                // "nothing loaded" apart from a missing id.
                if (0 == this.m_WordTable.Count)
                {
                    return (int)eRET.ERR_BEFORE_CALL_LOADFILE_METHOD;
                }
                if (!this.m_WordTable.ContainsKey(nWordId))
                {
                    return (int)eRET.ERR_WORD_NOT_FOUND;
                }
                string strWord = (string)this.m_WordTable[nWordId];
                pstrWord = new StringBuilder(strWord);
            }
            catch (ArgumentOutOfRangeException exception)
            {
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.WriteOld(exception.ToString());
                }
                this.m_strLastOsError = exception.Message;
                nRet = (int)eRET.ERR;
            }
            catch (Exception exception)
            {
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.WriteOld(exception.ToString());
                }
                this.m_strLastOsError = exception.Message;
                nRet = (int)eRET.ERR;
            }
            return nRet;
        }

        /// <summary>
        /// Same lookup as the StringBuilder overload; pstrWord is assigned only when the code is 0.
        /// </summary>
        public int GetWord(int nWordId, ref string pstrWord)
        {
            StringBuilder builder = null;
            int nRet = this.GetWord(nWordId, ref builder);
            if (0 != nRet)
            {
                return nRet;
            }
            pstrWord = builder.ToString();
            return 0;
        }

        /// <summary>
        /// Unescapes a cell in place. A doubled quote becomes one quote, a lone quote is dropped,
        /// backslash-n becomes CRLF and backslash-t becomes a tab; everything else is copied. For a
        /// cell holding "A ""B""\n", with the outer quotes part of the text, the result is A "B"
        /// followed by CRLF. Null or empty input is left unchanged.
        /// </summary>
        public static void AdjustWording(ref string strWord)
        {
            if (!string.IsNullOrEmpty(strWord))
            {
                StringBuilder builder = new StringBuilder();
                int index = 0;
                int nextIndex = 1;
                do
                {
                    // Checking nextIndex first keeps the lookahead inside the string when the
                    // last character is being handled.
                    if ((nextIndex < strWord.Length) && ('"' == strWord[index]) && ('"' == strWord[nextIndex]))
                    {
                        builder.Append("\"");
                        // These increments, together with the ones at the end of the loop, move
                        // both indexes by two, so the second character of the pair is skipped.
                        index++;
                        nextIndex++;
                    }
                    else if ('"' != strWord[index])
                    {
                        if ((nextIndex < strWord.Length) && ('\\' == strWord[index]) && ('n' == strWord[nextIndex]))
                        {
                            builder.Append("\r\n");
                            index++;
                            nextIndex++;
                        }
                        else if ((nextIndex < strWord.Length) && ('\\' == strWord[index]) && ('t' == strWord[nextIndex]))
                        {
                            builder.Append("\t");
                            index++;
                            nextIndex++;
                        }
                        else
                        {
                            builder.Append(strWord[index]);
                        }
                    }
                    index++;
                    nextIndex++;
                }
                while (index < strWord.Length);
                strWord = builder.ToString();
            }
        }

        /// <summary>
        /// Empties the table and resets the language and the last error. The constructor calls it,
        /// and so does a load that meets an invalid word id, which drops every word loaded so far.
        /// </summary>
        protected void Clear()
        {
            this.m_strLastOsError = string.Empty;
            this.m_WordTable.Clear();
            // The language stays UNKNOWN until a load succeeds.
            this.m_nLanguage = (int)LanguageType.UNKNOWN;
        }

        /// <summary>
        /// Accepts ids of 1 to 9 characters that parse to a positive int. "105" is valid; "0" and
        /// "-3" are not; "abc" fails to parse and leaves its message in LastOsError.
        /// </summary>
        protected bool IsValidWordId(string strWordId)
        {
            if (string.IsNullOrEmpty(strWordId))
            {
                return false;
            }
            // A limit of nine characters keeps the value within int range, so the later
            // Convert.ToInt32 calls on a validated id cannot overflow.
            if ((int)MaxSize.MaxWordIdLen < strWordId.Length)
            {
                return false;
            }
            int nWordId = -1;
            try
            {
                nWordId = Convert.ToInt32(strWordId);
            }
            catch (ArgumentNullException exception)
            {
                this.m_strLastOsError = exception.Message;
            }
            catch (FormatException exception)
            {
                this.m_strLastOsError = exception.Message;
            }
            catch (OverflowException exception)
            {
                this.m_strLastOsError = exception.Message;
            }
            // Zero, negative or unparsable ids all count as invalid because nWordId stays at or
            // below zero.
            return 0 < nWordId;
        }

        /// <summary>
        /// Loads the files in order into the same table and stops at the first non-zero code. Words
        /// from earlier files stay loaded unless that code came from an invalid id, which clears
        /// the table. A null array gives ErrBadParm; an empty one returns 0 without loading
        /// anything.
        /// </summary>
        public int LoadFile(int nLanguage, string[] pstrFiles)
        {
            if (null == pstrFiles)
            {
                return (int)eRET.ErrBadParm;
            }
            for (int i = 0; i < pstrFiles.Length; i++)
            {
                int nRet = this.LoadFile(nLanguage, pstrFiles[i]);
                if (0 != nRet)
                {
                    return nRet;
                }
            }
            return 0;
        }

        /// <summary>
        /// Reads the whole file and closes it in the finally block before parsing any rows, so
        /// ERR_FILE and ERR_BAD_PARAM_LANG come back before the table is touched.
        /// </summary>
        public int LoadFile(int nLanguage, string pstrPathFile)
        {
            FileStream stream = null;
            StreamReader reader = null;
            int nRet = 0;
            int langColumn = -1;
            string[] lines = null;
            string[] columns = null;
            string strWord = null;
            List<string> list = new List<string>();
            try
            {
                stream = new FileStream(pstrPathFile, FileMode.Open, FileAccess.Read);
                reader = new StreamReader(stream);
                // Before any read, a new StreamReader reports its default UTF-8, so this test
                // passes. The file is then decoded as UTF-16 little-endian unless a byte order
                // mark says otherwise.
                if (Encoding.Unicode != reader.CurrentEncoding)
                {
                    reader = new StreamReader(stream, Encoding.Unicode);
                }
                // An empty file makes ReadLine return null, and Split then throws; that is caught
                // and reported as ERR_FILE.
                columns = reader.ReadLine().Split('\t');
                // The search starts at column 1 because column 0 holds the word id. With the
                // header ID, Japanese, English and nLanguage 1, the loop stops at column 2. An
                // nLanguage outside 0 to 10 throws on the array index once there is a column to
                // compare, and that comes back as ERR_FILE.
                int column = 1;
                while ((column < columns.Length) && (0 != string.Compare(this.m_HdrLangArry[nLanguage], columns[column])))
                {
                    column++;
                }
                if (column == columns.Length)
                {
                    // The finally block still closes the file on this early return.
                    return (int)eRET.ERR_BAD_PARAM_LANG;
                }
                langColumn = column;
                // Peek returns -1 at the end of the stream, so every remaining line is collected,
                // blank ones included.
                while (0 <= reader.Peek())
                {
                    list.Add(reader.ReadLine());
                }
                lines = list.ToArray();
            }
            catch (ArgumentOutOfRangeException exception)
            {
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.WriteOld(exception.ToString());
                }
                this.m_strLastOsError = exception.Message;
                nRet = (int)eRET.ERR_FILE;
            }
            catch (Exception exception)
            {
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.WriteOld(exception.ToString());
                }
                this.m_strLastOsError = exception.Message;
                nRet = (int)eRET.ERR_FILE;
            }
            finally
            {
                if (null != reader)
                {
                    reader.Close();
                }
                if (null != stream)
                {
                    stream.Close();
                }
            }
            if (0 != nRet)
            {
                return nRet;
            }
            int count = lines.Length;
            strWord = null;
            for (int row = 0; row < count; row++)
            {
                columns = lines[row].Split('\t');
                // Rows with an empty first cell, such as blank lines, are skipped without a check.
                if (!string.IsNullOrEmpty(columns[0]))
                {
                    if (!this.IsValidWordId(columns[0]))
                    {
                        // A single bad id throws away the whole table, including words from files
                        // loaded earlier, and returns ERR_INVALID_FORMAT_WORD_ID.
                        nRet = (int)eRET.ERR_INVALID_FORMAT_WORD_ID;
                        this.Clear();
                        break;
                    }
                    // A row with fewer columns than the language index, such as a missing
                    // translation, gives an empty word, as an empty column does.
                    strWord = (langColumn < columns.Length) ? columns[langColumn] : string.Empty;
                    AdjustWording(ref strWord);
                    // The first text for an id wins. A later duplicate, in this file or another,
                    // is only written with Debug.WriteLine.
                    if (this.m_WordTable.ContainsKey(Convert.ToInt32(columns[0])))
                    {
                        Debug.WriteLine(string.Format("Duplicated word id: {0}", columns[0]));
                    }
                    else
                    {
                        this.m_WordTable.Add(Convert.ToInt32(columns[0]), strWord);
                    }
                }
            }
            // Reached both after a full load and after an invalid-id stop, so Language reports
            // nLanguage in either case.
            this.m_nLanguage = nLanguage;
            return nRet;
        }

        /// <summary>
        /// Works like LoadFile over each file, but a word whose text does not parse as a non-zero
        /// integer is stored with its id in brackets in front. Id 105 with the text Cancel becomes
        /// "[105]Cancel"; the text 42 stays "42". A file error or a missing language column returns
        /// at once, leaving earlier files' words in the table. An invalid-id code is held and
        /// returned at the end, unless a later file fails first.
        /// </summary>
        public int LoadFileWithWordId(int nLanguage, string[] pstrFiles)
        {
            FileStream stream = null;
            StreamReader reader = null;
            int nFileRet = 0;
            int langColumn = -1;
            string[] lines = null;
            string[] columns = null;
            string strPathFile = null;
            List<string> list = new List<string>();
            if (null == pstrFiles)
            {
                return (int)eRET.ErrBadParm;
            }
            int nRet = 0;
            for (int i = 0; i < pstrFiles.Length; i++)
            {
                strPathFile = pstrFiles[i];
                // Per-file state is reset so that nothing from the previous file carries into this
                // one.
                stream = null;
                reader = null;
                nFileRet = 0;
                langColumn = -1;
                lines = null;
                list = new List<string>();
                try
                {
                    stream = new FileStream(strPathFile, FileMode.Open, FileAccess.Read);
                    reader = new StreamReader(stream);
                    if (Encoding.Unicode != reader.CurrentEncoding)
                    {
                        reader = new StreamReader(stream, Encoding.Unicode);
                    }
                    columns = reader.ReadLine().Split('\t');
                    int column = 1;
                    while ((column < columns.Length) && (0 != string.Compare(this.m_HdrLangArry[nLanguage], columns[column])))
                    {
                        column++;
                    }
                    if (column == columns.Length)
                    {
                        // The finally block still closes this file, and words from earlier files
                        // stay in the table.
                        return (int)eRET.ERR_BAD_PARAM_LANG;
                    }
                    langColumn = column;
                    while (0 <= reader.Peek())
                    {
                        list.Add(reader.ReadLine());
                    }
                    lines = list.ToArray();
                }
                catch (ArgumentOutOfRangeException exception)
                {
                    if (null != SharedInstance.AppLog)
                    {
                        SharedInstance.AppLog.WriteOld(exception.ToString());
                    }
                    this.m_strLastOsError = exception.Message;
                    nFileRet = (int)eRET.ERR_FILE;
                }
                catch (Exception exception)
                {
                    if (null != SharedInstance.AppLog)
                    {
                        SharedInstance.AppLog.WriteOld(exception.ToString());
                    }
                    this.m_strLastOsError = exception.Message;
                    nFileRet = (int)eRET.ERR_FILE;
                }
                finally
                {
                    if (null != reader)
                    {
                        reader.Close();
                    }
                    if (null != stream)
                    {
                        stream.Close();
                    }
                }
                if (0 != nFileRet)
                {
                    return nFileRet;
                }
                int count = lines.Length;
                string strWord = null;
                for (int row = 0; row < count; row++)
                {
                    columns = lines[row].Split('\t');
                    if (!string.IsNullOrEmpty(columns[0]))
                    {
                        if (!this.IsValidWordId(columns[0]))
                        {
                            this.Clear();
                            nRet = (int)eRET.ERR_INVALID_FORMAT_WORD_ID;
                            // The break leaves only this file's rows; the next file still loads
                            // into the table that was just cleared, and this code is returned at
                            // the end.
                            break;
                        }
                        strWord = (langColumn < columns.Length) ? columns[langColumn] : string.Empty;
                        AdjustWording(ref strWord);
                        if (this.m_WordTable.ContainsKey(Convert.ToInt32(columns[0])))
                        {
                            Debug.WriteLine(string.Format("Duplicated word id: {0}", columns[0]));
                        }
                        else
                        {
                            if (this.m_WordTable != null)
                            {
                                int result = 0;
                                // TryParse leaves result at 0 when parsing fails, so non-numeric
                                // text and the text "0" both get the prefix; id 105 with "0"
                                // becomes "[105]0".
                                int.TryParse(strWord, out result);
                                if (0 == result)
                                {
                                    StringBuilder builder = new StringBuilder();
                                    builder.Append("[");
                                    builder.Append(columns[0]);
                                    builder.Append("]");
                                    builder.Append(strWord);
                                    strWord = builder.ToString();
                                }
                            }
                            this.m_WordTable.Add(Convert.ToInt32(columns[0]), strWord);
                        }
                    }
                }
                // Set after every file that was parsed, including one stopped by an invalid id.
                this.m_nLanguage = nLanguage;
            }
            return nRet;
        }

        /// <summary>
        /// Overwrites the text of an id that is already loaded; it cannot add ids. A new id returns
        /// ERR_WORD_NOT_FOUND, and an empty table returns ERR_BEFORE_CALL_LOADFILE_METHOD. The text
        /// is stored as given, without AdjustWording.
        /// </summary>
        public int SetWord(int nWordId, string pstrWord)
        {
            int nRet = 0;
            this.m_strLastOsError = string.Empty;
            try
            {
                if (0 == this.m_WordTable.Count)
                {
                    return (int)eRET.ERR_BEFORE_CALL_LOADFILE_METHOD;
                }
                if (!this.m_WordTable.ContainsKey(nWordId))
                {
                    return (int)eRET.ERR_WORD_NOT_FOUND;
                }
                this.m_WordTable[nWordId] = pstrWord;
            }
            catch (ArgumentOutOfRangeException exception)
            {
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.WriteOld(exception.ToString());
                }
                this.m_strLastOsError = exception.Message;
                nRet = (int)eRET.ERR;
            }
            catch (Exception exception)
            {
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.WriteOld(exception.ToString());
                }
                this.m_strLastOsError = exception.Message;
                nRet = (int)eRET.ERR;
            }
            return nRet;
        }

        /// <summary>
        /// LanguageType value set by the last load; it is UNKNOWN (-1) after Clear.
        /// </summary>
        public int Language
        {
            get
            {
                return this.m_nLanguage;
            }
        }

        public string LastOsError
        {
            get
            {
                return this.m_strLastOsError;
            }
        }

        private enum Column
        {
            WordId,
            WordText
        }

        /// <summary>
        /// Values match the indexes of m_HdrLangArry. LANG_MAX equals its length, 11, which is one
        /// past the last usable index.
        /// </summary>
        public enum LanguageType
        {
            UNKNOWN = -1,
            JPN = 0,
            ENG = 1,
            FRA = 2,
            ITA = 3,
            DEU = 4,
            ESP = 5,
            RUS = 6,
            CHN = 7,
            THA = 8,
            PRT = 9,
            VIE = 10,
            LANG_MAX = 11
        }

        private enum MaxSize
        {
            Dummy = 0,
            MemoryExpand = 2048,
            MaxWordIdLen = 9
        }

        /// <summary>
        /// Values are positional; the methods above return them as ints, so callers rely on this
        /// order.
        /// </summary>
        public enum eRET
        {
            /// <summary>
            /// OK is 0, the value each method here checks for success.
            /// </summary>
            OK,
            ERR,
            ErrBadParm,
            ERR_BAD_PARAM_LANG,
            ERR_FILE,
            ERR_WORD_NOT_FOUND,
            ERR_BEFORE_CALL_LOADFILE_METHOD,
            ERR_INVALID_FORMAT_WORD_ID
        }
    }
}
