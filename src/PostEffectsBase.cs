using UnityEngine;

/// <summary>
/// Base of the camera image effects: makes the effect's material from its shader.
/// </summary>
[ExecuteInEditMode]
[RequireComponent(typeof(Camera))]
public class PostEffectsBase : MonoBehaviour
{
    protected virtual void Start()
    {
        CheckResources();
    }

    // Image effects off where the platform can't run them.
    protected void CheckResources()
    {
        if (!SystemInfo.supportsImageEffects)
        {
            enabled = false;
        }
    }

    // Null when the shader is missing or unsupported; reuses the material while its shader matches.
    protected Material CheckShaderAndCreateMaterial(Shader shader, Material material)
    {
        if (shader == null || !shader.isSupported)
        {
            return null;
        }
        if (material != null && material.shader == shader)
        {
            return material;
        }
        material = new Material(shader);
        material.hideFlags = HideFlags.DontSave;
        return material;
    }
}
