/*
 * Looks up Gtk action groups by type or name; both overloads return null, the type overload
 * passing its full name.
 */
#pragma warning disable 1591

namespace Stetic
{
	internal class ActionGroups
	{
		public static Gtk.ActionGroup GetActionGroup (System.Type type)
		{
			return GetActionGroup (type.FullName);
		}
		
		public static Gtk.ActionGroup GetActionGroup (string name)
		{
			return null;
		}
		public ActionGroups ()
		{
		}
	}
}
#pragma warning restore 1591
