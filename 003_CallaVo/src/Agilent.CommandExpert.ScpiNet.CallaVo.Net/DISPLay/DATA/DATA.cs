namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.DISPlay.DATA {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using System;
    
    
    /// <summary>
    /// Wraps DISPlay:DATA. The overloads cover every mix of string and optional object for format,
    /// area and palette. All of them build the same positional list, so the slot order format,
    /// area, palette (then the block for writes) must match both syntaxes.
    /// </summary>
    public class DATAClass {
        
        private IBehavior _behavior;
        
        /// <summary>
        /// If the node lookup throws NullReferenceException, the instance is still built with
        /// _behavior left null.
        /// </summary>
        internal DATAClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("DISPlay:DATA")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Timeout of syntax 0, which every Command overload here invokes to write display data.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Timeout of syntax 1, which every Query overload invokes to read the display back.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Writes display data to the instrument.
        /// 
        /// Use the optional &lt;format&gt;, &lt;area&gt;, and &lt;palette&gt;
        /// parameters to specify the format of &lt;display_data&gt;. For
        /// example, these parameters can be used to guarantee that legacy
        /// programs designed for the 54620/30 Series (which use the PCX
        /// format) are accepted by newer devices.
        /// </summary>
        /// <param name="format">Enum. Optional.</param>
        /// <param name="area">Enum. Optional.</param>
        /// <param name="palette">Enum. Optional.</param>
        /// <param name="display_data">Binary.</param>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object format, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object area, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object palette, byte[] display_data) {
            // DBNull.Value is turned into null, so a caller passing it sends the same argument as
            // one omitting format, whose default is null. When called with only a named
            // display_data argument, only this overload applies, because it alone makes all three
            // settings optional.
            object formatUnboxed = format;
            if ((format == System.DBNull.Value)) {
                formatUnboxed = null;
            }
            // Same mapping for area, so DBNull and an omitted area both reach the behavior as
            // null.
            object areaUnboxed = area;
            if ((area == System.DBNull.Value)) {
                areaUnboxed = null;
            }
            // Same mapping for palette.
            object paletteUnboxed = palette;
            if ((palette == System.DBNull.Value)) {
                paletteUnboxed = null;
            }
            // Slots 0 to 2 hold the settings and slot 3 the block. A null setting is passed on as
            // null, and display_data is forwarded without any null or length check.
            object[] _args = new object[] {
                    formatUnboxed,
                    areaUnboxed,
                    paletteUnboxed,
                    display_data};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Writes display data to the instrument.
        /// 
        /// Use the optional &lt;format&gt;, &lt;area&gt;, and &lt;palette&gt;
        /// parameters to specify the format of &lt;display_data&gt;. For
        /// example, these parameters can be used to guarantee that legacy
        /// programs designed for the 54620/30 Series (which use the PCX
        /// format) are accepted by newer devices.
        /// </summary>
        /// <param name="format">Enum. Optional.</param>
        /// <param name="area">Enum. Optional.</param>
        /// <param name="palette">Enum. Optional.</param>
        /// <param name="display_data">Binary.</param>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object format, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object area, string palette, byte[] display_data) {
            // palette is a string in this overload, so it skips the DBNull mapping and a null
            // string goes through as null. Only format and area are mapped.
            object formatUnboxed = format;
            if ((format == System.DBNull.Value)) {
                formatUnboxed = null;
            }
            object areaUnboxed = area;
            if ((area == System.DBNull.Value)) {
                areaUnboxed = null;
            }
            // Slot order is the same as in the other overloads; only the static type of palette
            // differs.
            object[] _args = new object[] {
                    formatUnboxed,
                    areaUnboxed,
                    palette,
                    display_data};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Writes display data to the instrument.
        /// 
        /// Use the optional &lt;format&gt;, &lt;area&gt;, and &lt;palette&gt;
        /// parameters to specify the format of &lt;display_data&gt;. For
        /// example, these parameters can be used to guarantee that legacy
        /// programs designed for the 54620/30 Series (which use the PCX
        /// format) are accepted by newer devices.
        /// </summary>
        /// <param name="format">Enum. Optional.</param>
        /// <param name="area">Enum. Optional.</param>
        /// <param name="palette">Enum. Optional.</param>
        /// <param name="display_data">Binary.</param>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object format, string area, string palette, byte[] display_data) {
            // Only format can carry DBNull here. area and palette are strings and pass through
            // unchanged.
            object formatUnboxed = format;
            if ((format == System.DBNull.Value)) {
                formatUnboxed = null;
            }
            object[] _args = new object[] {
                    formatUnboxed,
                    area,
                    palette,
                    display_data};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Writes display data to the instrument.
        /// 
        /// Use the optional &lt;format&gt;, &lt;area&gt;, and &lt;palette&gt;
        /// parameters to specify the format of &lt;display_data&gt;. For
        /// example, these parameters can be used to guarantee that legacy
        /// programs designed for the 54620/30 Series (which use the PCX
        /// format) are accepted by newer devices.
        /// </summary>
        /// <param name="format">Enum. Optional.</param>
        /// <param name="area">Enum. Optional.</param>
        /// <param name="palette">Enum. Optional.</param>
        /// <param name="display_data">Binary.</param>
        public virtual void Command([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object format, string area, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object palette, byte[] display_data) {
            // format and palette are mapped; area is a string and is forwarded as given.
            object formatUnboxed = format;
            if ((format == System.DBNull.Value)) {
                formatUnboxed = null;
            }
            object paletteUnboxed = palette;
            if ((palette == System.DBNull.Value)) {
                paletteUnboxed = null;
            }
            object[] _args = new object[] {
                    formatUnboxed,
                    area,
                    paletteUnboxed,
                    display_data};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Writes display data to the instrument.
        /// 
        /// Use the optional &lt;format&gt;, &lt;area&gt;, and &lt;palette&gt;
        /// parameters to specify the format of &lt;display_data&gt;. For
        /// example, these parameters can be used to guarantee that legacy
        /// programs designed for the 54620/30 Series (which use the PCX
        /// format) are accepted by newer devices.
        /// </summary>
        /// <param name="format">Enum. Optional.</param>
        /// <param name="area">Enum. Optional.</param>
        /// <param name="palette">Enum. Optional.</param>
        /// <param name="display_data">Binary.</param>
        public virtual void Command(string format, string area, string palette, byte[] display_data) {
            // With every setting typed string, DBNull cannot arrive and nothing is mapped. With
            // literal null arguments, C# prefers this overload, since string is a better match
            // than object.
            object[] _args = new object[] {
                    format,
                    area,
                    palette,
                    display_data};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Writes display data to the instrument.
        /// 
        /// Use the optional &lt;format&gt;, &lt;area&gt;, and &lt;palette&gt;
        /// parameters to specify the format of &lt;display_data&gt;. For
        /// example, these parameters can be used to guarantee that legacy
        /// programs designed for the 54620/30 Series (which use the PCX
        /// format) are accepted by newer devices.
        /// </summary>
        /// <param name="format">Enum. Optional.</param>
        /// <param name="area">Enum. Optional.</param>
        /// <param name="palette">Enum. Optional.</param>
        /// <param name="display_data">Binary.</param>
        public virtual void Command(string format, string area, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object palette, byte[] display_data) {
            // Only palette is optional here, so it is the only slot that needs the DBNull mapping.
            object paletteUnboxed = palette;
            if ((palette == System.DBNull.Value)) {
                paletteUnboxed = null;
            }
            object[] _args = new object[] {
                    format,
                    area,
                    paletteUnboxed,
                    display_data};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Writes display data to the instrument.
        /// 
        /// Use the optional &lt;format&gt;, &lt;area&gt;, and &lt;palette&gt;
        /// parameters to specify the format of &lt;display_data&gt;. For
        /// example, these parameters can be used to guarantee that legacy
        /// programs designed for the 54620/30 Series (which use the PCX
        /// format) are accepted by newer devices.
        /// </summary>
        /// <param name="format">Enum. Optional.</param>
        /// <param name="area">Enum. Optional.</param>
        /// <param name="palette">Enum. Optional.</param>
        /// <param name="display_data">Binary.</param>
        public virtual void Command(string format, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object area, string palette, byte[] display_data) {
            // Only area is optional here; format and palette strings pass straight through.
            object areaUnboxed = area;
            if ((area == System.DBNull.Value)) {
                areaUnboxed = null;
            }
            object[] _args = new object[] {
                    format,
                    areaUnboxed,
                    palette,
                    display_data};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Writes display data to the instrument.
        /// 
        /// Use the optional &lt;format&gt;, &lt;area&gt;, and &lt;palette&gt;
        /// parameters to specify the format of &lt;display_data&gt;. For
        /// example, these parameters can be used to guarantee that legacy
        /// programs designed for the 54620/30 Series (which use the PCX
        /// format) are accepted by newer devices.
        /// </summary>
        /// <param name="format">Enum. Optional.</param>
        /// <param name="area">Enum. Optional.</param>
        /// <param name="palette">Enum. Optional.</param>
        /// <param name="display_data">Binary.</param>
        public virtual void Command(string format, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object area, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object palette, byte[] display_data) {
            // area and palette may both be DBNull; format is a string and is left as given.
            object areaUnboxed = area;
            if ((area == System.DBNull.Value)) {
                areaUnboxed = null;
            }
            object paletteUnboxed = palette;
            if ((palette == System.DBNull.Value)) {
                paletteUnboxed = null;
            }
            object[] _args = new object[] {
                    format,
                    areaUnboxed,
                    paletteUnboxed,
                    display_data};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Reads the instrument display.
        /// 
        /// This command reads the instrument display and returns a block of
        /// data as defined by the IEEE 488.2 specification.
        /// 
        /// Use the optional &lt;format&gt;, &lt;area&gt;, and
        /// &lt;palette&gt; parameters to specify the data returned in
        /// &lt;data&gt;. For example, these parameters can be used to
        /// guarantee that legacy programs designed for Infiniium model
        /// 9000 and 90000 Series, and InfiniiVision 6000, 7000, and 80000
        /// Series devices (which use the PCX format) are accepted by newer
        /// devices.
        /// </summary>
        /// <param name="format">Enum. Optional.</param>
        /// <param name="area">Enum. Optional.</param>
        /// <param name="palette">Enum. Optional.</param>
        /// <param name="display_data">Binary.</param>
        public virtual void Query([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object format, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object area, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object palette, out byte[] display_data) {
            // The read uses the same DBNull-to-null mapping as the writes, so an omitted setting
            // and DBNull produce the same request.
            object formatUnboxed = format;
            if ((format == System.DBNull.Value)) {
                formatUnboxed = null;
            }
            object areaUnboxed = area;
            if ((area == System.DBNull.Value)) {
                areaUnboxed = null;
            }
            object paletteUnboxed = palette;
            if ((palette == System.DBNull.Value)) {
                paletteUnboxed = null;
            }
            // Three slots only, because the block comes back from the behavior instead of being
            // sent.
            object[] _args = new object[] {
                    formatUnboxed,
                    areaUnboxed,
                    paletteUnboxed};
            // Syntax 1 returns the block in slot 0. The cast yields null if that slot is null and
            // throws InvalidCastException if it holds anything other than byte[].
            object[] _ret = this._behavior.Invoke(1, _args);
            display_data = ((byte[])(_ret[0]));
        }
        
        /// <summary>
        /// Reads the instrument display.
        /// 
        /// This command reads the instrument display and returns a block of
        /// data as defined by the IEEE 488.2 specification.
        /// 
        /// Use the optional &lt;format&gt;, &lt;area&gt;, and
        /// &lt;palette&gt; parameters to specify the data returned in
        /// &lt;data&gt;. For example, these parameters can be used to
        /// guarantee that legacy programs designed for Infiniium model
        /// 9000 and 90000 Series, and InfiniiVision 6000, 7000, and 80000
        /// Series devices (which use the PCX format) are accepted by newer
        /// devices.
        /// </summary>
        /// <param name="format">Enum. Optional.</param>
        /// <param name="area">Enum. Optional.</param>
        /// <param name="palette">Enum. Optional.</param>
        /// <param name="display_data">Binary.</param>
        public virtual void Query([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object format, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object area, string palette, out byte[] display_data) {
            // palette is a string here and skips the mapping; format and area are mapped.
            object formatUnboxed = format;
            if ((format == System.DBNull.Value)) {
                formatUnboxed = null;
            }
            object areaUnboxed = area;
            if ((area == System.DBNull.Value)) {
                areaUnboxed = null;
            }
            object[] _args = new object[] {
                    formatUnboxed,
                    areaUnboxed,
                    palette};
            object[] _ret = this._behavior.Invoke(1, _args);
            display_data = ((byte[])(_ret[0]));
        }
        
        /// <summary>
        /// Reads the instrument display.
        /// 
        /// This command reads the instrument display and returns a block of
        /// data as defined by the IEEE 488.2 specification.
        /// 
        /// Use the optional &lt;format&gt;, &lt;area&gt;, and
        /// &lt;palette&gt; parameters to specify the data returned in
        /// &lt;data&gt;. For example, these parameters can be used to
        /// guarantee that legacy programs designed for Infiniium model
        /// 9000 and 90000 Series, and InfiniiVision 6000, 7000, and 80000
        /// Series devices (which use the PCX format) are accepted by newer
        /// devices.
        /// </summary>
        /// <param name="format">Enum. Optional.</param>
        /// <param name="area">Enum. Optional.</param>
        /// <param name="palette">Enum. Optional.</param>
        /// <param name="display_data">Binary.</param>
        public virtual void Query([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object format, string area, string palette, out byte[] display_data) {
            // Only format can be DBNull; area and palette go through as given.
            object formatUnboxed = format;
            if ((format == System.DBNull.Value)) {
                formatUnboxed = null;
            }
            object[] _args = new object[] {
                    formatUnboxed,
                    area,
                    palette};
            object[] _ret = this._behavior.Invoke(1, _args);
            display_data = ((byte[])(_ret[0]));
        }
        
        /// <summary>
        /// Reads the instrument display.
        /// 
        /// This command reads the instrument display and returns a block of
        /// data as defined by the IEEE 488.2 specification.
        /// 
        /// Use the optional &lt;format&gt;, &lt;area&gt;, and
        /// &lt;palette&gt; parameters to specify the data returned in
        /// &lt;data&gt;. For example, these parameters can be used to
        /// guarantee that legacy programs designed for Infiniium model
        /// 9000 and 90000 Series, and InfiniiVision 6000, 7000, and 80000
        /// Series devices (which use the PCX format) are accepted by newer
        /// devices.
        /// </summary>
        /// <param name="format">Enum. Optional.</param>
        /// <param name="area">Enum. Optional.</param>
        /// <param name="palette">Enum. Optional.</param>
        /// <param name="display_data">Binary.</param>
        public virtual void Query([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object format, string area, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object palette, out byte[] display_data) {
            // format and palette are mapped; area is forwarded unchanged.
            object formatUnboxed = format;
            if ((format == System.DBNull.Value)) {
                formatUnboxed = null;
            }
            object paletteUnboxed = palette;
            if ((palette == System.DBNull.Value)) {
                paletteUnboxed = null;
            }
            object[] _args = new object[] {
                    formatUnboxed,
                    area,
                    paletteUnboxed};
            object[] _ret = this._behavior.Invoke(1, _args);
            display_data = ((byte[])(_ret[0]));
        }
        
        /// <summary>
        /// Reads the instrument display.
        /// 
        /// This command reads the instrument display and returns a block of
        /// data as defined by the IEEE 488.2 specification.
        /// 
        /// Use the optional &lt;format&gt;, &lt;area&gt;, and
        /// &lt;palette&gt; parameters to specify the data returned in
        /// &lt;data&gt;. For example, these parameters can be used to
        /// guarantee that legacy programs designed for Infiniium model
        /// 9000 and 90000 Series, and InfiniiVision 6000, 7000, and 80000
        /// Series devices (which use the PCX format) are accepted by newer
        /// devices.
        /// </summary>
        /// <param name="format">Enum. Optional.</param>
        /// <param name="area">Enum. Optional.</param>
        /// <param name="palette">Enum. Optional.</param>
        /// <param name="display_data">Binary.</param>
        public virtual void Query(string format, string area, string palette, out byte[] display_data) {
            // All settings are strings, so no mapping is needed and nulls pass through as null.
            object[] _args = new object[] {
                    format,
                    area,
                    palette};
            object[] _ret = this._behavior.Invoke(1, _args);
            display_data = ((byte[])(_ret[0]));
        }
        
        /// <summary>
        /// Reads the instrument display.
        /// 
        /// This command reads the instrument display and returns a block of
        /// data as defined by the IEEE 488.2 specification.
        /// 
        /// Use the optional &lt;format&gt;, &lt;area&gt;, and
        /// &lt;palette&gt; parameters to specify the data returned in
        /// &lt;data&gt;. For example, these parameters can be used to
        /// guarantee that legacy programs designed for Infiniium model
        /// 9000 and 90000 Series, and InfiniiVision 6000, 7000, and 80000
        /// Series devices (which use the PCX format) are accepted by newer
        /// devices.
        /// </summary>
        /// <param name="format">Enum. Optional.</param>
        /// <param name="area">Enum. Optional.</param>
        /// <param name="palette">Enum. Optional.</param>
        /// <param name="display_data">Binary.</param>
        public virtual void Query(string format, string area, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object palette, out byte[] display_data) {
            // Only palette is mapped, because it is the one optional object here.
            object paletteUnboxed = palette;
            if ((palette == System.DBNull.Value)) {
                paletteUnboxed = null;
            }
            object[] _args = new object[] {
                    format,
                    area,
                    paletteUnboxed};
            object[] _ret = this._behavior.Invoke(1, _args);
            display_data = ((byte[])(_ret[0]));
        }
        
        /// <summary>
        /// Reads the instrument display.
        /// 
        /// This command reads the instrument display and returns a block of
        /// data as defined by the IEEE 488.2 specification.
        /// 
        /// Use the optional &lt;format&gt;, &lt;area&gt;, and
        /// &lt;palette&gt; parameters to specify the data returned in
        /// &lt;data&gt;. For example, these parameters can be used to
        /// guarantee that legacy programs designed for Infiniium model
        /// 9000 and 90000 Series, and InfiniiVision 6000, 7000, and 80000
        /// Series devices (which use the PCX format) are accepted by newer
        /// devices.
        /// </summary>
        /// <param name="format">Enum. Optional.</param>
        /// <param name="area">Enum. Optional.</param>
        /// <param name="palette">Enum. Optional.</param>
        /// <param name="display_data">Binary.</param>
        public virtual void Query(string format, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object area, string palette, out byte[] display_data) {
            // Only area is mapped; format and palette are strings.
            object areaUnboxed = area;
            if ((area == System.DBNull.Value)) {
                areaUnboxed = null;
            }
            object[] _args = new object[] {
                    format,
                    areaUnboxed,
                    palette};
            object[] _ret = this._behavior.Invoke(1, _args);
            display_data = ((byte[])(_ret[0]));
        }
        
        /// <summary>
        /// Reads the instrument display.
        /// 
        /// This command reads the instrument display and returns a block of
        /// data as defined by the IEEE 488.2 specification.
        /// 
        /// Use the optional &lt;format&gt;, &lt;area&gt;, and
        /// &lt;palette&gt; parameters to specify the data returned in
        /// &lt;data&gt;. For example, these parameters can be used to
        /// guarantee that legacy programs designed for Infiniium model
        /// 9000 and 90000 Series, and InfiniiVision 6000, 7000, and 80000
        /// Series devices (which use the PCX format) are accepted by newer
        /// devices.
        /// </summary>
        /// <param name="format">Enum. Optional.</param>
        /// <param name="area">Enum. Optional.</param>
        /// <param name="palette">Enum. Optional.</param>
        /// <param name="display_data">Binary.</param>
        public virtual void Query(string format, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object area, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(null)] object palette, out byte[] display_data) {
            // area and palette are mapped; format is forwarded as given.
            object areaUnboxed = area;
            if ((area == System.DBNull.Value)) {
                areaUnboxed = null;
            }
            object paletteUnboxed = palette;
            if ((palette == System.DBNull.Value)) {
                paletteUnboxed = null;
            }
            object[] _args = new object[] {
                    format,
                    areaUnboxed,
                    paletteUnboxed};
            object[] _ret = this._behavior.Invoke(1, _args);
            display_data = ((byte[])(_ret[0]));
        }
    }
}
