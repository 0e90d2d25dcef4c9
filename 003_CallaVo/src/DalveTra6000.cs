/*
 * Wraps one instrument connection. Each public constructor gets an instrument-abstraction source,
 * either from a location string or from caller-supplied send and send-and-receive delegates, and
 * passes it to Initialize. Initialize connects the source and builds the SCPI and Transport
 * command trees over it. Every node in those trees talks through that single source, so releasing
 * it in Dispose ends use of the whole tree. In callback mode, the library's traffic goes through
 * the private Command and Query methods to the caller's delegates.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo {
    using System;


    public class DalveTra6000 : System.IDisposable {
        
        /// <summary>
        /// The one source shared by the whole command tree; besides Initialize, only Dispose reads
        /// it, to release it.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.ISource _rh;
        
        /// <summary>
        /// Caller delegates, assigned only by the callback constructor; they stay null when the
        /// instance is built from a location.
        /// </summary>
        private CommandType _sendMethod;
        
        private QueryType _sendReceiveMethod;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SCPIClass _SCPIField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.TransportClass _TransportField;
        
        public DalveTra6000(string location) : 
                this(location, -1) {
        }
        
        public DalveTra6000(string location, int timeout) {
            Keysight.CommandExpert.InstrumentAbstraction.ISource rh = Keysight.CommandExpert.Scpi.ScpiExecutionFactory.CreateSource(System.Reflection.Assembly.GetExecutingAssembly(), location, "InfiniiVision 6000 Series Oscilloscopes.idf", Keysight.CommandExpert.InstrumentAbstraction.RHFlags.CorrectErrors, timeout);
            // If the factory yields no source for this location, a saved configuration is loaded
            // by name and identifier instead; either result goes to Initialize.
            if ((rh == null)) {
                rh = Keysight.CommandExpert.InstrumentAbstraction.ConfigurationManager.LoadConfiguration("InfiniiVision 6000 Series Oscilloscopes", "SCPI", "5c1e0b7a-6000-4c3d-9a61-0d7a1e6c6000", location, Keysight.CommandExpert.InstrumentAbstraction.RHFlags.CorrectErrors);
            }
            this.Initialize(rh);
        }
        
        public DalveTra6000(CommandType sendMethod, QueryType sendReceiveMethod) {
            // No location is supplied here; the source is created for the callback connection that
            // is wired up below.
            Keysight.CommandExpert.InstrumentAbstraction.ISource rh = Keysight.CommandExpert.Scpi.ScpiExecutionFactory.CreateSource(System.Reflection.Assembly.GetExecutingAssembly(), "[CALLBACK]", "InfiniiVision 6000 Series Oscilloscopes.idf", Keysight.CommandExpert.InstrumentAbstraction.RHFlags.CorrectErrors);
            Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiSource scpiSource = ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiSource)(rh));
            Keysight.CommandExpert.InstrumentAbstraction.Scpi.ICallbackScpiConnection connection = scpiSource.CallbackConnection;
            // The delegates are stored before the callbacks are registered and before Initialize
            // connects, so any callback made from then on finds them set.
            _sendMethod = sendMethod;
            _sendReceiveMethod = sendReceiveMethod;
            connection.SetCallbacks(new Keysight.CommandExpert.InstrumentAbstraction.Scpi.SendMessageType(this.Command), new Keysight.CommandExpert.InstrumentAbstraction.Scpi.SendAndReceiveMessageType(this.Query));
            this.Initialize(rh);
        }

        /// <summary>
        /// Signature the caller implements to send length bytes of buffer within timeout.
        /// </summary>
        public delegate void CommandType(int timeout, byte[] buffer, long length);

        /// <summary>
        /// Signature for a send followed by a read; the caller returns the reply bytes and their
        /// count through the out parameters.
        /// </summary>
        public delegate void QueryType(int timeout, byte[] sendBuffer, long sendLength, out byte[] readBuffer, out int readLength);

        /// <summary>
        /// Represents the instrument's standard commands.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SCPIClass SCPI {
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
            // Connect runs before any node object is created, so each node looks up its resource
            // on a source that is already connected.
            rh.Connect();
            this._SCPIField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SCPIClass(rh);
            this._TransportField = new Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.TransportClass(rh);
        }
        
        /// <summary>
        /// Matches the library's send callback type and forwards to the caller's delegate; it is
        /// registered only by the callback constructor.
        /// </summary>
        private void Command(int timeout, byte[] buffer, long length) {
            this._sendMethod(timeout, buffer, length);
        }
        
        private void Query(int timeout, byte[] sendBuffer, long sendLength, out byte[] readBuffer, out int readLength) {
            this._sendReceiveMethod(timeout, sendBuffer, sendLength, out readBuffer, out readLength);
        }

        /// <summary>
        /// This is an explicit interface implementation, so callers release the instrument through
        /// a using block or a cast to IDisposable.
        /// </summary>
        void System.IDisposable.Dispose() {
            this._rh.Dispose();
        }
    }
}
