/*
 * A Button variant that swaps its image material for a gray shader material while it is disabled.
 * Each state transition runs the base color transition first. It then assigns the UI/UIGray
 * material for the Disabled state and the _normalMaterial field for any other state.
 */
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// 灰色uiButton
/// </summary>
public class GrayButton : Button
{
    private Material _grayMaterial;

    private Material _normalMaterial;

    private Material GrayMaterial
    {
        get
        {
            // The gray material is built once, on the first disabled transition, and cached for
            // every later one.
            if (_grayMaterial != null) return _grayMaterial;
            Shader curShader = Shader.Find("UI/UIGray");
            if (curShader == null)
            {
                Debug.LogError("灰色Shader没有找到！");
            }
            _grayMaterial = new Material(curShader);
            return _grayMaterial;
        }
    }

    private void SetDisableColorToNormal()
    {
        ColorBlock cb = colors;
        cb.disabledColor = colors.normalColor;
        colors = cb;
    }


    protected override void DoStateTransition(SelectionState state, bool instant)
    {
        base.DoStateTransition(state, instant);

        SetButtonGray(state == SelectionState.Disabled);
    }

    /// <summary>
    /// 根据是否处于灰色状态设置按钮
    /// </summary>
    /// <param name="isInGray"></param>
    private void SetButtonGray(bool isInGray)
    {
        image.material = isInGray ? GrayMaterial : _normalMaterial;
    }
}
