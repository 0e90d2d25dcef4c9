/*
 * Opens a connection to an instrument through an ISource and exposes it as two wrapper trees, SCPI
 * and Transport. The first two constructors get a source for a location string. The third gets one
 * that sends its traffic through send and query delegates supplied by the caller. Each constructor
 * then hands the source to Initialize, which stores it, connects it and builds both trees on it.
 * Connect, Disconnect, Reconnect and Dispose all act on that one stored source, so they depend on
 * a constructor having finished Initialize.
 */
using System;

namespace Agilent.CommandExpert.ScpiNet.LanleTec
{
    public class AgSCPI99 : IDisposable
    {
        /// <summary>
        /// Signature a caller supplies for write-only traffic: a timeout, a byte buffer and a
        /// length.
        /// </summary>
        public delegate void CommandType(Int32 timeout, Byte[] buffer, Int64 length);
        /// <summary>
        /// Signature for write-then-read traffic; the language requires an implementation to assign
        /// both out parameters, the reply bytes and the reply length, before it returns.
        /// </summary>
        public delegate void QueryType(Int32 timeout, Byte[] sendBuffer, Int64 sendLength, out Byte[] readBuffer, out  Int32 readLength);

        /// <summary>
        /// The source that every wrapper is built on; it is set only in Initialize and used by
        /// Connect, Disconnect, Reconnect and Dispose.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.ISource _rh = null;
        /// <summary>
        /// Only the callback constructor fills these two delegates; the location constructors leave
        /// both null and never register Command or Query.
        /// </summary>
        private CommandType _sendMethod = null;
        private QueryType _sendReceiveMethod = null;

        /// <summary>
        /// Forwards to the two-argument constructor with a timeout of -1.
        /// </summary>
        public AgSCPI99(String location) : this(location, (Int32)(-1)) { }
        public AgSCPI99(String location, Int32 timeout)
        {
            //Assign to variable before trying to invoke methods
            Keysight.CommandExpert.InstrumentAbstraction.ISource rh = Keysight.CommandExpert.Scpi.ScpiExecutionFactory.CreateSource(System.Reflection.Assembly.GetExecutingAssembly(), location, "Generic SCPI-99 Instrument.idf", Keysight.CommandExpert.InstrumentAbstraction.RHFlags.PerformInitialization, timeout);
            // If the factory yields no source, a configuration is loaded by name and identifier
            // for the same location instead; that second call takes no timeout, so the timeout
            // given applies only to the factory attempt.
            if (rh == null)
            {
                rh = Keysight.CommandExpert.InstrumentAbstraction.ConfigurationManager.LoadConfiguration("Generic SCPI-99 Instrument", "SCPI", "4f69a1f4-88d1-4939-916c-dc95e07e213a", location, Keysight.CommandExpert.InstrumentAbstraction.RHFlags.PerformInitialization);
            }
            Initialize(rh);
        }

        public AgSCPI99(CommandType sendMethod, QueryType sendReceiveMethod)
        {
            //Assign to variable before trying to invoke methods
            Keysight.CommandExpert.InstrumentAbstraction.ISource rh = Keysight.CommandExpert.Scpi.ScpiExecutionFactory.CreateSource(System.Reflection.Assembly.GetExecutingAssembly(), "[CALLBACK]", "Generic SCPI-99 Instrument.idf", Keysight.CommandExpert.InstrumentAbstraction.RHFlags.PerformInitialization);
            Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiSource source = (Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiSource)rh;
            Keysight.CommandExpert.InstrumentAbstraction.Scpi.ICallbackScpiConnection conn = source.CallbackConnection;

            // The delegates are stored before the callbacks are registered and before Initialize
            // connects, so any message the connection sends through Command or Query during
            // Connect finds them set.
            _sendMethod = sendMethod;
            _sendReceiveMethod = sendReceiveMethod;

            // The connection gets this object's private Command and Query rather than the caller's
            // delegates; those two methods read the fields at call time.
            conn.SetCallbacks(new Keysight.CommandExpert.InstrumentAbstraction.Scpi.SendMessageType(this.Command),
                              new Keysight.CommandExpert.InstrumentAbstraction.Scpi.SendAndReceiveMessageType(this.Query));

            Initialize(rh);
        }

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.SCPIClass _SCPIField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.Transport.TransportClass _TransportField;

        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.SCPIClass SCPI
        {
            get
            {
                return this._SCPIField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.Transport.TransportClass Transport
        {
            get
            {
                return this._TransportField;
            }
        }

        /// <summary>
        /// Connects first and then builds SCPI and Transport; every wrapper in both trees receives
        /// this same rh.
        /// </summary>
        private void Initialize(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            this._rh = rh;
            rh.Connect();
            this._SCPIField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.SCPIClass(rh);
            this._TransportField = new Agilent.CommandExpert.ScpiNet.LanleTec.Transport.TransportClass(rh);
        }

        private void Command(Int32 timeout, byte[] buffer, long length)
        {
            _sendMethod(timeout, buffer, length);
        }

        private void Query(Int32 timeout, byte[] sendBuffer, long sendLength, out byte[] readBuffer, out Int32 readLength)
        {
            _sendReceiveMethod(timeout, sendBuffer, sendLength, out readBuffer, out readLength);
        }

        /// <summary>
        /// Explicit implementation, so it is reached only through an IDisposable reference or a
        /// using block; it disposes the source and clears none of the fields.
        /// </summary>
        void IDisposable.Dispose()
        {
            _rh.Dispose();
        }

        public virtual void Connect()
        {
            _rh.Connect();
        }

        public virtual void Disconnect()
        {
            _rh.Disconnect();
        }

        public virtual void Reconnect()
        {
            _rh.Reconnect();
        }

    }
}
