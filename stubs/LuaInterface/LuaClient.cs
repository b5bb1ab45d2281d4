// Stand-in for ToLua's LuaInterface runtime (Lua binding), over KeraLua (Lua 5.4): LuaClient, the MonoBehaviour hosting the main state.
using UnityEngine;

namespace LuaInterface
{
    // Contract with SKLua: Awake (run by AddComponent) makes this the instance and calls Init(); the subclass
    // overrides Init() and creates the state in the protected field luaState. GetMainState() returns it.
    // OnDestroy closes the state.
    public partial class LuaClient : MonoBehaviour
    {
        static LuaClient instance;

        protected LuaState luaState;

        public static LuaState GetMainState()
        {
            return instance != null ? instance.luaState : null;
        }

        protected virtual void Awake()
        {
            instance = this;
            Init();
        }

        protected virtual void Init()
        {
        }

        protected virtual void OnDestroy()
        {
            if (luaState != null) luaState.Dispose();
            luaState = null;
            if (instance == this) instance = null;
        }
    }
}
