/*
 * Guild action states: Applied 0, Apply 1, Add 2.
 */
namespace DalneLio.Px
{
    public enum PlayerGuildCanActionState
    {
        Add = 2,
        Apply = 1,
        Applied = 0
    }
}
