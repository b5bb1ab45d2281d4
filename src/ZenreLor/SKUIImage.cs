/*
 * Wraps the UGUI Image components held in an SKUI's images array, addressed by uiId and itemId
 * through Get, which logs and returns null for an id outside the array. Sprite setters load by
 * name from SKUI.atlasBundles via GetBundle and skip the load when the name already matches.
 * Colour helpers change RGB while keeping alpha, or change alpha alone. The material helpers that
 * write shader properties expect CopyMaterial or some non-default material first, and
 * DestroyMaterial releases that copy. SetFillAmount also emulates filling on non-Filled images by
 * resizing their rect.
 */
using DG.Tweening;
using System;
using UnityEngine;
using UnityEngine.UI;
namespace ZenreLor
{
    /// <summary>
    /// 图片控件
    /// </summary>
    public static class SKUIImage
    {
        /// <summary>
        /// Returns null silently when the SKUI is missing but logs when only the id is out of
        /// range; the helpers below treat null as do nothing or return a default.
        /// </summary>
        public static Image Get(int uiId, int itemId)
        {
            var ui = SKUI.GetUI(uiId);
            if (ui == null)
                return null;
            if (itemId < 0 || itemId >= ui.images.Length)
            {
                SKLog.LogError(string.Format("无法找到Image控件uiId:{0}, itemId:{1}", uiId, itemId));
                return null;
            }
            return ui.images[itemId];
        }

        /// <summary>
        /// Returns null for a negative index or one past the end of SKUI.atlasBundles; callers that
        /// chain LoadAsset on the result rely on abIndex being in range.
        /// </summary>
        public static AssetBundle GetBundle(int abIndex) 
        {
            if (abIndex < 0 || abIndex >= SKUI.atlasBundles.Count)
            {
                return null;
            }
            
            return SKUI.atlasBundles[abIndex];
        }

        public static void SetSpriteName(int uiId, int spriteId, string spName, int abIndex)
        {
            var image = SKUIImage.Get(uiId, spriteId);
            if (image != null && !string.IsNullOrEmpty(spName))
            {
                // Comparing names avoids loading from the bundle again when the requested sprite
                // is already shown.
                if (image.sprite == null || !string.Equals(image.sprite.name, spName))
                {
                    image.sprite = SKUIImage.GetBundle(abIndex).LoadAsset<Sprite>(spName);
                }
            }
        }

        public static void SetFillAmount(int uiId, int spriteId, float amount)
        {
            Image image = SKUIImage.Get(uiId, spriteId);
            if (image != null)
            {
                // Filled images take the value directly and let the Image clip the sprite itself.
                if (image.type == Image.Type.Filled)
                {
                    image.fillAmount = amount;
                }
                else
                {
                    // Non-Filled images use fillAmount only to record what fraction of the full
                    // size the rect currently shows. At zero the full size cannot be worked back
                    // out, so nothing changes.
                    if (image.fillAmount <= 0f)
                    {
                        return;
                    }
                    // Amounts at or below this threshold hide the image instead of shrinking it,
                    // and leave the rect size and stored fillAmount as they were, so a later
                    // larger amount can still rebuild the full size.
                    float fillErrValue = 0.001f;
                    amount = Mathf.Clamp01(amount);
                    image.enabled = amount > fillErrValue;

                    if (amount > fillErrValue)
                    {
                        RectTransform rt = image.rectTransform;
                        if (image.fillMethod == Image.FillMethod.Horizontal)
                        {
                            // Worked case: a width of 50 with a stored fillAmount of 0.5 means a
                            // full width of 100, so an amount of 0.8 sets the width to 80.
                            float autoWidth = rt.rect.width / image.fillAmount;
                            rt.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, autoWidth * amount);
                        }
                        else if (image.fillMethod == Image.FillMethod.Vertical)
                        {
                            float autoHeight = rt.rect.height / image.fillAmount;
                            rt.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical,  autoHeight * amount);
                        }
                        // Stored for every fill method, though only Horizontal and Vertical also
                        // resize; this value is the base for the next call's full-size
                        // calculation.
                        image.fillAmount = amount;
                    }
                }
            }
        }

        public static void SetSpriteColor(int uiId, int spriteId, float r, float g, float b)
        {
            Image image = SKUIImage.Get(uiId, spriteId);
            if (image != null)
            {
                // Alpha is taken from the current colour so that RGB and alpha can be driven
                // separately.
                image.color = new Color(r, g, b, image.color.a);
            }
        }

        public static Vector3 GetSpriteColor(int uiId, int spriteId)
        {
            Image image = SKUIImage.Get(uiId, spriteId);
            if (image != null)
            {
                // A missing image yields zero, the same as a black colour.
                return new Vector3(image.color.r, image.color.g, image.color.b);
            }
            return Vector3.zero;
        }

        public static void SetAlpha(int uiId, int spriteId, float alpha)
        {
            Image image = SKUIImage.Get(uiId, spriteId);
            if (image != null)
            {
                Color color = image.color;
                color.a = alpha;
                image.color = color;
            }
        }

        public static float GetAlpha(int uiId, int spriteId)
        {
            Image image = SKUIImage.Get(uiId, spriteId);
            if (image != null)
            {
                return image.color.a;
            }

            // -1 lies outside the usual 0 to 1 alpha range and marks a missing image.
            return -1;
        }

        public static void TweenAlpha(int uiId, int spriteId, float alpha, float time)
        {
            Image image = SKUIImage.Get(uiId, spriteId);
            if (image != null)
            {
                // DOTween.ToAlpha moves the alpha from its current value to the target over time
                // seconds through these lambdas, which capture image. The tween is not returned,
                // so callers cannot stop it through this method.
                DOTween.ToAlpha(() => {
                    return image.color;
                }, (x) => {
                    image.color = x;
                }, alpha, time);
            }
        }

        public static void SetActive(int uiId, int spriteId, bool b)
        {
            Image image = SKUIImage.Get(uiId, spriteId);

            // Writes only when the state actually differs; SetEnable and SetRaycastTarget below do
            // the same.
            if (image != null && image.gameObject.activeSelf != b)
            {
                image.gameObject.SetActive(b);
            }
        }
        public static void SetEnable(int uiId, int spriteId, bool b)
        {
            Image image = SKUIImage.Get(uiId, spriteId);

            if (image != null && image.enabled != b)
            {
                image.enabled = b;
            }
        }
        public static void SetRaycastTarget(int uiId, int spriteId, bool b)
        {
            Image image = SKUIImage.Get(uiId, spriteId);

            if (image != null && image.raycastTarget != b)
            {
                image.raycastTarget = b;
            }
        }

        public static void CopyMaterial(int uiId, int spriteId)
        {
            Image image = SKUIImage.Get(uiId, spriteId);

            if (image != null && image.material != null)
            {
                // The copy gives this image its own material instance, so later property writes
                // such as SetUVOffset change only this image; DestroyMaterial is the matching
                // release.
                image.material = new Material(image.material);
            }
        }

        public static void DestroyMaterial(int uiId, int spriteId)
        {
            Image image = SKUIImage.Get(uiId, spriteId);

            // Without a material of its own the image shows the shared default, which stays.
            if (image != null && image.material != null && image.material != image.defaultMaterial)
            {
                // DestroyImmediate frees the material at once rather than at the end of the frame.
                GameObject.DestroyImmediate(image.material);
            }
        }

        public static void SetGrayValue(int uiId, int spriteId, float val)
        {
            Image image = SKUIImage.Get(uiId, spriteId);

            if (image != null && image.material != null)
            {
                // Each call clones whatever material the image currently holds and assigns the
                // clone, so the _Gray value does not reach other images that share the previous
                // material.
                Material material = GameObject.Instantiate(image.material);
                image.material = material;
                image.material.SetFloat("_Gray", val);
            }
        }

        public static void SetGrayVC(int uiId, int spriteId, bool toGray)
        {
            // Uses a light value of 0.
            SetGrayVC(uiId, spriteId, toGray, 0);
        }

        public static void SetGrayVC(int uiId, int spriteId, bool toGray, float light)
        {
            Image image = SKUIImage.Get(uiId, spriteId);

            if (image != null && image.material != null)
            {
                //设置cullingMode
                Animator animator = image.GetComponent<Animator>();
                // The Animator on the same object, if there is one, is switched to
                // CullUpdateTransforms whether graying or restoring.
                if (animator != null)
                {
                    animator.cullingMode = AnimatorCullingMode.CullUpdateTransforms;
                }

                float alpha = image.color.a;
                if (toGray)
                {
                    // The gray state is written as a colour of red 1/255, green light/255 and blue
                    // 0, with alpha kept; light is given on a 0 to 255 scale, so a light of 255
                    // gives green 1.
                    image.color = new Color(1.0f / 255.0f, light / 255.0f, 0, alpha);
                }
                else
                {
                    // Restoring sets plain white with the saved alpha, which also replaces any
                    // tint set earlier with SetSpriteColor.
                    image.color = new Color(1.0f, 1.0f, 1.0f, alpha);
                }
            }
        }

        public static void SetDark(int uiId, int spriteId, bool toDark)
        {
            Image image = SKUIImage.Get(uiId, spriteId);

            if (image != null)
            {
                float alpha = image.color.a;
                if (toDark)
                {
                    // 75/255 is about 0.29 on each channel, an even darkening of the sprite; alpha
                    // is kept.
                    image.color = new Color(75.0f / 255.0f, 75.0f / 255.0f, 75.0f / 255.0f, alpha);
                }
                else
                {
                    image.color = new Color(1.0f, 1.0f, 1.0f, alpha);
                }
            }
        }



        public static void SetUVOffset(int uiId, int spriteId, float x, float y)
        {
            Image image = SKUIImage.Get(uiId, spriteId);

            // Requires the image to hold a material other than its default one, such as a copy
            // from CopyMaterial, so this method does not write into the default material.
            if (image != null && image.material != null && image.material != image.defaultMaterial)
            {
                // Only x and y are replaced; z and w are read back and kept.
                Vector4 vector = image.material.GetVector("_UVOffset");

                image.material.SetVector("_UVOffset", new Vector4(x, y, vector.z, vector.w));
            }
        }

        public static void SetUVOffset(int uiId, int spriteId, float x, float y, float z, float w, float degree)
        {
            Image image = SKUIImage.Get(uiId, spriteId);

            if (image != null && image.material != null && image.material != image.defaultMaterial)
            {
                // This overload writes all four components and _Rotate in one call, under the same
                // material check.
                image.material.SetVector("_UVOffset", new Vector4(x, y, z, w));
                image.material.SetFloat("_Rotate", degree);
            }
        }

        public static void SetNativeSize(int uiId, int spriteId)
        {
            Image image = SKUIImage.Get(uiId, spriteId);

            if (image != null && image.material != null)
            {
                image.SetNativeSize();
            }
        }
    }
}
