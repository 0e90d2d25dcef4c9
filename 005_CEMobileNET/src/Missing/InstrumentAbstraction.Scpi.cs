using System;
using System.Collections.Generic;
using System.Reflection;

namespace Keysight.CommandExpert.InstrumentAbstraction.Scpi
{
    public delegate void SendMessageType(int timeout, byte[] buffer, long length);

    public delegate void SendAndReceiveMessageType(int timeout, byte[] sendBuffer, long sendLength, out byte[] readBuffer, out int readLength);

    public interface IScpiBehaviorDescription : IBehaviorDescription
    {
        /// <summary>Timeout of the syntax in milliseconds; -1 uses the connection's DefaultTimeout.</summary>
        int Timeout { get; set; }
    }

    public interface IScpiSource : ISource
    {
        ICallbackScpiConnection CallbackConnection { get; }
    }

    public interface ICallbackScpiConnection
    {
        void SetCallbacks(SendMessageType sendMethod, SendAndReceiveMessageType sendAndReceiveMethod);
    }

    public interface IScpiBehavior : IBehavior
    {
    }

    public interface IScpiNetBehavior : IBehavior
    {
    }

    public interface IScpiNetEntity : IEntity
    {
    }

    public interface IScpiFormatCommandList
    {
        string Name { get; }

        IList<string> FormatCommandValues { get; }
    }

    public enum ScpiErrorQueryBehavior
    {
        None,
        ErrorQueryPerCommand,
        ErrorQueryPerCommandAndQuery
    }

    public enum ScpiOpcBehavior
    {
        None,
        OpcPerCommand
    }

    public enum CommandBatchingBehavior
    {
        Off,
        Batch,
        BatchAndReduce
    }

    public enum FormatStringType
    {
        None
    }

    public enum ScpiRawType
    {
        Command,
        Query
    }

    /// <summary>
    /// A transport behavior that sends a raw SCPI command or query.
    /// </summary>
    public class ScpiRawBehavior : Behavior, IScpiBehavior
    {
        public ScpiRawBehavior(MethodInfo method, object target, ScpiRawType rawType, IDocumentationProvider docProvider)
            : base(method, target, docProvider)
        {
            RawType = rawType;
        }

        public ScpiRawType RawType { get; private set; }
    }

    public class ScpiParserFormatterException : CommandExpertException
    {
        public ScpiParserFormatterException(string message, string parameterName, Exception innerException)
            : base(string.IsNullOrEmpty(parameterName) ? message : string.Format("{0} '{1}'", message, parameterName), innerException)
        {
            ParameterName = parameterName;
        }

        public string ParameterName { get; private set; }
    }
}
