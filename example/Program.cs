/*
 * Drives each stubbed vellaTo interop type once and writes what comes back to the console. Its
 * five sections cover events raised by a PBHost through an event provider, a keyed PBCollection, a
 * PBPrompter, a PBSimulation that is read step by step and then run, and a PBTrustApplication.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Interop.vellaTo;
using Interop.vellaTo.Stubs;

namespace Example
{
	/// <summary>
	/// Counts the Jog calls it gets and ignores the coordset, so the two-step simulation run below
	/// prints Jog 1 and Jog 2.
	/// </summary>
	internal sealed class PrintingCallback : IPBSimulationCallback
	{
		private int m_jogs;

		public void Jog (ncbMachineCoordset a_coordset)
		{
			Console.WriteLine ($"Jog {++m_jogs}");
		}
	}

	internal static class Program
	{
		private static void Main ()
		{
			Console.WriteLine ("== Events");
			PBHost host = new PBHost ();
			// The event provider type comes from the ComEventInterface attribute and is created
			// with the host as its only argument; the add_ calls then register handlers that the
			// host's Raise methods reach.
			ComEventInterfaceAttribute attribute = typeof (_IPBEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute> ();
			_IPBEvents_Event events = (_IPBEvents_Event) Activator.CreateInstance (attribute.EventProvider, host);
			// Kept in a variable so the same delegate can later be given to remove_OnMessage.
			_IPBEvents_OnMessageEventHandler onMessage = (code, text) => Console.WriteLine ($"OnMessage {code}: {text}");
			events.add_OnError ((code, text) => Console.WriteLine ($"OnError {code}: {text}"));
			events.add_OnMessage (onMessage);
			events.add_OnCompletedPartial (text => Console.WriteLine ($"OnCompletedPartial: {text}"));
			host.RaiseMessage (1, "post-processing started");
			host.RaiseMessage (2, "tool T1 loaded");
			host.RaiseError (10, "feed rate out of range");
			host.RaiseCompletedPartial ("operation 1");
			events.remove_OnMessage (onMessage);
			host.RaiseMessage (3, "not printed: no message handler");

			Console.WriteLine ("== Collections");
			IPBCollectionIface collection = new PBCollection ();
			collection.Add ("roughing", "Roughing 10 mm");
			collection.Add ("finishing", "Finishing 6 mm");
			foreach (object item in collection)
				Console.WriteLine ($"item: {item}");
			Console.WriteLine ($"by key finishing: {collection["finishing"]}");
			// An int index is a 1-based position here: 1 becomes list index 0, the first added
			// item, Roughing 10 mm, with key roughing.
			Console.WriteLine ($"by position 1: {collection[1]} (key {collection.get_Key (1)})");
			Console.WriteLine ($"GetItem through IPBCollectionIface: {collection.GetItem ("roughing")}");
			Console.WriteLine ($"GetItem through IPBCollectionVariant: {((IPBCollectionVariant) collection).GetItem (2)}");
			Console.WriteLine ($"Exists roughing: {collection.Exists ("roughing")}, Exists drilling: {collection.Exists ("drilling")}");
			collection.Remove ("roughing");
			Console.WriteLine ($"Count after removing roughing: {collection.Count}");

			Console.WriteLine ("== Prompter");
			IPBPrompter prompter = new PBPrompter ();
			bool next = true;
			prompter.AddGroup ("Output");
			prompter.AddParam ("file", "part.nc", "Output file");
			prompter.AddParam ("tolerance", 0.01, "Tolerance");
			// Show returns an object holding the parameter values in the order they were added,
			// here part.nc and 0.01; the cast lets string.Join list them.
			Console.WriteLine ($"Show: {string.Join (", ", (object[]) prompter.Show (ref next, "Settings", "Post"))}");

			Console.WriteLine ("== Simulation");
			// The first array names the axes, and each later array is one step's values in axis
			// order, so there are two steps: X 0, Y 0, Z 50, then X 10, Y 20, Z 5, and only step 1
			// reports is_final 1.
			PBSimulation simulation = new PBSimulation (new[] { "X", "Y", "Z" }, new[] { 0.0, 0.0, 50.0 }, new[] { 10.0, 20.0, 5.0 });
			IPBSimulationOutput output = simulation;
			string axes = null;
			output.GetOrderOfAxes (ref axes);
			Console.WriteLine ($"axes: {axes}");
			for (int step = 0; step < 2; step++)
				foreach (string axis in axes.Split (' '))
				{
					output.GetAxisValueByID (axis, step, out double value, out int isFinal);
					Console.WriteLine ($"step {step} {axis} = {value} (is_final {isFinal})");
				}
			simulation.Run (new PrintingCallback ());

			Console.WriteLine ("== Trust");
			IPBTrustApplication trust = new PBTrustApplication ("/var/lib/vellato/database", "/var/lib/vellato/samples");
			Console.WriteLine ($"PromptTrust part.pp: {trust.PromptTrust ("part.pp")}");
			Console.WriteLine ($"DatabaseFolder: {trust.DatabaseFolder ()}, SampleFolder: {trust.SampleFolder ()}");
			trust.ShowMessage ("Trust denied: the post-processor was not run.");
		}
	}
}
