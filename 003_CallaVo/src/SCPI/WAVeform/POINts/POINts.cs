/*
 * Wraps the WAVeform:POINts node and owns the MODE child for WAVeform:POINts:MODE, which the
 * constructor builds from the same source. Every Command overload builds a two-element array, mode
 * first and points second, and invokes syntax 0. Query invokes syntax 1 with no arguments and
 * returns the count as an int. The overloads differ only in which arguments are typed or optional,
 * and the object-typed ones turn DBNull.Value into null before invoking.
 */
using System;
using Keysight.CommandExpert;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using System.Runtime.InteropServices;


namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform.POINts {
    public class POINtsClass {
        private IBehavior _behavior;
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform.POINts.MODE.MODEClass _MODEField;

        internal POINtsClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("WAVeform:POINts")).Resource));
            }
            catch (NullReferenceException ) {
            }
            // Created outside the try, so it is built even when this node's lookup failed; MODE
            // then depends only on its own lookup.
            this._MODEField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform.POINts.MODE.MODEClass(rh);
        }
        /// <summary>
        /// Gets or sets the timeout in milliseconds for Command().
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
        /// Gets or sets the timeout in milliseconds for Query().
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }

        public virtual MODE.MODEClass MODE {
            get {
                return this._MODEField;
            }
        }

        /// <summary>
        /// Example: Command("x", 500) sends the array {"x", 500} to syntax 0, and the array must
        /// keep mode first and points second.
        /// </summary>
        public virtual void Command(string points_mode, int points) {
            object[] arguments = new object[] {
                    points_mode,
                    points};
            this._behavior.Invoke(0, arguments);
        }

        public virtual void Command(string points_mode, string points) {
            object[] arguments = new object[] {
                    points_mode,
                    points};
            this._behavior.Invoke(0, arguments);
        }

        /// <summary>
        /// DBNull.Value is compared by reference with the single DBNull instance and replaced by
        /// null, so it reaches Invoke the same as leaving points out.
        /// </summary>
        public virtual void Command(string points_mode, object points = null) {
            object tempPoints = points;
            if ((points == ((object)(DBNull.Value)))) {
                tempPoints = null;
            }
            object[] arguments = new object[] {
                    points_mode,
                    tempPoints};
            this._behavior.Invoke(0, arguments);
        }

        /// <summary>
        /// Optional with DefaultParameterValue(null) lets a caller skip points_mode by name, so
        /// Command(points: 500) binds here and sends {null, 500}.
        /// </summary>
        public virtual void Command([Optional] [DefaultParameterValue(null)] object points_mode, int points) {
            object tempPoints_mode = points_mode;
            if ((points_mode == ((object)(DBNull.Value)))) {
                tempPoints_mode = null;
            }
            object[] arguments = new object[] {
                    tempPoints_mode,
                    points};
            this._behavior.Invoke(0, arguments);
        }

        public virtual void Command([Optional] [DefaultParameterValue(null)] object points_mode, string points) {
            object tempPoints_mode = points_mode;
            if ((points_mode == ((object)(DBNull.Value)))) {
                tempPoints_mode = null;
            }
            object[] arguments = new object[] {
                    tempPoints_mode,
                    points};
            this._behavior.Invoke(0, arguments);
        }

        /// <summary>
        /// Both arguments are object and optional, so Command() with no arguments binds here and
        /// sends {null, null}; a DBNull.Value in either argument also becomes null.
        /// </summary>
        public virtual void Command(object points_mode = null, object points = null) {
            object tempPoints_mode = points_mode;
            if ((points_mode == ((object)(DBNull.Value)))) {
                tempPoints_mode = null;
            }
            object tempPoints = points;
            if ((points == ((object)(DBNull.Value)))) {
                tempPoints = null;
            }
            object[] arguments = new object[] {
                    tempPoints_mode,
                    tempPoints};
            this._behavior.Invoke(0, arguments);
        }

        public virtual void Query(out int points) {
            object[] arguments = new object[0];
            object[] results = this._behavior.Invoke(1, arguments);
            // The first result must be a boxed int, and a boxed long or double throws
            // InvalidCastException on unboxing.
            points = ((int)(results[0]));
        }
    }
}
