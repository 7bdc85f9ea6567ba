/*
 * Byte-backed label positions: UpperLeft 0, UpperRight 1, LowerLeft 2, LowerRight 3, UpperCenter
 * 4, LowerCenter 5.
 */
namespace CodeStage.AdvancedFPSCounter.Labels
{
    public enum LabelAnchor : byte
    {
        LowerCenter = 5,
        LowerLeft = 2,
        LowerRight = 3,
        UpperCenter = 4,
        UpperLeft = 0,
        UpperRight = 1
    }
}
