/*
 * Runs the SCPI message cycle on top of abstract transport hooks. Each public operation takes
 * _sync, opens the connection on first use, flushes any batched commands, formats instructions
 * into _outputStream, hands it to SendMessage or SendAndReceiveMessage, and parses _inputStream
 * back into the caller's value queue. Every step reuses both streams, so one step must finish
 * reading a stream before the next step clears it. After a sent command it can wait on *OPC? and
 * read the error queue, depending on OpcBehavior and ErrorQueryBehavior. When CommandBatching is
 * not Off, formatted commands are only queued; they go out joined by ';' before the next query or
 * raw command, or on SendBatchedCommands.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Keysight.CommandExpert.Scpi.Connections
{
    /// <summary>
    /// Formats SCPI messages with instructions, sends them through the derived transport,
    /// parses the responses, and queries the instrument's error queue per ErrorQueryBehavior.
    /// </summary>
    public abstract class BaseScpiConnection : TransportBase, IScpiConnection
    {
        /// <summary>
        /// Receives every response; the transport fills it and resets Position to 0 before response
        /// instructions parse it.
        /// </summary>
        protected ScpiStream _inputStream = new ScpiStream(4096);
        /// <summary>
        /// Holds the message being sent; Format, SendBatch and the raw command and query methods
        /// all clear and refill it.
        /// </summary>
        protected ScpiStream _outputStream = new ScpiStream();
        /// <summary>
        /// Commands queued while batching, separated by ';' and kept without a trailing newline, so
        /// SendBatch adds exactly one.
        /// </summary>
        private readonly ScpiStream _batch = new ScpiStream();
        /// <summary>
        /// Guards every public operation; C# lock is reentrant, so nested calls such as the *OPC?
        /// query inside AfterCommand run on the same thread without blocking.
        /// </summary>
        private readonly object _sync = new object();
        private bool _open;

        protected BaseScpiConnection(string location)
            : base(location)
        {
            // ConnectionTimeout starts at the ScpiHelper default, while DefaultTimeout stays 0
            // until a caller sets it.
            ConnectionTimeout = ScpiHelper.DefaultConnectionTimeout;
        }

        public int ConnectionTimeout { get; set; }

        public string LxiWebpageUrl { get; protected set; }

        public override int DefaultTimeout { get; set; }

        public override bool OmitDefaultKeywords { get; set; }

        public override bool UseShortFormKeywords { get; set; }

        protected abstract void OpenConnectionInternal();

        protected abstract void CloseConnectionInternal();

        /// <summary>Sends the output stream.</summary>
        protected abstract void SendMessage(int timeout);

        /// <summary>Sends the output stream and reads the whole response into the input stream, positioned at 0.</summary>
        protected abstract void SendAndReceiveMessage(int timeout, IEnumerable<IInstruction> responseInstructions);

        public void Open()
        {
            lock (_sync)
            {
                if (_open)
                    return;
                // _open is set only after OpenConnectionInternal returns, so an open that throws
                // is tried again on the next call.
                OpenConnectionInternal();
                _open = true;
            }
        }

        public void Close()
        {
            lock (_sync)
            {
                if (!_open)
                    return;
                // The flag is cleared before CloseConnectionInternal runs, so a close that throws
                // still counts as closed and a later call opens again.
                _open = false;
                CloseConnectionInternal();
            }
        }

        /// <summary>
        /// Disposing is the same as Close, so repeated calls do nothing.
        /// </summary>
        public void Dispose()
        {
            Close();
        }

        /// <summary>
        /// The size of a complete response that starts with a definite length block
        /// ("#" digit count, byte count, data, "\n"), or -1 when the response ends at "\n".
        /// </summary>
        public static int GetScpiMessageSize(byte[] buffer, int length)
        {
            // A complete block needs at least '#' and the digit-count byte; any other start means
            // a newline-terminated response.
            if (length < 2 || buffer[0] != '#')
                return -1;
            int digits = buffer[1] - '0';
            // A digit count outside 1 to 9, or a buffer that does not yet hold all count digits,
            // gives -1.
            if (digits < 1 || digits > 9 || length < 2 + digits)
                return -1;
            int count = 0;
            for (int i = 0; i < digits; i++)
            {
                int d = buffer[2 + i] - '0';
                if (d < 0 || d > 9)
                    return -1;
                count = count * 10 + d;
            }
            // For "#3123" followed by the data: digits is 3, count is 123, and the result is 2 + 3
            // + 123 + 1 = 129, the last byte being the terminating newline.
            return 2 + digits + count + 1;
        }

        private int ResolveTimeout(int timeout)
        {
            // A negative timeout, such as a syntax's -1, means DefaultTimeout; zero and positive
            // values pass through unchanged.
            return timeout < 0 ? DefaultTimeout : timeout;
        }

        /// <summary>
        /// Opens on first use; callers already hold _sync.
        /// </summary>
        private void EnsureOpen()
        {
            if (!_open)
                Open();
        }

        public void ExecuteCommand(IInstruction[] commandInstructions, IInstruction[] parameterInstructions,
            Queue<object> values, ScpiErrorInfo errorInfo, int timeout)
        {
            lock (_sync)
            {
                EnsureOpen();
                timeout = ResolveTimeout(timeout);
                // Formats the command, taking parameters from values in order.
                Format(commandInstructions, parameterInstructions, values);
                // A batched command returns without sending, so it gets no *OPC? wait and no error
                // check until the batch is flushed.
                if (CommandBatching != CommandBatchingBehavior.Off)
                {
                    if (_batch.Length > 0)
                        _batch.Append(';');
                    // Length - 1 drops the newline that Format guarantees, so "A 1\n" followed by
                    // "B\n" accumulates as "A 1;B".
                    _batch.Append(_outputStream.Buffer, 0, (int)_outputStream.Length - 1);
                    return;
                }
                SendMessage(timeout);
                AfterCommand(errorInfo, timeout);
            }
        }

        public void ExecuteQuery(IInstruction[] commandInstructions, IInstruction[] parameterInstructions,
            IInstruction[] responseInstructions, Queue<object> values, ScpiErrorInfo errorInfo, int timeout)
        {
            lock (_sync)
            {
                EnsureOpen();
                timeout = ResolveTimeout(timeout);
                // Queued commands go out before the query so that the instrument sees them in
                // order; this must come before Format because both use _outputStream.
                SendBatch();
                Format(commandInstructions, parameterInstructions, values);
                try
                {
                    SendAndReceiveMessage(timeout, responseInstructions);
                }
                catch (CommunicationTimeoutException)
                {
                    // On a timeout the error queue is read when any error querying is on, so an
                    // instrument error is thrown in place of the timeout; if the queue reports
                    // none, the timeout is rethrown.
                    if (ErrorQueryBehavior != ScpiErrorQueryBehavior.None)
                        QueryError(errorInfo);
                    throw;
                }
                // The response is parsed into the caller's values before any error query, because
                // QueryError refills _inputStream.
                ExecutionContext context = new ExecutionContext(_inputStream, _outputStream);
                context.Values = values;
                ScpiHelper.ExecuteInstructions(responseInstructions, context);
                // Queries check errors only under ErrorQueryPerCommandAndQuery and never wait on
                // *OPC?.
                if (ErrorQueryBehavior == ScpiErrorQueryBehavior.ErrorQueryPerCommandAndQuery)
                    QueryError(errorInfo);
            }
        }

        /// <summary>
        /// Clears _outputStream, runs the header instructions and then the parameter instructions
        /// against it with one shared context, then lets ScpiHelper.CheckContextValues inspect that
        /// context.
        /// </summary>
        private void Format(IInstruction[] commandInstructions, IInstruction[] parameterInstructions, Queue<object> values)
        {
            _outputStream.Clear();
            ExecutionContext context = new ExecutionContext(_inputStream, _outputStream);
            context.Values = values;
            ScpiHelper.ExecuteInstructions(commandInstructions, context);
            ScpiHelper.ExecuteInstructions(parameterInstructions, context);
            ScpiHelper.CheckContextValues(context);
            // A newline is appended only when the instructions did not already end with one, so
            // each message has a single terminator.
            if (_outputStream.Length == 0 || _outputStream.Buffer[_outputStream.Length - 1] != '\n')
                _outputStream.Append('\n');
        }

        /// <summary>
        /// Runs after each sent command or batch: with OpcPerCommand it waits on *OPC? with the
        /// same timeout and discards the reply, then it checks errors when ErrorQueryBehavior is
        /// not None.
        /// </summary>
        private void AfterCommand(ScpiErrorInfo errorInfo, int timeout)
        {
            if (OpcBehavior == ScpiOpcBehavior.OpcPerCommand)
                QueryWithTimeout("*OPC?", timeout);
            if (ErrorQueryBehavior != ScpiErrorQueryBehavior.None)
                QueryError(errorInfo);
        }

        /// <summary>
        /// Sends the error query and throws when the instrument reports an error that is not ignored.
        /// </summary>
        private void QueryError(ScpiErrorInfo errorInfo)
        {
            // Raw commands and batches pass null and get DefaultErrorInfo.
            if (errorInfo == null)
                errorInfo = ScpiErrorInfo.DefaultErrorInfo;
            // The error query uses its own value queue, so the caller's values are not touched.
            Queue<object> values = new Queue<object>();
            Format(new List<IInstruction>(errorInfo.QueryInstructions).ToArray(), null, values);
            // The error query always uses DefaultTimeout, not the caller's timeout.
            SendAndReceiveMessage(DefaultTimeout, errorInfo.ResponseInstructions);
            ExecutionContext context = new ExecutionContext(_inputStream, _outputStream);
            context.Values = values;
            ScpiHelper.ExecuteInstructions(errorInfo.ResponseInstructions, context);
            // The response is read as a code and then a description; with no values the code is 0,
            // which never throws.
            int code = values.Count > 0 ? Convert.ToInt32(values.Dequeue(), CultureInfo.InvariantCulture) : 0;
            string description = values.Count > 0 ? (string)values.Dequeue() : string.Empty;
            // Codes for which _errorPartitions.InRange is true are not reported.
            if (code != 0 && !_errorPartitions.InRange(code))
                throw new CommandExpertException(string.Format(CultureInfo.InvariantCulture, "Instrument reported error {0}: {1}", code, description));
        }

        private void SendBatch()
        {
            if (_batch.Length == 0)
                return;
            _outputStream.Clear();
            _outputStream.Append(_batch.Buffer, 0, (int)_batch.Length);
            _outputStream.Append('\n');
            // The batch is cleared before sending, so the *OPC? query inside AfterCommand, which
            // calls SendBatch again, finds it empty and does not send it twice.
            _batch.Clear();
            SendMessage(DefaultTimeout);
            // The batch may hold several commands, so the default error info is used.
            AfterCommand(null, DefaultTimeout);
        }

        public override void SendBatchedCommands()
        {
            lock (_sync)
            {
                EnsureOpen();
                SendBatch();
            }
        }

        public override void ClearBatchedCommands()
        {
            lock (_sync)
            {
                // Drops queued commands without sending them.
                _batch.Clear();
            }
        }

        public override void Command(string commandString)
        {
            CommandWithTimeout(commandString, DefaultTimeout);
        }

        /// <summary>
        /// Flushes batched commands first so the raw command keeps its place in order, then sends
        /// the string as given with a newline appended.
        /// </summary>
        public override void CommandWithTimeout(string commandString, int timeout)
        {
            lock (_sync)
            {
                EnsureOpen();
                timeout = ResolveTimeout(timeout);
                SendBatch();
                _outputStream.Clear();
                _outputStream.Append(commandString);
                _outputStream.Append('\n');
                SendMessage(timeout);
                AfterCommand(null, timeout);
            }
        }

        public override string Query(string queryString)
        {
            return QueryWithTimeout(queryString, DefaultTimeout);
        }

        /// <summary>
        /// Returns the whole response decoded as ASCII with trailing CR and LF removed, so "+1\r\n"
        /// becomes "+1"; no response instructions run.
        /// </summary>
        public override string QueryWithTimeout(string queryString, int timeout)
        {
            lock (_sync)
            {
                EnsureOpen();
                timeout = ResolveTimeout(timeout);
                SendBatch();
                _outputStream.Clear();
                _outputStream.Append(queryString);
                _outputStream.Append('\n');
                SendAndReceiveMessage(timeout, null);
                string response = Encoding.ASCII.GetString(_inputStream.Buffer, 0, (int)_inputStream.Length);
                return response.TrimEnd('\n', '\r');
            }
        }
    }
}
