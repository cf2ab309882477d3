/*
 * Checks both handlers with xUnit using local stubs: an attachment that reports only the right
 * hand, and a blocker with a settable flag. Each fact ends by calling End and then Start to see
 * which registrations survive.
 */
using Xunit;

namespace Meldator {
  public class HandlerTests {
    private class Attachment : IHandAttachmentVisibilityDataSource {
      public bool IsHandAttachmentVisible(Handedness handedness) {
        return handedness == Handedness.Right;
      }
    }

    private class Blocker : IWristMenuBlocker {
      public bool Blocked;

      public bool IsWristMenuBlocked() {
        return Blocked;
      }
    }

    [Fact]
    public void AttachmentsShowPerHandUntilRemovedOrEnded() {
      var handler = new HandAttachmentVisibilityHandler().Start();
      var attachment = new Attachment();
      Assert.False(handler.DoesHandHaveVisibleAttachments(Handedness.Right));
      handler.AddHandAttachment(attachment);
      // The attachment is added twice, yet the single removal below is still expected to hide it.
      handler.AddHandAttachment(attachment);
      Assert.True(handler.DoesHandHaveVisibleAttachments(Handedness.Right));
      Assert.False(handler.DoesHandHaveVisibleAttachments(Handedness.Left));
      handler.RemoveHandAttachment(attachment);
      Assert.False(handler.DoesHandHaveVisibleAttachments(Handedness.Right));
      handler.AddHandAttachment(attachment);
      handler.End();
      // After End and a new Start, the attachment is expected to be gone.
      Assert.False(handler.Start().DoesHandHaveVisibleAttachments(Handedness.Right));
    }

    [Fact]
    public void AnyBlockerHidesMenuAtEachReadAndEndKeepsBlockers() {
      var handler = new WristMenuBlockerHandler().Start();
      var blocker = new Blocker();
      Assert.True(handler.IsMenuAvailable);
      handler.AddBlocker(new Blocker());
      handler.AddBlocker(blocker);
      Assert.True(handler.IsMenuAvailable);
      // Flipping the flag after registration changes the next read, so blockers are asked on each
      // query.
      blocker.Blocked = true;
      Assert.False(handler.IsMenuAvailable);
      handler.End();
      // Blockers survive End, so the blocked stub still hides the menu.
      Assert.False(handler.Start().IsMenuAvailable);
      handler.RemoveBlocker(blocker);
      Assert.True(handler.IsMenuAvailable);
    }
  }
}
