namespace DateTimeZone
{
  /// <summary>
  /// Semantic operators used to compare values
  /// </summary>
  public enum LoopOperator
  {
    /// <summary>
    /// Less than
    /// </summary>
    Lt,
    /// <summary>
    /// Less than or equal
    /// </summary>
    LtEq,
    /// <summary>
    /// Equal
    /// </summary>
    Eq,
    /// <summary>
    /// Greater than or equal
    /// </summary>
    GrEq,
    /// <summary>
    /// Greater than
    /// </summary>
    Gr
  }
}
