/*
 * Reports whether an attachment is visible on the given hand.
 */
namespace Meldator {
  public interface IHandAttachmentVisibilityDataSource {
    bool IsHandAttachmentVisible(Handedness handedness);
  }
}
