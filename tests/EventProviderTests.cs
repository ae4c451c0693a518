/*
 * Checks that an event provider made over a PBHost passes each raised event only to that event's
 * handlers, stops calling a removed handler, and unadvises its sinks on Dispose. xUnit builds a
 * new instance for each test, so each test starts with a fresh host, log and provider.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using Interop.vellaTo.Stubs;
using Xunit;

namespace Interop.vellaTo.Tests
{
	public class EventProviderTests
	{
		private readonly PBHost m_host = new PBHost ();
		private readonly List<string> m_log = new List<string> ();
		private readonly _IPBEvents_Event m_events;

		public EventProviderTests ()
		{
			ComEventInterfaceAttribute attribute = typeof (_IPBEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute> ();
			// Built the same way as in Program.
			m_events = (_IPBEvents_Event) Activator.CreateInstance (attribute.EventProvider, m_host);
		}

		[Fact]
		public void EachEventReachesOnlyItsOwnHandler ()
		{
			m_events.add_OnError ((code, text) => m_log.Add ($"error {code} {text}"));
			m_events.add_OnMessage ((code, text) => m_log.Add ($"message {code} {text}"));
			m_events.add_OnCompletedPartial (text => m_log.Add ($"completed {text}"));

			m_host.RaiseError (7, "tool missing");
			m_host.RaiseMessage (3, "started");
			m_host.RaiseCompletedPartial ("part 1");

			// One entry per raise, in raise order; a handler called for another event would add an
			// extra entry.
			Assert.Equal (new[] { "error 7 tool missing", "message 3 started", "completed part 1" }, m_log);
		}

		[Fact]
		public void RemovingAHandlerStopsOnlyThatOne ()
		{
			_IPBEvents_OnMessageEventHandler first = (code, text) => m_log.Add ($"first {text}");
			m_events.add_OnMessage (first);
			m_events.add_OnMessage ((code, text) => m_log.Add ($"second {text}"));
			m_events.add_OnError ((code, text) => m_log.Add ($"error {text}"));

			m_events.remove_OnMessage (first);
			// This lambda is a new delegate that was never added, so the test expects its removal
			// to throw nothing and to leave the error handler in place.
			m_events.remove_OnError ((code, text) => m_log.Add ("never added"));
			m_host.RaiseMessage (1, "a");
			m_host.RaiseError (2, "b");

			Assert.Equal (new[] { "second a", "error b" }, m_log);
		}

		[Fact]
		public void DisposingUnadvisesEverySink ()
		{
			m_events.add_OnError ((code, text) => m_log.Add ($"error {text}"));
			m_events.add_OnMessage ((code, text) => m_log.Add ($"message {text}"));

			((IDisposable) m_events).Dispose ();
			// After Dispose neither raise may reach a handler, so the log must stay empty.
			m_host.RaiseError (1, "a");
			m_host.RaiseMessage (2, "b");

			Assert.Empty (m_log);
		}
	}
}
