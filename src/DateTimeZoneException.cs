/*
 * Declares a serializable Exception subclass that adds no members of its own; each constructor
 * passes its arguments unchanged to the matching Exception constructor.
 */
using System;
using System.Runtime.Serialization;

namespace DateTimeZone
{
    [Serializable]
    public class DateTimeZoneException : Exception
    {
        public DateTimeZoneException()
        {
        }

        public DateTimeZoneException(string message)
            : base(message)
        {
        }

        public DateTimeZoneException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Rebuilds an instance from serialized data, which the Serializable attribute above relies
        /// on.
        /// </summary>
        protected DateTimeZoneException(System.Runtime.Serialization.SerializationInfo info,
                                        System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
