using System;
using System.Runtime.Serialization;

namespace DateTimeZone
{
  /// <summary>
  /// Represents an error a in a time zone conversioin
  /// </summary>
  [Serializable]
  public class LocalTimeZoneException : DateTimeZoneException
  {

    /// <summary>
    /// Represents an error a in a time zone conversioin
    /// </summary>
    public LocalTimeZoneException()
      : base()
    { 
      
    }

    /// <summary>
    /// Represents an error a in a time zone conversioin
    /// </summary>
    /// <param name="message">Exception message</param>
    public LocalTimeZoneException(String message)
      : base(message)
    {

    }

    /// <summary>
    /// Represents an error a in a time zone conversioin
    /// </summary>
    /// <param name="message">Exception message</param>
    /// <param name="innerException">Root cause of exception</param>
    public LocalTimeZoneException(String message, System.Exception innerException)
      : base(message,innerException)
    {

    }

    /// <summary>
    /// Represents an error a in a time zone conversioin
    /// </summary>
    /// <param name="info">Serialization info</param>
    /// <param name="context">Streaming context</param>
    protected LocalTimeZoneException(SerializationInfo info, StreamingContext context) : 
      base(info,context)
    { 
      
    }
  }
}
