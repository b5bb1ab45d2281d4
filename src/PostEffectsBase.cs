using UnityEngine;

/// <summary>
/// Base of the camera image effects: makes the effect's material from its shader.
/// </summary>
[RequireComponent(typeof(Camera))]
public class PostEffectsBase : MonoBehaviour
{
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
        return new Material(shader);
    }
}
