/*
 * Shakes a transform around its rest position for a limited time. ShakeOnce resets it and loads
 * new parameters. Once per tickInterval, Update then alternates a fresh random offset with its
 * mirror image, while shake counts down each frame by deltaTime times decreaseFactor. When shake
 * reaches zero the transform snaps back to the position captured in OnEnable.
 */
using UnityEngine;

public class CameraShake : MonoBehaviour
{		
	public float shakeAmountX = 0.2f;
	public float shakeAmountY = 0.2f;
	public float decreaseFactor = 1f;
	public Transform camTransform;
	public float shake;
    public float tickInterval;
	Vector3 originalPos;
	Vector3 offPos;
    Vector3 offCache = Vector3.zero;
    /// <summary>
    /// Seconds since the last tick; subtracting tickInterval at a tick keeps the overshoot for the
    /// next one.
    /// </summary>
    float m_interval = 0f;
	void Awake()
	{
		if (camTransform == null)
		{
			camTransform = GetComponent(typeof(Transform)) as Transform;
		}
        m_interval = 0f;
        offCache = Vector3.zero;
    }

	void OnEnable()
	{
		originalPos = camTransform.localPosition;
		offPos = Vector3.zero;
        m_interval = 0f;
        offCache = Vector3.zero;
    }
	
	public void ShakeOnce(float shake, float shakeAmountX, float shakeAmountY, float decreaseFactor, float tickInterval)
	{
		camTransform.localPosition = originalPos;
		offPos = Vector3.zero;
        m_interval = 0f;
        offCache = Vector3.zero;
        this.shake = shake;
        this.shakeAmountX = shakeAmountX;
        this.shakeAmountY = shakeAmountY;
        this.decreaseFactor = decreaseFactor;
        this.tickInterval = tickInterval;
    }
	
	void Update()
	{		
		if (shake > 0)
		{
            if (m_interval >= tickInterval)
            {
                m_interval -= tickInterval;
                Vector3 off;
                // A zero cache means a new offset is drawn; otherwise the negated cached one is
                // applied, so consecutive ticks land on opposite sides of the rest position.
                if (offCache == Vector3.zero)
                {
                    off = Random.insideUnitSphere;
                    off.x *= shakeAmountX;
                    off.y *= shakeAmountY;
                    offCache = off;
                }
                else
                {
                    off = -offCache;
                    offCache = Vector3.zero;
                }

                offPos += off;
                camTransform.localPosition = originalPos + off;

                // Example: shake 0.5 with decreaseFactor 1 lasts about half a second;
                // decreaseFactor 2 halves that.
                shake -= Time.deltaTime * decreaseFactor;
                if (shake <= 0)
                {
                    camTransform.localPosition = originalPos;
                    offPos = Vector3.zero;
                }
            }
            else
            {
                shake -= Time.deltaTime * decreaseFactor;
                if (shake <= 0)
                {
                    camTransform.localPosition = originalPos;
                    offPos = Vector3.zero;
                }
            }
            m_interval += Time.deltaTime;
		}
		else
		{
			shake = 0f;
		}			
	}
}
