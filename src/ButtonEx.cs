using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// A button with click, long press and long-press release. Press and release come from the event
/// system; while the press is held longer than duration, onLongPressed fires once, and the release
/// then fires onLongPressRelease instead of onClick. The handlers are plain fields so that Lua
/// assigns (replaces) them through ButtonExWrap.
/// </summary>
public class ButtonEx : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
	public delegate void onLongPressedEvent();
	public delegate void onLongPressReleaseEvent();
	public delegate void onClickEvent();

	/// <summary>Seconds a press must be held to count as a long press.</summary>
	public float duration = 0.5f;

	public onLongPressedEvent onLongPressed;
	public onLongPressReleaseEvent onLongPressRelease;
	public onClickEvent onClick;

	bool isPressed;
	bool longPressFired;
	float pressTime;

	public void OnPointerDown(PointerEventData eventData)
	{
		isPressed = true;
		longPressFired = false;
		pressTime = Time.time;
	}

	public void OnPointerUp(PointerEventData eventData)
	{
		if (!isPressed)
			return;
		isPressed = false;
		if (longPressFired)
		{
			if (onLongPressRelease != null)
				onLongPressRelease();
		}
		else if (onClick != null)
		{
			onClick();
		}
	}

	void Update()
	{
		if (isPressed && !longPressFired && Time.time - pressTime >= duration)
		{
			longPressFired = true;
			if (onLongPressed != null)
				onLongPressed();
		}
	}
}
