/*
 * Scene ids 0 to 7, with Logo 0 and UpdateRes 1 numbered first.
 */
namespace DalneLio.Px
{
    public enum GameScene
    {
        Combat = 3,
        CreatePlayerName = 6,
        Explore = 7,
        Login = 5,
        Logo = 0,
        Main = 2,
        Transition = 4,
        UpdateRes = 1
    }
}
