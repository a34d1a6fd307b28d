/*
 * Exception used across the client that carries an OfficeError code. Constructors without a code
 * set Unspecified, except the one taking an inner exception, which leaves Error at the enum's
 * default value.
 */
using System;

namespace Bradefen.Office.Client
{
    [Serializable]
    public class OfficeException : Exception
    {
        public OfficeException()
            : this(null)
        {

        }

        public OfficeException(string message)
            : this(message, OfficeError.Unspecified)
        {

        }

        public OfficeException(string message, OfficeError error)
            : base(message)
        {
            Error = error;
        }

        public OfficeException(string message, Exception inner)
            : base(message, inner)
        {

        }

        public OfficeError Error { get; }
    }
}
