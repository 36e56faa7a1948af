/*
 * Declares the WPF application type; its constructor adds no setup.
 */
namespace Windows7LocationApiDemo
{
	public class App : System.Windows.Application
	{
		public App()
		{
		}
	}
}
