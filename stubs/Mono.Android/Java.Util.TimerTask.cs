// Stand-in for Java.Util.TimerTask of .NET for Android's Mono.Android.dll: the binding of
// java.util.TimerTask, with the members RobotLib uses.
using System;
using Android.Runtime;

namespace Java.Util {

	[global::Android.Runtime.Register ("java/util/TimerTask", DoNotGenerateAcw=true)]
	public abstract class TimerTask : global::Java.Lang.Object {

		protected TimerTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public abstract void Run ();
	}
}
