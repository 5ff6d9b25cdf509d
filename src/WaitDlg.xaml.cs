/*
 * Shows a 0 to 100 progress bar; callers drive it through SetValue and poll cancel, which the
 * Cancel button sets.
 */
using System.Windows;

namespace ProjectorNetworkSetupSoftware
{
	/// <summary>
	/// Interaction logic for WaitDlg.xaml
	/// </summary>
	public partial class WaitDlg : Window
	{
		public bool cancel;
		public WaitDlg(string title)
		{
			InitializeComponent();

			WaitDlg_Title.Content = title;
			ProgressBar_Apply.Value = 0;
			ProgressBar_Apply.Minimum = 0;
			ProgressBar_Apply.Maximum = 100;
		}
		public void SetValue(int value)
		{
			// Any value above 100 closes the dialog.
			if ( value > 100 )
			{
				Close();
			}
			// Passing -1 disables Cancel; the bar then clamps the value up to its minimum of 0.
			if ( value == -1 )
			{
				Button_Cancel.IsEnabled = false;
			}
			ProgressBar_Apply.Value = value;
		}
		void OnCancel(object sender, RoutedEventArgs e)
		{
			Close();
			cancel = true;
		}
	}
}
