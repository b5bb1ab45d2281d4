/*
 * Holds a RectTransform and an integer tag id; Awake does nothing.
 */
using UnityEngine;

public class TutorialNode : MonoBehaviour
{
    public RectTransform rect = null;
    public int nodeTagId = 0;

    void Awake()
    {
    }
}
