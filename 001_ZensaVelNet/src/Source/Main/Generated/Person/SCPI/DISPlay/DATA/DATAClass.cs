using System;
using System.Runtime.InteropServices;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Visitors;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISPlay.DATA {
    
    
    /// <summary>
    /// Represents the DATA group in the Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISPlay namespace.
    ///  <para>
    /// Syntax for this group: [:DISPlay]:DATA? &lt;type&gt;,&lt;screen_mode&gt;,[compression][,inversion]
    /// </para>
    /// </summary>
    public class DATAClass {
        
        /// <summary>
        /// The behavior node
        /// </summary>
        private IBehavior _behavior;
        
        /// <summary>
        /// Looks up the DISPlay:DATA node in the SCPI tree of rh. If the lookup throws
        /// NullReferenceException, the exception is swallowed and _behavior stays null. Every
        /// member below then throws NullReferenceException on first use rather than here.
        /// </summary>
        internal DATAClass(ISource rh) {
            // try to find node
            try {
                // The path must match the node name in the SCPI tree exactly. The cast assumes the
                // node's Resource is an IBehavior; any other type throws InvalidCastException,
                // which is not caught.
                _behavior = (IBehavior) (rh.GetNode("SCPI", new HierarchyPath("DISPlay:DATA")).Resource);
            }
            catch (System.NullReferenceException e) {
            }
        }
        
        /// <summary>
        /// Gets or sets the  timeout of the query behavior syntax.
        /// </summary>
        public virtual int QueryTimeout {
            // This group has only a query syntax, so it sits at index 0. Every Query overload also
            // passes 0 to Invoke, so the two indices must stay together.
            get {
                return ((IScpiBehaviorDescription) (_behavior.Syntaxes[0])).Timeout;
            }
            // The timeout is stored on the syntax description object, not on this wrapper. A new
            // value applies to later Query calls that use that syntax.
            set {
                ((IScpiBehaviorDescription) (_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Represents the Query( string, string, Boolean, string, out array[byte] ) member in the DATA class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:DATA? &lt;type&gt;,&lt;screen_mode&gt;,[compression][,inversion]
        /// </para>
        /// </summary>
        public virtual void Query(string type, string screen_mode, bool compression, string inversion, out byte[] binary_block_data) {
            // The 32 Query overloads cover every type mix: 2 for type, 2 for screen_mode, 4 for
            // compression (bool, int, object, string) and 2 for inversion, so 2×2×4×2 = 32. Each
            // builds the array in the SCPI order type, screen_mode, compression, inversion.
            // Swapping entries would put values in the wrong positions.
            System.Object[] args = new System.Object[] {type, screen_mode, compression, inversion};
            // Index 0 is the query syntax, the same one QueryTimeout reads.
            System.Object[] results = _behavior.Invoke(0, args);
            // The first result must be a byte[]; any other type throws InvalidCastException. A
            // null result is passed out as null.
            binary_block_data = ((byte[]) (results[0]));
        }
        
        /// <summary>
        /// Represents the Query( string, string, Boolean, object, out array[byte] ) member in the DATA class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:DATA? &lt;type&gt;,&lt;screen_mode&gt;,[compression][,inversion]
        /// </para>
        /// </summary>
        public virtual void Query(string type, string screen_mode, bool compression, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object inversion, out byte[] binary_block_data) {
            // DBNull.Value stands for an omitted argument and becomes null, matching the
            // DefaultParameterValue(null) default. A caller passing DBNull and one leaving
            // inversion out both send null. The == compares references, which works because
            // DBNull.Value is a single shared instance.
            object inversion_local = inversion;
            if ((inversion == System.DBNull.Value)) {
                inversion_local = null;
            }
            // The local copy, not the raw parameter, goes into the array, so DBNull never reaches
            // Invoke.
            System.Object[] args = new System.Object[] {type, screen_mode, compression, inversion_local};
            System.Object[] results = _behavior.Invoke(0, args);
            binary_block_data = ((byte[]) (results[0]));
        }
        
        /// <summary>
        /// Represents the Query( string, string, Integer, string, out array[byte] ) member in the DATA class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:DATA? &lt;type&gt;,&lt;screen_mode&gt;,[compression][,inversion]
        /// </para>
        /// </summary>
        public virtual void Query(string type, string screen_mode, int compression, string inversion, out byte[] binary_block_data) {
            // For a literal null inversion, C# picks this string overload over the object one
            // because string is the more specific type. Both send null.
            System.Object[] args = new System.Object[] {type, screen_mode, compression, inversion};
            System.Object[] results = _behavior.Invoke(0, args);
            binary_block_data = ((byte[]) (results[0]));
        }
        
        /// <summary>
        /// Represents the Query( string, string, Integer, object, out array[byte] ) member in the DATA class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:DATA? &lt;type&gt;,&lt;screen_mode&gt;,[compression][,inversion]
        /// </para>
        /// </summary>
        public virtual void Query(string type, string screen_mode, int compression, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object inversion, out byte[] binary_block_data) {
            // Only inversion can be omitted here; an int compression always carries a value, 0
            // included.
            object inversion_local = inversion;
            if ((inversion == System.DBNull.Value)) {
                inversion_local = null;
            }
            System.Object[] args = new System.Object[] {type, screen_mode, compression, inversion_local};
            System.Object[] results = _behavior.Invoke(0, args);
            binary_block_data = ((byte[]) (results[0]));
        }
        
        /// <summary>
        /// Represents the Query( string, string, object, string, out array[byte] ) member in the DATA class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:DATA? &lt;type&gt;,&lt;screen_mode&gt;,[compression][,inversion]
        /// </para>
        /// </summary>
        public virtual void Query(string type, string screen_mode, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object compression, string inversion, out byte[] binary_block_data) {
            // compression is the optional one here. inversion passes through as given, so a null
            // inversion reaches Invoke as null without any check.
            object compression_local = compression;
            if ((compression == System.DBNull.Value)) {
                compression_local = null;
            }
            System.Object[] args = new System.Object[] {type, screen_mode, compression_local, inversion};
            System.Object[] results = _behavior.Invoke(0, args);
            binary_block_data = ((byte[]) (results[0]));
        }
        
        /// <summary>
        /// Represents the Query( string, string, object, object, out array[byte] ) member in the DATA class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:DATA? &lt;type&gt;,&lt;screen_mode&gt;,[compression][,inversion]
        /// </para>
        /// </summary>
        public virtual void Query(string type, string screen_mode, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object compression, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object inversion, out byte[] binary_block_data) {
            // Both trailing arguments are optional and each is checked on its own. Omitting both
            // sends type, screen_mode, null, null.
            object compression_local = compression;
            if ((compression == System.DBNull.Value)) {
                compression_local = null;
            }
            object inversion_local = inversion;
            if ((inversion == System.DBNull.Value)) {
                inversion_local = null;
            }
            System.Object[] args = new System.Object[] {type, screen_mode, compression_local, inversion_local};
            System.Object[] results = _behavior.Invoke(0, args);
            binary_block_data = ((byte[]) (results[0]));
        }
        
        /// <summary>
        /// Represents the Query( string, string, string, string, out array[byte] ) member in the DATA class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:DATA? &lt;type&gt;,&lt;screen_mode&gt;,[compression][,inversion]
        /// </para>
        /// </summary>
        public virtual void Query(string type, string screen_mode, string compression, string inversion, out byte[] binary_block_data) {
            // All four are strings, so no DBNull mapping applies; DBNull cannot be passed to a
            // string parameter at all, only null.
            System.Object[] args = new System.Object[] {type, screen_mode, compression, inversion};
            System.Object[] results = _behavior.Invoke(0, args);
            binary_block_data = ((byte[]) (results[0]));
        }
        
        /// <summary>
        /// Represents the Query( string, string, string, object, out array[byte] ) member in the DATA class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:DATA? &lt;type&gt;,&lt;screen_mode&gt;,[compression][,inversion]
        /// </para>
        /// </summary>
        public virtual void Query(string type, string screen_mode, string compression, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object inversion, out byte[] binary_block_data) {
            // A string compression is sent as given, with no conversion to bool or int.
            object inversion_local = inversion;
            if ((inversion == System.DBNull.Value)) {
                inversion_local = null;
            }
            System.Object[] args = new System.Object[] {type, screen_mode, compression, inversion_local};
            System.Object[] results = _behavior.Invoke(0, args);
            binary_block_data = ((byte[]) (results[0]));
        }
        
        /// <summary>
        /// Represents the Query( string, object, Boolean, string, out array[byte] ) member in the DATA class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:DATA? &lt;type&gt;,&lt;screen_mode&gt;,[compression][,inversion]
        /// </para>
        /// </summary>
        public virtual void Query(string type, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object screen_mode, bool compression, string inversion, out byte[] binary_block_data) {
            // screen_mode is optional here although the later parameters are not. A DBNull in this
            // position still becomes null at index 1 of the array.
            object screen_mode_local = screen_mode;
            if ((screen_mode == System.DBNull.Value)) {
                screen_mode_local = null;
            }
            System.Object[] args = new System.Object[] {type, screen_mode_local, compression, inversion};
            System.Object[] results = _behavior.Invoke(0, args);
            binary_block_data = ((byte[]) (results[0]));
        }
        
        /// <summary>
        /// Represents the Query( string, object, Boolean, object, out array[byte] ) member in the DATA class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:DATA? &lt;type&gt;,&lt;screen_mode&gt;,[compression][,inversion]
        /// </para>
        /// </summary>
        public virtual void Query(string type, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object screen_mode, bool compression, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object inversion, out byte[] binary_block_data) {
            // screen_mode and inversion are mapped independently; compression is a bool and always
            // present.
            object screen_mode_local = screen_mode;
            if ((screen_mode == System.DBNull.Value)) {
                screen_mode_local = null;
            }
            object inversion_local = inversion;
            if ((inversion == System.DBNull.Value)) {
                inversion_local = null;
            }
            System.Object[] args = new System.Object[] {type, screen_mode_local, compression, inversion_local};
            System.Object[] results = _behavior.Invoke(0, args);
            binary_block_data = ((byte[]) (results[0]));
        }
        
        /// <summary>
        /// Represents the Query( string, object, Integer, string, out array[byte] ) member in the DATA class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:DATA? &lt;type&gt;,&lt;screen_mode&gt;,[compression][,inversion]
        /// </para>
        /// </summary>
        public virtual void Query(string type, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object screen_mode, int compression, string inversion, out byte[] binary_block_data) {
            // A DBNull screen_mode becomes null, while compression stays a boxed int and inversion
            // a string or null.
            object screen_mode_local = screen_mode;
            if ((screen_mode == System.DBNull.Value)) {
                screen_mode_local = null;
            }
            System.Object[] args = new System.Object[] {type, screen_mode_local, compression, inversion};
            System.Object[] results = _behavior.Invoke(0, args);
            binary_block_data = ((byte[]) (results[0]));
        }
        
        /// <summary>
        /// Represents the Query( string, object, Integer, object, out array[byte] ) member in the DATA class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:DATA? &lt;type&gt;,&lt;screen_mode&gt;,[compression][,inversion]
        /// </para>
        /// </summary>
        public virtual void Query(string type, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object screen_mode, int compression, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object inversion, out byte[] binary_block_data) {
            // Same mapping as the bool variant above; only the boxed type of compression differs,
            // int instead of bool.
            object screen_mode_local = screen_mode;
            if ((screen_mode == System.DBNull.Value)) {
                screen_mode_local = null;
            }
            object inversion_local = inversion;
            if ((inversion == System.DBNull.Value)) {
                inversion_local = null;
            }
            System.Object[] args = new System.Object[] {type, screen_mode_local, compression, inversion_local};
            System.Object[] results = _behavior.Invoke(0, args);
            binary_block_data = ((byte[]) (results[0]));
        }
        
        /// <summary>
        /// Represents the Query( string, object, object, string, out array[byte] ) member in the DATA class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:DATA? &lt;type&gt;,&lt;screen_mode&gt;,[compression][,inversion]
        /// </para>
        /// </summary>
        public virtual void Query(string type, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object screen_mode, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object compression, string inversion, out byte[] binary_block_data) {
            // screen_mode and compression may be omitted, but inversion may not; a string
            // inversion passes through unchanged.
            object screen_mode_local = screen_mode;
            if ((screen_mode == System.DBNull.Value)) {
                screen_mode_local = null;
            }
            object compression_local = compression;
            if ((compression == System.DBNull.Value)) {
                compression_local = null;
            }
            System.Object[] args = new System.Object[] {type, screen_mode_local, compression_local, inversion};
            System.Object[] results = _behavior.Invoke(0, args);
            binary_block_data = ((byte[]) (results[0]));
        }
        
        /// <summary>
        /// Represents the Query( string, object, object, object, out array[byte] ) member in the DATA class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:DATA? &lt;type&gt;,&lt;screen_mode&gt;,[compression][,inversion]
        /// </para>
        /// </summary>
        public virtual void Query(string type, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object screen_mode, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object compression, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object inversion, out byte[] binary_block_data) {
            // type is the only required argument here. With the other three omitted, Invoke
            // receives type, null, null, null.
            object screen_mode_local = screen_mode;
            if ((screen_mode == System.DBNull.Value)) {
                screen_mode_local = null;
            }
            object compression_local = compression;
            if ((compression == System.DBNull.Value)) {
                compression_local = null;
            }
            object inversion_local = inversion;
            if ((inversion == System.DBNull.Value)) {
                inversion_local = null;
            }
            System.Object[] args = new System.Object[] {type, screen_mode_local, compression_local, inversion_local};
            System.Object[] results = _behavior.Invoke(0, args);
            binary_block_data = ((byte[]) (results[0]));
        }
        
        /// <summary>
        /// Represents the Query( string, object, string, string, out array[byte] ) member in the DATA class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:DATA? &lt;type&gt;,&lt;screen_mode&gt;,[compression][,inversion]
        /// </para>
        /// </summary>
        public virtual void Query(string type, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object screen_mode, string compression, string inversion, out byte[] binary_block_data) {
            // Only screen_mode is mapped; the two string arguments pass through unchanged.
            object screen_mode_local = screen_mode;
            if ((screen_mode == System.DBNull.Value)) {
                screen_mode_local = null;
            }
            System.Object[] args = new System.Object[] {type, screen_mode_local, compression, inversion};
            System.Object[] results = _behavior.Invoke(0, args);
            binary_block_data = ((byte[]) (results[0]));
        }
        
        /// <summary>
        /// Represents the Query( string, object, string, object, out array[byte] ) member in the DATA class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:DATA? &lt;type&gt;,&lt;screen_mode&gt;,[compression][,inversion]
        /// </para>
        /// </summary>
        public virtual void Query(string type, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object screen_mode, string compression, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object inversion, out byte[] binary_block_data) {
            // screen_mode and inversion are mapped; the string compression between them passes
            // through unchanged.
            object screen_mode_local = screen_mode;
            if ((screen_mode == System.DBNull.Value)) {
                screen_mode_local = null;
            }
            object inversion_local = inversion;
            if ((inversion == System.DBNull.Value)) {
                inversion_local = null;
            }
            System.Object[] args = new System.Object[] {type, screen_mode_local, compression, inversion_local};
            System.Object[] results = _behavior.Invoke(0, args);
            binary_block_data = ((byte[]) (results[0]));
        }
        
        /// <summary>
        /// Represents the Query( object, string, Boolean, string, out array[byte] ) member in the DATA class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:DATA? &lt;type&gt;,&lt;screen_mode&gt;,[compression][,inversion]
        /// </para>
        /// </summary>
        public virtual void Query([System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object type, string screen_mode, bool compression, string inversion, out byte[] binary_block_data) {
            // From here on type itself is optional, so even the first argument of the query may
            // reach Invoke as null.
            object type_local = type;
            if ((type == System.DBNull.Value)) {
                type_local = null;
            }
            System.Object[] args = new System.Object[] {type_local, screen_mode, compression, inversion};
            System.Object[] results = _behavior.Invoke(0, args);
            binary_block_data = ((byte[]) (results[0]));
        }
        
        /// <summary>
        /// Represents the Query( object, string, Boolean, object, out array[byte] ) member in the DATA class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:DATA? &lt;type&gt;,&lt;screen_mode&gt;,[compression][,inversion]
        /// </para>
        /// </summary>
        public virtual void Query([System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object type, string screen_mode, bool compression, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object inversion, out byte[] binary_block_data) {
            // type and inversion are mapped separately; screen_mode and compression pass through.
            object type_local = type;
            if ((type == System.DBNull.Value)) {
                type_local = null;
            }
            object inversion_local = inversion;
            if ((inversion == System.DBNull.Value)) {
                inversion_local = null;
            }
            System.Object[] args = new System.Object[] {type_local, screen_mode, compression, inversion_local};
            System.Object[] results = _behavior.Invoke(0, args);
            binary_block_data = ((byte[]) (results[0]));
        }
        
        /// <summary>
        /// Represents the Query( object, string, Integer, string, out array[byte] ) member in the DATA class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:DATA? &lt;type&gt;,&lt;screen_mode&gt;,[compression][,inversion]
        /// </para>
        /// </summary>
        public virtual void Query([System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object type, string screen_mode, int compression, string inversion, out byte[] binary_block_data) {
            // Only type is mapped; compression goes as a boxed int.
            object type_local = type;
            if ((type == System.DBNull.Value)) {
                type_local = null;
            }
            System.Object[] args = new System.Object[] {type_local, screen_mode, compression, inversion};
            System.Object[] results = _behavior.Invoke(0, args);
            binary_block_data = ((byte[]) (results[0]));
        }
        
        /// <summary>
        /// Represents the Query( object, string, Integer, object, out array[byte] ) member in the DATA class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:DATA? &lt;type&gt;,&lt;screen_mode&gt;,[compression][,inversion]
        /// </para>
        /// </summary>
        public virtual void Query([System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object type, string screen_mode, int compression, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object inversion, out byte[] binary_block_data) {
            // type and inversion are mapped; the int compression between them always has a value.
            object type_local = type;
            if ((type == System.DBNull.Value)) {
                type_local = null;
            }
            object inversion_local = inversion;
            if ((inversion == System.DBNull.Value)) {
                inversion_local = null;
            }
            System.Object[] args = new System.Object[] {type_local, screen_mode, compression, inversion_local};
            System.Object[] results = _behavior.Invoke(0, args);
            binary_block_data = ((byte[]) (results[0]));
        }
        
        /// <summary>
        /// Represents the Query( object, string, object, string, out array[byte] ) member in the DATA class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:DATA? &lt;type&gt;,&lt;screen_mode&gt;,[compression][,inversion]
        /// </para>
        /// </summary>
        public virtual void Query([System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object type, string screen_mode, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object compression, string inversion, out byte[] binary_block_data) {
            // type and compression are mapped; inversion is a string and passes as given.
            object type_local = type;
            if ((type == System.DBNull.Value)) {
                type_local = null;
            }
            object compression_local = compression;
            if ((compression == System.DBNull.Value)) {
                compression_local = null;
            }
            System.Object[] args = new System.Object[] {type_local, screen_mode, compression_local, inversion};
            System.Object[] results = _behavior.Invoke(0, args);
            binary_block_data = ((byte[]) (results[0]));
        }
        
        /// <summary>
        /// Represents the Query( object, string, object, object, out array[byte] ) member in the DATA class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:DATA? &lt;type&gt;,&lt;screen_mode&gt;,[compression][,inversion]
        /// </para>
        /// </summary>
        public virtual void Query([System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object type, string screen_mode, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object compression, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object inversion, out byte[] binary_block_data) {
            // Three of the four arguments are mapped; only screen_mode passes through unchanged.
            object type_local = type;
            if ((type == System.DBNull.Value)) {
                type_local = null;
            }
            object compression_local = compression;
            if ((compression == System.DBNull.Value)) {
                compression_local = null;
            }
            object inversion_local = inversion;
            if ((inversion == System.DBNull.Value)) {
                inversion_local = null;
            }
            System.Object[] args = new System.Object[] {type_local, screen_mode, compression_local, inversion_local};
            System.Object[] results = _behavior.Invoke(0, args);
            binary_block_data = ((byte[]) (results[0]));
        }
        
        /// <summary>
        /// Represents the Query( object, string, string, string, out array[byte] ) member in the DATA class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:DATA? &lt;type&gt;,&lt;screen_mode&gt;,[compression][,inversion]
        /// </para>
        /// </summary>
        public virtual void Query([System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object type, string screen_mode, string compression, string inversion, out byte[] binary_block_data) {
            // Only type is mapped; the other three are strings.
            object type_local = type;
            if ((type == System.DBNull.Value)) {
                type_local = null;
            }
            System.Object[] args = new System.Object[] {type_local, screen_mode, compression, inversion};
            System.Object[] results = _behavior.Invoke(0, args);
            binary_block_data = ((byte[]) (results[0]));
        }
        
        /// <summary>
        /// Represents the Query( object, string, string, object, out array[byte] ) member in the DATA class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:DATA? &lt;type&gt;,&lt;screen_mode&gt;,[compression][,inversion]
        /// </para>
        /// </summary>
        public virtual void Query([System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object type, string screen_mode, string compression, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object inversion, out byte[] binary_block_data) {
            // type and inversion are mapped; the string screen_mode and compression pass through.
            object type_local = type;
            if ((type == System.DBNull.Value)) {
                type_local = null;
            }
            object inversion_local = inversion;
            if ((inversion == System.DBNull.Value)) {
                inversion_local = null;
            }
            System.Object[] args = new System.Object[] {type_local, screen_mode, compression, inversion_local};
            System.Object[] results = _behavior.Invoke(0, args);
            binary_block_data = ((byte[]) (results[0]));
        }
        
        /// <summary>
        /// Represents the Query( object, object, Boolean, string, out array[byte] ) member in the DATA class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:DATA? &lt;type&gt;,&lt;screen_mode&gt;,[compression][,inversion]
        /// </para>
        /// </summary>
        public virtual void Query([System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object type, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object screen_mode, bool compression, string inversion, out byte[] binary_block_data) {
            // Both leading arguments are mapped; compression goes as a boxed bool.
            object type_local = type;
            if ((type == System.DBNull.Value)) {
                type_local = null;
            }
            object screen_mode_local = screen_mode;
            if ((screen_mode == System.DBNull.Value)) {
                screen_mode_local = null;
            }
            System.Object[] args = new System.Object[] {type_local, screen_mode_local, compression, inversion};
            System.Object[] results = _behavior.Invoke(0, args);
            binary_block_data = ((byte[]) (results[0]));
        }
        
        /// <summary>
        /// Represents the Query( object, object, Boolean, object, out array[byte] ) member in the DATA class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:DATA? &lt;type&gt;,&lt;screen_mode&gt;,[compression][,inversion]
        /// </para>
        /// </summary>
        public virtual void Query([System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object type, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object screen_mode, bool compression, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object inversion, out byte[] binary_block_data) {
            // Three arguments are mapped; only the bool compression is passed unchanged.
            object type_local = type;
            if ((type == System.DBNull.Value)) {
                type_local = null;
            }
            object screen_mode_local = screen_mode;
            if ((screen_mode == System.DBNull.Value)) {
                screen_mode_local = null;
            }
            object inversion_local = inversion;
            if ((inversion == System.DBNull.Value)) {
                inversion_local = null;
            }
            System.Object[] args = new System.Object[] {type_local, screen_mode_local, compression, inversion_local};
            System.Object[] results = _behavior.Invoke(0, args);
            binary_block_data = ((byte[]) (results[0]));
        }
        
        /// <summary>
        /// Represents the Query( object, object, Integer, string, out array[byte] ) member in the DATA class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:DATA? &lt;type&gt;,&lt;screen_mode&gt;,[compression][,inversion]
        /// </para>
        /// </summary>
        public virtual void Query([System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object type, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object screen_mode, int compression, string inversion, out byte[] binary_block_data) {
            // Both leading arguments are mapped; compression is a boxed int and inversion a
            // string.
            object type_local = type;
            if ((type == System.DBNull.Value)) {
                type_local = null;
            }
            object screen_mode_local = screen_mode;
            if ((screen_mode == System.DBNull.Value)) {
                screen_mode_local = null;
            }
            System.Object[] args = new System.Object[] {type_local, screen_mode_local, compression, inversion};
            System.Object[] results = _behavior.Invoke(0, args);
            binary_block_data = ((byte[]) (results[0]));
        }
        
        /// <summary>
        /// Represents the Query( object, object, Integer, object, out array[byte] ) member in the DATA class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:DATA? &lt;type&gt;,&lt;screen_mode&gt;,[compression][,inversion]
        /// </para>
        /// </summary>
        public virtual void Query([System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object type, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object screen_mode, int compression, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object inversion, out byte[] binary_block_data) {
            // Three arguments are mapped; only the int compression is passed unchanged.
            object type_local = type;
            if ((type == System.DBNull.Value)) {
                type_local = null;
            }
            object screen_mode_local = screen_mode;
            if ((screen_mode == System.DBNull.Value)) {
                screen_mode_local = null;
            }
            object inversion_local = inversion;
            if ((inversion == System.DBNull.Value)) {
                inversion_local = null;
            }
            System.Object[] args = new System.Object[] {type_local, screen_mode_local, compression, inversion_local};
            System.Object[] results = _behavior.Invoke(0, args);
            binary_block_data = ((byte[]) (results[0]));
        }
        
        /// <summary>
        /// Represents the Query( object, object, object, string, out array[byte] ) member in the DATA class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:DATA? &lt;type&gt;,&lt;screen_mode&gt;,[compression][,inversion]
        /// </para>
        /// </summary>
        public virtual void Query([System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object type, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object screen_mode, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object compression, string inversion, out byte[] binary_block_data) {
            // Only inversion is a plain string; each of the first three may become null.
            object type_local = type;
            if ((type == System.DBNull.Value)) {
                type_local = null;
            }
            object screen_mode_local = screen_mode;
            if ((screen_mode == System.DBNull.Value)) {
                screen_mode_local = null;
            }
            object compression_local = compression;
            if ((compression == System.DBNull.Value)) {
                compression_local = null;
            }
            System.Object[] args = new System.Object[] {type_local, screen_mode_local, compression_local, inversion};
            System.Object[] results = _behavior.Invoke(0, args);
            binary_block_data = ((byte[]) (results[0]));
        }
        
        /// <summary>
        /// Represents the Query( object, object, object, object, out array[byte] ) member in the DATA class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:DATA? &lt;type&gt;,&lt;screen_mode&gt;,[compression][,inversion]
        /// </para>
        /// </summary>
        public virtual void Query([System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object type, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object screen_mode, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object compression, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object inversion, out byte[] binary_block_data) {
            // Every argument is optional here. A call that omits all four sends null, null, null,
            // null to Invoke.
            object type_local = type;
            if ((type == System.DBNull.Value)) {
                type_local = null;
            }
            object screen_mode_local = screen_mode;
            if ((screen_mode == System.DBNull.Value)) {
                screen_mode_local = null;
            }
            object compression_local = compression;
            if ((compression == System.DBNull.Value)) {
                compression_local = null;
            }
            object inversion_local = inversion;
            if ((inversion == System.DBNull.Value)) {
                inversion_local = null;
            }
            System.Object[] args = new System.Object[] {type_local, screen_mode_local, compression_local, inversion_local};
            System.Object[] results = _behavior.Invoke(0, args);
            binary_block_data = ((byte[]) (results[0]));
        }
        
        /// <summary>
        /// Represents the Query( object, object, string, string, out array[byte] ) member in the DATA class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:DATA? &lt;type&gt;,&lt;screen_mode&gt;,[compression][,inversion]
        /// </para>
        /// </summary>
        public virtual void Query([System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object type, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object screen_mode, string compression, string inversion, out byte[] binary_block_data) {
            // type and screen_mode are mapped; the two strings pass through.
            object type_local = type;
            if ((type == System.DBNull.Value)) {
                type_local = null;
            }
            object screen_mode_local = screen_mode;
            if ((screen_mode == System.DBNull.Value)) {
                screen_mode_local = null;
            }
            System.Object[] args = new System.Object[] {type_local, screen_mode_local, compression, inversion};
            System.Object[] results = _behavior.Invoke(0, args);
            binary_block_data = ((byte[]) (results[0]));
        }
        
        /// <summary>
        /// Represents the Query( object, object, string, object, out array[byte] ) member in the DATA class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:DATA? &lt;type&gt;,&lt;screen_mode&gt;,[compression][,inversion]
        /// </para>
        /// </summary>
        public virtual void Query([System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object type, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object screen_mode, string compression, [System.Runtime.InteropServices.Optional()] [DefaultParameterValue(null)] object inversion, out byte[] binary_block_data) {
            // type, screen_mode and inversion are mapped; only the string compression passes
            // through unchanged.
            object type_local = type;
            if ((type == System.DBNull.Value)) {
                type_local = null;
            }
            object screen_mode_local = screen_mode;
            if ((screen_mode == System.DBNull.Value)) {
                screen_mode_local = null;
            }
            object inversion_local = inversion;
            if ((inversion == System.DBNull.Value)) {
                inversion_local = null;
            }
            System.Object[] args = new System.Object[] {type_local, screen_mode_local, compression, inversion_local};
            System.Object[] results = _behavior.Invoke(0, args);
            binary_block_data = ((byte[]) (results[0]));
        }
    }
}
