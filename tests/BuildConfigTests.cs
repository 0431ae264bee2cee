/*
 * Checks that constructing BuildConfig creates a Java object of the expected class.
 */
using System;
using Android.Runtime;
using Com.Example.Torranix.Evolib2018;
using Xunit;

namespace RobotLib.Tests {

	public class BuildConfigTests {

		[Fact]
		public void NewBuildConfigIsALiveJavaObject ()
		{
			var config = new BuildConfig ();

			// A zero handle would mean that no Java object was created.
			Assert.NotEqual (IntPtr.Zero, config.Handle);
			Assert.Equal ("com.example.torranix.evolib2018.BuildConfig", JNIEnv.GetClassNameFromInstance (config.Handle));
		}
	}
}
