/*
 * Delegate type for a parameterless factory returning an IUniversalManager.
 */
namespace UniversalManagement
{
  public delegate IUniversalManager CreateManagerFunction();
}
