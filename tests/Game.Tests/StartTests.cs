/*
 * Checks how XYMain starts and drives the Lua side. Application events reach onMessage as "SKApp"
 * plus an event name, and the table that main.lua returns gets update every frame, plus reset and
 * remove. Also covers where require finds scripts on a device build, the start without the
 * framework bundle, and a bound call's C# error turning into a Lua error.
 */
using XYFramework;

namespace Game.Tests;

public class StartTests
{
    [Fact]
    public void StartComponentDeliversEveryAppMessageAndTick()
    {
        using var game = TestGame.Boot(new Dictionary<string, string>
        {
            ["main.lua"] = @"
log = {} ticks = 0
function onMessage(a, b) log[#log + 1] = a .. ':' .. b end
local app = {}
function app:update(dt) ticks = ticks + 1 end
function app:reset() log[#log + 1] = 'module-reset' end
function app:remove() log[#log + 1] = 'remove' end
return app",
        });
        // Counting the boot's first frame, these two frames give the 3 ticks asserted below.
        game.Frames(2);
        UnityEngine.EnginePlayer.Pause(true);
        UnityEngine.EnginePlayer.Pause(false);
        UnityEngine.EnginePlayer.Focus(true);
        XYApp.gameReset();
        XYApp.gameRelease();

        var r = game.Lua("return table.concat(log, ','), ticks");
        // The module's reset runs before the reset message, and remove comes after release.
        Assert.Equal("SKApp:start,SKApp:pause,SKApp:resume,SKApp:input,module-reset,SKApp:reset,SKApp:release,remove", r[0]);
        Assert.Equal(3.0, r[1]);
    }

    [Fact]
    public void ScriptsAreFoundInNewestPathFirstThenInTheBundle()
    {
        // The parentheses keep require('Sub/Z') to one result; as the last item of the table
        // constructor it would otherwise add all its results.
        using var game = TestGame.Boot(new Dictionary<string, string>
        {
            ["main.lua"] = "found = { require('x'), require('y'), (require('Sub/Z')) }",
            ["x.lua"] = "return 'scripts'",
            ["Adapter/x.lua"] = "return 'adapter'",
            ["Adapter/y.lua"] = "return 'adapter'",
        }, isEditor: false, bundle: new Dictionary<string, string>
        {
            ["y.lua.bytes"] = "return 'bundle'",
            ["sub_z.lua.bytes"] = "return 'bundle'",
        });

        var r = game.Lua("return table.concat(found, ',')");
        // x comes from Scripts ahead of Adapter, y from Adapter ahead of the bundle, and Sub/Z
        // exists only in the bundle, as sub_z.lua.bytes.
        Assert.Equal("scripts,adapter,bundle", r[0]);
    }

    [Fact]
    public void DeviceBuildWithoutFrameworkBundleFailsToStart()
    {
        using var game = TestGame.Boot(isEditor: false);

        Assert.Contains(game.Logs, l => l.Contains("脚本初始化失败!!"));
        // With no framework bundle, the start logs its failure and no main Lua state exists.
        Assert.Null(LuaInterface.LuaClient.GetMainState());
    }

    [Fact]
    public void ErrorInBoundCallComesBackAsLuaError()
    {
        using var game = TestGame.Boot();

        var r = game.Lua("local ok, err = pcall(SKModule.attachScript, 1, {}) return ok, tostring(err)");
        Assert.Equal(false, r[0]);
        Assert.Contains("SKModule expected", (string)r[1]);
        // The state still runs code after the error.
        Assert.Equal(2.0, game.Lua("return 1 + 1")[0]);
    }
}
