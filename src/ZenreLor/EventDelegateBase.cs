/*
 * Routes Unity EventSystem input on UI objects to Lua functions looked up in mScriptTable by name,
 * such as "OnClick_" plus the object's name. Each of the ten handlers follows the same path: it
 * checks its inputs, records the event in a static field, then resolves and caches the Lua
 * function for that object. It then calls the function with the table first, followed by
 * event-specific arguments. The cache is filled on first use and never cleared, so names are
 * resolved only once per GameObject.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using LuaInterface;

namespace ZenreLor
{
	/// <summary>
	/// Each event kind gets its own cache, so one object can have separate Lua handlers for click,
	/// press, drag, selection and hover.
	/// </summary>
	public class EventDelegateBase : SKBehaviour
	{
		/**
		 * 来自Lua的方法缓存
		 */
		protected Dictionary<GameObject, LuaInterface.LuaFunction> luaEventTriggerClickFuncKV;
		/// <summary>
		/// A key can map to null when no Lua function of that name exists, which records a lookup
		/// that failed so it is not repeated.
		/// </summary>
		protected Dictionary<GameObject, LuaInterface.LuaFunction> luaEventTriggerPressDownFuncKV;
		protected Dictionary<GameObject, LuaInterface.LuaFunction> luaEventTriggerPressUpFuncKV;
		protected Dictionary<GameObject, LuaInterface.LuaFunction> luaEventTriggerBeginDragFuncKV;
		protected Dictionary<GameObject, LuaInterface.LuaFunction> luaEventTriggerDragFuncKV;
		protected Dictionary<GameObject, LuaInterface.LuaFunction> luaEventTriggerEndDragFuncKV;
		protected Dictionary<GameObject, LuaInterface.LuaFunction> luaEventTriggerSelectFuncKV;
		protected Dictionary<GameObject, LuaInterface.LuaFunction> luaEventTriggerDeselectFuncKV;
		protected Dictionary<GameObject, LuaInterface.LuaFunction> luaEventTriggerPointerEnterFuncKV;
		protected Dictionary<GameObject, LuaInterface.LuaFunction> luaEventTriggerPointerExitFuncKV;

		/**
		 * 记录当前点击触发的事件
		 */
		public static BaseEventData mCurrentEventData;

		#region ***************** 触屏操作回调 ******************

		/*
		 * 点击
		 */
		[NoToLuaAttribute]
		public virtual void EventTriggerCall(BaseEventData data, GameObject obj)
		{
			// Only pointer events pass this check; the pointer fields are read below for press and
			// drag handlers.
			var eventData = data as PointerEventData;
			if (eventData == null || obj == null)
				return;

			// Without a script table there is nothing to look up, so the event is dropped before
			// touching shared state.
			if (mScriptTable == null)
				return;

			// This field is static, so it holds the latest event from any instance and stays set
			// after the call; Lua code can read it during the call below.
			mCurrentEventData = data;

			// Created lazily, so an instance that never gets clicks allocates nothing.
			if (luaEventTriggerClickFuncKV == null)
				luaEventTriggerClickFuncKV = new Dictionary<GameObject, LuaInterface.LuaFunction>();

			LuaInterface.LuaFunction clickLuaFun;
			// The cell is fetched on every call, even when the function is cached, because its
			// dataIndex is pushed below.
			EventTriggerCell eventCell = obj.GetComponent<EventTriggerCell>();
			// Lookup happens only on a cache miss, so a later rename of obj or change to callName
			// has no effect on an object seen before.
			if (!luaEventTriggerClickFuncKV.TryGetValue(obj, out clickLuaFun))
			{
				// A non-empty callName wins over the object name: a cell with callName "Item"
				// resolves "OnClick_Item", while an object "BtnStart" without one resolves
				// "OnClick_BtnStart".
				if (eventCell != null && !string.IsNullOrEmpty(eventCell.callName))
				{
					clickLuaFun = mScriptTable.GetLuaFunction("OnClick_" + eventCell.callName);
				}
				else
				{
					clickLuaFun = mScriptTable.GetLuaFunction("OnClick_" + obj.name);
				}
				// Null results are cached too, so an object with no matching Lua function costs
				// one failed lookup and is then silently skipped.
				luaEventTriggerClickFuncKV.Add(obj, clickLuaFun);
			}

			if (clickLuaFun != null)
			{
				// The table is pushed first so the Lua function receives it as self, as a method
				// defined with colon syntax expects.
				clickLuaFun.BeginPCall();
				clickLuaFun.Push(mScriptTable);
				if (eventCell != null)
				{
					// dataIndex is pushed whenever a cell exists, even when its callName was empty
					// and the object name chose the function. The Lua side must therefore expect
					// an argument count that depends on the cell being present.
					clickLuaFun.Push(eventCell.dataIndex);
				}
				clickLuaFun.PCall();
				clickLuaFun.EndPCall();
			}
		}

		/*
		 * 按下
		 */
		[NoToLuaAttribute]
		public virtual void EventTriggerPressDownCall(BaseEventData data, GameObject obj)
		{
			var eventData = data as PointerEventData;
			if (eventData == null || obj == null)
				return;

			if (mScriptTable == null)
				return;

			mCurrentEventData = data;

			if (luaEventTriggerPressDownFuncKV == null)
				luaEventTriggerPressDownFuncKV = new Dictionary<GameObject, LuaInterface.LuaFunction>();

			LuaInterface.LuaFunction clickLuaFun;
			EventTriggerCell eventCell = obj.GetComponent<EventTriggerCell>();
			// Same cache-then-resolve rule as the click handler, with the "OnPressDown_" prefix.
			if (!luaEventTriggerPressDownFuncKV.TryGetValue(obj, out clickLuaFun))
			{
				if (eventCell != null && !string.IsNullOrEmpty(eventCell.callName))
				{
					clickLuaFun = mScriptTable.GetLuaFunction("OnPressDown_" + eventCell.callName);
				}
				else
				{
					clickLuaFun = mScriptTable.GetLuaFunction("OnPressDown_" + obj.name);
				}
				luaEventTriggerPressDownFuncKV.Add(obj, clickLuaFun);
			}

			if (clickLuaFun != null)
			{
				clickLuaFun.BeginPCall();
				clickLuaFun.Push(mScriptTable);
				if (eventCell != null)
				{
					clickLuaFun.Push(eventCell.dataIndex);
				}
				// After the optional dataIndex come the press start position, the current position
				// and the pointer id, in that order.
				clickLuaFun.Push(eventData.pressPosition);
				clickLuaFun.Push(eventData.position);
				clickLuaFun.Push(eventData.pointerId);
				clickLuaFun.PCall();
				clickLuaFun.EndPCall();
			}
		}

		/*
		 * 抬起
		 */
		[NoToLuaAttribute]
		public virtual void EventTriggerPressUpCall(BaseEventData data, GameObject obj)
		{
			var eventData = data as PointerEventData;
			if (eventData == null || obj == null)
				return;

			if (mScriptTable == null)
				return;

			mCurrentEventData = data;

			if (luaEventTriggerPressUpFuncKV == null)
				luaEventTriggerPressUpFuncKV = new Dictionary<GameObject, LuaInterface.LuaFunction>();

			LuaInterface.LuaFunction clickLuaFun;
			EventTriggerCell eventCell = obj.GetComponent<EventTriggerCell>();
			// Same resolution as press down, with the "OnPressUp_" prefix, so a cell's callName
			// also redirects this event.
			if (!luaEventTriggerPressUpFuncKV.TryGetValue(obj, out clickLuaFun))
			{
				if (eventCell != null && !string.IsNullOrEmpty(eventCell.callName))
				{
					clickLuaFun = mScriptTable.GetLuaFunction("OnPressUp_" + eventCell.callName);
				}
				else
				{
					clickLuaFun = mScriptTable.GetLuaFunction("OnPressUp_" + obj.name);
				}
				luaEventTriggerPressUpFuncKV.Add(obj, clickLuaFun);
			}

			if (clickLuaFun != null)
			{
				clickLuaFun.BeginPCall();
				clickLuaFun.Push(mScriptTable);
				if (eventCell != null)
				{
					clickLuaFun.Push(eventCell.dataIndex);
				}
				// Argument order matches press down, so one Lua signature can serve both events.
				clickLuaFun.Push(eventData.pressPosition);
				clickLuaFun.Push(eventData.position);
				clickLuaFun.Push(eventData.pointerId);
				clickLuaFun.PCall();
				clickLuaFun.EndPCall();
			}
		}

		/*
		 * 拖动开始
		 */
		[NoToLuaAttribute]
		public virtual void EventTriggerBeginDragCall(BaseEventData data, GameObject obj)
		{
			var eventData = data as PointerEventData;
			if (eventData == null || obj == null)
				return;

			if (mScriptTable == null)
				return;

			mCurrentEventData = data;

			if (luaEventTriggerBeginDragFuncKV == null)
				luaEventTriggerBeginDragFuncKV = new Dictionary<GameObject, LuaInterface.LuaFunction>();

			LuaInterface.LuaFunction clickLuaFun;
			// Unlike click and press, only the object name is used here; an EventTriggerCell's
			// callName does not affect begin-drag lookups.
			if (!luaEventTriggerBeginDragFuncKV.TryGetValue(obj, out clickLuaFun))
			{
				clickLuaFun = mScriptTable.GetLuaFunction("OnBeginDrag_" + obj.name);
				luaEventTriggerBeginDragFuncKV.Add(obj, clickLuaFun);
			}

			if (clickLuaFun != null)
			{
				clickLuaFun.BeginPCall();
				clickLuaFun.Push(mScriptTable);
				// No dataIndex is pushed for begin drag, so arguments start directly with the
				// positions after the table.
				clickLuaFun.Push(eventData.pressPosition);
				clickLuaFun.Push(eventData.position);
				clickLuaFun.Push(eventData.pointerId);
				clickLuaFun.PCall();
				clickLuaFun.EndPCall();
			}
		}

		/*
		 * 拖动
		 */
		[NoToLuaAttribute]
		public virtual void EventTriggerDragCall(BaseEventData data, GameObject obj)
		{
			var eventData = data as PointerEventData;
			if (eventData == null || obj == null)
				return;

			if (mScriptTable == null)
				return;

			mCurrentEventData = data;

			if (luaEventTriggerDragFuncKV == null)
				luaEventTriggerDragFuncKV = new Dictionary<GameObject, LuaInterface.LuaFunction>();

			LuaInterface.LuaFunction clickLuaFun;
			// Here the cell only chooses the function name; its dataIndex is not pushed below.
			EventTriggerCell eventCell = obj.GetComponent<EventTriggerCell>();
			if (!luaEventTriggerDragFuncKV.TryGetValue(obj, out clickLuaFun))
			{
				if (eventCell != null && !string.IsNullOrEmpty(eventCell.callName))
				{
					// callName redirects drag lookups, but begin and end drag on the same object
					// still use "OnBeginDrag_" and "OnEndDrag_" plus the object name.
					clickLuaFun = mScriptTable.GetLuaFunction("OnDrag_" + eventCell.callName);
				}
				else
				{
					clickLuaFun = mScriptTable.GetLuaFunction("OnDrag_" + obj.name);
				}
				luaEventTriggerDragFuncKV.Add(obj, clickLuaFun);
			}

			if (clickLuaFun != null)
			{
				clickLuaFun.BeginPCall();
				clickLuaFun.Push(mScriptTable);
				// Arguments are the table, press position, current position and pointer id, with
				// no dataIndex even when a cell exists.
				clickLuaFun.Push(eventData.pressPosition);
				clickLuaFun.Push(eventData.position);
				clickLuaFun.Push(eventData.pointerId);
				clickLuaFun.PCall();
				clickLuaFun.EndPCall();
			}
		}

		/*
		 * 拖动结束
		 */
		[NoToLuaAttribute]
		public virtual void EventTriggerEndDragCall(BaseEventData data, GameObject obj)
		{
			var eventData = data as PointerEventData;
			if (eventData == null || obj == null)
				return;

			if (mScriptTable == null)
				return;

			mCurrentEventData = data;

			if (luaEventTriggerEndDragFuncKV == null)
				luaEventTriggerEndDragFuncKV = new Dictionary<GameObject, LuaInterface.LuaFunction>();

			LuaInterface.LuaFunction clickLuaFun;
			if (!luaEventTriggerEndDragFuncKV.TryGetValue(obj, out clickLuaFun))
			{
				// Only the object name is used, as for begin drag.
				clickLuaFun = mScriptTable.GetLuaFunction("OnEndDrag_" + obj.name);
				luaEventTriggerEndDragFuncKV.Add(obj, clickLuaFun);
			}

			if (clickLuaFun != null)
			{
				clickLuaFun.BeginPCall();
				clickLuaFun.Push(mScriptTable);
				clickLuaFun.Push(eventData.pressPosition);
				clickLuaFun.Push(eventData.position);
				clickLuaFun.Push(eventData.pointerId);
				clickLuaFun.PCall();
				clickLuaFun.EndPCall();
			}
		}

		/*
		 * 选中某物体，通常是由鼠标点击或键盘操作引发的
		 */
		[NoToLuaAttribute]
		public virtual void EventTriggerSelectCall(BaseEventData data, GameObject obj)
		{
			// Any event data, from a pointer or from keyboard navigation, calls Lua.
			if (data == null || obj == null)
				return;

			if (mScriptTable == null)
				return;

			mCurrentEventData = data;

			if (luaEventTriggerSelectFuncKV == null)
				luaEventTriggerSelectFuncKV = new Dictionary<GameObject, LuaInterface.LuaFunction>();

			LuaInterface.LuaFunction clickLuaFun;
			if (!luaEventTriggerSelectFuncKV.TryGetValue(obj, out clickLuaFun))
			{
				// Name-only lookup; an EventTriggerCell is not consulted for selection.
				clickLuaFun = mScriptTable.GetLuaFunction("OnSelect_" + obj.name);
				luaEventTriggerSelectFuncKV.Add(obj, clickLuaFun);
			}

			if (clickLuaFun != null)
			{
				clickLuaFun.BeginPCall();
				clickLuaFun.Push(mScriptTable);
				// Selection handlers receive only the table; event details are available through
				// mCurrentEventData.
				clickLuaFun.PCall();
				clickLuaFun.EndPCall();
			}

		}

		/*
		 * 不再选中某物体，通常是由鼠标点击或键盘操作引发的
		 */
		[NoToLuaAttribute]
		public virtual void EventTriggerDeselectCall(BaseEventData data, GameObject obj)
		{
			// Like select, any event data is accepted here, so deselection caused by keyboard
			// navigation still reaches Lua.
			if (data == null || obj == null)
				return;

			if (mScriptTable == null)
				return;

			mCurrentEventData = data;

			if (luaEventTriggerDeselectFuncKV == null)
				luaEventTriggerDeselectFuncKV = new Dictionary<GameObject, LuaInterface.LuaFunction>();

			LuaInterface.LuaFunction clickLuaFun;
			if (!luaEventTriggerDeselectFuncKV.TryGetValue(obj, out clickLuaFun))
			{
				// Cached per object like the others, so the handler name is fixed after the first
				// deselect.
				clickLuaFun = mScriptTable.GetLuaFunction("OnDeselect_" + obj.name);
				luaEventTriggerDeselectFuncKV.Add(obj, clickLuaFun);
			}

			if (clickLuaFun != null)
			{
				clickLuaFun.BeginPCall();
				clickLuaFun.Push(mScriptTable);
				clickLuaFun.PCall();
				clickLuaFun.EndPCall();
			}
		}

		/*
		 * 鼠标指针进入（移动到）某对象范围内并且没有其它对象处于相同位置的范围内时
		 */
		[NoToLuaAttribute]
		public virtual void EventTriggerPointerEnterCall(BaseEventData data, GameObject obj)
		{
			var eventData = data as PointerEventData;
			// Hover events must carry pointer data, even though no pointer fields are pushed to
			// Lua.
			if (eventData == null || obj == null)
				return;

			if (mScriptTable == null)
				return;

			mCurrentEventData = data;

			if (luaEventTriggerPointerEnterFuncKV == null)
				luaEventTriggerPointerEnterFuncKV = new Dictionary<GameObject, LuaInterface.LuaFunction>();

			LuaInterface.LuaFunction clickLuaFun;
			if (!luaEventTriggerPointerEnterFuncKV.TryGetValue(obj, out clickLuaFun))
			{
				// Name-only lookup with the "OnPointerEnter_" prefix.
				clickLuaFun = mScriptTable.GetLuaFunction("OnPointerEnter_" + obj.name);
				luaEventTriggerPointerEnterFuncKV.Add(obj, clickLuaFun);
			}

			if (clickLuaFun != null)
			{
				clickLuaFun.BeginPCall();
				// Only the table is passed; the position can be read from mCurrentEventData during
				// the call.
				clickLuaFun.Push(mScriptTable);
				clickLuaFun.PCall();
				clickLuaFun.EndPCall();
			}
		}

		/*
		 * 鼠标指针移出某对象范围时
		 */
		[NoToLuaAttribute]
		public virtual void EventTriggerPointerExitCall(BaseEventData data, GameObject obj)
		{
			var eventData = data as PointerEventData;
			if (eventData == null || obj == null)
				return;

			if (mScriptTable == null)
				return;

			mCurrentEventData = data;

			if (luaEventTriggerPointerExitFuncKV == null)
				luaEventTriggerPointerExitFuncKV = new Dictionary<GameObject, LuaInterface.LuaFunction>();

			LuaInterface.LuaFunction clickLuaFun;
			if (!luaEventTriggerPointerExitFuncKV.TryGetValue(obj, out clickLuaFun))
			{
				// Exit uses its own cache, so an object can have an exit handler without an enter
				// handler, or the reverse.
				clickLuaFun = mScriptTable.GetLuaFunction("OnPointerExit_" + obj.name);
				luaEventTriggerPointerExitFuncKV.Add(obj, clickLuaFun);
			}

			if (clickLuaFun != null)
			{
				clickLuaFun.BeginPCall();
				// The table is the only argument, as with pointer enter.
				clickLuaFun.Push(mScriptTable);
				clickLuaFun.PCall();
				clickLuaFun.EndPCall();
			}
		}

		#endregion
	}
}
