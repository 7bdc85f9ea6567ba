using UnityEngine;
using UnityEngine.UI;

/// <summary>Greys or restores every UI graphic under a GameObject, with the same gray shader GrayButton uses.</summary>
public static class GameObjectUIColorExtensions
{
    private static Material _grayMaterial;

    private static Material GrayMaterial
    {
        get
        {
            if (_grayMaterial == null)
                _grayMaterial = new Material(Shader.Find("UI/UIGray"));
            return _grayMaterial;
        }
    }

    public static void SetChildUIToGrayColor(this GameObject go)
    {
        foreach (Graphic graphic in go.GetComponentsInChildren<Graphic>(true))
            graphic.material = GrayMaterial;
    }

    /// <summary>Puts the graphics back on their default material.</summary>
    public static void SetChildUIToNormalColor(this GameObject go)
    {
        foreach (Graphic graphic in go.GetComponentsInChildren<Graphic>(true))
            graphic.material = null;
    }
}
