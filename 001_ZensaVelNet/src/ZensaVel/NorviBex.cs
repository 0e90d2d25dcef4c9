/*
 * Wraps one instrument source in a session object. The first two constructors get the source from
 * the execution factory for a location string, and load a stored configuration instead when the
 * factory returns null. The third builds a callback source whose send and query traffic goes to
 * caller-supplied delegates. Initialize then stores the source, connects it and builds the SCPI
 * and Transport objects on that same source. Connect, Disconnect, Reconnect and Dispose pass
 * straight through to it.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel {
    
        
    /// <summary>
    /// Represents an instrument session.
    /// </summary>
    public class NorviBex : System.IDisposable {
        
        /// <summary>
        /// Shared by the SCPI and Transport objects and by the connection methods; assigned only in
        /// Initialize.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.ISource _rh;
        
        /// <summary>
        /// Set only by the callback constructor; the other constructors leave it null and never
        /// register Command.
        /// </summary>
        private NorviBex.CommandType _sendMethod;
        
        private NorviBex.QueryType _sendReceiveMethod;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SCPIClass _SCPIField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.TransportClass _TransportField;
        
        /// <summary>
        /// Session meant to be used internally.
        /// </summary>
        public NorviBex(string location) : 
                this(location, -1) {
        }
        
        /// <summary>
        /// Session meant to be used internally.
        /// </summary>
        public NorviBex(string location, int timeout) {
            // The one-argument constructor passes a timeout of -1 here unchanged.
            Keysight.CommandExpert.InstrumentAbstraction.ISource rh = Keysight.CommandExpert.Scpi.ScpiExecutionFactory.CreateSource(System.Reflection.Assembly.GetExecutingAssembly(), location, "Infiniium 9000A Series Oscilloscopes.idf", Keysight.CommandExpert.InstrumentAbstraction.RHFlags.Singleton, timeout);
            // A null source from the factory falls back to a configuration loaded for the same
            // location.
            if ((rh == null)) {
                rh = Keysight.CommandExpert.InstrumentAbstraction.ConfigurationManager.LoadConfiguration("Infiniium 9000A Series Oscilloscopes", "SCPI", "0e35462b-61da-4a58-b47a-40cbf2e2685e", location, Keysight.CommandExpert.InstrumentAbstraction.RHFlags.Singleton);
            }
            this.Initialize(rh);
        }
        
        /// <summary>
        /// Initializes a new instance of the NorviBex class that uses general handlers.
        /// <param name=sendMethod>A delegate to a method for sending data to an instrument.</param>
        /// <param name=sendReceiveMethod>A delegate to a method for sending and recieving data from an instrument.</param>
        /// </summary>
        public NorviBex(CommandType sendMethod, QueryType sendReceiveMethod) {
            Keysight.CommandExpert.InstrumentAbstraction.ISource rh = Keysight.CommandExpert.Scpi.ScpiExecutionFactory.CreateSource(System.Reflection.Assembly.GetExecutingAssembly(), "[CALLBACK]", "Infiniium 9000A Series Oscilloscopes.idf", Keysight.CommandExpert.InstrumentAbstraction.RHFlags.Singleton);
            // The cast throws if the callback source does not implement IScpiSource.
            Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiSource scpiSource = ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiSource)(rh));
            Keysight.CommandExpert.InstrumentAbstraction.Scpi.ICallbackScpiConnection callbackCon = scpiSource.CallbackConnection;
            // Both delegates are stored before the callbacks are registered and before Initialize
            // connects, so any traffic during Connect already finds them set.
            _sendMethod = sendMethod;
            _sendReceiveMethod = sendReceiveMethod;
            callbackCon.SetCallbacks(new Keysight.CommandExpert.InstrumentAbstraction.Scpi.SendMessageType(this.Command), new Keysight.CommandExpert.InstrumentAbstraction.Scpi.SendAndReceiveMessageType(this.Query));
            this.Initialize(rh);
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SCPIClass SCPI {
            get {
                return this._SCPIField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.TransportClass Transport {
            get {
                return this._TransportField;
            }
        }
        
        /// <summary>
        /// If Connect throws, _rh is already set but the SCPI and Transport fields stay null.
        /// </summary>
        private void Initialize(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._rh = rh;
            rh.Connect();
            this._SCPIField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SCPIClass(rh);
            this._TransportField = new Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.TransportClass(rh);
        }
        
        /// <summary>
        /// Send callback method.
        /// </summary>
        private void Command(int timeout, byte[] buffer, long length) {
            // No null check, so it relies on the callback constructor having supplied a delegate.
            _sendMethod(timeout, buffer, length);
        }
        
        /// <summary>
        /// Send receive callback method.
        /// </summary>
        private void Query(int timeout, byte[] sendBuffer, long sendLength, out byte[] readBuffer, out int readLength) {
            // The out values from the caller's delegate go back unchanged to the callback
            // connection.
            _sendReceiveMethod(timeout, sendBuffer, sendLength, out readBuffer, out readLength);
        }

        void System.IDisposable.Dispose() {
            // Because Dispose is implemented explicitly, callers reach it only through an
            // IDisposable reference or a using block.
            _rh.Dispose();
        }
        
        public virtual void Connect() {
            _rh.Connect();
        }
        
        public virtual void Disconnect() {
            _rh.Disconnect();
        }
        
        /// <summary>
        /// Reconnect, like Connect and Disconnect, acts on the source shared with SCPI and
        /// Transport.
        /// </summary>
        public virtual void Reconnect() {
            _rh.Reconnect();
        }

        public delegate void CommandType(int timeout, byte[] buffer, long length);
        public delegate void QueryType(int timeout, byte[] sendBuffer, long sendLength, out byte[] readBuffer, out int readLength);
    }
}
