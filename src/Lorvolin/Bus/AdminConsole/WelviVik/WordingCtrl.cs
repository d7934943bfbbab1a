namespace Lorvolin.Bus.AdminConsole.WelviVik
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Text;

    /// <summary>
    /// Holds one language's wording keyed by integer word id, loaded from tab-separated Unicode
    /// files whose header row names the language columns. Methods return eRET values as ints rather
    /// than throwing.
    /// </summary>
    public class WordingCtrl
    {
        private string m_strLastOsError;
        private int m_nLanguage;
        /// <summary>
        /// Index order must match LanguageType, since nLanguage picks the header text to look for;
        /// a value outside 0 to 10 throws when indexed.
        /// </summary>
        private string[] m_HdrLangArry = new string[] { "Japanese", "English", "French", "Italian", "German", "Spanish", "Russian", "Chinese", "Thai", "Portugal", "Vietnam" };
        private Hashtable m_WordTable = new Hashtable();

        public WordingCtrl()
        {
            this.Clear();
        }

        public string GetWord(int nWordId)
        {
            string str;
            StringBuilder builder = null;
            int num = this.GetWord(nWordId, ref builder);
            if (0 == num)
            {
                str = builder.ToString();
            }
            else
            {
                // The exception carries the eRET code of the failure: ERR_WORD_NOT_FOUND,
                // ERR_BEFORE_CALL_LOADFILE_METHOD for an empty table, or ERR.
                throw new WordingException(num, nWordId);
            }
            return str;
        }

        public int GetWord(int nWordId, ref StringBuilder pstrWord)
        {
            int num = 0;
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
                string str = (string)this.m_WordTable[nWordId];
                // On success the caller's builder is replaced with a new one; on any failure it is
                // left as it was.
                pstrWord = new StringBuilder(str);
            }
            catch (ArgumentOutOfRangeException exception)
            {
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.WriteOld(exception.ToString());
                }
                this.m_strLastOsError = exception.Message;
                num = (int)eRET.ERR;
            }
            catch (Exception exception2)
            {
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.WriteOld(exception2.ToString());
                }
                this.m_strLastOsError = exception2.Message;
                num = (int)eRET.ERR;
            }
            return num;
        }

        public int GetWord(int nWordId, ref string pstrWord)
        {
            StringBuilder builder = null;
            int num = this.GetWord(nWordId, ref builder);
            if (0 != num)
            {
                return num;
            }
            pstrWord = builder.ToString();
            return 0;
        }

        /// <summary>
        /// Turns file text into display text: a doubled quote becomes one quote, a lone quote is
        /// dropped, and the two characters backslash-n and backslash-t become CRLF and a tab. For
        /// example, the text a""b\nc becomes a"b, a line break, then c.
        /// </summary>
        public static void AdjustWording(ref string strWord)
        {
            if (!string.IsNullOrEmpty(strWord))
            {
                StringBuilder builder = new StringBuilder();
                int num = 0;
                int num2 = 1;
                do
                {
                    // Checking num2 first keeps the lookahead inside the string when the last
                    // character is being handled.
                    if ((num2 < strWord.Length) && ('"' == strWord[num]) && ('"' == strWord[num2]))
                    {
                        builder.Append("\"");
                        // Advancing here and again at the loop end skips both characters of the
                        // pair.
                        num++;
                        num2++;
                    }
                    else if ('"' != strWord[num])
                    {
                        if ((num2 < strWord.Length) && ('\\' == strWord[num]) && ('n' == strWord[num2]))
                        {
                            builder.Append("\r\n");
                            num++;
                            num2++;
                        }
                        else if ((num2 < strWord.Length) && ('\\' == strWord[num]) && ('t' == strWord[num2]))
                        {
                            builder.Append("\t");
                            num++;
                            num2++;
                        }
                        else
                        {
                            builder.Append(strWord[num]);
                        }
                    }
                    num++;
                    num2++;
                }
                while (num < strWord.Length);
                strWord = builder.ToString();
            }
        }

        protected void Clear()
        {
            this.m_strLastOsError = string.Empty;
            this.m_WordTable.Clear();
            // The language stays UNKNOWN until a load succeeds.
            this.m_nLanguage = (int)LanguageType.UNKNOWN;
        }

        protected bool IsValidWordId(string strWordId)
        {
            if (string.IsNullOrEmpty(strWordId))
            {
                return false;
            }
            // Nine digits always fit in an int, so a string this short overflows only through a
            // sign or spaces; longer ids are rejected outright.
            if ((int)MaxSize.MaxWordIdLen < strWordId.Length)
            {
                return false;
            }
            int num = -1;
            try
            {
                num = Convert.ToInt32(strWordId);
            }
            catch (ArgumentNullException exception)
            {
                this.m_strLastOsError = exception.Message;
            }
            catch (FormatException exception2)
            {
                this.m_strLastOsError = exception2.Message;
            }
            catch (OverflowException exception3)
            {
                this.m_strLastOsError = exception3.Message;
            }
            // Zero, negative or unparsable ids all count as invalid because num stays at or below
            // zero.
            return 0 < num;
        }

        /// <summary>
        /// Files are loaded in order into the same table, and the first failure stops the rest.
        /// Words loaded from earlier files stay in the table unless that failure was a bad id,
        /// which clears the table.
        /// </summary>
        public int LoadFile(int nLanguage, string[] pstrFiles)
        {
            if (null == pstrFiles)
            {
                return (int)eRET.ErrBadParm;
            }
            for (int num2 = 0; num2 < pstrFiles.Length; num2++)
            {
                int num = this.LoadFile(nLanguage, pstrFiles[num2]);
                if (0 != num)
                {
                    return num;
                }
            }
            return 0;
        }

        public int LoadFile(int nLanguage, string pstrPathFile)
        {
            FileStream stream = null;
            StreamReader reader = null;
            int num = 0;
            int index = -1;
            string[] strArray = null;
            string[] strArray2 = null;
            string str = null;
            List<string> list = new List<string>();
            try
            {
                stream = new FileStream(pstrPathFile, FileMode.Open, FileAccess.Read);
                reader = new StreamReader(stream);
                // Without a byte order mark the reader falls back to UTF-8, so it is replaced with
                // one that reads UTF-16 little-endian. The new reader starts at the stream's
                // current position.
                if (Encoding.Unicode != reader.CurrentEncoding)
                {
                    reader = new StreamReader(stream, Encoding.Unicode);
                }
                // An empty file makes ReadLine return null, and Split then throws; that is caught
                // and reported as ERR_FILE.
                strArray2 = reader.ReadLine().Split('\t');
                // The search starts at 1 because column 0 holds the word id.
                int num3 = 1;
                while ((num3 < strArray2.Length) && (0 != string.Compare(this.m_HdrLangArry[nLanguage], strArray2[num3])))
                {
                    num3++;
                }
                if (num3 == strArray2.Length)
                {
                    // The finally block still closes the file on this early return.
                    return (int)eRET.ERR_BAD_PARAM_LANG;
                }
                index = num3;
                while (0 <= reader.Peek())
                {
                    list.Add(reader.ReadLine());
                }
                strArray = list.ToArray();
            }
            catch (ArgumentOutOfRangeException exception)
            {
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.WriteOld(exception.ToString());
                }
                this.m_strLastOsError = exception.Message;
                num = (int)eRET.ERR_FILE;
            }
            catch (Exception exception2)
            {
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.WriteOld(exception2.ToString());
                }
                this.m_strLastOsError = exception2.Message;
                num = (int)eRET.ERR_FILE;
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
            if (0 != num)
            {
                return num;
            }
            int count = strArray.Length;
            str = null;
            for (int num4 = 0; num4 < count; num4++)
            {
                strArray2 = strArray[num4].Split('\t');
                // Rows with an empty first column, such as blank lines, are skipped rather than
                // treated as errors.
                if (!string.IsNullOrEmpty(strArray2[0]))
                {
                    if (!this.IsValidWordId(strArray2[0]))
                    {
                        // A single bad id throws away the whole table, including words from files
                        // loaded earlier, and returns ERR_INVALID_FORMAT_WORD_ID.
                        num = (int)eRET.ERR_INVALID_FORMAT_WORD_ID;
                        this.Clear();
                        break;
                    }
                    // A row with fewer columns than the language index, such as a missing
                    // translation, gives an empty word, as an empty column does.
                    str = (index < strArray2.Length) ? strArray2[index] : string.Empty;
                    AdjustWording(ref str);
                    // The first occurrence of an id wins, and later duplicates are only reported
                    // to the debug output.
                    if (this.m_WordTable.ContainsKey(Convert.ToInt32(strArray2[0])))
                    {
                        Debug.WriteLine(string.Format("Duplicated word id: {0}", strArray2[0]));
                    }
                    else
                    {
                        this.m_WordTable.Add(Convert.ToInt32(strArray2[0]), str);
                    }
                }
            }
            // This is set even after a bad-id failure, so Language can name a language while the
            // table is empty.
            this.m_nLanguage = nLanguage;
            return num;
        }

        /// <summary>
        /// Loads like LoadFile but marks each word with its id, so "Save" under id 12 is stored as
        /// "[12]Save". Words that parse as a non-zero integer are kept unmarked.
        /// </summary>
        public int LoadFileWithWordId(int nLanguage, string[] pstrFiles)
        {
            FileStream stream = null;
            StreamReader reader = null;
            int num2 = 0;
            int index = -1;
            string[] strArray = null;
            string[] strArray2 = null;
            string str = null;
            List<string> list = new List<string>();
            if (null == pstrFiles)
            {
                return (int)eRET.ErrBadParm;
            }
            int num4 = 0;
            for (int num5 = 0; num5 < pstrFiles.Length; num5++)
            {
                str = pstrFiles[num5];
                stream = null;
                reader = null;
                num2 = 0;
                index = -1;
                strArray = null;
                list = new List<string>();
                try
                {
                    stream = new FileStream(str, FileMode.Open, FileAccess.Read);
                    reader = new StreamReader(stream);
                    if (Encoding.Unicode != reader.CurrentEncoding)
                    {
                        reader = new StreamReader(stream, Encoding.Unicode);
                    }
                    strArray2 = reader.ReadLine().Split('\t');
                    int num6 = 1;
                    while ((num6 < strArray2.Length) && (0 != string.Compare(this.m_HdrLangArry[nLanguage], strArray2[num6])))
                    {
                        num6++;
                    }
                    if (num6 == strArray2.Length)
                    {
                        // A missing language column stops the loop and skips the remaining files,
                        // while the words from earlier files are kept.
                        return (int)eRET.ERR_BAD_PARAM_LANG;
                    }
                    index = num6;
                    while (0 <= reader.Peek())
                    {
                        list.Add(reader.ReadLine());
                    }
                    strArray = list.ToArray();
                }
                catch (ArgumentOutOfRangeException exception)
                {
                    if (null != SharedInstance.AppLog)
                    {
                        SharedInstance.AppLog.WriteOld(exception.ToString());
                    }
                    this.m_strLastOsError = exception.Message;
                    num2 = (int)eRET.ERR_FILE;
                }
                catch (Exception exception2)
                {
                    if (null != SharedInstance.AppLog)
                    {
                        SharedInstance.AppLog.WriteOld(exception2.ToString());
                    }
                    this.m_strLastOsError = exception2.Message;
                    num2 = (int)eRET.ERR_FILE;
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
                if (0 != num2)
                {
                    return num2;
                }
                int num7 = strArray.Length;
                string str2 = null;
                for (int num8 = 0; num8 < num7; num8++)
                {
                    strArray2 = strArray[num8].Split('\t');
                    if (!string.IsNullOrEmpty(strArray2[0]))
                    {
                        if (!this.IsValidWordId(strArray2[0]))
                        {
                            this.Clear();
                            num4 = (int)eRET.ERR_INVALID_FORMAT_WORD_ID;
                            // The break leaves only this file's rows; the next file still loads
                            // into the table that was just cleared, and this code is returned at
                            // the end.
                            break;
                        }
                        str2 = (index < strArray2.Length) ? strArray2[index] : string.Empty;
                        AdjustWording(ref str2);
                        if (this.m_WordTable.ContainsKey(Convert.ToInt32(strArray2[0])))
                        {
                            Debug.WriteLine(string.Format("Duplicated word id: {0}", strArray2[0]));
                        }
                        else
                        {
                            if (this.m_WordTable != null)
                            {
                                int result = 0;
                                int.TryParse(str2, out result);
                                // TryParse leaves result at 0 on failure, so any text that is not
                                // a number, or is "0", gets the id prefix.
                                if (0 == result)
                                {
                                    StringBuilder builder = new StringBuilder();
                                    builder.Append("[");
                                    builder.Append(strArray2[0]);
                                    builder.Append("]");
                                    builder.Append(str2);
                                    str2 = builder.ToString();
                                }
                            }
                            this.m_WordTable.Add(Convert.ToInt32(strArray2[0]), str2);
                        }
                    }
                }
                this.m_nLanguage = nLanguage;
            }
            return num4;
        }

        public int SetWord(int nWordId, string pstrWord)
        {
            int num = 0;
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
                // Only an id that is already present can be replaced; this never adds a new id.
                this.m_WordTable[nWordId] = pstrWord;
            }
            catch (ArgumentOutOfRangeException exception)
            {
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.WriteOld(exception.ToString());
                }
                this.m_strLastOsError = exception.Message;
                num = (int)eRET.ERR;
            }
            catch (Exception exception2)
            {
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.WriteOld(exception2.ToString());
                }
                this.m_strLastOsError = exception2.Message;
                num = (int)eRET.ERR;
            }
            return num;
        }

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
