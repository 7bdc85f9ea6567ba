/*
 * Runs a turn-based exploration on a grid of 4 rows and 7 columns, whose 28 cells are indexed as
 * column + row * 7. Init builds the grid from server map data holding gears, keys, buffs, an
 * entrance and an exit. ClickBlock finds a breadth-first path through revealed ground, logs each
 * move as a direction in DirsLog and walks it cell by cell. A move costs a step and runs the
 * landing cell's handler, which changes Step, BattleModel's Hp, keys or cell state and raises
 * events for the view. Once the run ends, the log is sent when the view calls OnViewEventDone.
 */
using UnityEngine;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using System;
using System.Linq;

namespace DalneLio.Px
{
    public class ExploreModel : SingletonModelBase<ExploreModel>
    {
        /// <summary>
        /// CheckBound and GetArroundMapData hard-code 6, 21 and 28 from these sizes, so they must
        /// change together with them.
        /// </summary>
        private const int TotalRow = 4;
        private const int TotalColumn = 7;

        /// <summary>
        /// Cell index of the exit, taken from InitMap.Exit; reaching it while holding every key
        /// ends the run.
        /// </summary>
        private int _exportLocation;

        /// <summary>
        /// Cell index where the team starts; InitMap marks it Entrance and reveals it.
        /// </summary>
        private int _entranceLocation;

        public long RandomSeed;

        public PxRandomUtility RandomUtility;

        public int FullStep;

        /// <summary>
        /// Remaining steps. MoveTo spends one per move and ice gears add their Value; Step at or
        /// below 0 ends the run.
        /// </summary>
        public int Step;

        public int Location;

        public int ObtainedChestCount;

        public int BeatEnemyCount;

        /// <summary>
        /// Keys picked up so far; the exit completes the run only when this equals
        /// KeyLocationList.Count.
        /// </summary>
        public int OwnedKeys;

        public List<int> KeyLocationList;

        public List<Gear> GearList;

        public List<ExploreBuff> BuffList;

        //存储地图内容的Map
        public BrickData[] Map = new BrickData[TotalRow * TotalColumn];

        //存储路线的走势
        private List<int> DirsLog = new List<int>();

        //偏移量表
        private int[] MoveColumn = new int[] { -1, 0, 1,  0};
        /// <summary>
        /// MoveColumn, MoveRow and MoveIndex share one direction order: 0 left, 1 up, 2 right, 3
        /// down. DirsLog stores these positions.
        /// </summary>
        private int[] MoveRow =    new int[] {  0,-1, 0,  1};
        /// <summary>
        /// Index offsets for the same four directions, e.g. going down from cell 10 gives 10 + 7 =
        /// 17. CountAndAddDirs maps a cell difference back to its position here.
        /// </summary>
        private int[] MoveIndex =  new int[] { -1,-TotalColumn, 1,  TotalColumn};

        /// <summary>
        /// ClickBlock clears this during a walk, OnViewEventDone sets it again, and the end-of-run
        /// paths clear it for good.
        /// </summary>
        private bool clickAble = true;

        public Action<TalkEventParam> EventTalk;

        public Action<int> EventCursorMove;

        public Action EventMoveTeam;

        public Action<int> EventChangeStepValue;

        public Action<int> EventChangeHpValue;

        public Action<int> EventDiscoverEmpty;

        public Action<int> EventDiscoverKey;

        public Action<int, int> EventDiscoverSpring;

        public Action<int, int> EventDiscoverTransport;

        public Action<int, int> EventDiscoverGateway;

        public Action<int, int> EventDiscoverBlock;

        /// <summary>
        /// Arguments are the cell, the change as shown to the view (the gear value negated), and
        /// whether the run ended.
        /// </summary>
        public Action<int, int, bool> EventDiscoverIce;

        public Action<int, int, bool> EventDiscoverStab;

        public Action<int, int, bool> EventDiscoverTrap;

        public Action<int, int, bool> EventDiscoverBomb;

        public Action<bool> EventDiscoverExport;

        public Action<int, int> EventDiscoverRest;

        public Action<int,ExploreBuffs> EventDiscoverBuff;

        public Action EventShowFlag;

        public Action<bool, BattleEvents, string> OnNetResponse;

        public Action EventRun;

        /// <summary>
        /// Set when steps or Hp run out or the exit is reached with all keys. MoveTo then ignores
        /// further moves, and TrySendDirsLogToServer may send.
        /// </summary>
        private bool isDone = false;

        /// <summary>
        /// Keeps TrySendDirsLogToServer to a single send per model.
        /// </summary>
        private bool sendDone = false;

        public ExploreModel()
        {
        }

        /// <summary>
        /// The counters are reset even when mapData is null, and in that case the rest of the
        /// previous map state is kept.
        /// </summary>
        public void Init(InitMap mapData)
        {
            if (mapData != null)
            {
                InitByNetData(mapData);
            }

            this.ObtainedChestCount = 0;
            this.BeatEnemyCount = 0;
            this.OwnedKeys = 0;
        }

        private void InitByNetData(InitMap mapData)
        {
            this.RandomSeed = mapData.RandomSeed;
            this.RandomUtility = new PxRandomUtility(this.RandomSeed);
            this.FullStep = mapData.FullStep;
            this.Step = mapData.Step;
            this.Location = mapData.Location;
            this._entranceLocation = mapData.Location;
            this._exportLocation = mapData.Exit; ;
            // The lists are copied into new List instances, so edits made here leave the message's
            // own collections alone.
            this.KeyLocationList = new List<int>(mapData.KeysList);
            this.GearList = new List<Gear>(mapData.GearsList);
            this.BuffList = new List<ExploreBuff>(mapData.BuffsList);
            //设置当前英雄血量
            SingletonBase<BattleModel>.Instance.Hp = mapData.Hp;
            // Hp and FullHp live on BattleModel, and every Hp change in this class goes through
            // it.
            SingletonBase<BattleModel>.Instance.FullHp = mapData.FullHp;
            // Must come after the assignments above, since InitMap reads GearList,
            // KeyLocationList, BuffList and both the entrance and exit indices.
            InitMap();
        }

        /// <summary>
        /// Plans the whole run without playing it. While keys are missing it adds a leg to
        /// KeyLocationList[0], then a leg to the exit, each found by BFSForSkip over the full map
        /// whether revealed or not. It returns false if a leg has no path or would take Step below
        /// zero. In that case Step, Location and DirsLog are restored from the copies taken first.
        /// Only moves and step cost are recorded; no cell handler runs.
        /// </summary>
        public bool SkipExplore()
        {
            List<int> path;
            bool isSucceed;
            int tempStep = this.Step;
            int tempLocation = this.Location;
            // A copy is needed because DirHandler appends to DirsLog, and a failed exit leg must
            // also drop the directions of a successful key leg.
            List<int> tempDirsLog = new List<int>(this.DirsLog);
            if (this.OwnedKeys < this.KeyLocationList.Count)
            {
                path = BFSForSkip(this.Location, this.KeyLocationList[0]);
                isSucceed = DirHandler(path);
                if (!isSucceed)
                {
                    this.Step = tempStep;
                    this.Location = tempLocation;
                    this.DirsLog = tempDirsLog;
                    return false;
                }
                else
                {
                    // Set by hand because DirHandler only records directions and step cost.
                    this.Location = this.KeyLocationList[0];
                }
            }
            
            path = BFSForSkip(this.Location, this._exportLocation);
            isSucceed = DirHandler(path);
            if (!isSucceed)
            {
                this.Step = tempStep;
                this.Location = tempLocation;
                this.DirsLog = tempDirsLog;
                return false;
            }
            // Sends the log directly and returns true, without going through
            // TrySendDirsLogToServer or setting isDone.
            SingletonBase<BattleModel>.Instance.SendExploreMapBattleOperation(this.DirsLog, this.OnNetResponse);
            return true;
        }

        /// <summary>
        /// Paths from the search methods run end first and start last, so a path of Count cells is
        /// Count - 1 moves. Step is lowered before the check, so on false the caller must restore
        /// it. Example: path [17, 10, 9] with Step 2 leaves Step 0, which is accepted, and it
        /// records right (9 to 10) and then down (10 to 17).
        /// </summary>
        private bool DirHandler(List<int> path)
        {
            if (path.Count <= 0)
            {
                return false;
            }
            this.Step -= path.Count - 1;
            if (this.Step < 0)
            {
                return false;
            }
            while (path.Count >= 2)
            {
                CountAndAddDirs(path[path.Count - 1], path[path.Count - 2]);
                // Dropping the last cell slides the pair of cells one move toward the end cell.
                path.RemoveAt(path.Count - 1);
            }
            return true;
        }
        /// <summary>
        /// Breadth-first search over the whole map, hidden cells included, passing only through
        /// Empty and Entrance cells. The end cell is accepted whatever its type. It returns cells
        /// from end back to start, or an empty list when the end can't be reached.
        /// </summary>
        private List<int> BFSForSkip(int start, int end)
        {
            //要返回的路径
            List<int> result = new List<int>();
            //需要顺序的队列
            List<int> queue = new List<int>();
            //队列每一位的前一个
            List<int> preNode = new List<int>();
            //访问的shuzu
            bool[] isVisited = new bool[TotalRow * TotalColumn];

            int i, j;
            int endCol = GetColumnNoFromIndex(end);
            int endRow = GetRowNoFromIndex(end);

            queue.Add(start);
            preNode.Add(-1);

            for (i = 0; i <= queue.Count - 1; i++)
            {
                for (j = 0; j < MoveColumn.Count(); j++)
                {
                    //添加结点
                    Debug.Log(j + " " + i);
                    //新坐标位置
                    int col = GetColumnNoFromIndex(queue[i]) + MoveColumn[j];
                    int row = GetRowNoFromIndex(queue[i]) + MoveRow[j];
                    // The index is computed before the bounds check and must not be used until the
                    // check passes, since column -1 on row 1 gives index 6, a cell on row 0.
                    int index = GetIndexFromColumnAndRow(col, row);

                    //判断是否越界，越界则不执行下面判断
                    if (col < TotalColumn && col >= 0 && row < TotalRow && row >= 0)
                    {
                        //结束的时候不用检测已访问和位置
                        if (col == endCol && row == endRow)
                        {
                            // The end cell is taken on first contact, before any type or visited
                            // test, so a key, gear or the exit can be the goal.
                            result.Add(index);
                        }
                        else
                        {
                            if (this.Map[index].type.Equals(BlockTypes.Empty) || this.Map[index].type.Equals(BlockTypes.Entrance))
                            {
                                if (!isVisited[index])
                                {
                                    isVisited[index] = true;
                                    queue.Add(index);
                                    // preNode stores the queue position, not the cell index, of
                                    // the cell this one was reached from.
                                    preNode.Add(i);
                                }
                            }
                        }
                    }
                    if (result.Count > 0)
                    {
                        break;
                    }
                }
                if (result.Count > 0)
                {
                    // Walks preNode back from the cell next to the goal to the start, whose
                    // preNode is -1. The goal was added first, so the list runs end to start.
                    // Example: start 9, end 17 with 10 empty gives [17, 10, 9], because 10 enters
                    // the queue before 16.
                    while (i >= 0)
                    {
                        result.Add(queue[i]);
                        i = preNode[i];
                    }
                    break;
                }
            }
            return result;
        }

        private void InitDebugData()
        {
            Gear.Builder builder = Gear.CreateBuilder();
            GearList.Clear();

            builder = Gear.CreateBuilder();
            builder.SetLocation(14);
            builder.SetType(Gears.REST);
            builder.SetValue(10);
            GearList.Add(builder.Build());
        }

        /// <summary>
        /// Called by the view once it is built: plays the opening talk for story and dungeon
        /// battles, then raises EventRun.
        /// </summary>
        public void OnViewInitDone()
        {
            Debug.Log("调用了初始化添加事件" + this.Location);
            CheckAndAddTalkEvent();
            EventRun();
        }

        /// <summary>
        /// Called by the view after it has played the queued events. It turns clicks back on and,
        /// if the run has ended, sends DirsLog.
        /// </summary>
        public void OnViewEventDone()
        {
            clickAble = true;
            SingletonBase<GlobalMessage>.Instance.ExploreMarkAreal.Invoke();
            Debug.Log("View事件结束");
            TrySendDirsLogToServer();
        }

        private void CheckAndAddTalkEvent()
        {
            BattleTypes st = SingletonBase<BattleModel>.Instance.BattleData.Type;
            switch (st)
            {
                case BattleTypes.Story:
                    // For both battle types PreData is cast to BattleDataGeneral, and its Id
                    // selects the battle template whose Talk0 group is played; other battle types
                    // play no opening talk.
                    AddEventTalkByTalkGruopId(SingletonBase<StoryManagerModel>.Instance.StoryBattleTemplateDic[((BattleDataGeneral)SingletonBase<BattleModel>.Instance.BattleData.PreData).Id].Talk0);
                    break;
                case BattleTypes.Dungeon:
                    AddEventTalkByTalkGruopId(SingletonBase<TemplateCenter>.Instance.DungeonBattleTemplateDic[((BattleDataGeneral)SingletonBase<BattleModel>.Instance.BattleData.PreData).Id].Talk0);
                    break;
                default:
                    break;
            }
        }

        private void AddEventTalkByTalkGruopId(int talkGroupId)
        {
            TalkEventParam eventParam = TalkEventParam.CreateEventParamByTalkGroupId(talkGroupId);
            //没有这个的时候不触发
            if (eventParam != null)
            {
                EventTalk(eventParam);
            }
        }

        /// <summary>
        /// Starts from 28 hidden Empty cells, then lays down gears, keys, buffs, the entrance and
        /// the exit in that order. A later layer overwrites an earlier one on the same cell, so the
        /// entrance and exit keep their types. Of the gears, only BLOCK cells start revealed, and
        /// every key cell is revealed.
        /// </summary>
        private void InitMap()
        {
            // 把地图都填充成没动过的空地
            for (int i = 0; i < TotalRow * TotalColumn; i++)
            {
                // index mirrors the array position; the handlers read it back as the cell's index.
                Map[i] = new BrickData()
                {
                    type = BlockTypes.Empty,
                    hide = true,
                    index = i
                };
            }

            for (int i = 0; i < GearList.Count; i++)
            {
                // Every cell typed Gears comes from GearList. MoveTo and GearHandlerDispatcher
                // rely on this when they read the Type of GetGearDataWithIndex's result.
                this.Map[GearList[i].Location].type = BlockTypes.Gears;

                //特殊情况下原先机关位置
                if (GearList[i].Type == Gears.BLOCK)
                {
                    this.Map[GearList[i].Location].hide = false;
                }
                Debug.Log("机关" + GearList[i].Type + "在" + GearList[i].Location);
            }
            //钥匙啊书，钥匙出现了，这两个类目前是必出的，所以可以直接用
            for (int i = 0; i < KeyLocationList.Count; i++)
            {
                this.Map[KeyLocationList[i]].type = BlockTypes.Key;
                this.Map[KeyLocationList[i]].hide = false;
            }
            //Buff初始化
            for(int i = 0; i < BuffList.Count; i++)
            {
                this.Map[BuffList[i].Location].type = BlockTypes.Buff;
            }
            //起点和终点
            this.Map[this._entranceLocation].type = BlockTypes.Entrance;
            this.Map[this._entranceLocation].hide = false;
            this.Map[this._exportLocation].type = BlockTypes.Export;
            this.Map[this._exportLocation].hide = false;

            // Builds a row-by-row dump of the cell type numbers for the log.
            string print = string.Empty;
            for (int r = 0; r < TotalRow; r++)
            {
                for (int c = 0; c < TotalColumn; c++)
                {
                    print += (int)Map[GetIndexFromColumnAndRow(c, r)].type + " ";
                }
                print += '\n';
            }
            Debug.Log(print);
            Debug.Log(RandomSeed);
        }

        //处理输入点击获取坐标点转到类型
        public void ClickBlock(int index)
        {
            
            // Ignored while a walk is being shown, or when the current cell is clicked.
            if (clickAble && Location != index)
            {
                Debug.Log("点击了" + index);
                // Only revealed Empty or Entrance cells can be passed through, so only the clicked
                // cell itself can be a gear, key, buff or the exit.
                List<int> p = IsArriveAble(Location, index);
                if (p.Count == 0)
                {
                    Debug.ModelLog("寻路不可达");
                    return;
                }
                // The path runs end to start, so each pass logs the move from the last cell to the
                // one before it and walks there. For example, [17, 10, 9] logs right and moves to
                // 10, then logs down and moves to 17. All moves run inside this loop before the
                // view plays them.
                while (p.Count >= 2)
                {
                    clickAble = false;
                    CountAndAddDirs(p[p.Count - 1], p[p.Count - 2]);
                    MoveTo(p[p.Count - 2]);
                    p.RemoveAt(p.Count - 1);
                }
            }
        }

        /// <summary>
        /// One move spends a step, raises the step, cursor and team events, runs the cell's
        /// handler, then raises EventShowFlag and EventRun. It does nothing once the run is over,
        /// and it refuses BLOCK gears without spending a step.
        /// </summary>
        private void MoveTo(int index)
        {
            if (isDone)
            {
                return;
            }
            if (this.Map[index].type == BlockTypes.Gears && GetGearDataWithIndex(index).Type == Gears.BLOCK)
            {
                //障碍点无法移动
                return;
            }
            // The step is spent before the handler runs, so a move that uses the last step still
            // resolves the cell it lands on.
            UpdateStepData(-1);
            Debug.Log("走开了" + Step);
            EventChangeStepValue(1);
            EventCursorMove(index);
            EventMoveTeam();
            BrickHandlerDispatcher(index);
            EventShowFlag();
            
            EventRun();
        }

        private void BrickHandlerDispatcher(int index)
        {
            // Each handler sets Location to where the team ends up; spring and transport do it by
            // dispatching again on their destination. A type with no case leaves Location
            // unchanged.
            switch (this.Map[index].type)
            {
                case BlockTypes.Empty:
                    BrickHandlerWithEmptyAndEntrance(index);
                    break;
                case BlockTypes.Entrance:
                    BrickHandlerWithEmptyAndEntrance(index);
                    break;
                case BlockTypes.Export:
                    BrickHandlerWithExport(index);
                    break;
                case BlockTypes.Gears:
                    BrickHandlerWithGears(index);
                    break;
                case BlockTypes.Buff:
                    BrickHandlerWithBuff(index); 
                    break;
                case BlockTypes.Key:
                    BrickHandlerWithKey(index);
                    break;
            }
        }

        private void BrickHandlerWithEmptyAndEntrance(int index)
        {
            Debug.Log("空地或者入口触发");
            this.Location = index;
            this.Map[index].hide = false;
            EventDiscoverEmpty(index);
        }

        private void BrickHandlerWithExport(int index)
        {
            this.Location = index;
            // If a key is still missing, the event reports false and the team just stands on the
            // exit, which can be entered again later.
            bool isArrived = (this.OwnedKeys == this.KeyLocationList.Count);
            EventDiscoverExport?.Invoke(isArrived);
            if (isArrived)
            {
                isDone = true;
                clickAble = false;
            }
        }

        private void BrickHandlerWithKey(int index)
        {
            Debug.Log("钥匙触发");
            this.Location = index;
            // Turning the cell Empty stops the key from counting twice and lets later paths pass
            // through it.
            this.Map[index].type = BlockTypes.Empty;
            this.OwnedKeys++;
            EventDiscoverKey(index);
        }

        //机关处理分流
        private void BrickHandlerWithGears(int index)
        {
            Debug.Log("机关触发");
            GearHandlerDispatcher(index);
        }

        private void BrickHandlerWithBuff(int index)
        {
            // The buff is looked up by location in BuffList before the cell turns Empty; the Empty
            // type makes it fire once and become walkable.
            ExploreBuff buff = GetExploreBuffWithIndex(index);
            this.Location = index;
            this.Map[index].hide = false;
            this.Map[index].type = BlockTypes.Empty;
            EventDiscoverBuff.SafeInvoke(index, buff.Type);
        }

        //机关功能分流
        private void GearHandlerDispatcher(int index)
        {
            // Location is set to the gear cell first; spring, transport and gateway then move it
            // on.
            this.Location = index;
            Gear gear = GetGearDataWithIndex(index);
            switch (gear.Type)
            {
                case Gears.SPRING:
                    GearHandlerWithSpring(index);
                    break;
                case Gears.TRANSPORT:
                    GearHandlerWithTransport(index);
                    break;
                case Gears.GATEWAY:
                    GearHandlerWithGateway(index, gear);
                    break;
                case Gears.ICE:
                    GearHandlerWithIce(index, gear);
                    break;
                case Gears.STAB:
                    GearHandlerWithStab(index, gear);
                    break;
                case Gears.BOMB:
                    GearHandlerWithBomb(index, gear);
                    break;
                case Gears.REST:
                    GearHandlerWithReset(index, gear);
                    break;
                case Gears.TRAP:
                    GearHandlerWithTrap(index, gear);
                    break;
                case Gears.BLOCK:
                    Debug.LogError("不应该响应障碍点击事件！");
                    break;
            }
        }

        /// <summary>
        /// Throws the team onto one of the up to eight surrounding cells, chosen at random. Off-map
        /// neighbours and spring, transport and block gears are skipped. The chosen cell's handler
        /// then runs as if the team had entered it, so a throw can't chain into another throw, and
        /// the throw costs no step.
        /// </summary>
        private void GearHandlerWithSpring(int index)
        {
            //先显现出来
            Map[index].hide = false;
            Debug.Log("弹簧触发");
            List<BrickData> detectList = new List<BrickData>();
            BrickData[] arround = GetArroundMapData(index);

            for (int i = 0; i < arround.Count(); i++)
            {
                if (arround[i] != null && CheckBlockDataNotSpringOrTransportOrBlock(arround[i].index))
                {
                    detectList.Add(arround[i]);
                }
            }

            // Candidates are sorted by BrickData's own ordering, and then RandomUtility, created
            // from RandomSeed, picks an index into the list.
            detectList.Sort();
            int finalIndex = RandomUtility.nextInt(detectList.Count);
            EventDiscoverSpring(index, detectList[finalIndex].index);

            //这里处理人物移动
            EventCursorMove(detectList[finalIndex].index);

            //触发下一坐标的意外
            BrickHandlerDispatcher(detectList[finalIndex].index);
        }

        /// <summary>
        /// Like the spring, but the candidates are every cell on the map, hidden or not, except
        /// spring, transport and block gears. The team can therefore land on a key, the exit or a
        /// damaging gear.
        /// </summary>
        private void GearHandlerWithTransport(int index)
        {
            //先显现出来
            Map[index].hide = false;
            Debug.Log("传送门触发");
            List<BrickData> detectList = new List<BrickData>();
            for (int i = 0; i < this.Map.Count(); i++)
            {
                if (CheckBlockDataNotSpringOrTransportOrBlock(Map[i].index))
                {
                    detectList.Add(Map[i]);
                }
            }

            detectList.Sort();
            int finalIndex = RandomUtility.nextInt(detectList.Count);
            EventDiscoverTransport(index, detectList[finalIndex].index);
            //这里处理人物移动
            EventCursorMove(detectList[finalIndex].index);

            //触发下一坐标的意外
            BrickHandlerDispatcher(detectList[finalIndex].index);
        }

        /// <summary>
        /// Moves the team to the paired cell given in gear.Value and reveals both ends. The
        /// destination is reported as empty ground, and its own handler does not run.
        /// </summary>
        private void GearHandlerWithGateway(int index, Gear gear)
        {
            Debug.Log("触发了双向传送门");
            this.Location = gear.Value;
            //这里处理人物移动
            Map[index].hide = false;
            Map[gear.Value].hide = false;
            EventDiscoverGateway(index, gear.Value);
            EventCursorMove(gear.Value);
            EventDiscoverEmpty(gear.Value);
        }

        /// <summary>
        /// gear.Value is added to Step as is and reported negated. For example, Step 4 with Value
        /// -3 leaves 1, while Value -4 leaves 0 and ends the run. The gear stays on the map, so it
        /// fires again if entered again.
        /// </summary>
        private void GearHandlerWithIce(int index, Gear gear)
        {
            //先显现出来
            Map[index].hide = false;
            Debug.Log("冰冻陷阱触发" + gear.Value);
            UpdateStepData(gear.Value);
            bool haveDead = Step <= 0;
            EventDiscoverIce(index, -gear.Value, haveDead);

            if (haveDead)
            {
                isDone = true;
            }
        }

        /// <summary>
        /// Same pattern as the ice gear, but on BattleModel's Hp. UpdateHpData has already ended
        /// the run when Hp drops to 0, and haveDead only reports it.
        /// </summary>
        private void GearHandlerWithStab(int index, Gear gear)
        {
            //先显现出来
            Map[index].hide = false;
            Debug.Log("地刺触发" + gear.Value);
            UpdateHpData(gear.Value);
            bool haveDead = SingletonBase<BattleModel>.Instance.Hp <= 0;
            EventDiscoverStab(index, -gear.Value, haveDead);

            if (haveDead)
            {
                isDone = true;
            }
        }

        /// <summary>
        /// Same Hp pattern as the stab gear; the bomb stays on the map.
        /// </summary>
        private void GearHandlerWithBomb(int index, Gear gear)
        {
            //先显现出来
            Map[index].hide = false;
            Debug.Log("炸弹触发" + gear.Value);
            UpdateHpData(gear.Value);
            bool haveDead = SingletonBase<BattleModel>.Instance.Hp <= 0;
            EventDiscoverBomb(index, -gear.Value, haveDead);

            if (haveDead)
            {
                isDone = true;
            }
        }

        /// <summary>
        /// Heals by gear.Value, capped at FullHp: Hp 8, FullHp 10 and Value 5 give v = 2 and Hp 10.
        /// The cell then turns Empty, so it heals only once.
        /// </summary>
        private void GearHandlerWithReset(int index, Gear gear)
        {
            int v = gear.Value;
            //新添加，血量判断
            //已经回满
            if (SingletonBase<BattleModel>.Instance.Hp + v > SingletonBase<BattleModel>.Instance.FullHp)
            {
                v = SingletonBase<BattleModel>.Instance.FullHp - SingletonBase<BattleModel>.Instance.Hp;
            }
            UpdateHpData(v);
            //先显现出来
            Map[index].hide = false;
            Map[index].type = BlockTypes.Empty;
            EventDiscoverRest(index, -v);
        }

        /// <summary>
        /// Same Hp pattern as the stab gear; the trap stays on the map.
        /// </summary>
        private void GearHandlerWithTrap(int index, Gear gear)
        {
            //先显现出来
            Map[index].hide = false;
            Debug.Log("陷阱触发" + gear.Value);
            UpdateHpData(gear.Value);
            bool haveDead = SingletonBase<BattleModel>.Instance.Hp <= 0;
            EventDiscoverTrap(index, -gear.Value, haveDead);

            if (haveDead)
            {
                isDone = true;
            }
        }

        /// <summary>
        /// Same breadth-first search as BFSForSkip, but it passes only through revealed cells, so
        /// clicks route over ground already shown. It returns end first and start last, or an empty
        /// list.
        /// </summary>
        private List<int> IsArriveAble(int start, int end)
        {
            //要返回的路径
            List<int> result = new List<int>();
            //需要顺序的队列
            List<int> queue = new List<int>();
            //队列每一位的前一个
            List<int> preNode = new List<int>();
            //访问的shuzu
            bool[] isVisited = new bool[TotalRow * TotalColumn];

            int i, j;
            int endCol = GetColumnNoFromIndex(end);
            int endRow = GetRowNoFromIndex(end);

            queue.Add(start);
            preNode.Add(-1);

            for (i = 0; i <= queue.Count - 1; i++)
            {
                for (j = 0; j < MoveColumn.Count(); j++)
                {
                    //添加结点
                    Debug.Log(j + " " + i);
                    //新坐标位置
                    int col = GetColumnNoFromIndex(queue[i]) + MoveColumn[j];
                    int row = GetRowNoFromIndex(queue[i]) + MoveRow[j];
                    int index = GetIndexFromColumnAndRow(col, row);

                    //判断是否越界，越界则不执行下面判断
                    if (col < TotalColumn && col >= 0 && row < TotalRow && row >= 0)
                    {
                        //结束的时候不用检测已访问和位置
                        if (col == endCol && row == endRow)
                        {
                            result.Add(index);
                        }
                        else
                        {
                            //事件只能点击显示出来的格子
                            if (this.Map[index].hide == false)
                            {
                                if (this.Map[index].type.Equals(BlockTypes.Empty) || this.Map[index].type.Equals(BlockTypes.Entrance))
                                {
                                    if (!isVisited[index])
                                    {
                                        isVisited[index] = true;
                                        queue.Add(index);
                                        preNode.Add(i);
                                    }
                                }
                            }
                        }
                    }
                    if (result.Count > 0)
                    {
                        break;
                    }
                }
                if (result.Count > 0)
                {
                    while (i >= 0)
                    {
                        result.Add(queue[i]);
                        i = preNode[i];
                    }
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Column and row from a cell index; e.g. 17 gives column 3, row 2, and
        /// GetIndexFromColumnAndRow(3, 2) returns 17.
        /// </summary>
        private int GetColumnNoFromIndex(int index)
        {
            return index % TotalColumn;
        }
        private int GetRowNoFromIndex(int index)
        {
            return index / TotalColumn;
        }
        private int GetIndexFromColumnAndRow(int colum, int row)
        {
            return colum + row * TotalColumn;
        }

        /// <summary>
        /// Logs the direction whose MoveIndex equals end - start, e.g. 9 to 16 gives 7, direction
        /// 3. A difference matching no offset adds nothing.
        /// </summary>
        private void CountAndAddDirs(int start, int end)
        {
            for (int i = 0; i < MoveIndex.Count(); i++)
            {
                if ((end - start) == MoveIndex[i])
                {
                    DirsLog.Add(i);
                    Debug.Log((Dirs)i);
                    break;
                }
            }
        }

        //通过increment和Step来计算产生改变
        private void UpdateStepData(int increment)
        {
            // Step at or below zero ends the run and turns off clicks, while the current move
            // still finishes.
            Step += increment;
            if (Step <= 0)
            {
                isDone = true;
                clickAble = false;
            }
        }
        //通过increment和当前血量来计算产生改变
        private void UpdateHpData(int increment)
        {
            Debug.Log("当前血量为" + SingletonBase<BattleModel>.Instance.Hp);
            //整合血量
            SingletonBase<BattleModel>.Instance.Hp += increment;
            if (SingletonBase<BattleModel>.Instance.Hp <= 0)
            {
                isDone = true;
                clickAble = false;
            }
        }

        /// <summary>
        /// Flags which of the eight neighbours exist, in the order left, up-left, up, up-right,
        /// right, down-right, down, down-left. Here 6 is the last column and 21 the first cell of
        /// the bottom row. A diagonal exists only when both orthogonal neighbours beside it exist.
        /// </summary>
        private bool[] CheckBound(int index)
        {
            bool[] result = new bool[8] { true, true, true, true, true, true, true, true };
            //左边界
            if (index % TotalColumn == 0)
            {
                //发送左边越界信息
                result[0] = false;
            }
            //右边界
            if (index % TotalColumn == 6)
            {
                //发送右边越界信息
                result[4] = false;
            }
            //上边界
            if (index <= 6)
            {
                //发送上边界越界信息
                result[2] = false;
            }
            //下边界
            if (index >= 21)
            {
                //发送下边界越界信息
                result[6] = false;
            }

            result[1] = result[0] && result[2];
            result[3] = result[4] && result[2];
            result[5] = result[4] && result[6];
            result[7] = result[0] && result[6];
            return result;
        }

        /// <summary>
        /// Even slots take one MoveIndex step, and odd slots add the next direction as well; e.g.
        /// slot 1 is -1 + -7 = -8 (up-left) and slot 7 is 7 + -1 = 6 (down-left). Missing
        /// neighbours stay null. The bound flags stop row wrapping: cell 7 gets no left neighbour
        /// even though cell 6 is on the map.
        /// </summary>
        private BrickData[] GetArroundMapData(int index)
        {
            BrickData[] result = new BrickData[8];
            bool[] bound = CheckBound(index);

            for (int i = 0; i < bound.Count(); i++)
            {
                int location;
                if (i % 2 == 0)
                {
                    location = index + MoveIndex[i / 2];
                }
                else
                {
                    location = index + MoveIndex[i / 2] + MoveIndex[(i / 2 + 1) % 4];
                }
                if (location < 0 || location >= 28)
                {
                    continue;
                }
                if (bound[i])
                {
                    result[i] = this.Map[location];
                }
                else
                {
                    result[i] = null;
                }
            }
            return result;
        }

        /// <summary>
        /// Non-gear cells always qualify; a gear cell qualifies unless it is a spring, transport or
        /// block.
        /// </summary>
        private bool CheckBlockDataNotSpringOrTransportOrBlock(int index)
        {
            if (this.Map[index].type != BlockTypes.Gears)
            {
                return true;
            }
            Gears type = GetGearDataWithIndex(this.Map[index].index).Type;

            List<Gears> forbidGears = new List<Gears>() { Gears.SPRING, Gears.TRANSPORT, Gears.BLOCK };
            if (!forbidGears.Contains(type))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the first gear placed at that cell, or null if there is none.
        /// </summary>
        public Gear GetGearDataWithIndex(int index)
        {

            for (int i = 0; i < this.GearList.Count; i++)
            {
                if (this.GearList[i].Location == index)
                {
                    return this.GearList[i];
                }
            }

            return null;
        }
        public ExploreBuff GetExploreBuffWithIndex(int index)
        {

            for (int i = 0; i < this.BuffList.Count; i++)
            {
                if (this.BuffList[i].Location == index)
                {
                    return this.BuffList[i];
                }
            }
            return null;
        }
        
        //尝试发送服务器
        private void TrySendDirsLogToServer()
        {
            // Sends only after the run has ended and only once; calls made before the end do
            // nothing.
            if (isDone)
            {
                if (!sendDone)
                {
                    SingletonBase<BattleModel>.Instance.SendExploreMapBattleOperation(this.DirsLog, OnNetResponse);
                    sendDone = true;
                }
                else
                {
                    Debug.Log("又发了一遍？好奇怪");
                }
            }
        }
    }
}
