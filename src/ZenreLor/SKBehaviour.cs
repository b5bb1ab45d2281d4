using UnityEngine;
using LuaInterface;

namespace ZenreLor
{
    /// <summary>
    /// A MonoBehaviour bound to a Lua table. With isAuto the table's Start, Update, OnEnable,
    /// OnDisable and OnDestroy functions (looked up once, at attach) are called from the matching
    /// Unity messages, with the table as self.
    /// </summary>
    public class SKBehaviour : MonoBehaviour
    {
        protected LuaTable mScriptTable;
        LuaFunction mStartFunc, mUpdateFunc, mEnableFunc, mDisableFunc, mDestroyFunc;
        bool mStarted;

        public virtual void attachScript(LuaTable targetTable, bool isAuto)
        {
            mScriptTable = targetTable;
            mStartFunc = mUpdateFunc = mEnableFunc = mDisableFunc = mDestroyFunc = null;
            if (targetTable == null || !isAuto)
                return;
            mStartFunc = targetTable.GetLuaFunction("Start");
            mUpdateFunc = targetTable.GetLuaFunction("Update");
            mEnableFunc = targetTable.GetLuaFunction("OnEnable");
            mDisableFunc = targetTable.GetLuaFunction("OnDisable");
            mDestroyFunc = targetTable.GetLuaFunction("OnDestroy");
            // Attached after Start already ran: the table's Start is called now.
            if (mStarted)
                CallScript(mStartFunc);
        }

        void CallScript(LuaFunction func)
        {
            SKLua.callMethod(func, mScriptTable);
        }

        protected virtual void Start()
        {
            mStarted = true;
            CallScript(mStartFunc);
        }

        protected virtual void Update()
        {
            CallScript(mUpdateFunc);
        }

        protected virtual void OnEnable()
        {
            CallScript(mEnableFunc);
        }

        protected virtual void OnDisable()
        {
            CallScript(mDisableFunc);
        }

        protected virtual void OnDestroy()
        {
            CallScript(mDestroyFunc);
        }
    }
}
