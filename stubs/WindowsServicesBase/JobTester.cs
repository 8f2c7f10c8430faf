// Stands in for the platform common library's test window: a small form whose Start and Stop
// buttons run a job by hand.
using System;
using System.Windows.Forms;

namespace Fenlalio.CommonLibrary.WindowsServicesBase.Tester
{
    public class JobTester : Form
    {
        private readonly DebugableJob.DebugableJob job;
        private readonly Button startButton = new Button { Text = "Start", Left = 20, Top = 20 };
        private readonly Button stopButton = new Button { Text = "Stop", Left = 120, Top = 20, Enabled = false };
        private readonly Label stateLabel = new Label { Text = "Stopped", Left = 20, Top = 60, Width = 250 };

        public JobTester(DebugableJob.DebugableJob job)
        {
            this.job = job;
            Text = job.ServiceName;
            Width = 320;
            Height = 140;
            startButton.Click += (sender, e) => Run(true);
            stopButton.Click += (sender, e) => Run(false);
            Controls.AddRange(new Control[] { startButton, stopButton, stateLabel });
            FormClosing += (sender, e) => { if (stopButton.Enabled) job.StopJob(); };
        }

        private void Run(bool start)
        {
            if (start) job.StartJob(); else job.StopJob();
            startButton.Enabled = !start;
            stopButton.Enabled = start;
            stateLabel.Text = (start ? "Started " : "Stopped ") + DateTime.Now.ToString("T");
        }
    }
}
