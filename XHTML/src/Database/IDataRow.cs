/*
 * A row of string values, indexed by position or name, filled from object fields.
 */
namespace Database
{
  public interface IDataRow
  {
    IColumnInformation ColumnInformation { get; set; }
    string[] Values { get; }
    
    void fill(object[] flds);
    string this[int i] { get; set; }
    string this[string s] { get; set; }
    int FieldCount { get; }
  }
}
