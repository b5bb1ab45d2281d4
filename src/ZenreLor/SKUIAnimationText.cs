/*
 * Static helpers that work on the animationText array of the SKUI stored under uiId. Add clones
 * the template at an index, places the clone in the first null slot of that same array or grows
 * the array, and returns the new index, which addresses the clone in later calls.
 * ChangeTargetAndHeight points an entry's Follow3DTarget at a transform, and Create starts its
 * text. A null ui or an item index outside the array ends the call, with item index errors logged
 * and Add returning -1.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

namespace ZenreLor
{
    public static class SKUIAnimationText
    {
        /// <summary>
        /// 添加一个animationText
        /// </summary>
        /// <param name="uiId"></param>
        /// <param name="animationTextId"></param>
        /// <param name="target"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        public static int AddAnimationText(int uiId, int animationTextId, Transform target, float height)
        {
            // target and height are used only here, for a clone that follows a 3D transform.
            return Add(uiId, animationTextId, false, target, height);
        }

        public static int AddSelfAnimationText(int uiId, int animationTextId)
        {
            // A self clone leaves its Follow3DTarget as copied from the template.
            return Add(uiId, animationTextId, true);
        }

        /// <summary>
        /// 修改目标和高度
        /// </summary>
        /// <param name="uiId"></param>
        /// <param name="animationTextId"></param>
        /// <param name="target"></param>
        /// <param name="height"></param>
        public static void ChangeTargetAndHeight(int uiId, int animationTextId, Transform target, float height)
        {
            SKUI ui = SKUI.allUIs[uiId];
            // A null entry in allUIs ends the call silently, unlike a bad item index, which is
            // logged.
            if(ui == null) { return; }
            if (animationTextId < 0 || animationTextId >= ui.animationText.Length)
            {
                SKLog.LogError(string.Format("无法找到animationText控件uiId:{0}, itemId:{1}", uiId, animationTextId));
                return;
            }
            GameObject item = ui.animationText[animationTextId].gameObject;
            // Fetched without a null check, so the entry must carry a Follow3DTarget.
            Follow3DTarget follow = item.GetComponent<Follow3DTarget>();
            follow.target = target;
            follow.offset = new Vector3(0, height, 0);
        }

        /// <summary>
        /// 创建动画文字
        /// </summary>
        /// <param name="uiId"></param>
        /// <param name="animationTextId"></param>
        /// <param name="text"></param>
        /// <param name="c"></param>
        public static void Create(int uiId, int animationTextId, string text, Color c, float scale)
        {
            SKUI ui = SKUI.allUIs[uiId];
            if(ui == null) { return; }
            if (animationTextId < 0 || animationTextId >= ui.animationText.Length)
            {
                SKLog.LogError(string.Format("无法找到animationText控件uiId:{0}, itemId:{1}", uiId, animationTextId));
                return;
            }
            AnimationText animationText = ui.animationText[animationTextId];
            // Runs on whichever entry sits at this index, template or clone alike.
            animationText.create(text, c, scale);
        }

        /// <summary>
        /// 添加控件
        /// </summary>
        /// <param name="uiId"></param>
        /// <param name="animationTextId"></param>
        /// <param name="isSelf"></param>
        static int Add(int uiId, int animationTextId, bool isSelf = false, Transform target = null, float height = 0)
        {
            SKUI ui = SKUI.allUIs[uiId];
            if (ui == null) { return -1; }
            if (animationTextId < 0 || animationTextId >= ui.animationText.Length)
            {
                SKLog.LogError(string.Format("无法找到animationText控件uiId:{0}, itemId:{1}", uiId, animationTextId));
                return -1;
            }
            AnimationText item = ui.animationText[animationTextId];
            // The clone sits beside the template under the same parent and is reset to local
            // origin, identity rotation and unit scale.
            var clone = GameObject.Instantiate(item.gameObject).transform as RectTransform;
            clone.gameObject.SetActive(true);
            clone.SetParent(item.transform.parent);
            clone.localPosition = Vector3.zero;
            clone.localRotation = Quaternion.identity;
            clone.localScale = Vector3.one;
            AnimationText cloneText = clone.GetComponent<AnimationText>();

            if (isSelf == false)
            {
                // Fetched without a null check, so the template must carry a Follow3DTarget, which
                // is enabled here after its target and offset are set.
                Follow3DTarget f3d = clone.gameObject.GetComponent<Follow3DTarget>();
                f3d.target = target;
                f3d.offset = new Vector3(0, height, 0);
                f3d.enabled = true;
            }

            int freeIndex = -1;
            // The loop runs to the end, but freeIndex keeps only the first null slot; slots [A,
            // null, B, null] give 1.
            for (int i = 0; i < ui.animationText.Length; i++)
            {
                if (freeIndex < 0 && ui.animationText[i] == null)
                {
                    freeIndex = i;
                }
            }

            if (freeIndex >= 0)
            {
                ui.animationText[freeIndex] = cloneText;
                return freeIndex;
            }
            // With no free slot, a full array of 8 grows by ARRAY_INCREASE_LENGTH and the clone
            // takes index 8; the new slots stay null for later Adds.
            int id = ui.animationText.Length;
            Array.Resize(ref ui.animationText, ui.animationText.Length + SKUI.ARRAY_INCREASE_LENGTH);
            ui.animationText[id] = cloneText;
            return id;
        }
    }
}
