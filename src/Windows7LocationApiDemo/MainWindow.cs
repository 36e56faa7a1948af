/*
 * Shows the device's latitude, longitude and location status in a WPF window. The constructor
 * wires a high-accuracy watcher's events and then starts it, and closing the window stops it.
 */
using System.Windows;
using System.Device.Location;

namespace Windows7LocationApiDemo
{
	public partial class MainWindow : Window 
	{
		GeoCoordinateWatcher geoWatcher = new GeoCoordinateWatcher(GeoPositionAccuracy.High);

		public MainWindow()
		{
			InitializeComponent();
			
			geoWatcher.MovementThreshold = 10; // meters
			geoWatcher.StatusChanged += geoWatcher_StatusChanged;
			geoWatcher.PositionChanged += geoWatcher_PositionChanged;
			geoWatcher.Start();
		}
		
		void Window_Closed(object sender, System.EventArgs e)
		{
			geoWatcher.Stop();
		}

		void geoWatcher_PositionChanged(object sender, GeoPositionChangedEventArgs<GeoCoordinate> e)
		{
			// Format sections are positive;negative;zero, and the negative section drops the minus
			// sign, so -33.8688 prints "S 33.86880" and exactly zero prints "-".
			lblLatitude.Content = e.Position.Location.Latitude.ToString("\\N 0.00000;\\S 0.00000;\\-");
			lblLongitude.Content = e.Position.Location.Longitude.ToString("\\E 0.00000;\\W 0.00000;\\-");
		}

		void geoWatcher_StatusChanged(object sender, GeoPositionStatusChangedEventArgs e)
		{
			lblStatus.Content = e.Status.ToString();
		}
	}
}
