// Stand-in for RenderHeads.Media.AVProVideo.MediaPlayer (AVPro Video plug-in; a renderer: plain):
// it holds what is set and reports state. Opening a file, a buffer or a chunked buffer records the
// video, makes the platform player (Info, Control, Player, TextureProducer, Subtitles) and reports
// VideoOpened until CloseVideo; nothing is decoded, so playback calls change nothing and a frame
// extracted is the target texture as given.
using System;
using System.IO;
using UnityEngine;

namespace RenderHeads.Media.AVProVideo
{
    public class MediaPlayer : MonoBehaviour
    {
        public delegate void ProcessExtractedFrame(Texture2D extractedFrame);

        public enum FileLocation
        {
            AbsolutePathOrURL,
            RelativeToProjectFolder,
            RelativeToStreamingAssetsFolder,
            RelativeToDataFolder,
            RelativeToPersistentDataFolder
        }

        public class PlatformOptions
        {
        }

        public class OptionsWindows : PlatformOptions
        {
        }

        public class OptionsMacOSX : PlatformOptions
        {
        }

        public class OptionsIOS : PlatformOptions
        {
        }

        public class OptionsTVOS : OptionsIOS
        {
        }

        public class OptionsAndroid : PlatformOptions
        {
        }

        public class OptionsWindowsPhone : PlatformOptions
        {
        }

        public class OptionsWindowsUWP : PlatformOptions
        {
        }

        public class OptionsWebGL : PlatformOptions
        {
        }

        public class OptionsPS4 : PlatformOptions
        {
        }

        sealed class NoDecoderPlayer : BaseMediaPlayer
        {
        }

        public FileLocation m_VideoLocation = FileLocation.RelativeToStreamingAssetsFolder;
        public string m_VideoPath;
        public bool m_AutoOpen = true;
        public bool m_AutoStart = true;
        public bool m_Loop;
        public float m_Volume = 1f;
        public bool m_Muted;
        public float m_PlaybackRate = 1f;
        public bool m_Resample;
        public Resampler.ResampleMode m_ResampleMode;
        public int m_ResampleBufferSize = 5;
        public StereoPacking m_StereoPacking;
        public AlphaPacking m_AlphaPacking;
        public bool m_DisplayDebugStereoColorTint;
        public FilterMode m_FilterMode = FilterMode.Bilinear;
        public TextureWrapMode m_WrapMode = TextureWrapMode.Clamp;
        public int m_AnisoLevel;

        BaseMediaPlayer player;
        byte[] chunkedBuffer;
        MediaPlayerEvent events;

        public Resampler FrameResampler { get { return null; } }
        public bool Persistent { get; set; }
        public VideoMapping VideoLayoutMapping { get; set; }
        public IMediaInfo Info { get { return player; } }
        public IMediaControl Control { get { return player; } }
        public IMediaPlayer Player { get { return player; } }
        public IMediaProducer TextureProducer { get { return player; } }
        public IMediaSubtitles Subtitles { get { return player; } }
        public MediaPlayerEvent Events { get { return events ?? (events = new MediaPlayerEvent()); } }
        public bool VideoOpened { get { return player != null; } }
        public bool PauseMediaOnAppPause { get; set; } = true;
        public bool PlayMediaOnAppUnpause { get; set; } = true;
        public FileFormat ForceFileFormat { get; set; }
        public Transform AudioHeadTransform { get; set; }
        public bool AudioFocusEnabled { get; set; }
        public float AudioFocusOffLevelDB { get; set; }
        public float AudioFocusWidthDegrees { get; set; }
        public Transform AudioFocusTransform { get; set; }
        public OptionsWindows PlatformOptionsWindows { get; } = new OptionsWindows();
        public OptionsMacOSX PlatformOptionsMacOSX { get; } = new OptionsMacOSX();
        public OptionsIOS PlatformOptionsIOS { get; } = new OptionsIOS();
        public OptionsTVOS PlatformOptionsTVOS { get; } = new OptionsTVOS();
        public OptionsAndroid PlatformOptionsAndroid { get; } = new OptionsAndroid();
        public OptionsWindowsPhone PlatformOptionsWindowsPhone { get; } = new OptionsWindowsPhone();
        public OptionsWindowsUWP PlatformOptionsWindowsUWP { get; } = new OptionsWindowsUWP();
        public OptionsWebGL PlatformOptionsWebGL { get; } = new OptionsWebGL();
        public OptionsPS4 PlatformOptionsPS4 { get; } = new OptionsPS4();
        public bool SubtitlesEnabled { get; private set; }
        public string SubtitlePath { get; private set; }
        public FileLocation SubtitleLocation { get; private set; }

        /// <summary>Records the video and opens it; false for an empty path.</summary>
        public bool OpenVideoFromFile(FileLocation location, string path, bool autoPlay = true)
        {
            m_VideoLocation = location;
            m_VideoPath = path;
            m_AutoStart = autoPlay;
            if (string.IsNullOrEmpty(path)) return false;
            player = CreatePlatformMediaPlayer();
            return true;
        }

        public bool OpenVideoFromBuffer(byte[] buffer, bool autoPlay = true)
        {
            m_AutoStart = autoPlay;
            if (buffer == null || buffer.Length == 0) return false;
            player = CreatePlatformMediaPlayer();
            return true;
        }

        public bool StartOpenChunkedVideoFromBuffer(ulong length, bool autoPlay = true)
        {
            m_AutoStart = autoPlay;
            chunkedBuffer = new byte[length];
            return true;
        }

        /// <summary>Copies chunkSize bytes of chunk to offset; false if no buffer was started or
        /// they do not fit in it.</summary>
        public bool AddChunkToVideoBuffer(byte[] chunk, ulong offset, ulong chunkSize)
        {
            if (chunkedBuffer == null || offset + chunkSize > (ulong)chunkedBuffer.LongLength || chunkSize > (ulong)chunk.LongLength) return false;
            Array.Copy(chunk, 0L, chunkedBuffer, (long)offset, (long)chunkSize);
            return true;
        }

        public bool EndOpenChunkedVideoFromBuffer()
        {
            byte[] buffer = chunkedBuffer;
            chunkedBuffer = null;
            return buffer != null && OpenVideoFromBuffer(buffer, m_AutoStart);
        }

        public bool EnableSubtitles(FileLocation fileLocation, string filePath)
        {
            SubtitleLocation = fileLocation;
            SubtitlePath = filePath;
            SubtitlesEnabled = !string.IsNullOrEmpty(filePath);
            return SubtitlesEnabled;
        }

        public void DisableSubtitles()
        {
            SubtitlesEnabled = false;
            SubtitlePath = null;
        }

        /// <summary>
        /// In this stub only the reference to the player is dropped; AVPro Video also closes and
        /// releases the platform player it made.
        /// </summary>
        public void CloseVideo()
        {
            player = null;
        }

        public void Play()
        {
        }

        public void Pause()
        {
        }

        public void Stop()
        {
        }

        public void Rewind(bool pause)
        {
        }

        /// <summary>
        /// Always the enum's default value in this stub, whereas AVPro Video returns the platform
        /// the game is running on.
        /// </summary>
        public static Platform GetPlatform()
        {
            return default(Platform);
        }

        /// <summary>The options for the platform the game runs on (Device.platform); null for one
        /// the plug-in has none for.</summary>
        public PlatformOptions GetCurrentPlatformOptions()
        {
            switch (Application.platform)
            {
                case RuntimePlatform.WindowsPlayer:
                case RuntimePlatform.WindowsEditor:
                    return PlatformOptionsWindows;
                case RuntimePlatform.OSXPlayer:
                case RuntimePlatform.OSXEditor:
                    return PlatformOptionsMacOSX;
                case RuntimePlatform.IPhonePlayer:
                    return PlatformOptionsIOS;
                case RuntimePlatform.Android:
                    return PlatformOptionsAndroid;
            }
            return null;
        }

        /// <summary>The folder a location is relative to; empty for an absolute path or URL.</summary>
        public static string GetPath(FileLocation location)
        {
            switch (location)
            {
                case FileLocation.RelativeToProjectFolder:
                    return Path.GetFullPath(Path.Combine(Application.dataPath, ".."));
                case FileLocation.RelativeToStreamingAssetsFolder:
                    return Application.streamingAssetsPath;
                case FileLocation.RelativeToDataFolder:
                    return Application.dataPath;
                case FileLocation.RelativeToPersistentDataFolder:
                    return Application.persistentDataPath;
            }
            return string.Empty;
        }

        public static string GetFilePath(string path, FileLocation location)
        {
            return location == FileLocation.AbsolutePathOrURL ? path : Path.Combine(GetPath(location), path);
        }

        /// <summary>
        /// Always a player with no decoder in this stub; AVPro Video makes the player for the
        /// running platform, so here Info, Control, Player, TextureProducer and Subtitles never
        /// report real media.
        /// </summary>
        public BaseMediaPlayer CreatePlatformMediaPlayer()
        {
            return new NoDecoderPlayer();
        }

        /// <summary>Hands the extracted frame to callback at once.</summary>
        public void ExtractFrameAsync(Texture2D target, ProcessExtractedFrame callback, float timeSeconds = -1f, bool accurateSeek = true, int timeoutMs = 1000, int timeThresholdMs = 100)
        {
            Texture2D frame = ExtractFrame(target, timeSeconds, accurateSeek, timeoutMs, timeThresholdMs);
            if (callback != null) callback(frame);
        }

        /// <summary>The target as given while a video is open (no frame is decoded into it); null
        /// when none is.</summary>
        public Texture2D ExtractFrame(Texture2D target, float timeSeconds = -1f, bool accurateSeek = true, int timeoutMs = 1000, int timeThresholdMs = 100)
        {
            return VideoOpened ? target : null;
        }
    }
}
