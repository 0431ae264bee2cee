// Stand-in for Java.Interop.EventHelper of .NET for Android's Mono.Android.dll: turns a Java
// listener slot into a C# event, with one implementor shared by all handlers of the slot.
using System;

namespace Java.Interop {

	public static class EventHelper {

		/// <summary>
		/// The first handler creates the implementor and sets it as the Java listener; every handler
		/// is then added to it.
		/// </summary>
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor,
				Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : global::Java.Lang.Object, TInterface
		{
			TImplementor current = implementor?.Target as TImplementor;
			if (current == null) {
				current = creator ();
				implementor = new WeakReference (current, true);
				setListener (current);
			}
			add (current);
		}

		/// <summary>
		/// Removes the handler; once empty says no handler is left, the Java listener is unset.
		/// </summary>
		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor,
				Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : global::Java.Lang.Object, TInterface
		{
			TImplementor current = implementor?.Target as TImplementor;
			if (current == null)
				return;
			remove (current);
			if (empty (current)) {
				unsetListener (current);
				implementor = null;
			}
		}
	}
}
