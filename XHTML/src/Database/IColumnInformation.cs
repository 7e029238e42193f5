/*
 * Maps a column name to an integer and reports the column count.
 */
namespace Database
{
  public interface IColumnInformation
  {
    int this[string columnname] { get; }
    int Count { get; }
  }
}
