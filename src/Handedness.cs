/*
 * Names the two hands, left and right, that attachment visibility is queried for.
 */
namespace Meldator {
  public enum Handedness {
    Left,
    Right
  }
}
