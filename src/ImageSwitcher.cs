using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows one of its sprites on target, chosen by index or by name.
/// </summary>
public class ImageSwitcher : MonoBehaviour
{
    public Image target;
    public Sprite[] sprites = new Sprite[0];

    int mSpriteIndex;

    /// <summary>
    /// Shows sprites[index]; an index outside the list is ignored.
    /// </summary>
    public int spriteIndex
    {
        get { return mSpriteIndex; }
        set
        {
            if (value < 0 || value >= sprites.Length)
                return;
            mSpriteIndex = value;
            if (target != null)
                target.sprite = sprites[value];
        }
    }

    /// <summary>
    /// Shows the sprite of that name from the list; an unknown name is ignored.
    /// </summary>
    public string spriteName
    {
        set
        {
            for (int i = 0; i < sprites.Length; i++)
            {
                if (sprites[i] != null && sprites[i].name == value)
                {
                    spriteIndex = i;
                    return;
                }
            }
        }
    }
}
