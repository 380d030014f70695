/*
 * Shows seconds left, counting down from 15, one per tick of the designer's 1000 ms timer, and
 * halts the timer at zero.
 */
using System;
using System.Windows.Forms;

namespace was.podundelete.countdown
{
    public partial class CountdownControl : UserControl
    {
        private int _seconds;

        public CountdownControl()
        {
            InitializeComponent();
        }

        public void Start()
        {
            // Every Start resets the count to 15, so calling it again while running begins afresh.
            _seconds = 15;
            labelSeconds.Text = _seconds.ToString();
            timerCountdown.Start();
        }

        public void Stop()
        {
            timerCountdown.Stop();
        }

        private void timerCountdown_Tick(object sender, EventArgs e)
        {
            _seconds--;
            labelSeconds.Text = _seconds.ToString();
            if (_seconds <= 0)
                timerCountdown.Stop();
        }
    }
}
