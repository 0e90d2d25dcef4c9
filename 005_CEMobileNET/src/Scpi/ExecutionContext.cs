/*
 * Carries the state that a sequence of instructions shares while one SCPI message is built and its
 * response is read. This includes the input and output streams fixed at construction, the queue of
 * values the instructions consume in order, and flags that change how they write. Reset restores
 * only the per-message flags; Values, Parameters, FormatType, ResponseConversion and MultiResponse
 * keep whatever was last assigned.
 */
using System;
using System.Collections.Generic;
using StrB = System.Text.StringBuilder;
using System.Threading;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Keysight.CommandExpert.Scpi
{
    public class ExecutionContext
    {
        public ExecutionContext(ScpiStream inputStream, ScpiStream outputStream)
        {
            InputStream = inputStream;
            OutputStream = outputStream;
            // Starts with the same flag values that Reset restores.
            Reset();
        }

        public ScpiStream InputStream { get; private set; }
        public ScpiStream OutputStream { get; private set; }

        #region FORWARD PARSING...

        public Queue<object> Values
        {
            get;
            set;
        }

        public Queue<string> Parameters
        {
            get;
            set;
        }

        /// <summary>
        /// While true, AppendParameter writes a space before its value. It sets this to false after
        /// the first parameter, so later parameters get the separator instead.
        /// </summary>
        public bool FirstParameter
        {
            get;
            set;
        }

        public bool Reduced
        {
            get;
            set;
        }

        public Exception Exception
        {
            get;
            set;
        }

        #endregion

        #region BACKWARD PARSING...

        public FormatStringType FormatType
        {
            get;
            set;
        }

        public Queue<string> ResponseConversion
        {
            get;
            set;
        }

        public bool MultiResponse
        {
            get;
            set;
        }

        public bool IsRepeat
        {
            get;
            set;
        }

        public bool ContainsBinBlockResponse
        {
            get;
            set;
        }

        #endregion

        #region METHODS...

        public void Reset()
        {
            FirstParameter = true;
            Reduced = false;
            Exception = null;
            IsRepeat = false;
            ContainsBinBlockResponse = false;
        }

        #endregion
    }
}
