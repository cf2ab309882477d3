/*
 * Starts an attachment handler and a wrist menu handler, gives them a data source that reports
 * only the left hand and a switchable blocker, and prints per-hand attachment visibility and menu
 * availability before and after the blocker is switched on and after End.
 */
#:project ../src/Meldator.csproj
using Meldator;

var attachments = new HandAttachmentVisibilityHandler().Start();
var menu = new WristMenuBlockerHandler().Start();
var blocker = new Blocker();
attachments.AddHandAttachment(new LeftHandAttachment());
menu.AddBlocker(blocker);
foreach (var hand in Enum.GetValues<Handedness>()) {
  Console.WriteLine($"{hand} hand shows an attachment: {attachments.DoesHandHaveVisibleAttachments(hand)}");
}
Console.WriteLine($"Menu available: {menu.IsMenuAvailable}");
// The flag is read when the menu is queried, so switching it on after AddBlocker still counts.
blocker.Blocked = true;
Console.WriteLine($"Menu available, blocker on: {menu.IsMenuAvailable}");
attachments.End();
menu.End();
Console.WriteLine($"After End: left hand shows an attachment: {attachments.DoesHandHaveVisibleAttachments(Handedness.Left)}, menu available: {menu.IsMenuAvailable}");

namespace Meldator {
  class LeftHandAttachment : IHandAttachmentVisibilityDataSource {
    public bool IsHandAttachmentVisible(Handedness handedness) {
      return handedness == Handedness.Left;
    }
  }

  class Blocker : IWristMenuBlocker {
    public bool Blocked;

    public bool IsWristMenuBlocked() {
      return Blocked;
    }
  }
}
