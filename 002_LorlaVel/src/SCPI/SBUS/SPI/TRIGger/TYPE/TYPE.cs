/*
 * Wraps the SCPI node at SBUS:SPI:TRIGger:TYPE and sets or reads a string value for a bus number.
 * The node is resolved once in the constructor and kept in _behavior. Commands send (bus number,
 * value) through syntax 0, and queries send the bus number through syntax 1 and cast slot 0 of the
 * reply to string. The two timeout properties read and write the Timeout of syntax 0 and syntax 1.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.TRIGger.TYPE
{
    public class TYPEClass
    {
        /// <summary>
        /// It is null if the constructor caught a NullReferenceException during lookup. In that
        /// case, every later member throws NullReferenceException.
        /// </summary>
        private IBehavior _behavior;
        internal TYPEClass(ISource rh)
        {
            try
            {
                this._behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("SBUS:SPI:TRIGger:TYPE")).Resource;
            }
            catch (NullReferenceException)
            {
            }
        }

        public virtual int CommandTimeout
        {
            get
            {
                // Reads the timeout attached to syntax 0, which every Command overload uses.
                // Setting it does not change the query timeout.
                return ((IScpiBehaviorDescription)this._behavior.Syntaxes[0]).Timeout;
            }
            set
            {
                ((IScpiBehaviorDescription)this._behavior.Syntaxes[0]).Timeout = value;
            }
        }

        public virtual int QueryTimeout
        {
            get
            {
                return ((IScpiBehaviorDescription)this._behavior.Syntaxes[1]).Timeout;
            }
            set
            {
                ((IScpiBehaviorDescription)this._behavior.Syntaxes[1]).Timeout = value;
            }
        }

        public virtual void Command(UInt32 SBUS_num_, string value)
        {
            object[] curParas = new object[]
            {
                SBUS_num_,
                value
            };
            this._behavior.Invoke(0, curParas);
        }

        public virtual void Command(Int32 SBUS_num_, string value)
        {
            object[] curParas = new object[]
            {
                SBUS_num_,
                value
            };
            this._behavior.Invoke(0, curParas);
        }

        public virtual void Command(object SBUS_num_, string value)
        {
            object arg_1_0 = SBUS_num_;
            // For example, DBNull.Value becomes null in slot 0, while a boxed 1 passes through
            // unchanged.
            if (SBUS_num_ == Convert.DBNull)
            {
                arg_1_0 = null;
            }
            object[] curParas = new object[]
            {
                arg_1_0,
                value
            };
            this._behavior.Invoke(0, curParas);
        }

        public virtual void Query(UInt32 SBUS_num_, out string value)
        {
            object[] curParas = new object[]
            {
                SBUS_num_
            };
            object[] objArray = this._behavior.Invoke(1, curParas);
            // A direct cast: a null reply gives null, and a non-string reply throws
            // InvalidCastException.
            value = (string)objArray[0];
        }

        public virtual void Query(Int32 SBUS_num_, out string value)
        {
            object[] curParas = new object[]
            {
                SBUS_num_
            };
            object[] objArray = this._behavior.Invoke(1, curParas);
            value = (string)objArray[0];
        }

        public virtual void Query(object SBUS_num_, out string value)
        {
            object arg_1_0 = SBUS_num_;
            if (SBUS_num_ == Convert.DBNull)
            {
                arg_1_0 = null;
            }
            object[] curParas = new object[]
            {
                arg_1_0
            };
            object[] objArray = this._behavior.Invoke(1, curParas);
            value = (string)objArray[0];
        }
    }
}
