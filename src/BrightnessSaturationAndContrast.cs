/*
 * Sends each rendered camera frame through a material built from briSatConShader, handing it the
 * three adjustment values first, and copies the frame unchanged when no material is available.
 */
using UnityEngine;

/// <summary>
/// Camera image effect that adjusts brightness, saturation and contrast (1 leaves the image as it is).
/// </summary>
public class BrightnessSaturationAndContrast : PostEffectsBase
{
    public Shader briSatConShader;
    public Material _briSatConMaterial;

    public float Brightness = 1.0f;
    public float Saturation = 1.0f;
    public float Contrast = 1.0f;

    public Material Material
    {
        get
        {
            // Each read re-runs the check and stores its result, so the field holds whatever the
            // check last returned.
            _briSatConMaterial = CheckShaderAndCreateMaterial(briSatConShader, _briSatConMaterial);
            return _briSatConMaterial;
        }
    }

    void OnRenderImage(RenderTexture src, RenderTexture dest)
    {
        if (Material != null)
        {
            Material.SetFloat("_Brightness", Brightness);
            Material.SetFloat("_Saturation", Saturation);
            Material.SetFloat("_Contrast", Contrast);
            Graphics.Blit(src, dest, Material);
        }
        else
        {
            Graphics.Blit(src, dest);
        }
    }
}
