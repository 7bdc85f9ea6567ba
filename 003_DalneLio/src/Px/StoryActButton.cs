/*
 * Controls one act button on the story map. In Awake it takes its first child as the chest and its
 * second as the star row, adds Spine animations for the chest and a "new" marker, and hooks the
 * chest button. Each time it is enabled, Init reads the act from the story model and sets the
 * chest, state, stars, marker and guide hand. Clicks come through OnMouseUp and the chest button,
 * and both do nothing while CheckClickEventSafe finds a blocking view open.
 */
using UnityEngine;
using System;
using DalneLio.Px.Item;
using System.Collections.Generic;
using Spine.Unity;

namespace DalneLio.Px
{
  [AddComponentMenu("DalneLio/Px/ StoryActButton ")]
  public class StoryActButton : MonoBehaviour
  {

    /// <summary>
    /// ModeIndex and ActIndex index into HardModels or NormalModels, chosen by IsHard, so they must
    /// be in range for that list.
    /// </summary>
    public int ModeIndex;
    public bool IsHard;
    public int ActIndex;

    public EasyAnimationBase ChestEasyAni;
    public EasyAnimationBase NewEasyAni;

    [HideInInspector]
    public int ActId;
    GameObject _chest;
    GameObject _star;
    BoxCollider2D _chestCollider2D;
    bool _isGetting = false;

    public ActState State = ActState.locked;

    public SkeletonAnimation Spine;

    public Action ClickCallback = null; // 为新手引导加的回调

    [SerializeField]
    private GameObject _storyXinshouClickObj = null;

    /// <summary>
    /// Puts the button back to locked and fetches its SkeletonAnimation. That component must be on
    /// the same object.
    /// </summary>
    public void Reset()
    {
      State = ActState.locked;
      Spine = GetComponent<SkeletonAnimation>();

      // The enum member names are used as animation names, so the skeleton needs animations named
      // locked, current and done.
      Spine.AnimationName = Enum.GetName(typeof(ActState), State);
    }

    public enum ActState{
      locked,
      current,
      done
    }

    public void Awake()
    {
      // Child order is a precondition. Index 0 must be the chest with Button, Image and
      // RectTransform, and index 1 the star row.
      _chest = transform.GetChild(0).gameObject;
      _star = transform.GetChild(1).gameObject;
      AddChestAni();
      AddNewAni();
      _chest.GetComponent<UnityEngine.UI.Button>().onClick.AddListener(OpenChest);

      RectTransform chestRt = _chest.GetComponent<RectTransform>();
      // The chest's hit area grows by 1.4 on each side. For example, 100 by 80 becomes 140 by 112.
      chestRt.sizeDelta = new Vector2(chestRt.sizeDelta.x * 1.4f, chestRt.sizeDelta.y * 1.4f);
    }

    void OnDisable() {
    }



    private void AddChestAni() {
      // The chest image is made fully transparent so that only the Spine chest added below is
      // seen.
      _chest.GetComponent<UnityEngine.UI.Image>().color = new Color(0,0,0,0);
      GameObject chestAni = new GameObject("ani");
      SkeletonAnimation chestSpine = chestAni.AddComponent<SkeletonAnimation>();
      EasyAnimationSpineFabe anim = chestAni.AddComponent<EasyAnimationSpineFabe>();
      anim.BeginAlpha = 1;
      anim.EndAlpha = 0;
      anim.Spine = chestSpine;
      ChestEasyAni = anim;
      chestSpine.transform.SetParent(_chest.transform);
      chestSpine.transform.localPosition = new Vector3(0, -50, 0);
      chestSpine.transform.localScale = Vector3.one;
      chestSpine.skeletonDataAsset = Resources.Load<SkeletonDataAsset>("Chest/skeleton_SkeletonData");
      chestSpine.Reset();
      chestSpine.state.SetAnimation(0, "zhong", true);
      SetMaterialRenderQueue chestQueue = chestSpine.gameObject.AddComponent<SetMaterialRenderQueue>();
      chestQueue.RenderSortingLayerName = "mainUI";
      // Both added animations use render queue 3002 on the mainUI sorting layer. The queue is
      // applied by a coroutine started on this object.
      chestQueue.RenderQueueValue = 3002;
      chestQueue.IsShared = true;
      StartCoroutine(chestQueue.Reset());
    }


    private void AddNewAni()
    {
      _chest.GetComponent<UnityEngine.UI.Image>().color = new Color(0, 0, 0, 0);
      GameObject newAni = new GameObject("new");
      SkeletonAnimation newSpine = newAni.AddComponent<SkeletonAnimation>();
      EasyAnimationSpineFabe anim = newAni.AddComponent<EasyAnimationSpineFabe>();
      anim.BeginAlpha = 1;
      anim.EndAlpha = 0;
      anim.Spine = newSpine;
      NewEasyAni = anim;
      // The marker is a sibling of the chest, placed 40 right and 50 below the star row's local
      // position.
      newSpine.transform.SetParent(_chest.transform.parent);
      newSpine.transform.localPosition = new Vector3(_star.transform.localPosition.x + 40, _star.transform.localPosition.y - 50, 0);
      newSpine.transform.localScale = Vector3.one;
      newSpine.skeletonDataAsset = Resources.Load<SkeletonDataAsset>("new_spine/new_SkeletonData");
      newSpine.Reset();
      newSpine.state.SetAnimation(0, "new1", true);
      SetMaterialRenderQueue newQueue = newSpine.gameObject.AddComponent<SetMaterialRenderQueue>();
      newQueue.RenderSortingLayerName = "mainUI";
      newQueue.RenderQueueValue = 3002;
      newQueue.IsShared = true;
      StartCoroutine(newQueue.Reset());
    }

    public void OnEnable()
    {
      // Awake has already run, so the chest, star and NewEasyAni exist before Init uses them.
      // Every re-enable rereads the model.
      Init();
    }

    void SetStar(int star)
    {
      for (int i = 0; i < _star.transform.childCount; i++) {
        // Star i is gold when i + 1 is at most the count. For example, a count of 2 with three
        // stars gives gold, gold, silver.
        if (i + 1 <= star)
        {
          _star.transform.GetChild(i).GetComponent<UnityEngine.UI.Image>().sprite = StoryMainView.Instance.StarGold;
        }
        else {
          _star.transform.GetChild(i).GetComponent<UnityEngine.UI.Image>().sprite = StoryMainView.Instance.StarSilvery;
        }
      }
    }

    void OpenChest()
    {
      if(CheckClickEventSafe() == false)
      {
        return;
      }

      // While a reward request is pending, further chest clicks send nothing.
      if (!_isGetting)
      {
        _isGetting = true;
        StoryManagerModel.Instance.GetStoryReward(ActId, OnGetStoryReward);
      }

    }

    //说明一下这个静态方法.
    //由于关卡按钮是特殊按钮,他通过碰撞获取点击事件的.然后打开界面.
    //我们无法确定,界面是否真正打开.
    //所以.我们只能通过检查打开的界面.来确定是否可以响应后续点击事件
    //如果检查不通过.则不相应点击按钮
    public static bool CheckClickEventSafe()
    {
      Debug.LogError("点击主线的碰撞提");

      Transform canvasNode = Singleton<GeneralView>.Instance.transform.root;

      // Any of these four views under the GeneralView root makes the click be ignored.
      if (canvasNode.GetComponentInChildren<StoryActView>() != null ||
         canvasNode.GetComponentInChildren<SweepRewardWindowView>() != null ||
         canvasNode.GetComponentInChildren<RewardWindowView>() != null ||
         canvasNode.GetComponentInChildren<PurchaseCoinPopcornView>() != null
        )
      {
        return false;
      }

      return true;
    }


    void OnGetStoryReward(bool isSuccess, List<ItemModel> items, string msg)
    {
      // The flag is cleared on any result. The chest is hidden only when the reward arrives.
      _isGetting = false;
      if (isSuccess) {
        StoryMainView.Instance.ShowAwardWindow(items,Const.FirstAwardWindowTitle);
        _chest.SetActive(false);
      }
    }

    public void Init()
    {
      if(_storyXinshouClickObj)
      {
        _storyXinshouClickObj.SetActive(false);
      }
      // The guide hand is hidden first, and ShowxinshouHeadSpine may show it again below.
      StoryActData data = IsHard ? StoryManagerModel.Instance.HardModels[ModeIndex].Acts[ActIndex] : StoryManagerModel.Instance.NormalModels[ModeIndex].Acts[ActIndex];
      // The chest appears only for an act that is passed, has a first reward and has not had it
      // taken.
      if (data.Passed && data.HaveFirstReward && !data.GotReward)
      {
        _chest.SetActive(true);
      }
      else {
        _chest.SetActive(false);
      }

      ActId = data.Id;
      // Passed counts as done only when the act is unlocked. The "new" marker plays only in the
      // current state.
      if (data.Unlock && data.Passed)
      {
        State = ActState.done;
        NewEasyAni.GetComponent<SkeletonAnimation>().enabled = false;
      }
      else if (data.Unlock)
      {
        State = ActState.current;
        NewEasyAni.GetComponent<SkeletonAnimation>().enabled = true;
        ShowxinshouHeadSpine();

      }
  else
  {
        State = ActState.locked;
        NewEasyAni.GetComponent<SkeletonAnimation>().enabled = false;
      }
      // Stars show only for done acts, filled from the act's star total.
      if (State.Equals(ActState.done))
      {
        _star.SetActive(true);
        SetStar(data.GetStarSum());
      }
      else {
        _star.SetActive(false);
      }
      // The state name picks the idle animation, which must match an animation in the skeleton.
      Spine.AnimationName = Enum.GetName(typeof(ActState), State);
    }
    //新手引导头会在已经通关的最后打一关，未打的第一关的不可打模块上出现
    void ShowxinshouHeadSpine()
    {
      if(IsxinshowState())
      {
        // While a guide event is running, the hand is hidden. Otherwise it is shown, and the first
        // time it is created from Resources.
        if (!Singleton<GameEventCenter>.Instance.IsRunning())
        {
          if (_storyXinshouClickObj)
          {
            _storyXinshouClickObj.SetActive(true);

          }
          else
          {
            // The hand is created as a child of this button and placed where the chest sits.
            _storyXinshouClickObj = Utils.AddChild(this.gameObject,Resources.Load<GameObject>("Story/clickHandSkeletonAnimation"));

            _storyXinshouClickObj.transform.localPosition = _chest.transform.localPosition;
          }

          // StoryMainView is given the active hand object.
          StoryMainView.Instance._currentXinshowObj = _storyXinshouClickObj;

        }
        else
        {
          if (_storyXinshouClickObj)
          {
            _storyXinshouClickObj.SetActive(false);
          }
        }
      }
    }

    public static bool IsxinshowState()
    {
      GameEventConditionFunc function = new GameEventConditionFunc();

      // True only when the Story(10) condition holds and neither act 0 of normal mode 4 nor the
      // last unlocked normal act is passed.
      if (function.Story(10))
      {
        if (!(StoryManagerModel.Instance.NormalModels[4].Acts[0].Passed) && !(StoryManagerModel.Instance.GetStoryActDataByActId(StoryManagerModel.Instance.LastUnlockNormalActId).Passed))
        {
          return true;
        }
      }
      return false;
    }

    public void OnMouseUp()
    {
      if (CheckClickEventSafe() == false)
      {
        return;
      }

      // The guide callback runs before the click is forwarded with this act's id and state.
      ClickCallback.SafeInvoke();

      StoryMainView.Instance.OnActButtonClick(ActId, State);
    }
  }
}
