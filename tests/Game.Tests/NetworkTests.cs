/*
 * Runs the TCP client, XYNetwork over XYNetwork_Socket, on loopback against StandInServer or a
 * bare TcpListener, and checks the message framing. On the wire each message is a big-endian
 * length header followed by a 2-byte message id and the payload. The header is 2 bytes unless
 * messageUseIntSize asks for 4. Handlers bound with sBindMessage are chosen by id. XYNetwork's
 * handlers are driven by onUpdate or the frame loop, so the tests poll with TestGame.Until or
 * FramesUntil.
 */
using System.Net;
using System.Net.Sockets;
using GameServer;
using XYFramework;
using ZenreLor;

namespace Game.Tests;

// The game's TCP client (XYNetwork over XYNetwork_Socket) against the stand-in server or a raw listener.
public class NetworkTests
{
    /// <summary>
    /// Message 7 carries an int and message 8 a double, and each handler records id:value. sendTwo
    /// packs id 7 and an int big-endian without a length header, which net:send adds.
    /// </summary>
    const string Main = @"
net = XYNetwork.New()
got = {}
XYNetwork.sBindMessage(7, function(msg) got[#got + 1] = string.format('%d:%d', msg:getMsgId(), msg:readInt()) end)
XYNetwork.sBindMessage(8, function(msg) got[#got + 1] = string.format('%d:%g', msg:getMsgId(), msg:readDouble()) end)
function sendTwo()
  net:send(string.pack('>I2i4', 7, 0x01020304))
  net:send(string.pack('>I2i4', 7, 0x05060708))
end
";

    // Runs the network's update until n messages reached the C# decoder bound to id 9.
    static List<int> Receive(XYNetwork net, List<int> got, int n)
    {
        TestGame.Until(() => got.Count >= n, () => net.onUpdate(0, 0));
        return got;
    }

    /// <summary>
    /// Id then int, both big-endian, so Body(9, 1) is 00 09 00 00 00 01.
    /// </summary>
    static byte[] Body(short id, int value) => SKUtility.getBytes(id, true).Concat(SKUtility.getBytes(value, true)).ToArray();

    /// <summary>
    /// Prepends the 2-byte length 6, which counts the id and the int but not the header itself, so
    /// a whole message is 8 bytes.
    /// </summary>
    static byte[] Message(short id, int value) => SKUtility.getBytes((short)6, true).Concat(Body(id, value)).ToArray();

    [Fact]
    public void LuaTalksToTheServerThenSeesAClosedPortFail()
    {
        using var server = new StandInServer();
        using var game = TestGame.Boot(new() { ["main.lua"] = Main });

        game.Lua($"net:connectServer('127.0.0.1', {server.TcpPort})");
        game.FramesUntil("net.mIsConnectOK");
        game.Lua("sendTwo()");
        game.FramesUntil("#got == 2");
        // Each payload comes back byte-reversed: 0x01020304 is read as 0x04030201 = 67305985, and
        // 0x05060708 as 134678021.
        Assert.Equal("7:67305985,7:134678021", game.Lua("return table.concat(got, ',')")[0]);
        // The server reverses the payload, so a little-endian double comes back big-endian.
        game.Lua("net:send(string.pack('>I2<d', 8, 1.5))");
        game.FramesUntil("#got == 3");
        Assert.Equal("8:1.5", game.Lua("return got[3]")[0]);
        game.Lua("net:disconnectServer()");
        Assert.False((bool)game.Lua("return net:isConnected()")[0]);

        // FreePort gives a port with no listener, so the connect fails and sets mIsError with a
        // message.
        game.Lua($"net:connectServer('127.0.0.1', {StandInServer.FreePort()})");
        game.FramesUntil("net.mIsError");
        Assert.False(string.IsNullOrEmpty((string)game.Lua("return net.mErrorMsg")[0]));
    }

    [Fact]
    public void FourByteHeaderAfterMessageUseIntSize()
    {
        using var server = new StandInServer(headerLen: 4);
        var got = new List<int>();
        XYNetwork.sBindMessage(9, m => got.Add(m.readInt()));
        var net = new XYNetwork();
        // Both ends use a 4-byte length header here, and the int still comes back reversed.
        net.messageUseIntSize();
        net.connectServer("127.0.0.1", server.TcpPort);
        TestGame.Until(() => net.mIsConnectOK, () => net.onUpdate(0, 0));
        net.send(Body(9, 0x01020304));

        Assert.Equal(new[] { 0x04030201 }, Receive(net, got, 1));
        net.onUnregister();
    }

    [Fact]
    public void SplitMessageAndTwoMessagesInOneReadAreAllDecoded()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var got = new List<int>();
        XYNetwork.sBindMessage(9, m => got.Add(m.readInt()));
        var net = new XYNetwork();
        net.connectServer("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
        using var peer = listener.AcceptSocket();
        peer.NoDelay = true;

        var one = Message(9, 1);
        // The first 3 bytes are the whole length header and half of the id. NoDelay and the pause
        // make them arrive alone, so the client has to hold the partial message until the rest
        // comes.
        peer.Send(one, 0, 3, SocketFlags.None);
        Thread.Sleep(100);
        peer.Send(one, 3, one.Length - 3, SocketFlags.None);
        // Two whole messages in one send can arrive in one read, and both have to be split out.
        peer.Send(Message(9, 2).Concat(Message(9, 3)).ToArray());

        Assert.Equal(new[] { 1, 2, 3 }, Receive(net, got, 3));
        net.onUnregister();
        listener.Stop();
    }

    [Fact]
    public void SocketReadsADoubleThenDisconnectCallsItsDisconnectCallback()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        // This is set on the type before connecting, so the socket reads a 2-byte length header.
        XYNetwork_Socket.MessageLenthTypeLen = 2;
        var socket = new XYNetwork_Socket();
        bool connected = false, called = false;
        double got = 0;
        socket.mConnectOKCall = () => connected = true;
        socket.mDisconnectCall = () => called = true;
        socket.mReceivedCall = (stream, size) => got = stream.readDouble();
        socket.connection("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
        using var peer = listener.AcceptSocket();
        TestGame.Until(() => connected, () => { });
        // Bare socket framing: header 8 is the length of the 8-byte double, and there is no
        // message id, so mReceivedCall reads the double straight after the header.
        peer.Send(SKUtility.getBytes((short)8, true).Concat(SKUtility.getBytes(BitConverter.DoubleToInt64Bits(-2.25), true)).ToArray());
        // Waits on the callback alone; -2.25 is not zero, so got != 0 means it arrived.
        TestGame.Until(() => got != 0, () => { });
        Assert.Equal(-2.25, got);

        socket.disconnect();
        // disconnect has already run mDisconnectCall when it returns.
        Assert.True(called);
        listener.Stop();
    }

    [Fact]
    public void LuaSocketCallbacksRunWhileTheFramesLuaRuns()
    {
        using var server = new StandInServer();
        // The connect callback writes 20 messages, each length 3, id 7 and one byte i, 5 bytes in
        // all, then flushes them with onSend. A one-byte payload is the same when reversed, so
        // each reply reads back as 7:i. BusyUpdate keeps Lua busy every frame while these
        // callbacks enter it.
        using var game = TestGame.Boot(new() { ["main.lua"] = $@"
XYNetwork_Socket.MessageLenthTypeLen = 2
got, connected = {{}}, false
sock = XYNetwork_Socket.New()
sock.mConnectOKCall = XYNetwork_Socket.ConnectOKCall(function()
  connected = true
  for i = 1, 20 do sock:write(string.pack('>I2I2B', 3, 7, i), 5) end
  sock:onSend()
end)
sock.mReceivedCall = XYNetwork_Socket.ReceivedCall(function(stream, size) got[#got + 1] = stream:readShort() .. ':' .. stream:readByte() end)
sock.mErrorCall = XYNetwork_Socket.ErrorCall(function(msg) print('socket error', msg) end)
sock:connection('127.0.0.1', {server.TcpPort})
" + TestGame.BusyUpdate });
        TestGame.Until(() => game.Lua("return #got == 20")[0] is true, () => game.Frames(5));

        Assert.Equal(true, game.Lua("return connected")[0]);
        Assert.Equal(string.Join(",", Enumerable.Range(1, 20).Select(i => "7:" + i)), game.Lua("return table.concat(got, ',')")[0]);
        game.Lua("sock:disconnect()");
    }

    [Fact]
    public void BigEndianRoundTrip()
    {
        // getBytes with true puts the most significant byte first.
        Assert.Equal(new byte[] { 1, 2, 3, 4 }, SKUtility.getBytes(0x01020304, true));
        Assert.Equal(0x0102030405060708L, SKUtility.getLong(SKUtility.getBytes(0x0102030405060708L, true), true));
        Assert.Equal((short)-2, SKUtility.getShort(SKUtility.getBytes((short)-2, true), true));
        Assert.Equal(1.5f, SKUtility.getFloat(SKUtility.getBytes(1.5f, true), true));
    }
}
