/*
 * Start returns a T that callers then use, and End finishes that lifecycle.
 */
namespace Meldator {
  public interface ILogicLifecycle<T> {
    T Start();

    void End();
  }
}
