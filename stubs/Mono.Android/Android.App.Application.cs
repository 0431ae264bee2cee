// Stand-in for Android.App.Application of .NET for Android's Mono.Android.dll: how a caller gets
// the application's Context, here one android.content.Context of the platform stand-in.
using System;
using Android.Runtime;

namespace Android.App {

	public static class Application {

		static global::Android.Content.Context context;

		public static global::Android.Content.Context Context {
			get {
				if (context == null) {
					IntPtr kls = JNIEnv.ClassRef ("android/content/Context");
					IntPtr ctor = JNIEnv.MethodRef ("android/content/Context", "<init>", "()V");
					var created = new global::Android.Content.Context (JNIEnv.StartCreateInstance (kls, ctor), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (created.Handle, kls, ctor);
					context = created;
				}
				return context;
			}
		}
	}
}
