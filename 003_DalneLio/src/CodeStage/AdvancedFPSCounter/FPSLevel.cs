/*
 * Byte-backed severity levels: Normal 0, Warning 1, Critical 2.
 */
namespace CodeStage.AdvancedFPSCounter
{
    public enum FPSLevel : byte
    {
        Critical = 2,
        Normal = 0,
        Warning = 1
    }
}
