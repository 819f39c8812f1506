/*
 * Code-behind that loads the window's XAML-defined layout and closes the window from an OK button
 * click handler.
 */
using System.Windows;

namespace Connected.Agent.Pages.Payment.Controls
{
	#region SecurityCodeDetailWindow.xaml.cs

	public partial class SecurityCodeDetailWindow
	{
		#region Constructors
		public SecurityCodeDetailWindow()
		{
			// Loads the XAML-declared content and its event hookups before the window is shown.
			InitializeComponent();
		}
		#endregion

		private void buttonOk_Click(object sender, RoutedEventArgs e)
		{
			Close();
		}
	}

	#endregion
}
