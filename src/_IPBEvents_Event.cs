/*
 * Declares the three handler delegates and the add and remove methods for the _IPBEvents events.
 * The ComEventInterface attribute links this interface to _IPBEvents and to
 * _IPBEvents_EventProvider, the type that Program and the tests create over a PBHost.
 */
using System.Runtime.InteropServices;

namespace Interop.vellaTo
{
	public delegate void _IPBEvents_OnErrorEventHandler (int a_i_error_code, string a_bstr_description);

	public delegate void _IPBEvents_OnMessageEventHandler (int a_i_error_code, string a_bstr_description);

	public delegate void _IPBEvents_OnCompletedPartialEventHandler (string a_bstr_description);

	[ComEventInterface (typeof (_IPBEvents), typeof (_IPBEvents_EventProvider))]
	public interface _IPBEvents_Event
	{
		void add_OnError (_IPBEvents_OnErrorEventHandler h);

		void remove_OnError (_IPBEvents_OnErrorEventHandler h);

		void add_OnMessage (_IPBEvents_OnMessageEventHandler h);

		void remove_OnMessage (_IPBEvents_OnMessageEventHandler h);

		void add_OnCompletedPartial (_IPBEvents_OnCompletedPartialEventHandler h);

		void remove_OnCompletedPartial (_IPBEvents_OnCompletedPartialEventHandler h);
	}
}
