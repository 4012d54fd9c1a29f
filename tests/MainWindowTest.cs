/*
 * Runs MainWindow inside the GTK main loop, where one-shot timers inspect or poke the window so
 * the loop can end.
 */
using Gtk;
using LabActivity;
using NUnit.Framework;

[TestFixture]
public class MainWindowTest
{
	[Test]
	public void MainOpensLabAndQuitEndsIt ()
	{
		string title = null, text = null;
		GLib.Timeout.Add (100, delegate {
			foreach (Window w in Window.ListToplevels ()) {
				if (!(w is MainWindow))
					continue;
				Widget[] parts = ((Box) w.Child).Children;
				title = w.Title;
				text = ((Label) parts[0]).Text;
				((Button) parts[1]).Click ();
			}
			return false;
		});
		// The last flag lacks a value, so activityId should come back empty.
		MainWindow.Main (new string[] { "-sugarBundleId", "B", "-sugarActivityId" });
		Assert.AreEqual ("Lab", title);
		Assert.AreEqual ("Hello Lab Activity", text);
		Assert.AreEqual ("B", MainWindow.bundleId);
		Assert.AreEqual ("", MainWindow.activityId);
	}

	[Test]
	public void CloseEndsLoopAndKeepsWindow ()
	{
		Application.Init ();
		MainWindow w = new MainWindow ("A", "B");
		bool handled = false;
		GLib.Timeout.Add (100, delegate {
			// True means the delete was handled, leaving the window for the test to destroy.
			handled = w.ProcessEvent (Gdk.EventHelper.New (Gdk.EventType.Delete));
			return false;
		});
		Application.Run ();
		w.Destroy ();
		Assert.IsTrue (handled);
	}
}
