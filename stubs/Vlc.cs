// Stands in for Vlc.DotNet 1.x (Vlc.DotNet.Core and Vlc.DotNet.Forms; they need the native VLC, which is not here).
// VLC is a renderer, so this is a player with a clock only: no sound or picture. Play(media) plays at once; Time and
// Position advance with Rate; PositionChanged is raised; at the end IsPlaying turns false. Duration is read with TagLib;
// a file that is missing or cannot be read plays nothing, as VLC does.
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Vlc.DotNet.Core;
using Vlc.DotNet.Core.Medias;

namespace Vlc.DotNet.Core
{
    public delegate void VlcEventHandler<TSender, TData>(TSender sender, VlcEventArgs<TData> e);

    public class VlcEventArgs<T> : EventArgs
    {
        public VlcEventArgs(T data) { Data = data; }
        public T Data { get; private set; }
    }

    public class VlcAudioProperties
    {
        /// <summary>
        /// Volume is only stored in this stub; in Vlc.DotNet it sets the volume of VLC's audio
        /// output.
        /// </summary>
        public int Volume { get; set; }
    }
}

namespace Vlc.DotNet.Core.Medias
{
    public abstract class MediaBase
    {
        internal string FilePath;
        private TimeSpan? duration;

        public TimeSpan Duration
        {
            get
            {
                if (duration == null)
                {
                    try { using (TagLib.File f = TagLib.File.Create(FilePath)) duration = f.Properties.Duration; }
                    catch (Exception) { duration = TimeSpan.Zero; }
                }
                return duration.Value;
            }
        }
    }

    public class PathMedia : MediaBase
    {
        public PathMedia(string path) { FilePath = path; }
    }
}

namespace Vlc.DotNet.Forms
{
    public class VlcControl : Control
    {
        private readonly Stopwatch clock = new Stopwatch();
        private readonly Timer ticker = new Timer { Interval = 100 };
        private TimeSpan offset;
        private float rate;
        private bool started;

        public VlcControl()
        {
            AudioProperties = new VlcAudioProperties();
            ticker.Tick += (s, e) =>
            {
                if (!IsPlaying) ticker.Stop();
                if (PositionChanged != null && started) PositionChanged(this, new VlcEventArgs<float>(Position));
            };
        }

        public event VlcEventHandler<VlcControl, float> PositionChanged;

        public MediaBase Media { get; private set; }
        public VlcAudioProperties AudioProperties { get; private set; }

        // VLC plays a rate it cannot use (the designers' 0) at normal speed.
        public float Rate
        {
            get { return rate; }
            set { offset = Elapsed; if (clock.IsRunning) clock.Restart(); rate = value; }
        }

        public bool IsPlaying { get { return started && clock.IsRunning && Elapsed < Media.Duration; } }
        public bool IsPaused { get { return started && !clock.IsRunning; } }

        public TimeSpan Time
        {
            get { return Elapsed; }
            set
            {
                if (!started) return;
                offset = value < TimeSpan.Zero ? TimeSpan.Zero : value > Media.Duration ? Media.Duration : value;
                if (clock.IsRunning) clock.Restart();
            }
        }

        public float Position
        {
            get { return started ? (float)(Elapsed.TotalMilliseconds / Media.Duration.TotalMilliseconds) : 0f; }
            set { if (started) Time = TimeSpan.FromMilliseconds(Media.Duration.TotalMilliseconds * value); }
        }

        private TimeSpan Elapsed
        {
            get
            {
                if (!started) return TimeSpan.Zero;
                TimeSpan t = offset + TimeSpan.FromTicks((long)(clock.Elapsed.Ticks * (rate > 0 ? rate : 1f)));
                return t > Media.Duration ? Media.Duration : t;
            }
        }

        public void Play(MediaBase media)
        {
            Stop();
            Media = media;
            Play();
        }

        public void Play()
        {
            if (IsPaused && Elapsed < Media.Duration) { clock.Start(); ticker.Start(); return; }
            Stop();
            if (Media == null || Media.Duration <= TimeSpan.Zero) return;
            started = true;
            clock.Restart();
            ticker.Start();
        }

        public void Pause()
        {
            if (IsPlaying) { offset = Elapsed; clock.Reset(); ticker.Stop(); }
            else if (IsPaused) Play();
        }

        public void Stop()
        {
            started = false;
            offset = TimeSpan.Zero;
            clock.Reset();
            ticker.Stop();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { Stop(); ticker.Dispose(); }
            base.Dispose(disposing);
        }
    }
}
