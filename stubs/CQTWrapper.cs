// Stand-in for the QuickTime player wrapper: silent; a track "plays" for its length as a
// 128 kbit/s stream and then reports that it ended.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace was.qtwrapper
{
    public delegate void TrackPlayCompleteEventHandler(object sender, bool status);

    public class CQTWrapper
    {
        public event TrackPlayCompleteEventHandler OnTrackCompleteEvent;

        private Queue<string> _playList = new Queue<string>();
        private Timer _timer;
        private object _track;
        private bool _isPlaying;

        public bool QTInstalled
        {
            get { return true; }
        }

        public int Volume { get; set; }

        public bool IsPlaying
        {
            get { return _isPlaying; }
        }

        public void AddTrackToPlayList(string file)
        {
            _playList.Enqueue(file);
        }

        public void ClearPlayList()
        {
            _playList.Clear();
        }

        public void SkipNext()
        {
            Stop();

            if (_playList.Count == 0)
                return;

            long ms = new FileInfo(_playList.Dequeue()).Length * 8 * 1000 / 128000;
            _track = new object();
            _isPlaying = true;
            _timer = new Timer(_trackEnded, _track, ms, Timeout.Infinite);
        }

        public void Stop()
        {
            _track = null;
            _isPlaying = false;

            if (_timer != null)
                _timer.Dispose();
            _timer = null;
        }

        private void _trackEnded(object track)
        {
            // A track stopped meanwhile is no longer the current one and raises nothing.
            if (track != _track)
                return;

            _isPlaying = false;

            if (OnTrackCompleteEvent != null)
                OnTrackCompleteEvent(this, true);
        }
    }
}
