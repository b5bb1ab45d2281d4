/*
 * Creates, re-parents, pools and updates head bars attached above scene objects, all stored in the
 * headbars array of the SKUI found by uiId. CreateHeadbar and CreatePvpPlayerBeat instantiate a
 * template under a parent and cancel the parent's world scale. They put the component in the first
 * empty slot, growing the array when it is full, and return that slot index, which is the
 * headBarId the other methods take. Remove parks a bar under a shared pool root and hides it but
 * leaves it in its slot, so ResetHeadbar can later bring the same id back under a new parent. The
 * setters look up the bar by id and forward to it, logging and doing nothing when the id is out of
 * range.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace ZenreLor
{
    /// <summary>
    /// 血条控件，头顶信息框等
    /// </summary>
    public static class SKUIHeadbar
    {
        /// <summary>
        /// Returns -1 without instantiating anything when the SKUI, template or parent is missing;
        /// otherwise returns the slot index of the new bar. Despite its default value, parent must
        /// be supplied.
        /// </summary>
        public static int CreateHeadbar(int uiId, GameObject template, GameObject parent = null, float height = 0.0f)
        {
            SKUI ui = SKUI.GetUI(uiId);

            if (ui == null || template == null || parent == null)
            {
                return -1;
            }

            GameObject go = GameObject.Instantiate(template);
            Transform trans = go.transform;
            trans.gameObject.SetActive(true);
            trans.SetParent(parent.transform);
            // Height is measured in the parent's local space, so a parent with world scale 2
            // places the bar 2 * height above it in world units.
            trans.localPosition = new Vector3(0.0f, height, 0.0f);
            trans.localRotation = Quaternion.identity;
            // Local scale is set to one first, so the lossyScale read below reflects only the
            // parent chain's world scale.
            trans.localScale = Vector3.one;

            // Inverting each axis brings the bar's world scale back to about one whatever the
            // parent's scale: a parent lossy scale of (2, 4, 1) gives a local scale of (0.5, 0.25,
            // 1).
            Vector3 scale = trans.lossyScale;
            scale.x = 1 / scale.x;
            scale.y = 1 / scale.y;
            scale.z = 1 / scale.z;
            trans.localScale = scale;

            HeadBar headbar = trans.GetComponent<HeadBar>();

            if (ui.headbars == null)
            {
                // Created lazily with one slot, so the first bar created for this SKUI gets id 0.
                ui.headbars = new HeadBar[1];
            }

            // Only the first null slot is kept, because the overIndex guard skips later ones: with
            // slots [bar, null, null] the new bar goes to index 1.
            int overIndex = -1;
            //查找空缺
            for (int i = 0; i < ui.headbars.Length; i++)
            {
                if (overIndex < 0)
                {
                    if (ui.headbars[i] == null)
                    {
                        overIndex = i;
                    }
                }
            }

            //如果有空缺直接赋值
            if (overIndex >= 0)
            {
                // Filling a hole leaves the ids of existing bars unchanged, since an id is an
                // array position.
                ui.headbars[overIndex] = headbar;
                return overIndex;
            }
            else
            {
                // With no hole, the old length becomes the new bar's id: a full array of 4 grows
                // to 4 + ARRAY_INCREASE_LENGTH and the bar gets id 4, while the other new slots
                // stay null for later creates.
                int count = ui.headbars.Length;
                //扩容
                Array.Resize(ref ui.headbars, ui.headbars.Length + SKUI.ARRAY_INCREASE_LENGTH);

                ui.headbars[count] = headbar;
                return count;
            }
        }

        /// <summary>
        /// Reattaches an existing bar under a new parent and resets it to full hp. Like
        /// CreateHeadbar it undoes the parent's scale; unlike it, it does not range-check headBarId.
        /// </summary>
        public static void ResetHeadbar(int uiId, int headBarId, GameObject parent = null, float height = 0.0f)
        {
            SKUI ui = SKUI.GetUI(uiId);

            if (ui == null || parent == null)
            {
                return;
            }

            HeadBar headbar = ui.headbars[headBarId];
            Transform trans = headbar.transform;
            trans.gameObject.SetActive(true);
            trans.SetParent(parent.transform);
            trans.localPosition = new Vector3(0.0f, height, 0.0f);
            trans.localRotation = Quaternion.identity;
            trans.localScale = Vector3.one;

            Vector3 scale = trans.lossyScale;
            scale.x = 1 / scale.x;
            scale.y = 1 / scale.y;
            scale.z = 1 / scale.z;
            trans.localScale = scale;
            // So a bar brought back after Remove does not keep the health fraction it last showed.
            headbar.SetHp(1.0f);
        }

        /// <summary>
        /// Pools the bar instead of destroying it. It is re-parented and hidden, and its slot keeps
        /// the reference, so CreateHeadbar does not hand that id out again and ResetHeadbar can
        /// revive it.
        /// </summary>
        public static void Remove(int uiId, int headBarId)
        {
            SKUI ui = SKUI.GetUI(uiId);
            if (ui == null)
            {
                return;
            }

            if (headBarId < 0 || headBarId >= ui.headbars.Length)
            {
                SKLog.LogError($"无法找到headbars控件uiId:{uiId}, itemId:{headBarId}");
                return;
            }

            //放回Pool
            HeadBar headbar = ui.headbars[headBarId];

            // The pool root is looked up by name on each call and created at the scene root when
            // not found, so removed bars gather under that one object.
            GameObject poolRoot = GameObject.Find("_PoolRoot");
            if (poolRoot == null)
            {
                poolRoot = new GameObject("_PoolRoot");
            }

            headbar.transform.SetParent(poolRoot.transform);
            // ResetHeadbar or SetActive turns the bar back on.
            headbar.gameObject.SetActive(false);
        }

        /// <summary>
        /// Like the other per-bar setters below, this returns silently when the SKUI is missing and
        /// logs an error and returns when the id is outside the array. The id is the index
        /// CreateHeadbar or CreatePvpPlayerBeat returned.
        /// </summary>
        public static void SetName(int uiId, int headBarId, string name)
        {
            SKUI ui = SKUI.GetUI(uiId);
            if (ui == null)
            {
                return;
            }

            if (headBarId < 0 || headBarId >= ui.headbars.Length)
            {
                SKLog.LogError($"无法找到headbars控件uiId:{uiId}, itemId:{headBarId}");
                return;
            }

            HeadBar headbar = ui.headbars[headBarId];
            headbar.SetName(name);
        }

        public static void SetNameActive(int uiId, int headBarId, bool active)
        {
            SKUI ui = SKUI.GetUI(uiId);
            if (ui == null)
            {
                return;
            }

            if (headBarId < 0 || headBarId >= ui.headbars.Length)
            {
                SKLog.LogError($"无法找到headbars控件uiId:{uiId}, itemId:{headBarId}");
                return;
            }

            HeadBar headbar = ui.headbars[headBarId];
            headbar.SetNameActive(active);
        }

        public static void SetNameActiveInPvp(int uiId, int headBarId, bool active)
        {
            SKUI ui = SKUI.GetUI(uiId);
            if (ui == null)
            {
                return;
            }

            if (headBarId < 0 || headBarId >= ui.headbars.Length)
            {
                SKLog.LogError($"无法找到headbars控件uiId:{uiId}, itemId:{headBarId}");
                return;
            }

            HeadBar headbar = ui.headbars[headBarId];
            headbar.SetNameActiveInPvp(active);
        }

        /// <summary>
        /// val is passed to the bar unchanged; ResetHeadbar uses 1.0 as the full value.
        /// </summary>
        public static void SetHp(int uiId, int headBarId, float val)
        {
            SKUI ui = SKUI.GetUI(uiId);
            if (ui == null)
            {
                return;
            }

            if (headBarId < 0 || headBarId >= ui.headbars.Length)
            {
                SKLog.LogError($"无法找到headbars控件uiId:{uiId}, itemId:{headBarId}");
                return;
            }

            HeadBar headbar = ui.headbars[headBarId];
            headbar.SetHp(val);
        }

        /// <summary>
        /// Toggles the bar's GameObject directly instead of going through a HeadBar method as the
        /// other setters do.
        /// </summary>
        public static void SetActive(int uiId, int headBarId, bool active)
        {
            SKUI ui = SKUI.GetUI(uiId);
            if (ui == null)
            {
                return;
            }

            if (headBarId < 0 || headBarId >= ui.headbars.Length)
            {
                SKLog.LogError($"无法找到headbars控件uiId:{uiId}, itemId:{headBarId}");
                return;
            }

            HeadBar headbar = ui.headbars[headBarId];
            headbar.gameObject.SetActive(active);
        }

        public static void SetHPHeight(int uiId, int headBarId, float val)
        {
            SKUI ui = SKUI.GetUI(uiId);
            if (ui == null)
            {
                return;
            }

            if (headBarId < 0 || headBarId >= ui.headbars.Length)
            {
                SKLog.LogError($"无法找到headbars控件uiId:{uiId}, itemId:{headBarId}");
                return;
            }

            HeadBar headbar = ui.headbars[headBarId];
            headbar.SetHPHeight(val);
        }

        public static void SetHeadType(int uiId, int headBarId, int headType)
        {
            SKUI ui = SKUI.GetUI(uiId);
            if (ui == null)
            {
                return;
            }

            if (headBarId < 0 || headBarId >= ui.headbars.Length)
            {
                SKLog.LogError($"无法找到headbars控件uiId:{uiId}, itemId:{headBarId}");
                return;
            }

            HeadBar headbar = ui.headbars[headBarId];
            headbar.SetHeadType(headType);
        }

        /// <summary>
        /// Uses the same placement, scale correction and slot allocation as CreateHeadbar, but
        /// fetches a PvpPlayerBeat and stores it in the same headbars array, so its ids share one
        /// numbering with ordinary head bars.
        /// </summary>
        public static int CreatePvpPlayerBeat(int uiId, GameObject template, GameObject parent = null, float height = 0.0f)
        {
            SKUI ui = SKUI.GetUI(uiId);

            if (ui == null || template == null || parent == null)
            {
                return -1;
            }

            GameObject go = GameObject.Instantiate(template);
            Transform trans = go.transform;
            trans.gameObject.SetActive(true);
            trans.SetParent(parent.transform);
            trans.localPosition = new Vector3(0.0f, height, 0.0f);
            trans.localRotation = Quaternion.identity;
            trans.localScale = Vector3.one;

            Vector3 scale = trans.lossyScale;
            scale.x = 1 / scale.x;
            scale.y = 1 / scale.y;
            scale.z = 1 / scale.z;
            trans.localScale = scale;

            PvpPlayerBeat headbar = trans.GetComponent<PvpPlayerBeat>();

            if (ui.headbars == null)
            {
                ui.headbars = new HeadBar[1];
            }

            int overIndex = -1;
            //查找空缺
            for (int i = 0; i < ui.headbars.Length; i++)
            {
                if (overIndex < 0)
                {
                    if (ui.headbars[i] == null)
                    {
                        overIndex = i;
                    }
                }
            }

            //如果有空缺直接赋值
            if (overIndex >= 0)
            {
                ui.headbars[overIndex] = headbar;
                return overIndex;
            }
            else
            {
                int count = ui.headbars.Length;
                //扩容
                Array.Resize(ref ui.headbars, ui.headbars.Length + SKUI.ARRAY_INCREASE_LENGTH);

                ui.headbars[count] = headbar;
                return count;
            }
        }

        /// <summary>
        /// headBarId must come from CreatePvpPlayerBeat, because the slot is cast with as before
        /// the call; stayTime is forwarded unchanged.
        /// </summary>
        public static void ShowPvpPlayerBeat(int uiId, int headBarId, float stayTime)
        {
            var ui = SKUI.GetUI(uiId);
            if (ui == null)
            {
                return;
            }

            if (headBarId < 0 || headBarId >= ui.headbars.Length)
            {
                SKLog.LogError(string.Format("无法找到headbars控件uiId:{0}, itemId:{1}", uiId, headBarId));
                return;
            }

            var comp = ui.headbars[headBarId] as PvpPlayerBeat;
            comp.ShowPvpPlayerBeat(stayTime);
        }

        public static void SetTitleName(int uiId, int headBarId, string name)
        {
            SKUI ui = SKUI.GetUI(uiId);
            if (ui == null)
            {
                return;
            }

            if (headBarId < 0 || headBarId >= ui.headbars.Length)
            {
                SKLog.LogError($"无法找到headbars控件uiId:{uiId}, itemId:{headBarId}");
                return;
            }

            HeadBar headbar = ui.headbars[headBarId];
            headbar.SetTitleName(name);
        }

        public static void SetTitleState(int uiId, int headBarId, int state)
        {
            SKUI ui = SKUI.GetUI(uiId);
            if (ui == null)
            {
                return;
            }

            if (headBarId < 0 || headBarId >= ui.headbars.Length)
            {
                SKLog.LogError($"无法找到headbars控件uiId:{uiId}, itemId:{headBarId}");
                return;
            }

            HeadBar headbar = ui.headbars[headBarId];
            headbar.SetTitleState(state);
        }
        /// <summary>
        /// Loads the sprite only when its name differs from the icon's current sprite, so repeated
        /// calls with the same name do no asset loading. A null or empty name, or a bar whose
        /// mTitleIcon is null, changes nothing.
        /// </summary>
        public static void SetTitleIcon(int uiId, int headBarId, string spName, int abIndex)
        {
            SKUI ui = SKUI.GetUI(uiId);
            if (ui == null)
            {
                return;
            }

            if (headBarId < 0 || headBarId >= ui.headbars.Length)
            {
                SKLog.LogError($"无法找到headbars控件uiId:{uiId}, itemId:{headBarId}");
                return;
            }

            HeadBar headbar = ui.headbars[headBarId];
            var titleIcon = headbar.mTitleIcon;

            if (titleIcon != null && !string.IsNullOrEmpty(spName))
            {
                if (titleIcon.sprite == null || !string.Equals(titleIcon.sprite.name, spName))
                {
                    // abIndex must be a valid index into SKUI.atlasBundles, since GetBundle
                    // returns null outside that range.
                    titleIcon.sprite = SKUIImage.GetBundle(abIndex).LoadAsset<Sprite>(spName);
                }
            }
        }
    }
}
