namespace SELROTEC.Automatchic.DataAccess
{
  /// <summary>
  /// Selects which colour banks a search reads.
  /// </summary>
  public enum SourceMode
  {
    Fenbelix = 1,
    Own = 2,
    /// <summary>
    /// Its value 3 equals Fenbelix plus Own.
    /// </summary>
    Both = 3,
    None = -1,
  }
}
