/*
 * Keeps a set of registered attachment sources and answers, for each hand, whether any of them
 * reports itself visible; adding the same source twice keeps one entry, Start does no setup and
 * End drops all registrations.
 */
using System.Collections.Generic;

namespace Meldator {
  public class HandAttachmentVisibilityHandler : ILogicLifecycle<HandAttachmentVisibilityHandler> {
    private readonly HashSet<IHandAttachmentVisibilityDataSource> handAttachments = new HashSet<IHandAttachmentVisibilityDataSource>();

    public HandAttachmentVisibilityHandler Start() {
      return this;
    }

    public void End() {
      handAttachments.Clear();
    }

    public void AddHandAttachment(IHandAttachmentVisibilityDataSource handAttachment) {
      handAttachments.Add(handAttachment);
    }

    public void RemoveHandAttachment(IHandAttachmentVisibilityDataSource handAttachment) {
      handAttachments.Remove(handAttachment);
    }

    /// <summary>
    /// Stops at the first source that reports this hand visible; with no sources registered it
    /// returns false.
    /// </summary>
    public bool DoesHandHaveVisibleAttachments(Handedness handedness) {
      foreach (var handAttachment in handAttachments) {
        if (handAttachment.IsHandAttachmentVisible(handedness)) {
          return true;
        }
      }

      return false;
    }
  }
}
