using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using Android.App;
using Com.Example.Torranix.Evolib2018;

namespace RobotLib.Example {

	/// <summary>
	/// Drives the robot at the given address as an app would: connects, sends a dance, a mode
	/// switch and a two-step program, reads the firmware version and the status, then disconnects.
	/// </summary>
	static class Program {

		static readonly TimeSpan Timeout = TimeSpan.FromSeconds (10);

		static string Text (Android.Bluetooth.BluetoothGattCharacteristic characteristic)
		{
			return Encoding.ASCII.GetString (characteristic.GetValue ());
		}

		static int Main (string[] args)
		{
			if (args.Length != 1) {
				Console.Error.WriteLine ("usage: dotnet run --project example -- ROBOT_ADDRESS   (such as 00:11:22:AA:BB:CC)");
				return 2;
			}

			var robot = new BluetoothLeClass (Application.Context);
			// Done once the program has started running and both reads have answered.
			var answers = new CountdownEvent (3);
			var disconnected = new ManualResetEventSlim ();

			robot.ConnectEvent += (sender, e) => Console.WriteLine ("connected to " + args [0]);
			robot.ServiceDiscover += (sender, e) => {
				Console.WriteLine ("services discovered: " + robot.SupportedGattServices.Count);
				robot.GetWriteCharacteristic ();
				robot.DoDancingAction (2);
				robot.ModeSwitch ();
				robot.DoProgramingActionNew (new List<string> { "F", "L" }, new [] { 1, 1 });
				robot.ReadVersion ();
				robot.ReadData ();
			};
			robot.CharacteristicChanged += (sender, e) => {
				string status = Text (e.P1);
				Console.WriteLine ("robot status: " + status);
				if (status.StartsWith ("last=R "))
					answers.Signal ();
			};
			robot.CharacteristicRead += (sender, e) => {
				Console.WriteLine ("read: " + Text (e.P1));
				answers.Signal ();
			};
			robot.DisconnectEvent += (sender, e) => {
				Console.WriteLine ("disconnected (status " + e.P1 + ", state " + e.P2 + ")");
				disconnected.Set ();
			};

			try {
				robot.Initialize ();
				robot.Connect (args [0]);
			} catch (Exception e) {
				Console.Error.WriteLine ("error: " + e.Message);
				return 1;
			}
			if (!answers.Wait (Timeout)) {
				Console.Error.WriteLine ("error: the robot did not answer in time");
				return 1;
			}
			robot.Disconnect ();
			disconnected.Wait (Timeout);
			robot.Close ();
			return 0;
		}
	}
}
