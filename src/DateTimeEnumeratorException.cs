using System;
using System.Runtime.Serialization;

namespace DateTimeZone
{
  /// <summary>
  /// Exceptions in Day enumeration
  /// </summary>
  [Serializable]
  public class DateTimeEnumeratorException : DateTimeZoneException
  {
    /// <summary>
    /// Exceptions iun day enumeration
    /// </summary>
    public DateTimeEnumeratorException()
    {
    }

    /// <summary>
    /// Exceptions iun day enumeration
    /// </summary>
    /// <param name="message">Exception message</param>
    public DateTimeEnumeratorException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Exceptions iun day enumeration
    /// </summary>
    /// <param name="message">Exception message</param>
    /// <param name="innerException">Root cause of exception</param>
    public DateTimeEnumeratorException(string message, Exception innerException)
      : base(message, innerException)
    {
    }

    /// <summary>
    /// Exceptions iun day enumeration
    /// </summary>
    /// <param name="info">Additional data when deserializing exception context</param>
    /// <param name="context">Serialization context</param>
    protected DateTimeEnumeratorException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
  }
}
