/*
 * Turns Lua functions into C# delegates, either through DelegateTraits<T>.Create or by Lua
 * assigning functions to ButtonEx events. Each test boots the game with one script and calls its
 * functions from C#, then reads globals back to see what ran.
 */
using LuaInterface;
using UnityEngine;
using ZenreLor;

namespace Game.Tests;

// Lua functions as C# callbacks through the DelegateFactory that SKLua initialises at start.
public class DelegateTests
{
    /// <summary>
    /// progress folds both arguments into one number: (3, 10) gives 3 + 10 * 100 = 1003. byLength
    /// returns a length difference, fit for a Comparison. bindClick binds T.onClick with T as self.
    /// </summary>
    const string Main = @"
function progress(cur, total) got = cur + total * 100 end
function byLength(a, b) return #a - #b end
function bad() error('in lua') end
T = { clicks = 0 }
function T:onClick() self.clicks = self.clicks + 1 end
function bindClick(b) b.onClick = ButtonEx.onClickEvent(T.onClick, T) end
function bindLong(b)
  b.duration = 0.1
  long, release, click = 0, 0, 0
  b.onLongPressed = function() long = long + 1 end
  b.onLongPressRelease = function() release = release + 1 end
  b.onClick = function() click = click + 1 end
end
";

    static LuaFunction Fn(string name) => LuaClient.GetMainState().GetFunction(name, false);

    static ButtonEx NewButton() => new GameObject("btn").AddComponent<ButtonEx>();

    // A Lua error in the callback throws to the C# caller and leaves the state usable.
    [Fact]
    public void VoidDelegateGetsArgumentsAndLuaErrorsThrow()
    {
        using var game = TestGame.Boot(new() { ["main.lua"] = Main });
        var bad = DelegateTraits<SKDownload.DownloadProcessCall>.Create(Fn("bad"));
        // The Lua error message reaches the LuaException, and the same state then runs progress
        // normally.
        Assert.Contains("in lua", Assert.Throws<LuaException>(() => bad(1, 2)).Message);
        var d = DelegateTraits<SKDownload.DownloadProcessCall>.Create(Fn("progress"));
        d(3, 10);
        Assert.Equal(1003.0, game.Lua("return got")[0]);
    }

    [Fact]
    public void SelfFormGetsSelfAndLuaCallsTheDelegate()
    {
        using var game = TestGame.Boot(new() { ["main.lua"] = Main });
        var b = NewButton();
        Fn("bindClick").Call(b);
        // A press and release count as one click, counted on T through the bound self.
        b.OnPointerDown(null);
        b.OnPointerUp(null);
        Assert.Equal(1.0, game.Lua("return T.clicks")[0]);
        ((LuaFunction)game.Lua("return function(b) b.onClick() end")[0]).Call(b);
        Assert.Equal(2.0, game.Lua("return T.clicks")[0]);
    }

    [Fact]
    public void DelegateWithResultReturnsLuaValue()
    {
        using var game = TestGame.Boot(new() { ["main.lua"] = Main });
        var list = new List<string> { "ccc", "a", "bb" };
        // byLength's Lua number result serves as the int the sort needs.
        list.Sort(DelegateTraits<Comparison<string>>.Create(Fn("byLength")));
        Assert.Equal(new[] { "a", "bb", "ccc" }, list);
    }

    [Fact]
    public void NilFunctionGivesDoNothingDelegate()
    {
        using var game = TestGame.Boot(new() { ["main.lua"] = Main });
        var d = DelegateTraits<Func<int, int>>.Create(null);
        // A null function gives a delegate that returns the default: 0 for int, null for an object
        // result.
        Assert.Equal(0, d(5));
        Assert.Null(DelegateTraits<SKEventListener.EventCallBack>.Create(null)(new object[0]));
    }

    [Fact]
    public void ButtonExLongPressFiresOnceThenReleaseNotClick()
    {
        using var game = TestGame.Boot(new() { ["main.lua"] = Main });
        var b = NewButton();
        Fn("bindLong").Call(b);
        b.OnPointerDown(null);
        // Holding past the 0.1 duration fires the long press once; the release then fires its own
        // event instead of a click.
        game.Frames(15);
        b.OnPointerUp(null);
        var r = game.Lua("return long, release, click");
        Assert.Equal(new object[] { 1.0, 1.0, 0.0 }, r);
    }
}
