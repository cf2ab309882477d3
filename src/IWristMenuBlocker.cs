/*
 * Lets an object report that the wrist menu is blocked.
 */
namespace Meldator {
  public interface IWristMenuBlocker {
    bool IsWristMenuBlocked();
  }
}
