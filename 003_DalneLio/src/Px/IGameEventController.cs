/*
 * Internal contract for checking events at a given GameEventCenter.CheckTime, with an object
 * argument.
 */
namespace DalneLio.Px
{
    internal interface IGameEventController
    {
        void CheckEvents(GameEventCenter.CheckTime checkTime, object parament);
    }
}
