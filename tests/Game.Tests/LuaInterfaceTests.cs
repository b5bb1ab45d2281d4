using LuaInterface;
using XYFramework;

namespace Game.Tests;

// The Wraps as Lua sees them after start: instances, properties, members of a registered base class,
// one userdata per object, and errors from bound calls.
public class LuaInterfaceTests
{
    [Fact]
    public void InstanceReachesPropertiesAndBaseMembers()
    {
        using var game = TestGame.Boot();
        var r = game.Lua("net = XYNetwork.New() net.mPort = 8080 net:attachScript({}, false) return net, net.mPort");
        var net = Assert.IsType<XYNetwork>(r[0]);
        Assert.Equal(8080, net.mPort);
        Assert.Equal(8080.0, r[1]);
        Assert.NotNull(net.getTable());
        var same = (LuaFunction)game.Lua("return function(x) return rawequal(x, net) end")[0];
        Assert.Equal(true, same.Call(net)[0]);
    }

    // Every Wrap turns a C# exception into a Lua error from its catch block; repeated, this must
    // neither hang nor break the state.
    [Fact]
    public void BoundCallErrorsArePcallCatchableLuaErrors()
    {
        using var game = TestGame.Boot();
        var r = game.Lua(@"
local net = XYNetwork.New()
local n = 0
for i = 1, 500 do if not pcall(function() net.mPort = 'x' end) then n = n + 1 end end
local ok1, e1 = pcall(function() net.mPort = 'x' end)
local ok2, e2 = pcall(function() net.noSuchField = 1 end)
return n, e1, e2, net:isConnected()");
        Assert.Equal(500.0, r[0]);
        Assert.Contains("bad argument #2 (number expected, got string)", (string)r[1]);
        Assert.Contains("'noSuchField' does not exist or is read-only", (string)r[2]);
        Assert.Equal(false, r[3]);
    }
}
