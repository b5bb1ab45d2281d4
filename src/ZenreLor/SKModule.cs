using LuaInterface;

namespace ZenreLor
{
	// A module scriptable from Lua: attachScript binds a Lua table to it.
	// The table's functions are called with the table as self: `remove` (mRemoveFunction, called when
	// the module is cleared, e.g. XYScripts.clear) and, when isAuto, `update(self, dt, unscaledDt)`
	// each frame and `reset(self)` on a soft restart.
	public class SKModule : SKObject
	{
		protected LuaTable mTable;
		protected bool mIsAuto;
		protected LuaFunction mRemoveFunction;
		protected LuaFunction mUpdateFunction;
		protected LuaFunction mResetFunction;

		public void attachScript (LuaTable table, bool isAuto)
		{
			mTable = table;
			mIsAuto = isAuto;
			mRemoveFunction = table.GetLuaFunction ("remove");
			mUpdateFunction = table.GetLuaFunction ("update");
			mResetFunction = table.GetLuaFunction ("reset");
		}

		public LuaTable getTable ()
		{
			return mTable;
		}

		public override void onUpdate (float dt, float unscaledDt)
		{
			if (mIsAuto) {
				SKLua.callMethod (mUpdateFunction, mTable, dt, unscaledDt);
			}
		}

		public override void onReset ()
		{
			if (mIsAuto) {
				SKLua.callMethod (mResetFunction, mTable);
			}
		}

		public override void onUnregister ()
		{
			base.onUnregister ();
			mTable = null;
			mRemoveFunction = null;
			mUpdateFunction = null;
			mResetFunction = null;
		}
	}
}
