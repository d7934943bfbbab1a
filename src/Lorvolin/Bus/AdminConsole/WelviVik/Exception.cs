/*
 * Exception types for the admin console that carry an integer error code, which is -1 when none is
 * given, and optionally a Windows Forms control. WordingException adds the word id of a failed
 * lookup; WordingCtrl.GetWord throws it with its eRET code as the error code.
 */
namespace Lorvolin.Bus.AdminConsole.WelviVik
{
    using System;
    using System.Runtime.Serialization;
    using System.Windows.Forms;

    [Serializable]
    public class AdminConsoleException : Exception
    {
        private int m_errorCode;
        private Control m_errorControl;

        /// <summary>
        /// Rebuilds the base exception state. The code comes back as -1, and ErrorControl is null
        /// after deserialization.
        /// </summary>
        protected AdminConsoleException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.m_errorCode = -1;
        }

        public AdminConsoleException(string message, Exception err) : base(message, err)
        {
            this.m_errorCode = -1;
        }

        public AdminConsoleException(string message) : base(message)
        {
            this.m_errorCode = -1;
        }

        public AdminConsoleException(int errorCode, Exception err) : base(string.Empty, err)
        {
            this.m_errorCode = errorCode;
        }

        /// <summary>
        /// Uses the base default message, unlike the (int, Exception) overload, which passes an
        /// empty string.
        /// </summary>
        public AdminConsoleException(int errorCode, Control errCtrl)
        {
            this.m_errorCode = errorCode;
            this.m_errorControl = errCtrl;
        }

        public AdminConsoleException(int errorCode)
        {
            this.m_errorCode = errorCode;
        }

        public AdminConsoleException()
        {
            this.m_errorCode = -1;
        }

        public int ErrorCode
        {
            get
            {
                return this.m_errorCode;
            }
        }

        public Control ErrorControl
        {
            get
            {
                return this.m_errorControl;
            }
        }
    }

    [Serializable]
    public class WordingException : AdminConsoleException
    {
        private string m_errMsg;
        private int m_wordId;

        public WordingException(int errorCode, int wordId) : base(errorCode)
        {
            this.m_wordId = wordId;
            // No constructor sets a message and there is no setter, so ErrorMessage is always
            // empty for this type.
            this.m_errMsg = string.Empty;
        }

        public string ErrorMessage
        {
            get
            {
                return this.m_errMsg;
            }
        }

        public int WordId
        {
            get
            {
                return this.m_wordId;
            }
        }
    }
}
