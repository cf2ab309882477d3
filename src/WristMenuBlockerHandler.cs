/*
 * Tracks registered blockers and works out menu availability from them on each read, so the menu
 * counts as available unless some blocker currently reports it blocked.
 */
using System.Collections.Generic;

namespace Meldator {
  public class WristMenuBlockerHandler : ILogicLifecycle<WristMenuBlockerHandler> {
    private readonly HashSet<IWristMenuBlocker> blockers = new HashSet<IWristMenuBlocker>();

    /// <summary>
    /// Recomputed on every access; with no blockers registered it is true.
    /// </summary>
    public bool IsMenuAvailable {
      get {
        foreach (var blocker in blockers) {
          if (blocker.IsWristMenuBlocked()) {
            return false;
          }
        }

        return true;
      }
    }

    public void AddBlocker(IWristMenuBlocker blocker) {
      blockers.Add(blocker);
    }

    public void RemoveBlocker(IWristMenuBlocker blocker) {
      blockers.Remove(blocker);
    }

    public WristMenuBlockerHandler Start() {
      return this;
    }

    /// <summary>
    /// Registered blockers stay in place after End.
    /// </summary>
    public void End() { }
  }
}
