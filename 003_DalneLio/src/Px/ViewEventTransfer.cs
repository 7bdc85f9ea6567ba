/*
 * Hands the target scene and pool to CombatView.EventTransferHandle, which does the screen switch.
 * It then calls Next and Clear right away, without waiting for anything that handler may start.
 */
using DalneLio.ViewEventSystem;

namespace DalneLio.Px
{
    using PoolName = PoolController.Pools;

    /// <summary>
    /// 切换界面
    /// </summary>
    public class ViewEventTransfer : ViewEvent
    {
        private GameScene _scene;
        private PoolName _pool;
        private CombatView _combatView;
        

        /// <summary>
        /// 新的构造方法(2015-12-2).<br />
        /// 这是正式用到的视图事件行为对象
        /// </summary>
        public ViewEventTransfer(GameScene scene, PoolName pool ,CombatView combatView)
        {
            _scene = scene;
            _pool = pool;
            _combatView = combatView;
        }

        public override void Run()
        {
            _combatView.EventTransferHandle(_scene,_pool);

            Next();
            Clear();
        }
    }
}
