using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace ZenreLor
{
    public static class SKUITools
    {
        /// <summary>
        /// The camera under the "UI Root" object, or null.
        /// </summary>
        public static Camera GetUICamera()
        {
            GameObject root = GameObject.Find("UI Root");
            if (root == null)
                return null;
            return root.GetComponentInChildren<Camera>();
        }

        /// <summary>
        /// Re-parents go and resets its local position, rotation and scale.
        /// </summary>
        public static void SetUIParent(GameObject go, Transform parent)
        {
            go.transform.SetParent(parent);
            SKUnityTools.toInitTransform(go.transform);
        }

        public static Component GetComponent(GameObject go, Type t)
        {
            return go.GetComponent(t);
        }

        /// <summary>
        /// Puts EventTrigger entries on target that route click, press down/up, drag (begin, drag,
        /// end), select/deselect and pointer enter/exit to ui's EventTrigger*Call methods, which
        /// call the handlers in ui's Lua table. A non-empty funcName becomes the target's
        /// EventTriggerCell.callName, so the handler is OnClick_funcName instead of
        /// OnClick_objectName.
        /// </summary>
        public static void FormatSetTrigger(EventDelegateBase ui, GameObject target, string funcName)
        {
            if (ui == null || target == null)
                return;
            if (!string.IsNullOrEmpty(funcName))
                CheckCell(target).callName = funcName;
            SetTrigger(ui, target);
        }

        /// <summary>
        /// As above, for the screen with id type.
        /// </summary>
        public static void FormatSetTrigger(int type, GameObject target, string funcName)
        {
            FormatSetTrigger(CheckUI(type), target, funcName);
        }

        /// <summary>
        /// As above; the call name is string.Format(funcName, param) (e.g. "Item{0}" with "3"
        /// gives "Item3") and luaWindow is the EventTriggerCell.dataIndex handed to click and press
        /// handlers.
        /// </summary>
        public static void FormatSetTrigger(EventDelegateBase ui, GameObject target, string funcName, string param, int luaWindow)
        {
            if (ui == null || target == null)
                return;
            EventTriggerCell cell = CheckCell(target);
            if (!string.IsNullOrEmpty(funcName))
                cell.callName = string.Format(funcName, param);
            cell.dataIndex = luaWindow;
            SetTrigger(ui, target);
        }

        public static void FormatSetTrigger(int type, GameObject target, string funcName, string param, int luaWindow)
        {
            FormatSetTrigger(CheckUI(type), target, funcName, param, luaWindow);
        }

        static SKUI CheckUI(int uiId)
        {
            SKUI ui = SKUI.GetUI(uiId);
            if (ui == null)
                SKLog.LogError(string.Format("无法找到UI uiId:{0}", uiId));
            return ui;
        }

        internal static EventTriggerCell CheckCell(GameObject target)
        {
            return (EventTriggerCell)SKUnityTools.tryAddComponent(target, typeof(EventTriggerCell));
        }

        // The target's entries are replaced, so formatting twice does not call handlers twice.
        static void SetTrigger(EventDelegateBase ui, GameObject target)
        {
            EventTrigger trigger = (EventTrigger)SKUnityTools.tryAddComponent(target, typeof(EventTrigger));
            trigger.triggers.Clear();
            AddEntry(trigger, EventTriggerType.PointerClick, data => ui.EventTriggerCall(data, target));
            AddEntry(trigger, EventTriggerType.PointerDown, data => ui.EventTriggerPressDownCall(data, target));
            AddEntry(trigger, EventTriggerType.PointerUp, data => ui.EventTriggerPressUpCall(data, target));
            AddEntry(trigger, EventTriggerType.BeginDrag, data => ui.EventTriggerBeginDragCall(data, target));
            AddEntry(trigger, EventTriggerType.Drag, data => ui.EventTriggerDragCall(data, target));
            AddEntry(trigger, EventTriggerType.EndDrag, data => ui.EventTriggerEndDragCall(data, target));
            AddEntry(trigger, EventTriggerType.Select, data => ui.EventTriggerSelectCall(data, target));
            AddEntry(trigger, EventTriggerType.Deselect, data => ui.EventTriggerDeselectCall(data, target));
            AddEntry(trigger, EventTriggerType.PointerEnter, data => ui.EventTriggerPointerEnterCall(data, target));
            AddEntry(trigger, EventTriggerType.PointerExit, data => ui.EventTriggerPointerExitCall(data, target));
        }

        static void AddEntry(EventTrigger trigger, EventTriggerType type, UnityAction<BaseEventData> call)
        {
            EventTrigger.Entry entry = new EventTrigger.Entry();
            entry.eventID = type;
            entry.callback.AddListener(call);
            trigger.triggers.Add(entry);
        }

        public static void DestroyChildren(Transform trans)
        {
            SKUnityTools.deleteChildObjects(trans);
        }

        public static void SetChildLayer(Transform trans, int layer)
        {
            SKUnityTools.setLayer(trans.gameObject, layer);
        }

        public static void SetLayer(GameObject go, int layer)
        {
            go.layer = layer;
        }
    }
}
