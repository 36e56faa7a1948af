namespace Windows7LocationApi
{
	public partial class App : System.Windows.Application
	{
	}
}
