/*
 * Drives the archive and worker-thread classes from Lua and checks what they produce on disk. The
 * Lua script wraps each archiver so its progress, finish and fail callbacks append short entries
 * to a global log table, and RunUntil steps frames until that table shows the wanted end entry.
 * MakeFolder builds a folder of patterned files to pack, and AssertSameFolder compares the
 * unpacked copy with it byte for byte. The last tests check that a SKThread done function runs on
 * a later frame, that Lua work runs while frames run, and that ZipUtils round-trips a folder with
 * a password.
 */
using System.Formats.Tar;
using System.IO.Compression;
using ZenreLor;

namespace Game.Tests;

public class ArchiveTests
{
    /// <summary>
    /// The progress callback logs "pA/B" when it gets two arguments and "pA" (formatted with %g)
    /// when it gets one, so "p15000/15000" reads as done over total and "p1" as a single value of
    /// 1. packed leaves the findFile results and totalFileSize in the globals found, missing and
    /// total so the test can read them after the copy.
    /// </summary>
    const string Script = @"
log = {}
local function note(s) log[#log + 1] = s end
function watch(o)
  o.mProgressCallback = function(a, b) note(b and ('p%d/%d'):format(a, b) or ('p%g'):format(a)) end
  o.mFinishCallback = function() note('finish') end
  o.mFailCallback = function() note('fail') end
  return o
end
function untar(inp, out) watch(XYTarArchiver.New()):UnTarAsync(inp, out) end
function zip(method, inp, out) local z = watch(SKZipArchiver.New()) z[method](z, inp, out) end
function packed(data, index, out)
  local f = watch(SKZipFileArchiver.New())
  f:init(data, index)
  found, missing, total = f:findFile('a.txt'), f:findFile('nope') == nil, f.totalFileSize
  return f:asyncCopyTo(out)
end
";

    // Runs frames back to back (so a short extraction is still seen running) until Lua's log holds
    // `count` times `last`; gives up after 30 s.
    static string[] RunUntil(TestGame game, string last, int count = 1)
    {
        // Past the deadline the loop still returns the log, so a stuck operation fails on the
        // assertions instead of hanging the run.
        var end = DateTime.UtcNow.AddSeconds(30);
        while (true)
        {
            game.Frames(1);
            // The log is joined with spaces and split again, which works because no entry the
            // script writes contains a space.
            var log = ((string)game.Lua("return table.concat(log, ' ')")[0]).Split(' ', StringSplitOptions.RemoveEmptyEntries);
            // Occurrences of last are counted, so three operations that each end in "fail" need
            // count 3 before the loop stops.
            if (log.Count(s => s == last) >= count || DateTime.UtcNow > end) return log;
        }
    }

    /// <summary>
    /// Even-indexed files go in src itself and odd ones in src/sub, so the archive holds a nested
    /// folder. Byte b of file i is (b * 7 + i) cut to a byte: file 1 starts 1, 8, 15, so no two
    /// files share content.
    /// </summary>
    static string MakeFolder(string root, int files, int size)
    {
        var dir = Path.Combine(root, "src");
        for (int i = 0; i < files; i++)
        {
            var path = Path.Combine(dir, i % 2 == 0 ? "" : "sub", $"f{i}.bin");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, Enumerable.Range(0, size).Select(b => (byte)(b * 7 + i)).ToArray());
        }
        return dir;
    }

    /// <summary>
    /// Only files found under a are checked, so an extra file in b goes unnoticed; NotEmpty stops
    /// the check from passing on an empty source.
    /// </summary>
    static void AssertSameFolder(string a, string b)
    {
        var files = Directory.GetFiles(a, "*", SearchOption.AllDirectories);
        Assert.NotEmpty(files);
        foreach (var f in files)
            Assert.Equal(File.ReadAllBytes(f), File.ReadAllBytes(Path.Combine(b, Path.GetRelativePath(a, f))));
    }

    [Fact]
    public void LuaUntarsWithProgressAndFinish()
    {
        using var game = TestGame.Boot(new() { ["main.lua"] = Script });
        // 400 files of 8192 bytes make a tar of about 3.3 MB of file data, plus headers.
        var src = MakeFolder(game.DataDir, 400, 8192);
        var tar = Path.Combine(game.DataDir, "a.tar");
        // Disposing the writer closes the file before the untar reads it. Tar entry names use
        // forward slashes, and GetRelativePath gives backslashes on Windows, hence the Replace.
        using (var w = new TarWriter(File.Create(tar), TarEntryFormat.Ustar, false))
            foreach (var f in Directory.GetFiles(src, "*", SearchOption.AllDirectories))
                w.WriteEntry(f, Path.GetRelativePath(src, f).Replace('\\', '/'));
        var outDir = Path.Combine(game.DataDir, "out");

        // The [[...]] long strings keep backslashes in Windows paths literal inside the Lua code.
        game.Lua($"untar([[{tar}]], [[{outDir}]])");
        var log = RunUntil(game, "finish");

        Assert.Equal("finish", log.Last());
        // The progress total is the tar file's length in bytes, so one progress entry must end in
        // "/" followed by that length.
        Assert.Contains(log, s => s.StartsWith("p") && s.EndsWith("/" + new FileInfo(tar).Length));
        AssertSameFolder(src, outDir);
    }

    [Fact]
    public void LuaZipsAndUnzipsSyncAndAsync()
    {
        using var game = TestGame.Boot(new() { ["main.lua"] = Script });
        // 5 files of 3000 bytes total 15000, which is the total both compress and decompress
        // report.
        var src = MakeFolder(game.DataDir, 5, 3000);
        string zipFile = Path.Combine(game.DataDir, "a.zip"), outDir = Path.Combine(game.DataDir, "out");

        foreach (var (compress, decompress) in new[] { ("Compress", "DeCompress"), ("CompressAsync", "DeCompressAsync") })
        {
            // The log is cleared before each step so RunUntil stops on this step's finish and not
            // an earlier one; the doubled braces write a literal {} into the Lua code.
            game.Lua($"log = {{}} zip('{compress}', [[{src}]], [[{zipFile}]])");
            // [^2..] takes the last two entries: a full progress report must come right before
            // finish.
            Assert.Equal(new[] { "p15000/15000", "finish" }, RunUntil(game, "finish")[^2..]);
            game.Lua($"log = {{}} zip('{decompress}', [[{zipFile}]], [[{outDir}]])");
            Assert.Equal(new[] { "p15000/15000", "finish" }, RunUntil(game, "finish")[^2..]);
            AssertSameFolder(src, outDir);
            // Without the delete, the async pass could pass on the files the sync pass left
            // behind.
            Directory.Delete(outDir, true);
        }
    }

    [Fact]
    public void LuaCopiesEveryFileOutOfAPackedDataFile()
    {
        using var game = TestGame.Boot(new() { ["main.lua"] = Script });
        var data = Path.Combine(game.DataDir, "data.pak");
        using (var zip = ZipFile.Open(data, ZipArchiveMode.Create))
        {
            // The index entry lists a.txt and dir/b.txt only, so skipped.txt is in the archive but
            // must not be copied.
            foreach (var (name, text) in new[] { ("a.txt", "aaaa"), ("dir/b.txt", "bbbbbb"), ("skipped.txt", "x"), ("index", "a.txt\ndir/b.txt\n") })
                using (var w = new StreamWriter(zip.CreateEntry(name).Open())) w.Write(text);
        }
        var outDir = Path.Combine(game.DataDir, "out");

        // packed returns the SKThreadData from asyncCopyTo, kept to check its progress value once
        // the copy ends.
        var thread = (SKThreadData)game.Lua($"return packed([[{data}]], 'index', [[{outDir}]])")[0];
        var log = RunUntil(game, "finish");

        var r = game.Lua("return found, missing, total");
        Assert.Equal("a.txt", ((SKZipFileArchiver.SKZipFile)r[0]).name);
        Assert.Equal(true, r[1]);
        // Lua numbers come back as doubles. 10 is 4 bytes of "aaaa" plus 6 of "bbbbbb"; the 1 byte
        // of skipped.txt is not counted.
        Assert.Equal(10.0, Convert.ToDouble(r[2]));
        Assert.Equal("p1", log[^2]);
        Assert.Equal("finish", log[^1]);
        // The thread's process value ends at exactly 1.
        Assert.Equal(1f, thread.process);
        Assert.Equal("bbbbbb", File.ReadAllText(Path.Combine(outDir, "dir/b.txt")));
        Assert.False(File.Exists(Path.Combine(outDir, "skipped.txt")));
    }

    [Fact]
    public void MissingInputFilesGetTheFailCallback()
    {
        using var game = TestGame.Boot(new() { ["main.lua"] = Script });
        var missing = Path.Combine(game.DataDir, "missing.zip");

        // One missing file goes to all three operations; packed gets an empty index name.
        game.Lua($"zip('DeCompressAsync', [[{missing}]], [[{game.DataDir}/out]]) packed([[{missing}]], '', [[{game.DataDir}/out]]) untar([[{missing}]], [[{game.DataDir}/out]])");
        var log = RunUntil(game, "fail", 3);

        // The log must hold exactly three fails, so no progress or finish entry may come from a
        // missing input.
        Assert.Equal(new[] { "fail", "fail", "fail" }, log);
    }

    [Fact]
    public void LuaThreadFunctionsDoneFunctionRunsOnTheNextFrame()
    {
        using var game = TestGame.Boot(new() { ["main.lua"] = @"
function start()
  local work = SKThreadFunction.New(function(args) worked = args[0] * 2 end)
  local done = SKThreadFunction.New(function(args) result = worked + args[1] end)
  return SKThread.sStartThread(work, done, 20, 1)
end" });
        // Lua receives 20 and 1 as its arguments: work sets worked to 20 * 2 = 40, and done sets
        // result to 40 + 1 = 41.
        var data = (SKThreadData)game.Lua("return start()")[0];
        // No frames are run while waiting for isDone, so result still being nil shows the done
        // function did not run with the work.
        TestGame.Until(() => data.isDone, () => { });
        Assert.Equal(true, game.Lua("return result == nil")[0]);
        // One frame is enough for the done function to run.
        game.Frames(1);

        Assert.Equal(41.0, Convert.ToDouble(game.Lua("return result")[0]));
    }

    [Fact]
    public void LuaThreadFunctionsRunWhileTheFramesLuaRuns()
    {
        using var game = TestGame.Boot(new() { ["main.lua"] = @"
results, done = {}, 0
for i = 1, 8 do
  local work = SKThreadFunction.New(function(args)
    local t = {}
    for k = 1, 20000 do t[k] = tostring(k) end
    results[args[0]] = args[0] .. ':' .. #t
  end)
  SKThread.sStartThread(work, SKThreadFunction.New(function() done = done + 1 end), i)
end
" + TestGame.BusyUpdate });
        // Frames run five at a time until all eight done functions have counted themselves.
        TestGame.Until(() => game.Lua("return done == 8")[0] is true, () => game.Frames(5));

        // Each work function writes at its own index 1 to 8, and every table must have reached
        // 20000 entries.
        Assert.Equal(string.Join(",", Enumerable.Range(1, 8).Select(i => i + ":20000")), game.Lua("return table.concat(results, ',')")[0]);
    }

    [Fact]
    public void ZipUtilsRoundTripsAFolderWithAPassword()
    {
        // A unique temp folder keeps this test apart from every other run.
        var dir = Path.Combine(Path.GetTempPath(), "ziputils-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(dir, "in", "sub"));
        File.WriteAllText(Path.Combine(dir, "in", "sub", "b.txt"), "secret text");
        var zip = Path.Combine(dir, "a.zip");

        ZipUtils.CreateZipFile(Path.Combine(dir, "in"), zip, "pw");

        Assert.Equal("secret text", ZipUtils.loadTxtFilefromZip(zip, "sub/b.txt", "pw"));
        // A wrong password gives null rather than an exception.
        Assert.Null(ZipUtils.loadFilefromZip(zip, "sub/b.txt", "wrong"));
        Directory.Delete(dir, true);
    }
}
