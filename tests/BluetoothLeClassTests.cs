/*
 * Drives the BluetoothLeClass binding against simulated robots and checks what each robot reports
 * back. Handlers put each event into a BlockingCollection as it arrives, and the test thread takes
 * events in the order they were added. Connected sets a robot up in the order that later calls
 * need: Initialize, then Connect, then waiting for ServiceDiscover, then GetWriteCharacteristic.
 * Until reads status notifications, such as "last=D5 mode=0 dance=5 ...", up to the one a test is
 * waiting for.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Com.Example.Torranix.Evolib2018;
using Xunit;

namespace RobotLib.Tests {

	/// <summary>
	/// Drives simulated robots through the binding as an app does; each test has a robot of its
	/// own address, and waits for the robot's answers with a timeout.
	/// </summary>
	public class BluetoothLeClassTests {

		/// <summary>
		/// Every wait on an event uses this one limit, so a callback that never comes fails the
		/// test instead of hanging it.
		/// </summary>
		static readonly TimeSpan Timeout = TimeSpan.FromSeconds (10);

		static T Next<T> (BlockingCollection<T> events)
		{
			// TryTake blocks until a handler adds an item or the timeout passes, and the message
			// names the cause of the failure.
			Assert.True (events.TryTake (out T value, Timeout), "no event within the timeout");
			return value;
		}

		static string Text (Android.Bluetooth.BluetoothGattCharacteristic characteristic)
		{
			// Handlers call this at once, because a later write can replace the characteristic's
			// value.
			return Encoding.ASCII.GetString (characteristic.GetValue ());
		}

		/// <summary>
		/// Statuses the robot notified, until one that contains the text.
		/// </summary>
		static List<string> Until (BlockingCollection<string> statuses, string text)
		{
			// The loop takes at least one status, even if the first one already matches.
			var seen = new List<string> ();
			// The match is a substring, so callers end the text with a space: "last=D3" would also
			// match "last=D30", but "last=D3 " would not.
			do
				seen.Add (Next (statuses));
			while (!seen.Last ().Contains (text));
			return seen;
		}

		/// <summary>
		/// A robot connected, with its services discovered, its UART characteristic found and its
		/// notified statuses collected.
		/// </summary>
		static BluetoothLeClass Connected (string address, out BlockingCollection<string> statuses, BluetoothLeClass robot = null)
		{
			// A robot passed in, such as a Subclass or one whose handlers were removed earlier, is
			// used as it is.
			robot = robot ?? new BluetoothLeClass (Application.Context);
			var discovered = new BlockingCollection<bool> ();
			var changed = new BlockingCollection<string> ();
			// The handlers are attached before Connect, so a callback that comes early is not
			// missed.
			robot.ServiceDiscover += (sender, e) => discovered.Add (true);
			robot.CharacteristicChanged += (sender, e) => changed.Add (Text (e.P1));
			Assert.True (robot.Initialize ());
			Assert.True (robot.Connect (address));
			Next (discovered);
			robot.GetWriteCharacteristic ();
			statuses = changed;
			return robot;
		}

		[Fact]
		public void ConnectRaisesConnectThenServiceDiscoverWithTheRobotsServices ()
		{
			var robot = new BluetoothLeClass (Application.Context);
			var events = new BlockingCollection<string> ();
			robot.ConnectEvent += (sender, e) => events.Add ("connect");
			robot.ServiceDiscover += (sender, e) => events.Add ("discover");

			Assert.True (robot.Initialize ());
			Assert.True (robot.Connect ("00:11:22:AA:BB:01"));

			// Both events go into one collection, so this checks their order as well as their
			// arrival.
			Assert.Equal ("connect", Next (events));
			Assert.Equal ("discover", Next (events));
			Assert.Equal (2, robot.SupportedGattServices.Count);
		}

		[Fact]
		public void ConnectRefusesWhatItCannotUse ()
		{
			var robot = new BluetoothLeClass (Application.Context);
			// Without Initialize, Connect refuses even a well-formed address.
			Assert.False (robot.Connect ("00:11:22:AA:BB:02"));

			Assert.True (robot.Initialize ());
			Assert.False (robot.Connect (null));
			// A five-octet address makes the Java side throw, and the error reaches .NET with the
			// Java exception class in its message.
			var error = Assert.Throws<Exception> (() => robot.Connect ("00:11:22:aa:bb"));
			Assert.Contains ("java.lang.IllegalArgumentException", error.Message);
		}

		[Fact]
		public void WriteDataReachesTheRobot ()
		{
			var robot = Connected ("00:11:22:AA:BB:03", out var statuses);

			robot.WriteData (Encoding.ASCII.GetBytes ("D5"));

			// "D5" comes back as the last command and sets dance to 5.
			Assert.StartsWith ("last=D5 mode=0 dance=5 ", Next (statuses));
		}

		[Fact]
		public void QueuedCommandsReachTheRobotInOrderButNotRemovedOnes ()
		{
			var robot = Connected ("00:11:22:AA:BB:04", out var statuses);

			robot.Do_command (new [] { "D1", "M", "D9", "D2" });
			// D9 is removed after it was queued but before it was sent, so only D1, M and D2 may
			// arrive, in that order.
			robot.RemoveCmd ("D9");
			// A write sets the value of the characteristic that a notification's handler then
			// reads, so SendData sends its packet between two of the timer's, not beside one.
			var seen = new List<string> { Next (statuses) };
			robot.SendData ();

			seen.AddRange (Until (statuses, "last=D2 "));
			// Only the first word of each status is compared; "last=D1 mode=0 ..." gives
			// "last=D1".
			Assert.Equal (new [] { "last=D1", "last=M", "last=D2" }, seen.Select (status => status.Split (' ') [0]));
		}

		[Fact]
		public void StringToAsciiGivesTheCodeOfTheFirstCharacter ()
		{
			// The result is the character's ASCII code: 65 for "A".
			Assert.Equal (65, new BluetoothLeClass (Application.Context).StringToAscii ("A"));
		}

		[Fact]
		public void DanceAndModeSwitchReachTheRobot ()
		{
			var robot = Connected ("00:11:22:AA:BB:05", out var statuses);

			robot.DoDancingAction (3);
			robot.ModeSwitch ();

			// D3 sets dance to 3, and each ModeSwitch sends M and switches the mode between 1 and
			// 0.
			Assert.Contains ("dance=3", Until (statuses, "last=D3 ").Last ());
			Assert.Contains ("mode=1", Until (statuses, "last=M ").Last ());
			robot.ModeSwitch ();
			Assert.Contains ("mode=0", Until (statuses, "last=M ").Last ());
		}

		[Fact]
		public void ProgramsRunAndProgramStopClearsThem ()
		{
			var robot = Connected ("00:11:22:AA:BB:06", out var statuses);

			robot.DoProgramingActionNew (new List<string> { "F", "B" }, new [] { 2, 1 });
			// The counts 2 and 1 add up to steps=3, and R marks that the program has started.
			Assert.EndsWith ("steps=3 running=1", Until (statuses, "last=R ").Last ());

			robot.ProgramStop ();
			// ProgramStop sends S, which clears both the steps and the running flag.
			Assert.EndsWith ("steps=0 running=0", Until (statuses, "last=S ").Last ());

			var blocks = new List<string[][]> { new [] { new [] { "F", "1" }, new [] { "L", "2" } } };
			robot.DoProgramingAction (blocks, new [] { 2 });
			var seen = Until (statuses, "last=R ");
			// A status starting "last=PL2 " is expected twice, and steps=4 is expected for two
			// commands with the count 2.
			Assert.Equal (2, seen.Count (status => status.StartsWith ("last=PL2 ")));
			Assert.EndsWith ("steps=4 running=1", seen.Last ());
		}

		[Fact]
		public void ReadsRaiseCharacteristicRead ()
		{
			var robot = Connected ("00:11:22:AA:BB:07", out _);
			var reads = new BlockingCollection<CharacteristicReadEvent> ();
			// The text is copied inside the handler, while the value is still the one that was
			// read.
			robot.CharacteristicRead += (sender, e) => reads.Add (new CharacteristicReadEvent (e.P1, Text (e.P1)));

			robot.ReadData ();
			// A fresh robot reports an empty last command and zeros.
			Assert.Equal ("last= mode=0 dance=0 steps=0 running=0", Next (reads).Text);

			robot.ReadVersion ();
			var version = Next (reads);
			Assert.Equal ("1.0", version.Text);

			// The characteristic that an earlier event handed out can be passed back in and read
			// again.
			robot.ReadCharacteristic (version.Characteristic);
			Assert.Equal ("1.0", Next (reads).Text);
		}

		record CharacteristicReadEvent (Android.Bluetooth.BluetoothGattCharacteristic Characteristic, string Text);

		[Fact]
		public void DisconnectRaisesDisconnectEventAndCloseReleasesTheConnection ()
		{
			var robot = Connected ("00:11:22:AA:BB:08", out _);
			var disconnects = new BlockingCollection<BluetoothLeClass.DisconnectEventArgs> ();
			robot.DisconnectEvent += (sender, e) => disconnects.Add (e);

			robot.Disconnect ();
			var disconnect = Next (disconnects);
			// This robot reports 0 for both P1 and P2.
			Assert.Equal (0, disconnect.P1);
			Assert.Equal (0, disconnect.P2);

			// A disconnected robot gets no packet; Connect takes the same connection up again.
			var services = new BlockingCollection<int> ();
			var reads = new BlockingCollection<string> ();
			robot.ServiceDiscover += (sender, e) => services.Add (robot.SupportedGattServices?.Count ?? 0);
			robot.CharacteristicRead += (sender, e) => reads.Add (Text (e.P1));
			// D7 is written while the robot is disconnected; the empty "last=" read after
			// reconnecting shows that it never arrived.
			robot.WriteData (Encoding.ASCII.GetBytes ("D7"));
			Assert.True (robot.Connect ("00:11:22:AA:BB:08"));
			Assert.Equal (2, Next (services));
			robot.ReadData ();
			Assert.Equal ("last= mode=0 dance=0 steps=0 running=0", Next (reads));

			robot.Close ();
			// Close drops the services, so SupportedGattServices becomes null.
			Assert.Null (robot.SupportedGattServices);

			// After Close, a new connection's services are there when ServiceDiscover comes, even
			// where its callbacks run before Connect has returned; that happens now and then, so
			// the reconnection is repeated.
			for (int i = 0; i < 30; i++) {
				Assert.True (robot.Connect ("00:11:22:AA:BB:08"));
				// The handler counts the services at the moment ServiceDiscover is raised, so 2
				// shows that they were already set by then.
				Assert.Equal (2, Next (services));
				robot.Close ();
			}
		}

		[Fact]
		public void NoEventArrivesAfterItsLastHandlerIsRemoved ()
		{
			var robot = new BluetoothLeClass (Application.Context);
			int connects = 0, reads = 0;
			EventHandler<BluetoothLeClass.ConnectEventArgs> onConnect = (sender, e) => connects++;
			EventHandler<BluetoothLeClass.CharacteristicReadEventArgs> onRead = (sender, e) => reads++;
			// Adding and then removing the only handler leaves the event with no handler.
			robot.ConnectEvent += onConnect;
			robot.ConnectEvent -= onConnect;
			robot.CharacteristicRead += onRead;
			robot.CharacteristicRead -= onRead;

			// Callbacks come in order: onConnect before onServiceDiscover, and the read's answer
			// before the write's notification, which still arrives while CharacteristicChanged has
			// a handler.
			Connected ("00:11:22:AA:BB:09", out var statuses, robot);
			robot.ReadData ();
			robot.WriteData (Encoding.ASCII.GetBytes ("M"));
			// Callbacks come in order, so once this notification arrives, any connect or read
			// event would already have run and changed the counters.
			Next (statuses);

			Assert.Equal (0, connects);
			Assert.Equal (0, reads);
		}

		/// <summary>
		/// This subclass has no members of its own; it checks that the Java methods are reached
		/// through a derived type.
		/// </summary>
		class Subclass : BluetoothLeClass {

			public Subclass (Context context) : base (context)
			{
			}
		}

		[Fact]
		public void ASubclassReachesTheJavaMethods ()
		{
			var robot = Connected ("00:11:22:AA:BB:10", out var statuses, new Subclass (Application.Context));

			Assert.Equal (2, robot.SupportedGattServices.Count);
			Assert.Equal (66, robot.StringToAscii ("B"));
			robot.DoDancingAction (4);
			Assert.Contains ("dance=4", Until (statuses, "last=D4 ").Last ());
		}
	}
}
