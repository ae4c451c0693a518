// Stand-in for the vellaTo host's COM server, which runs only on Windows: the connection
// point of its _IPBEvents, and three methods that raise those events on the sinks advised.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Interop.vellaTo.Stubs
{
	public sealed class PBHost : IConnectionPointContainer, IConnectionPoint
	{
		private readonly Dictionary<int, object> m_sinks = new Dictionary<int, object> ();
		private int m_lastCookie;

		public void FindConnectionPoint (ref Guid riid, out IConnectionPoint ppCP)
		{
			if (riid != typeof (_IPBEvents).GUID)
				throw new COMException ("CONNECT_E_NOCONNECTION", unchecked ((int) 0x80040200));
			ppCP = this;
		}

		public void Advise (object pUnkSink, out int pdwConnection)
		{
			pdwConnection = ++m_lastCookie;
			// Keeps any sink unchecked, where a COM Advise gives CONNECT_E_CANNOTCONNECT for a
			// sink without _IPBEvents.
			m_sinks.Add (pdwConnection, pUnkSink);
		}

		public void Unadvise (int dwCookie)
		{
			// An unknown cookie is ignored here, where a COM Unadvise gives
			// CONNECT_E_NOCONNECTION.
			m_sinks.Remove (dwCookie);
		}

		public void RaiseError (int a_i_error_code, string a_bstr_description)
		{
			foreach (_IPBEvents sink in new List<object> (m_sinks.Values))
				sink.OnError (a_i_error_code, a_bstr_description);
		}

		public void RaiseMessage (int a_i_error_code, string a_bstr_description)
		{
			foreach (_IPBEvents sink in new List<object> (m_sinks.Values))
				sink.OnMessage (a_i_error_code, a_bstr_description);
		}

		public void RaiseCompletedPartial (string a_bstr_description)
		{
			foreach (_IPBEvents sink in new List<object> (m_sinks.Values))
				sink.OnCompletedPartial (a_bstr_description);
		}

		public void EnumConnectionPoints (out IEnumConnectionPoints ppEnum)
		{
			throw new NotImplementedException ();
		}

		public void GetConnectionInterface (out Guid pIID)
		{
			throw new NotImplementedException ();
		}

		public void GetConnectionPointContainer (out IConnectionPointContainer ppCPC)
		{
			throw new NotImplementedException ();
		}

		public void EnumConnections (out IEnumConnections ppEnum)
		{
			throw new NotImplementedException ();
		}
	}
}
