// Part of the Mono.Android stand-in: the registry of managed peers, so that one Java object has one
// managed wrapper. Java objects are compared with IsSameObject, in buckets of their identity hash.
using System;
using System.Collections.Generic;

namespace Android.Runtime {

	static unsafe class Peers {

		/// <summary>
		/// Each entry holds the peer's global reference and the peer: strongly for a Java-callable
		/// type (Java holds it, so it must stay), else through a WeakReference.
		/// </summary>
		static readonly Dictionary<int, List<(IntPtr Handle, object Peer)>> buckets = new Dictionary<int, List<(IntPtr, object)>> ();

		static int IdentityHash (IntPtr handle)
		{
			JValue arg = new JValue (handle);
			return JNIEnv.CallStaticIntMethod (JNIEnv.ClassRef ("java/lang/System"),
					JNIEnv.StaticMethodRef ("java/lang/System", "identityHashCode", "(Ljava/lang/Object;)I"), &arg);
		}

		internal static void Add (IJavaObject peer, bool strong)
		{
			int hash = IdentityHash (peer.Handle);
			lock (buckets) {
				if (!buckets.TryGetValue (hash, out var bucket))
					buckets.Add (hash, bucket = new List<(IntPtr, object)> ());
				bucket.Add ((peer.Handle, strong ? peer : new WeakReference (peer)));
			}
		}

		internal static void Remove (IJavaObject peer)
		{
			int hash = IdentityHash (peer.Handle);
			lock (buckets) {
				if (buckets.TryGetValue (hash, out var bucket))
					bucket.RemoveAll (entry => entry.Handle == peer.Handle);
			}
		}

		/// <summary>
		/// The live peer of the Java object that is of type, or null. Entries whose peer was
		/// collected are dropped, with their global reference.
		/// </summary>
		internal static object Find (IntPtr handle, Type type)
		{
			int hash = IdentityHash (handle);
			lock (buckets) {
				if (!buckets.TryGetValue (hash, out var bucket))
					return null;
				for (int i = bucket.Count - 1; i >= 0; i--) {
					object peer = bucket [i].Peer is WeakReference weak ? weak.Target : bucket [i].Peer;
					if (peer == null) {
						JNIEnv.DeleteGlobalRef (bucket [i].Handle);
						bucket.RemoveAt (i);
					} else if (type.IsInstanceOfType (peer) && JNIEnv.IsSameObject (bucket [i].Handle, handle))
						return peer;
				}
				return null;
			}
		}
	}
}
