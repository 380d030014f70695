namespace was.podundelete.countdown
{
    partial class CountdownControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelSeconds = new System.Windows.Forms.Label();
            this.timerCountdown = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // labelSeconds
            // 
            this.labelSeconds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSeconds.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelSeconds.Name = "labelSeconds";
            this.labelSeconds.Text = "15";
            this.labelSeconds.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timerCountdown
            // 
            this.timerCountdown.Interval = 1000;
            this.timerCountdown.Tick += new System.EventHandler(this.timerCountdown_Tick);
            // 
            // CountdownControl
            // 
            this.Controls.Add(this.labelSeconds);
            this.Name = "CountdownControl";
            this.Size = new System.Drawing.Size(32, 23);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelSeconds;
        private System.Windows.Forms.Timer timerCountdown;
    }
}
