/*
 * Calls the SDK bindings from Lua and checks that each call reaches its C# side with its
 * arguments, as recorded in SdkCalls.Log, where Lua tables are written as {key=value}. It also
 * checks that calls with missing or wrongly typed arguments raise a Lua error that pcall can
 * catch.
 */
namespace Game.Tests;

public class SdkTests
{
    [Fact]
    public void LuaCallsReachEverySdkStandInWithTheirValues()
    {
        using var game = TestGame.Boot();
        // Log is reached through the type and outlives one boot, so it is cleared before the
        // calls.
        SdkCalls.Log.Clear();
        var r = game.Lua(@"
AppsFlyer.setAppsFlyerKey('key')
AppsFlyer.trackRichEvent('level', { score = '10', stage = '2' })
AppsFlyer.setMinTimeBetweenSessions(30)
local hs = HelpshiftSdk.getInstance()
hs:install('api', 'domain', 'app')
hs:showFAQs({ tags = 'vip' })
hs:leaveBreadCrumb('crumb')
ISexySDK.login()
ISexySDK.pay({ amount = '6' }, { role = 'r1' })
return ISexySDK.isFuctionSupport(3), ISexySDK.getUserId(), AccessToken.CurrentAccessToken");
        // A Lua error gives null, so the logs are shown to explain it.
        Assert.True(r != null, string.Join("\n", game.Logs));
        // Reading AccessToken.CurrentAccessToken is not a call, so it gives nil and adds no entry
        // to the log.
        Assert.Equal(new object[] { false, "", null }, r);
        Assert.Equal(new[]
        {
            "AppsFlyer.setAppsFlyerKey(key)",
            "AppsFlyer.trackRichEvent(level, {score=10, stage=2})",
            "AppsFlyer.setMinTimeBetweenSessions(30)",
            "HelpshiftSdk.install(api, domain, app)",
            "HelpshiftSdk.showFAQs({tags=vip})",
            "HelpshiftSdk.leaveBreadCrumb(crumb)",
            "ISexySDK.login()",
            "ISexySDK.pay({amount=6}, {role=r1})",
            "ISexySDK.isFuctionSupport(3)",
            "ISexySDK.getUserId()",
        }, SdkCalls.Log);
    }

    [Fact]
    public void WrongArgumentsGiveTheWrapsLuaError()
    {
        using var game = TestGame.Boot();
        var r = game.Lua(@"
local ok1, e1 = pcall(AppsFlyer.init)
local ok2, e2 = pcall(AppsFlyer.trackRichEvent, 'level', 'not a table')
return ok1, e1, ok2");
        Assert.Equal(false, r[0]);
        Assert.Contains("invalid arguments to method: AppsFlyer.init", (string)r[1]);
        Assert.Equal(false, r[2]);
    }
}
