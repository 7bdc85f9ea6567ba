/*
 * Loot sources: None -1, Story 0, Other 1.
 */
namespace DalneLio.Px
{
    public enum LootSourceType
    {
        None = -1,
        Other = 1,
        Story = 0
    }
}
