/*
 * Wraps the DISPlay:SCOLor node, which takes four arguments in a fixed order: a colour selector,
 * hue, saturation and luminosity. Sixteen Command overloads cover every mix of int and string for
 * those four, one overload per combination. Each overload packs its arguments into a four-element
 * array in that same order and sends it through syntax 0. The two Query overloads send only the
 * colour selector through syntax 1 and split a four-element reply into a string and three ints.
 * CommandTimeout and QueryTimeout change the Timeout on syntax 0 and syntax 1, so each one governs
 * only the calls that use that index.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISPlay.SCOLor {
    public class SCOLorClass {
        
        /// <summary>
        /// Behavior of the DISPlay:SCOLor node, shared by every Command and Query overload. It is
        /// null if construction hit a NullReferenceException.
        /// </summary>
        private IBehavior _behavior;
        
        internal SCOLorClass(ISource rh) {
            // If GetNode or its Resource throws NullReferenceException, the exception is
            // swallowed. The object is still built, and the failure only appears at the first
            // member that touches _behavior.
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("DISPlay:SCOLor")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Reads and writes the timeout of syntax 0, the syntax every Command overload invokes.
        /// Changing it affects later commands but not queries.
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
        /// Syntax 1 is the syntax both Query overloads invoke, so this timeout applies to them
        /// alone.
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
        /// All-int form. The attributes declare the colour selector as 0 to 15, hue as 0 to 360,
        /// and saturation and luminosity as 0 to 100; the method itself checks none of these.
        /// Command(3, 120, 50, 75) sends {3, 120, 50, 75} through syntax 0.
        /// </summary>
        public virtual void Command([Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(int), Type=Keysight.CommandExpert.DataModel.CEArgumentType.CategoricalRange, MinimumScpiValue=0, MaximumScpiValue=15)] int color_name, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(int), Type=Keysight.CommandExpert.DataModel.CEArgumentType.Other, MinimumScpiValue=0, MaximumScpiValue=360)] int hue, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(int), Type=Keysight.CommandExpert.DataModel.CEArgumentType.Other, MinimumScpiValue=0, MaximumScpiValue=100)] int saturation, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(int), Type=Keysight.CommandExpert.DataModel.CEArgumentType.Other, MinimumScpiValue=0, MaximumScpiValue=100)] int luminosity) {
            // The array order is the order in which the behavior receives the arguments. Swapping
            // two entries would put, for example, the hue into the saturation slot without any
            // error here.
            object[] pValues = new object[] {
                    color_name,
                    hue,
                    saturation,
                    luminosity};
            // Index 0 selects the command syntax. All sixteen overloads use it, so they share one
            // CommandTimeout.
            this._behavior.Invoke(0, pValues);
        }
        
        /// <summary>
        /// Like the all-int form, except that luminosity is a string marked NumericRangeValueList
        /// and is passed through unparsed. With a string s, Command(3, 120, 50, s) sends {3, 120,
        /// 50, s}.
        /// </summary>
        public virtual void Command([Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(int), Type=Keysight.CommandExpert.DataModel.CEArgumentType.CategoricalRange, MinimumScpiValue=0, MaximumScpiValue=15)] int color_name, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(int), Type=Keysight.CommandExpert.DataModel.CEArgumentType.Other, MinimumScpiValue=0, MaximumScpiValue=360)] int hue, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(int), Type=Keysight.CommandExpert.DataModel.CEArgumentType.Other, MinimumScpiValue=0, MaximumScpiValue=100)] int saturation, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.NumericRangeValueList)] string luminosity) {
            object[] pValues = new object[] {
                    color_name,
                    hue,
                    saturation,
                    luminosity};
            this._behavior.Invoke(0, pValues);
        }
        
        /// <summary>
        /// Saturation is a string and luminosity is an int. The string is not parsed here; it is
        /// only boxed alongside the ints in the same four slots.
        /// </summary>
        public virtual void Command([Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(int), Type=Keysight.CommandExpert.DataModel.CEArgumentType.CategoricalRange, MinimumScpiValue=0, MaximumScpiValue=15)] int color_name, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(int), Type=Keysight.CommandExpert.DataModel.CEArgumentType.Other, MinimumScpiValue=0, MaximumScpiValue=360)] int hue, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.NumericRangeValueList)] string saturation, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(int), Type=Keysight.CommandExpert.DataModel.CEArgumentType.Other, MinimumScpiValue=0, MaximumScpiValue=100)] int luminosity) {
            object[] pValues = new object[] {
                    color_name,
                    hue,
                    saturation,
                    luminosity};
            this._behavior.Invoke(0, pValues);
        }
        
        /// <summary>
        /// Saturation and luminosity are both strings. Hue stays an int, declared 0 to 360 by its
        /// attribute.
        /// </summary>
        public virtual void Command([Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(int), Type=Keysight.CommandExpert.DataModel.CEArgumentType.CategoricalRange, MinimumScpiValue=0, MaximumScpiValue=15)] int color_name, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(int), Type=Keysight.CommandExpert.DataModel.CEArgumentType.Other, MinimumScpiValue=0, MaximumScpiValue=360)] int hue, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.NumericRangeValueList)] string saturation, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.NumericRangeValueList)] string luminosity) {
            object[] pValues = new object[] {
                    color_name,
                    hue,
                    saturation,
                    luminosity};
            this._behavior.Invoke(0, pValues);
        }
        
        /// <summary>
        /// Hue is a string, and saturation and luminosity are ints. Those ints keep their declared
        /// 0 to 100 range only as metadata.
        /// </summary>
        public virtual void Command([Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(int), Type=Keysight.CommandExpert.DataModel.CEArgumentType.CategoricalRange, MinimumScpiValue=0, MaximumScpiValue=15)] int color_name, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.NumericRangeValueList)] string hue, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(int), Type=Keysight.CommandExpert.DataModel.CEArgumentType.Other, MinimumScpiValue=0, MaximumScpiValue=100)] int saturation, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(int), Type=Keysight.CommandExpert.DataModel.CEArgumentType.Other, MinimumScpiValue=0, MaximumScpiValue=100)] int luminosity) {
            object[] pValues = new object[] {
                    color_name,
                    hue,
                    saturation,
                    luminosity};
            this._behavior.Invoke(0, pValues);
        }
        
        /// <summary>
        /// Hue and luminosity are strings, with an int saturation between them. The signatures
        /// differ only in parameter types, so the compiler picks this overload only when a caller
        /// passes exactly this mix.
        /// </summary>
        public virtual void Command([Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(int), Type=Keysight.CommandExpert.DataModel.CEArgumentType.CategoricalRange, MinimumScpiValue=0, MaximumScpiValue=15)] int color_name, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.NumericRangeValueList)] string hue, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(int), Type=Keysight.CommandExpert.DataModel.CEArgumentType.Other, MinimumScpiValue=0, MaximumScpiValue=100)] int saturation, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.NumericRangeValueList)] string luminosity) {
            object[] pValues = new object[] {
                    color_name,
                    hue,
                    saturation,
                    luminosity};
            this._behavior.Invoke(0, pValues);
        }
        
        /// <summary>
        /// Hue and saturation are strings and luminosity is an int. The array still has four
        /// entries, so the behavior sees the same shape as with every other overload.
        /// </summary>
        public virtual void Command([Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(int), Type=Keysight.CommandExpert.DataModel.CEArgumentType.CategoricalRange, MinimumScpiValue=0, MaximumScpiValue=15)] int color_name, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.NumericRangeValueList)] string hue, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.NumericRangeValueList)] string saturation, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(int), Type=Keysight.CommandExpert.DataModel.CEArgumentType.Other, MinimumScpiValue=0, MaximumScpiValue=100)] int luminosity) {
            object[] pValues = new object[] {
                    color_name,
                    hue,
                    saturation,
                    luminosity};
            this._behavior.Invoke(0, pValues);
        }
        
        /// <summary>
        /// Every argument after the int colour selector is a string. This completes the eight
        /// combinations that take an int selector.
        /// </summary>
        public virtual void Command([Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(int), Type=Keysight.CommandExpert.DataModel.CEArgumentType.CategoricalRange, MinimumScpiValue=0, MaximumScpiValue=15)] int color_name, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.NumericRangeValueList)] string hue, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.NumericRangeValueList)] string saturation, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.NumericRangeValueList)] string luminosity) {
            object[] pValues = new object[] {
                    color_name,
                    hue,
                    saturation,
                    luminosity};
            this._behavior.Invoke(0, pValues);
        }
        
        /// <summary>
        /// From here on, the colour selector is a string marked CategoricalRangeValueList, with the
        /// same 0 to 15 bounds. The other three arguments run through the same eight int/string
        /// combinations as above, in the same order. This first one keeps hue, saturation and
        /// luminosity as ints, so Command(s, 120, 50, 75) sends {s, 120, 50, 75}.
        /// </summary>
        public virtual void Command([Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.CategoricalRangeValueList, MinimumScpiValue=0, MaximumScpiValue=15)] string color_name, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(int), Type=Keysight.CommandExpert.DataModel.CEArgumentType.Other, MinimumScpiValue=0, MaximumScpiValue=360)] int hue, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(int), Type=Keysight.CommandExpert.DataModel.CEArgumentType.Other, MinimumScpiValue=0, MaximumScpiValue=100)] int saturation, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(int), Type=Keysight.CommandExpert.DataModel.CEArgumentType.Other, MinimumScpiValue=0, MaximumScpiValue=100)] int luminosity) {
            object[] pValues = new object[] {
                    color_name,
                    hue,
                    saturation,
                    luminosity};
            this._behavior.Invoke(0, pValues);
        }
        
        /// <summary>
        /// String selector, int hue and saturation, string luminosity; this mirrors the
        /// int-selector overload that differs only in luminosity.
        /// </summary>
        public virtual void Command([Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.CategoricalRangeValueList, MinimumScpiValue=0, MaximumScpiValue=15)] string color_name, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(int), Type=Keysight.CommandExpert.DataModel.CEArgumentType.Other, MinimumScpiValue=0, MaximumScpiValue=360)] int hue, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(int), Type=Keysight.CommandExpert.DataModel.CEArgumentType.Other, MinimumScpiValue=0, MaximumScpiValue=100)] int saturation, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.NumericRangeValueList)] string luminosity) {
            object[] pValues = new object[] {
                    color_name,
                    hue,
                    saturation,
                    luminosity};
            this._behavior.Invoke(0, pValues);
        }
        
        /// <summary>
        /// String selector and saturation, int hue and luminosity. The ints are boxed and the
        /// strings are stored as references in the same array.
        /// </summary>
        public virtual void Command([Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.CategoricalRangeValueList, MinimumScpiValue=0, MaximumScpiValue=15)] string color_name, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(int), Type=Keysight.CommandExpert.DataModel.CEArgumentType.Other, MinimumScpiValue=0, MaximumScpiValue=360)] int hue, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.NumericRangeValueList)] string saturation, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(int), Type=Keysight.CommandExpert.DataModel.CEArgumentType.Other, MinimumScpiValue=0, MaximumScpiValue=100)] int luminosity) {
            object[] pValues = new object[] {
                    color_name,
                    hue,
                    saturation,
                    luminosity};
            this._behavior.Invoke(0, pValues);
        }
        
        /// <summary>
        /// String selector, saturation and luminosity. Only hue is an int, declared 0 to 360 by its
        /// attribute.
        /// </summary>
        public virtual void Command([Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.CategoricalRangeValueList, MinimumScpiValue=0, MaximumScpiValue=15)] string color_name, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(int), Type=Keysight.CommandExpert.DataModel.CEArgumentType.Other, MinimumScpiValue=0, MaximumScpiValue=360)] int hue, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.NumericRangeValueList)] string saturation, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.NumericRangeValueList)] string luminosity) {
            object[] pValues = new object[] {
                    color_name,
                    hue,
                    saturation,
                    luminosity};
            this._behavior.Invoke(0, pValues);
        }
        
        /// <summary>
        /// String selector and hue, int saturation and luminosity, each declared 0 to 100 only in
        /// the attribute.
        /// </summary>
        public virtual void Command([Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.CategoricalRangeValueList, MinimumScpiValue=0, MaximumScpiValue=15)] string color_name, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.NumericRangeValueList)] string hue, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(int), Type=Keysight.CommandExpert.DataModel.CEArgumentType.Other, MinimumScpiValue=0, MaximumScpiValue=100)] int saturation, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(int), Type=Keysight.CommandExpert.DataModel.CEArgumentType.Other, MinimumScpiValue=0, MaximumScpiValue=100)] int luminosity) {
            object[] pValues = new object[] {
                    color_name,
                    hue,
                    saturation,
                    luminosity};
            this._behavior.Invoke(0, pValues);
        }
        
        /// <summary>
        /// String selector, hue and luminosity. Saturation is the only int here.
        /// </summary>
        public virtual void Command([Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.CategoricalRangeValueList, MinimumScpiValue=0, MaximumScpiValue=15)] string color_name, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.NumericRangeValueList)] string hue, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(int), Type=Keysight.CommandExpert.DataModel.CEArgumentType.Other, MinimumScpiValue=0, MaximumScpiValue=100)] int saturation, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.NumericRangeValueList)] string luminosity) {
            object[] pValues = new object[] {
                    color_name,
                    hue,
                    saturation,
                    luminosity};
            this._behavior.Invoke(0, pValues);
        }
        
        /// <summary>
        /// String selector, hue and saturation. Luminosity alone is an int, declared 0 to 100 by
        /// its attribute.
        /// </summary>
        public virtual void Command([Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.CategoricalRangeValueList, MinimumScpiValue=0, MaximumScpiValue=15)] string color_name, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.NumericRangeValueList)] string hue, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.NumericRangeValueList)] string saturation, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(int), Type=Keysight.CommandExpert.DataModel.CEArgumentType.Other, MinimumScpiValue=0, MaximumScpiValue=100)] int luminosity) {
            object[] pValues = new object[] {
                    color_name,
                    hue,
                    saturation,
                    luminosity};
            this._behavior.Invoke(0, pValues);
        }
        
        /// <summary>
        /// All four arguments are strings, so every array element is a string reference. A null
        /// argument is stored as null in its slot rather than rejected here.
        /// </summary>
        public virtual void Command([Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.CategoricalRangeValueList, MinimumScpiValue=0, MaximumScpiValue=15)] string color_name, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.NumericRangeValueList)] string hue, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.NumericRangeValueList)] string saturation, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.NumericRangeValueList)] string luminosity) {
            object[] pValues = new object[] {
                    color_name,
                    hue,
                    saturation,
                    luminosity};
            this._behavior.Invoke(0, pValues);
        }
        
        /// <summary>
        /// Sends only the colour selector, for example {3}, through syntax 1 and expects at least
        /// four elements back: a string, then hue, saturation and luminosity as boxed ints. A reply
        /// of {s, 120, 50, 75} gives scolor s, hue 120, saturation 50 and luminosity 75.
        /// </summary>
        public virtual void Query([Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(int), Type=Keysight.CommandExpert.DataModel.CEArgumentType.CategoricalRange, MinimumScpiValue=0, MaximumScpiValue=15)] int color_name, out string scolor, out int hue, out int saturation, out int luminosity) {
            object[] pValues = new object[] {
                    color_name};
            // A reply shorter than four elements throws IndexOutOfRangeException at the first
            // missing index below.
            object[] invokeReturn = this._behavior.Invoke(1, pValues);
            // Element 0 is the string part of the reply, which is why hue is read from index 1
            // rather than 0.
            scolor = ((string)(invokeReturn[0]));
            // Each unboxing to int requires that element to be exactly a boxed int; a boxed double
            // such as 120.0 throws InvalidCastException.
            hue = ((int)(invokeReturn[1]));
            saturation = ((int)(invokeReturn[2]));
            luminosity = ((int)(invokeReturn[3]));
        }
        
        /// <summary>
        /// Same as the int-selector query, except that the selector is sent as the given string.
        /// The reply is unpacked in the same order, with the same casts.
        /// </summary>
        public virtual void Query([Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.CategoricalRangeValueList, MinimumScpiValue=0, MaximumScpiValue=15)] string color_name, out string scolor, out int hue, out int saturation, out int luminosity) {
            object[] pValues = new object[] {
                    color_name};
            object[] invokeReturn = this._behavior.Invoke(1, pValues);
            scolor = ((string)(invokeReturn[0]));
            hue = ((int)(invokeReturn[1]));
            saturation = ((int)(invokeReturn[2]));
            luminosity = ((int)(invokeReturn[3]));
        }
    }
}
