/*
 * Extracts a tar archive on a background thread and reports back through the update loop.
 * UnTarAsync replaces mInfo with a fresh info object and starts UnTar with it. The worker passes
 * that object to ExtractContents and sets state 3 if anything throws. onUpdate polls it each
 * frame: state 1 with a known total forwards progress, 2 fires the finish callback and 3 the fail
 * callback. Each of the last two is reset to 0, so it fires once. onUnregister aborts a
 * still-running thread.
 */
using System;
using System.IO;
using System.Threading;
using ICSharpCode.SharpZipLib.GZip;
using ZenreLor;

public class XYTarArchiver : SKObject
{
    public delegate void ProgressCallback(long curSize, long totalSize);
    public delegate void FinishCallback();

    public ProgressCallback mProgressCallback;
    public FinishCallback mFinishCallback;
    public FinishCallback mFailCallback;
    private Thread mThread;
    private GZipFile.UnGzipInfo mInfo = new GZipFile.UnGzipInfo();

    public override bool onRegister(string name)
    {
        return base.onRegister(name);
    }

    override public void onUnregister()
    {
        base.onUnregister();

        if (mThread != null && mThread.IsAlive)
        {
            mThread.Abort();
        }

        mThread = null;
    }

    public override void onUpdate(float dtTime, float unscaleDtTime)
    {
        base.onUpdate(dtTime, unscaleDtTime);
        if (mInfo.state == 1 && mProgressCallback != null && mInfo.totalSize > 0)
        {
            mProgressCallback(mInfo.currentSize, mInfo.totalSize);
        }
        else if (mInfo.state == 2 && mFinishCallback != null)
        {
            mInfo.state = 0;
            mFinishCallback();
        }
        else if (mInfo.state == 3 && mFailCallback != null)
        {
            mInfo.state = 0;
            mFailCallback();
        }
    }

    private void _ProgressDelegate(long fileSize, long processSize)
    {
        mInfo.currentSize = processSize;
        mInfo.totalSize = fileSize;
        // Marks completion as state 2 once the processed size equals the file size, e.g. 1048576
        // of 1048576 bytes.
        if (mInfo.currentSize == mInfo.totalSize)
        {
            mInfo.state = 2;
        }
    }

    /// <summary>
    /// 解压文件
    /// </summary>
    public void UnTarAsync(string inPath, string outPath)
    {
        try
        {
            // Null or empty paths only log an error; no callback runs.
            if (string.IsNullOrEmpty(inPath) || string.IsNullOrEmpty(outPath))
            {
                SKLog.LogError(string.Format("Decompress file error!"));
                return;
            }
        
            // A new object per call, so a thread from an earlier call keeps writing to its own
            // info while onUpdate watches this one.
            mInfo = new GZipFile.UnGzipInfo();
            mInfo.inPath = inPath;
            mInfo.outPath = outPath;
            // 启动一个线程来解压文件
            mThread = UnTarAsyncFunc(mInfo);
        }
        catch (System.Exception)
        {
            // Only exceptions thrown while starting the thread reach here; errors inside UnTar
            // set state 3, which onUpdate turns into the fail callback.
            if (mFailCallback != null)
            {
                mFailCallback();
            }
        }
    }
    
    private static void UnTar(object obj)
    {
        GZipFile.UnGzipInfo info = (GZipFile.UnGzipInfo)obj;
        // A null argument ends the thread without setting any state.
        if (info == null)
        {
            return;
        }

        Stream inStream = null;
        try
        {
            inStream = File.OpenRead(info.inPath);
            ICSharpCode.SharpZipLib.Tar.TarArchive archive = ICSharpCode.SharpZipLib.Tar.TarArchive.CreateInputTarArchive(inStream);
            archive.ExtractContents(info.outPath, info);
            archive.Close();
            inStream.Close();
        }
        catch (System.Exception e)
        {
            if (inStream != null)
            {
                inStream.Close();
            }
            SKLog.LogError(e.Message);
            info.state = 3;
        }
    }

    private static Thread UnTarAsyncFunc(GZipFile.UnGzipInfo info)
    {
        Thread t = new Thread(new ParameterizedThreadStart(UnTar));
        // Background thread, so it does not keep the process alive on exit.
        t.IsBackground = true;
        t.Start(info);

        return t;
    }
}
