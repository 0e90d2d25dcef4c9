/*
 * Parses and formats comma-separated lists by handing each element to one element
 * parser/formatter. Parsing collects elements until the repeat count is reached, an element fails
 * to parse, or no comma follows. It then packs them into an array typed after the element's
 * default value, or into object[] if any element has another runtime type. Formatting joins an
 * array's elements with commas and passes a non-array value straight to the element formatter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.DataModel.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Keysight.CommandExpert.Scpi.ParserFormatters
{
    public class RepeatParserFormatter : IParserFormatter
    {
        private IParserFormatter _elementPf;
        /// <summary>
        /// 0 reads nothing, a positive value caps the number of elements, and a negative value
        /// means no cap.
        /// </summary>
        private int _repeatCount;
        private static char _separator = ',';
        private object _defaultValue;
        private Type _elementType;
        private Type _arrayType;

        /// <summary>
        /// The element type is the runtime type of elementPf.DefaultValue, so that value must not
        /// be null. The default value is an empty array of that type.
        /// </summary>
        public RepeatParserFormatter(IParserFormatter elementPf, int repeatCount)
        {
            _elementPf = elementPf;
            _repeatCount = repeatCount;

            _elementType = _elementPf.DefaultValue.GetType();
            _arrayType = _elementType.MakeArrayType();
            _defaultValue = Activator.CreateInstance(_arrayType, 0);
        }

        /// <summary>
        /// Always returns true, even when no element parses, in which case an empty array results.
        /// With count 3 and input "1,2,3,4", three elements are read and ",4" stays in the stream.
        /// With a negative count and "1,2,x", the comma after 2 is consumed before the failed read
        /// of x ends the loop.
        /// </summary>
        public bool TryParse(ScpiStream stream, out object value)
        {
            List<object> values = new List<object>();
            bool array = true;

            if (_repeatCount != 0)
            {
                int count = _repeatCount;

                object currentValue;
                while (_elementPf.TryParse(stream, out currentValue))
                {
                    values.Add(currentValue);

                    // A single element of a different runtime type switches the whole result to
                    // object[].
                    if (currentValue.GetType() != _elementType)
                    {
                        array = false;
                    }

                    if (_repeatCount >= 0)
                    {
                        count--;
                        if (count == 0)
                        {
                            break;
                        }
                    }

                    // The comma is consumed only when another element is to be read.
                    if (stream.Peek() != _separator)
                    {
                        break;
                    }

                    stream.Read();
                }
            }

            if (array)
            {
                Array v = (Array)Activator.CreateInstance(_arrayType, values.Count);
                for (int i = 0; i < values.Count; i++)
                {
                    v.SetValue(values[i], i);
                }

                value = v;
            }
            else
            {
                value = values.ToArray();
            }

            return true;
        }

        /// <summary>
        /// Stops at the first element that fails and returns false, leaving the earlier elements
        /// and separators already appended to the stream.
        /// </summary>
        public bool TryFormat(ScpiStream stream, object value)
        {
            Array a = value as Array;
            if (a == null)
            {
                return _elementPf.TryFormat(stream, value);
            }

            bool first = true;
            foreach (object o in a)
            {
                if (!first)
                {
                    stream.Append(_separator);
                }
                else
                {
                    first = false;
                }

                if (!_elementPf.TryFormat(stream, o))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// An empty array counts as preferred.
        /// </summary>
        public bool IsPreferredType(object value)
        {
            Array a = value as Array;
            if (a == null)
            {
                return _elementPf.IsPreferredType(value);
            }

            foreach (object o in a)
            {
                if (!_elementPf.IsPreferredType(o))
                {
                    return false;
                }
            }

            return true;
        }

        public object DefaultValue { get { return _defaultValue; } }

        /// <summary>
        /// The stream default is one element's default, not a list.
        /// </summary>
        public byte[] DefaultStreamValue { get { return _elementPf.DefaultStreamValue; } }
    }
}
