/*
 * Runs a simulated apply step on a background worker while a modal wait dialog shows its progress,
 * stepping from 0 to 100 by 10 with pauses and stopping early once the dialog's cancel flag is
 * set.
 */
using System.ComponentModel;
using System.Threading;
using System.Windows;

namespace ProjectorNetworkSetupSoftware
{
	/// <summary>
	/// Interaction logic for MainWindow.xaml
	/// </summary>
	public partial class MainWindow : Window
	{
		public MainWindow()
		{
			InitializeComponent();
		}
		void OnApply(object sender, RoutedEventArgs e)
		{
			WaitDlg dlg = new WaitDlg("Applying...");
			dlg.Owner = this;
			BackgroundWorker worker = new BackgroundWorker();
			worker.WorkerReportsProgress = true;
			worker.DoWork += (s, a) =>
			{
				for ( int i = 0; i <= 100 && !dlg.cancel; i += 10 )
				{
					worker.ReportProgress(i);
					Thread.Sleep(200);
				}
			};
			worker.ProgressChanged += (s, a) => dlg.SetValue(a.ProgressPercentage);
			worker.RunWorkerCompleted += (s, a) =>
			{
				if ( dlg.IsVisible )
				{
					dlg.SetValue(101);
				}
			};
			worker.RunWorkerAsync();
			// ShowDialog blocks until the dialog closes, so the worker must be started first; its
			// progress and completion handlers run back on the UI thread.
			dlg.ShowDialog();
		}
	}
}
