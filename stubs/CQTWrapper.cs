// Stand-in for the QuickTime player wrapper: silent; a track "plays" for its length as a
// 128 kbit/s stream and then reports that it ended, on the thread that plays it, as a player's events come.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace was.qtwrapper
{
    public delegate void TrackPlayCompleteEventHandler(object sender, bool status);

    public class CQTWrapper
    {
        public event TrackPlayCompleteEventHandler OnTrackCompleteEvent;

        private Queue<string> _playList = new Queue<string>();
        private Timer _timer;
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

            _timer = new Timer();
            _timer.Interval = (int)Math.Max(1, new FileInfo(_playList.Dequeue()).Length * 8 * 1000 / 128000);
            _timer.Tick += new EventHandler(_trackEnded);
            _isPlaying = true;
            _timer.Start();
        }

        public void Stop()
        {
            _isPlaying = false;

            if (_timer != null)
                _timer.Dispose();
            _timer = null;
        }

        private void _trackEnded(object sender, EventArgs e)
        {
            Stop();

            if (OnTrackCompleteEvent != null)
                OnTrackCompleteEvent(this, true);
        }
    }
}
