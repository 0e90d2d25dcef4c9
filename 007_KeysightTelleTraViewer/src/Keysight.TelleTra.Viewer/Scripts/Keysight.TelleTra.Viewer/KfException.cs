/*
 * Exception that carries an integer error code in the public errCode field, with an optional
 * message.
 */
using System;

namespace Keysight.TelleTra.Viewer
{
    public class KfException : Exception
    {
        public int errCode;

        public KfException(int errCode)
            : base()
        {
            this.errCode = errCode;
        }

        public KfException(int errCode, string message)
            : base(message)
        {
            this.errCode = errCode;
        }
    }

}
