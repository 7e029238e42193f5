/*
 * Mutable value bundling an X of type T, a Y of type U and a MinimizationInfo.
 */
namespace SELROTEC.TCC.Engines.Rendering
{
  internal struct Minimum<T, U>
  {
    public T X;
    public U Y;
    public MinimizationInfo Info;
    
    public Minimum(T xmin, U ymin, MinimizationInfo info) : this()
    {
      X = xmin;
      Y = ymin;
      Info = info;
    }
  }
}
