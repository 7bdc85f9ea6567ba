/*
 * On start, rescales the red, green and blue channels of the attached UI graphic's color by the
 * brightness factor and leaves alpha unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class ImageBrightenScript : MonoBehaviour
{
    [Range(-1f, 1f)]
    public float brightness;

    private MaskableGraphic texture;
    
    void Start()
    {
        texture = this.GetComponent<MaskableGraphic>();
        Brighten(brightness);
    }

    void Brighten(float brightness)
    {
        texture.color = new Vector4(
            BrightenChannel(texture.color.r, brightness),
            BrightenChannel(texture.color.g, brightness),
            BrightenChannel(texture.color.b, brightness),
            texture.color.a
            );
    }

    /// <summary>
    /// Negative brightness scales the channel down linearly, so -0.5 turns 0.8 into 0.4. Positive
    /// brightness scales it up by 1/(1-b), so 0.5 turns 0.8 into 1.6.
    /// </summary>
    float BrightenChannel(float c, float brightness)
    {
        if (brightness < 0)
        {
            return c + c * brightness;
        }

        return c + c*(1 / (1 - brightness) - 1);
    }
}
