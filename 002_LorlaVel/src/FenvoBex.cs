namespace Agilent.CommandExpert.ScpiNet.LorlaVel {
    using System;


    /// <summary>
    /// Root of the object tree. One ISource is shared by the SCPI and Transport branches, and
    /// disposing this object disposes that source.
    /// </summary>
    public class FenvoBex : System.IDisposable {
        
        private Keysight.CommandExpert.InstrumentAbstraction.ISource _rh;
        
        private CommandType _sendMethod;
        
        private QueryType _sendReceiveMethod;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SCPIClass _SCPIField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.TransportClass _TransportField;
        
        /// <summary>
        /// Same as the two-argument constructor with a timeout of -1.
        /// </summary>
        public FenvoBex(string location) : 
                this(location, -1) {
        }
        
        public FenvoBex(string location, int timeout) {
            // The timeout reaches only this factory call. The fallback below gets the same
            // location and flags but no timeout.
            Keysight.CommandExpert.InstrumentAbstraction.ISource rh = Keysight.CommandExpert.Scpi.ScpiExecutionFactory.CreateSource(System.Reflection.Assembly.GetExecutingAssembly(), location, "InfiniiVision 3000 Series Oscilloscopes.idf", Keysight.CommandExpert.InstrumentAbstraction.RHFlags.CorrectErrors, timeout);
            // When the factory returns null, the configuration is loaded by name and id instead.
            if ((rh == null)) {
                rh = Keysight.CommandExpert.InstrumentAbstraction.ConfigurationManager.LoadConfiguration("InfiniiVision 3000 X-Series Oscilloscopes", "SCPI", "9fee565f-3dd3-40f6-82bd-b24a9432e429", location, Keysight.CommandExpert.InstrumentAbstraction.RHFlags.CorrectErrors);
            }
            this.Initialize(rh);
        }
        
        public FenvoBex(CommandType sendMethod, QueryType sendReceiveMethod) {
            Keysight.CommandExpert.InstrumentAbstraction.ISource rh = Keysight.CommandExpert.Scpi.ScpiExecutionFactory.CreateSource(System.Reflection.Assembly.GetExecutingAssembly(), "[CALLBACK]", "InfiniiVision 3000 Series Oscilloscopes.idf", Keysight.CommandExpert.InstrumentAbstraction.RHFlags.CorrectErrors);
            // Throws InvalidCastException if the source is not an IScpiSource.
            Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiSource scpiSource = ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiSource)(rh));
            Keysight.CommandExpert.InstrumentAbstraction.Scpi.ICallbackScpiConnection connection = scpiSource.CallbackConnection;
            // Both delegates are stored before the callbacks are registered and before Initialize
            // connects, so Command and Query find them set.
            _sendMethod = sendMethod;
            _sendReceiveMethod = sendReceiveMethod;
            connection.SetCallbacks(new Keysight.CommandExpert.InstrumentAbstraction.Scpi.SendMessageType(this.Command), new Keysight.CommandExpert.InstrumentAbstraction.Scpi.SendAndReceiveMessageType(this.Query));
            this.Initialize(rh);
        }

        /// <summary>
        /// These signatures must stay in step with SendMessageType and SendAndReceiveMessageType,
        /// which wrap Command and Query.
        /// </summary>
        public delegate void CommandType(int timeout, byte[] buffer, long length);

        public delegate void QueryType(int timeout, byte[] sendBuffer, long sendLength, out byte[] readBuffer, out int readLength);

        /// <summary>
        /// Represents the instrument's standard commands.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SCPIClass SCPI {
            get {
                return this._SCPIField;
            }
        }

        /// <summary>
        /// Represents the instrument's transport commands.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.TransportClass Transport {
            get {
                return this._TransportField;
            }
        }

        private void Initialize(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._rh = rh;
            // Connects before either branch is built. If Connect throws, no branch exists and the
            // constructor fails.
            rh.Connect();
            this._SCPIField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SCPIClass(rh);
            this._TransportField = new Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.TransportClass(rh);
        }
        
        /// <summary>
        /// Reached only through the callback registered by the callback constructor. A null
        /// sendMethod throws here on first use.
        /// </summary>
        private void Command(int timeout, byte[] buffer, long length) {
            this._sendMethod(timeout, buffer, length);
        }
        
        private void Query(int timeout, byte[] sendBuffer, long sendLength, out byte[] readBuffer, out int readLength) {
            this._sendReceiveMethod(timeout, sendBuffer, sendLength, out readBuffer, out readLength);
        }

        /// <summary>
        /// Explicit implementation, so it is reachable only through an IDisposable reference or a
        /// using block.
        /// </summary>
        void System.IDisposable.Dispose() {
            this._rh.Dispose();
        }
        
        /// <summary>
        /// Open the connection. When the connection is already open, has no effect. Opening a connection can take time.
        /// </summary>
        public virtual void Connect() {
            this._rh.Connect();
        }
        
        /// <summary>
        /// Close the connection. When the connection is already closed, has no effect. Closing a connection can take time.
        /// </summary>
        public virtual void Disconnect() {
            this._rh.Disconnect();
        }
        
        /// <summary>
        /// Close and re-open the connection. This convenience function is equivalent to calling Disconnect() and afterwards calling Connect(). This can be useful to clear I/O buffers if the instrument has communication or command execution errors.
		/// </summary>
        public virtual void Reconnect() {
            this._rh.Reconnect();
        }
    }
}
