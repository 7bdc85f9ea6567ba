/*
 * Shows a confirmation popup for resetting a story act. Open stores the act and a success
 * callback, writes the reset cost and activates the object, which makes OnEnable show the mask and
 * pop the window in. Confirm asks the act to reset, and Cancel only closes.
 */
using DalneLio.Px;
using DG.Tweening;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
  public class ResetAllowWindowView : MonoBehaviour
  {

    public Image WindowMask;
    public Text Cost;
    bool isShowing = false;
    public Button BtConfirm;
    public Button BtCancel;
    StoryActData _actData;
    Action _onReset;


    public void Open(StoryActData actData, Action onReset) {
      _actData = actData;
      Cost.text = actData.ResetCost.ToString();
      _onReset = onReset;
      gameObject.SetActive(true);
    }

    void Start() {
      BtConfirm.onClick.AddListener(OnBtConfirm);
      BtCancel.onClick.AddListener(OnBtCancel);
    }

    void OnBtConfirm()
    {
      // The window closes before the reset answers. OnReset runs later and calls the stored
      // callback on success or shows the returned message.
      _actData.ResetEliteStoryTimes(OnReset);
      CloseWindow();
    }

    private void OnReset(bool isSuccess, string msg)
    {
      if (isSuccess)
      {
        _onReset();
      }
      else {
        TipsUtility.WarningTips(msg);
      }
    }

    void OnBtCancel()
    {
      CloseWindow();
    }

    private void OnEnable()
    {
      WindowMask.gameObject.SetActive(true);
      WindowMask.color = new Color(WindowMask.color.r, WindowMask.color.g, WindowMask.color.b, 0.8f);

      // Scale starts at zero and tweens to one over half a second with an elastic overshoot on
      // every enable.
      gameObject.transform.localScale = new Vector3(0, 0, 0);
      DOTween.To(() => gameObject.transform.localScale, 
                          x => gameObject.transform.localScale = x,
                          new Vector3(1, 1, 1), 0.5f)
                          .SetEase(Ease.OutElastic);

    }

    public void CloseWindow() {
      WindowMask.gameObject.SetActive(false);
      gameObject.SetActive(false);
    }
  }
}
