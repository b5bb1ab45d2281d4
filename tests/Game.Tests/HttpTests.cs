/*
 * Sends HTTP from Lua with ClientAsyncHttp and SKNetwork_WWW to the local server in Server and to
 * ports with nothing behind them. Each test runs a Lua call, steps frames until a Lua condition
 * holds, then reads a result from Lua globals. The checks cover replies, error statuses, timeouts
 * and bad URLs, and that each failure is reported through just one callback.
 */
using System.Net;
using System.Net.Sockets;
using GameServer;

namespace Game.Tests;

// HTTP from Lua (ClientAsyncHttp and SKNetwork_WWW) against the stand-in server; callbacks on the main thread.
public class HttpTests
{
    /// <summary>
    /// post and fetch reset their globals before each request so an earlier run's flags cannot
    /// satisfy the wait. The form sends a=1 and b=x y, which arrives encoded as a=1&amp;b=x+y.
    /// </summary>
    const string Main = @"
function post(url, body, timeout)
  reply, failed, timedout = nil, false, false
  req = ClientAsyncHttp.Create(url, body, function(text) reply = text end, timeout)
  req.OnConnectFailed = function() failed = true end
  req.OnRequestTimeOut = function() timedout = true end
  req:Request(body)
end
function fetch(url, form, timeout)
  done = false
  w = SKNetwork_WWW.sCreateRequest(url, function(r)
    done, haserr, text, err = true, r:isHasError(), r:getDataAsText(), r:getDataAsError()
  end)
  if timeout then w:setConnectTimeout(timeout) end
  if form then
    w:addField('a', '1') w:addField('b', 'x y') w:post()
  else
    w:get()
  end
end
";

    /// <summary>
    /// One static server serves every test in the class; tests run one at a time assembly-wide.
    /// </summary>
    static readonly StandInServer Server = new StandInServer();

    static string Url(string path) => $"http://127.0.0.1:{Server.HttpPort}{path}";

    /// <summary>
    /// Runs the Lua call, steps frames until the Lua condition holds, then returns the first value
    /// of the result expression.
    /// </summary>
    static object Run(TestGame game, string call, string until, string result)
    {
        game.Lua(call);
        game.FramesUntil(until);
        return game.Lua("return " + result)[0];
    }

    [Fact]
    public void ClientAsyncHttpPostsTheBodyAndGetsTheReply()
    {
        using var game = TestGame.Boot(new() { ["main.lua"] = Main });
        // /echo replies with method, path and body.
        Assert.Equal("POST /echo hello", Run(game, $"post('{Url("/echo")}', 'hello', 30)", "reply ~= nil", "reply"));
    }

    // Each failure is reported once: no timeout follows a connect failure, and no connect failure a timeout.
    [Fact]
    public void ClientAsyncHttpClosedPortOrErrorStatusFiresConnectFailedOnly()
    {
        using var game = TestGame.Boot(new() { ["main.lua"] = Main });
        // A port with nothing listening, so the connection is refused.
        var url = $"http://127.0.0.1:{StandInServer.FreePort()}/echo";
        Run(game, $"post('{url}', 'hello', 2)", "failed", "failed");
        // Extra frames give the 2 s timeout room to fire, so its absence is shown.
        game.Frames(150);
        Assert.Equal(true, game.Lua("return failed and not timedout and reply == nil")[0]);
        // The /error status counts as a connect failure, with no reply text.
        Assert.Equal(true, Run(game, $"post('{Url("/error")}', 'hello', 5)", "failed or timedout", "failed and reply == nil"));
    }

    [Fact]
    public void ClientAsyncHttpSlowOrSilentServerFiresTimeOutOnly()
    {
        using var game = TestGame.Boot(new() { ["main.lua"] = Main });
        // A listener that never answers keeps the request stream pending past the timeout.
        using var silent = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        // Port 0 lets the system pick a free port; with no Accept nothing is ever read or
        // answered.
        silent.Bind(new IPEndPoint(IPAddress.Loopback, 0));
        silent.Listen();
        foreach (var url in new[] { Url("/slow"), $"http://127.0.0.1:{((IPEndPoint)silent.LocalEndPoint).Port}/echo" })
        {
            // A 0.3 s timeout is shorter than /slow takes to answer.
            Run(game, $"post('{url}', 'hello', 0.3)", "timedout", "timedout");
            // Further frames show no connect failure follows the timeout.
            game.Frames(30);
            Assert.Equal(true, game.Lua("return timedout and not failed and reply == nil")[0]);
        }
    }

    [Fact]
    public void WwwGetAndFormPostReadTheReplies()
    {
        using var game = TestGame.Boot(new() { ["main.lua"] = Main });
        // The empty GET body leaves a trailing space in the echoed reply.
        Assert.Equal("GET /hello?x=1 ", Run(game, $"fetch('{Url("/hello?x=1")}')", "done", "not haserr and text"));
        Assert.Equal("POST /form a=1&b=x+y", Run(game, $"fetch('{Url("/form")}', true)", "done", "not haserr and text"));
        // Clearing the network data makes the text read back as nil.
        Assert.Null(game.Lua("w:clearNetworkData() return w:getDataAsText()")[0]);
    }

    [Fact]
    public void WwwErrorStatusGivesTheErrorText()
    {
        using var game = TestGame.Boot(new() { ["main.lua"] = Main });
        // The error text is the status line.
        Assert.Equal("HTTP/1.1 500 Internal Server Error", Run(game, $"fetch('{Url("/error")}')", "done", "haserr and err"));
    }

    [Fact]
    public void WwwSlowServerTimesOut()
    {
        using var game = TestGame.Boot(new() { ["main.lua"] = Main });
        // A 1 s connect timeout gives the text "Request timeout".
        Assert.Equal("Request timeout", Run(game, $"fetch('{Url("/slow")}', false, 1)", "done", "haserr and err"));
    }

    [Fact]
    public void WwwBadUrlsEndWithAnError()
    {
        using var game = TestGame.Boot(new() { ["main.lua"] = Main });
        // Empty, malformed and non-HTTP URLs all finish with the error flag and an error text set.
        foreach (var url in new[] { "", "not a url", "ftp://127.0.0.1/x" })
            Assert.Equal(true, Run(game, $"fetch('{url}')", "done", "haserr and err ~= nil"));
    }
}
