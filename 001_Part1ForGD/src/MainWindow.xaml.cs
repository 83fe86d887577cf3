using System.Windows;
using System.Windows.Controls;

namespace Part1ForGD
{
	/// <summary>
	/// Interaction logic for MainWindow.xaml
	/// </summary>
	public partial class MainWindow : System.Windows.Window
	{
		/// <summary>
		/// Startup never creates this window; it only shows a message box.
		/// </summary>
		public MainWindow()
		{
			this.InitializeComponent();
		}
	}
}
