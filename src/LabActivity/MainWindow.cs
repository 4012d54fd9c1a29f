/*
 * Starts a Sugar activity window: Main reads activity and bundle ids from the command line into
 * static fields, then initializes Gtk, builds the window and runs the main loop until closing the
 * window or pressing Quit stops it.
 */
using System;
using System.Collections;
using Gtk;
using Sugar;

namespace LabActivity
{
	public class MainWindow : Sugar.Window
	{
		public static string activityId = "";
		public static string bundleId = "";
		
		public MainWindow (String activityId, String bundleId) : base ("Lab", activityId, bundleId)
		{
			this.SetDefaultSize (400, 400);
			this.Maximize ();
			this.DeleteEvent += new DeleteEventHandler (OnMainWindowDelete);

			VBox vbox = new VBox ();
			vbox.BorderWidth = 8;

			Label lab = new Label ("Hello Lab Activity");
			vbox.Add (lab);
			
			Button btn = new Button ();
			btn.Label = "Quit";
			btn.Clicked += new EventHandler(OnClick);
			vbox.Add (btn);
			
			this.Add (vbox);
			ShowAll ();
		}

		void OnMainWindowDelete (object sender, DeleteEventArgs a)
		{
			Application.Quit ();
			// Setting RetVal marks the delete event handled, so Gtk does not destroy the window.
			a.RetVal = true;
		}	
		
		void OnClick (object sender, EventArgs a)
		{
			Application.Quit ();
		}

		public static void Main (string[] args)
		{
			Console.Out.WriteLine ("Lab Activity for OLPC");

			if (args.Length > 0)
			{
				IEnumerator i = args.GetEnumerator ();

				while (i.MoveNext ())
				{
					// A flag given as the last argument leaves its id empty and ends the scan.
					if (i.Current.ToString ().Equals ("-sugarActivityId"))
						if (i.MoveNext ())
							activityId = i.Current.ToString ();
						else
							break;

					if (i.Current.ToString ().Equals ("-sugarBundleId"))
						if (i.MoveNext ())
							bundleId = i.Current.ToString ();
				}
			}

			// Gtk must be initialized before any widget is created.
			Application.Init ();
			new MainWindow (activityId, bundleId);
			Application.Run ();			
		}		
	}
}
