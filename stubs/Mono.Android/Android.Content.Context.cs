// Stand-in for Android.Content.Context of .NET for Android's Mono.Android.dll.
using System;
using Android.Runtime;

namespace Android.Content {

	[global::Android.Runtime.Register ("android/content/Context", DoNotGenerateAcw=true)]
	public class Context : global::Java.Lang.Object {

		public Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
