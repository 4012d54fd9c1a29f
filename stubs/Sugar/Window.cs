// Stand-in for the Sugar library's window, which no registry here serves:
// it hands the activity and bundle ids to the Sugar shell as X properties.
using System.Text;

namespace Sugar
{
	public class Window : Gtk.Window
	{
		public Window (string title, string activityId, string bundleId) : base (title)
		{
			Realized += delegate {
				SetProperty ("_SUGAR_ACTIVITY_ID", activityId);
				SetProperty ("_SUGAR_BUNDLE_ID", bundleId);
			};
		}

		void SetProperty (string name, string value)
		{
			byte[] data = Encoding.UTF8.GetBytes (value);
			Gdk.Property.Change (GdkWindow, Gdk.Atom.Intern (name, false), Gdk.Atom.Intern ("STRING", false), 8, Gdk.PropMode.Replace, data, data.Length);
		}
	}
}
