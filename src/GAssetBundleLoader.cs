/*
 * Fetches a bundle's bytes, stores them on disk and then opens the stored bundle, as a chain of
 * steps counted by LoadStep. Step 1 downloads through a GBinaryLoader. Step 2 writes the bytes in
 * chunks with FileStream.BeginWrite while OnTick polls the write position. Step 3 opens a file
 * through a GAssetBundleFromFileLoader, and step 4 means finished. Each sub-load reports through
 * OnItemLoadComplete, OnItemLoadProgress or OnItemLoadError, and NextStep advances the chain.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Cryptography;
using Gear;
using UnityEngine;

public class GAssetBundleLoader : GBaseLoader
{
    protected int LoadStep;
    /// <summary>
    /// Bytes per BeginWrite call: 16384 unless GResManager.WriteFilesSize is positive.
    /// </summary>
    private int WriteFileSize = 16 * 1024;
    /// <summary>
    /// LoadedProgress sums the weights of finished steps, and CurrentLoadTotalProgress is the
    /// current step's weight; the weights 40, 20 and 40 add up to 100.
    /// </summary>
    protected int LoadedProgress = 0;

    protected float CurrentLoadProgress = 0f;
    protected int CurrentLoadTotalProgress = 0;

    protected float TotalBytesSize = 0f;

    protected GBinaryLoader BLoader;

    protected FileStream FileWriter;
    protected long CurWritePos;
    protected long LastWritePos;
    protected byte[] FileContent = null;
    protected long TotalLength = 0;

    protected GAssetBundleFromFileLoader AFLoader;

    /// <summary>
    /// Step 3's handler sets LoadStep to 4 before calling in, so the chain ends here; any other
    /// step advances by one and starts the next.
    /// </summary>
    private void NextStep()
    {
        if (IsFinished)
        {
            Close();
            InvokeLoadComplete();
            if (_autoDispose)
            {
                Dispose();
            }
        }
        else
        {
            LoadStep ++;
            StartLoad();
        }
    }

    public override bool IsFinished
    {
        get
        {
            return LoadStep == 4;
        }
    }

    public override float Progress
    {
        get
        {
            // Example: after step 1, LoadedProgress is 40; halfway through step 2,
            // CurrentLoadProgress is 0.5 × 20 = 10, so Progress is 50 / 100 = 0.5.
            return Mathf.Clamp01((LoadedProgress + CurrentLoadProgress) / 100f);
        }
    }

    public override ulong LoadedBytes
    {
        get
        {
            // Estimated from Progress and the size GResManager reports rather than counted, so
            // 2,000,000 bytes at 0.5 progress reads as 1,000,000.
            return (ulong)(TotalBytesSize * Progress);
        }
    }

    public override void Load()
    {
        TotalBytesSize = GResManager.GetInstance().GetFileTotalSize(Name);
        int ws = GResManager.GetInstance().WriteFilesSize;
        if (ws > 0)
        {
            WriteFileSize = ws;
        }
        LoadStep = 1;
        LoadedProgress = 0;
        StartLoad();
        base.Load();
    }

    protected void StartLoad()
    {
        if (LoadStep == 1)
        {
            BLoader = new GBinaryLoader();
            BLoader.Name = this.Name;
            BLoader.Url = Url;
            BLoader.IsAsync = this.IsAsync;
            BLoader.AutoDispose = false;
            // Auto-dispose is off so the byte content can still be read in this handler; this
            // loader disposes BLoader itself.
            BLoader.OnLoadComplete += (l) =>
            {
                this.FileContent = (byte[])l.Content;
                this.OnItemLoadComplete();
            };

            BLoader.OnLoadProgress += (l) =>
            {
                OnItemLoadProgress(l.Progress);
            };

            BLoader.OnLoadError += (l) =>
            {
                OnItemLoadError();
            };


            this.CurrentLoadTotalProgress = 40;
            this.CurrentLoadProgress = 0f;
            BLoader.Load();
        }
        else if (LoadStep == 2)
        {

            this.CurrentLoadTotalProgress = 20;
            this.CurrentLoadProgress = 0f;
            string filePath = Path.Combine(LuaFramework.Util.DataPath, Name + ".tarobundle");

            CurWritePos = 0;
            LastWritePos = 0;

            // Null or empty content is an error, reported before the stored file is touched.
            if (this.FileContent == null || this.FileContent.Length == 0)
            {
                OnItemLoadError();
                return;
            }

            // FileMode.Create replaces any earlier file at the same path.
            FileWriter = new FileStream(filePath, FileMode.Create, FileAccess.Write);

            TotalLength = this.FileContent.Length;

            StartWrite();
        }
        else if (LoadStep == 3)
        {
            this.AFLoader = new GAssetBundleFromFileLoader();
            this.AFLoader.Url = GResManager.GetInstance().GetAssetBundlePath(Name, true);
            this.AFLoader.Name = this.Name;
            this.AFLoader.IsAsync = this.IsAsync;

            this.AFLoader.OnLoadComplete += (l) =>
            {
                _assetBundle = AFLoader.AssetBundle;
                // A weight of 0 with step 4 makes OnItemLoadComplete add nothing and sends
                // NextStep down its finishing branch.
                this.CurrentLoadTotalProgress = 0;

                this.LoadStep = 4;
                OnItemLoadComplete();
            };

            this.AFLoader.OnLoadProgress += (l) =>
            {
                OnItemLoadProgress(l.Progress);
            };

            this.AFLoader.OnLoadError += (l) =>
            {
                OnItemLoadError();
            };


            this.CurrentLoadTotalProgress = 40;
            this.CurrentLoadProgress = 0f;
            this.AFLoader.Load();
        }
    }

    private void StartWrite()
    {
        if (this.FileWriter == null)
        {
            this.TotalLength = 0;
            return;
        }


        if (this.FileContent == null)
        {
            this.TotalLength = 0;
            return;
        }

        // Example: 40,000 bytes with 16,384-byte chunks are written as 16,384, 16,384 and then
        // 7,232.
        int len = (int)Mathf.Min(this.WriteFileSize, (this.TotalLength - this.CurWritePos));

        lock (FileWriter)
            this.FileWriter.BeginWrite(this.FileContent, (int)this.CurWritePos, len, this.OnEndWrite, this.FileWriter);

    }

    private void OnEndWrite(IAsyncResult asr)
    {
        // The state is the writer passed as the last BeginWrite argument.
        Stream storage = (Stream)asr.AsyncState;
        if (storage == null)
        {
            this.TotalLength = -1;
            return;
        }
        storage.EndWrite(asr);
        long pos = storage.Position;

        // A length already reset to zero or below, by Close or by a sentinel, ends the chain of
        // writes.
        if (this.TotalLength <= 0)
            return;

        // Each finished chunk starts the next one from the new stream position; OnTick reads
        // CurWritePos to report progress and detect the end.
        if (pos < this.TotalLength)
        {
            this.CurWritePos = pos;
            this.StartWrite();
        }
        else
        {
            storage.Flush();
            this.CurWritePos = pos;
        }

    }

    public override void Close()
    {
        // Zeroing the step and the progress counters means IsFinished reads false after Close.
        this.LoadStep = 0;
        this.CurrentLoadProgress = 0f;
        this.LoadedProgress = 0;
        this.CurrentLoadTotalProgress = 0;

        if (BLoader != null)
        {
            BLoader.Close();
        }
        if (this.FileWriter != null)
        {
            this.FileWriter.Close();
        }
        CurWritePos = 0;
        LastWritePos = 0;
        TotalLength = 0;

        if (AFLoader != null)
        {
            AFLoader.Close();
        }
        base.Close();
    }

    public override void Dispose()
    {
        if (this.FileWriter != null)
        {
            this.FileWriter.Dispose();
            this.FileWriter = null;
        }

        if (BLoader != null)
        {
            BLoader.Dispose();
            BLoader = null;
        }

        if(this.FileContent != null)
        {
            this.FileContent = null;
        }

        if (AFLoader != null)
        {
            AFLoader.Dispose();
            AFLoader = null;
        }
        base.Dispose();
    }

    public override void OnTick()
    {
        if(!_isLoading)
        {
            return;
        }

        // Only the writing step is polled; steps 1 and 3 advance through their sub-loaders'
        // events.
        if(LoadStep != 2)
        {
            return;
        }

        if (this.FileWriter == null)
            return;

        // A length of zero or less means a null writer or a failed callback, and each of these is
        // reported as an error (null or empty content never gets here).
        if (this.TotalLength <= 0)
        {
            OnItemLoadError();
            return;
        }

        if (this.CurWritePos != this.LastWritePos)
        {
            // Example: 16,384 of 40,000 bytes gives 0.4096, which OnItemLoadProgress scales by the
            // weight 20 to about 8.19.
            this.OnItemLoadProgress((float)this.CurWritePos / TotalLength);
            this.LastWritePos = this.CurWritePos;
        }

        if (this.CurWritePos >= this.TotalLength)
        {
            // Once every byte is written, the stored bundle is recorded through GFileManager
            // before the writer and byte buffer are released.
            GFileManager.GetInstance().UpdateBundleInfoToStorage(this.Name);

            if (this.FileWriter != null)
            {
                this.FileWriter.Close();
                this.FileWriter.Dispose();
                this.FileWriter = null;
            }

            if (this.FileContent != null)
            {
                this.FileContent = null;
            }

            if(_autoDispose)
            {
                if (BLoader != null)
                {
                    BLoader.Dispose();
                    BLoader = null;
                }
            }

            // The write counters are cleared before OnItemLoadComplete, which adds the weight 20
            // and starts step 3.
            CurWritePos = 0;
            LastWritePos = 0;
            TotalLength = 0;
            OnItemLoadComplete();
        }    
    }

    public override void OnLateTick()
    {

    }

    protected void OnItemLoadComplete()
    {
        this.LoadedProgress += this.CurrentLoadTotalProgress;
        this.NextStep();
    }

    protected void OnItemLoadProgress(float progress)
    {
        // Scales the sub-load's 0–1 progress by the current step's weight, such as 0.25 × 40 = 10
        // in step 1.
        this.CurrentLoadProgress = progress * this.CurrentLoadTotalProgress;
        this.InvokeLoadProgress();
    }

    protected void OnItemLoadError()
    {
        // Close runs before the error event, so listeners see a stopped loader with its progress
        // zeroed.
        this.Close();
        this.InvokeLoadError();
        if (_autoDispose)
        {
            Dispose();
        }
    }
}
