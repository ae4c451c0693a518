/*
 * Receives _IPBEvents callbacks from COM and forwards each one to the single .NET delegate set for
 * that event, ignoring any event whose delegate is null.
 */
using System.Runtime.InteropServices;

namespace Interop.vellaTo
{
	/// <summary>
	/// ClassInterfaceType.None keeps COM from seeing any class interface beyond the implemented
	/// _IPBEvents.
	/// </summary>
	[ClassInterface (ClassInterfaceType.None), TypeLibType (TypeLibTypeFlags.FHidden)]
	public sealed class _IPBEvents_SinkHelper : _IPBEvents
	{
		public _IPBEvents_OnErrorEventHandler m_OnErrorDelegate;
		public _IPBEvents_OnMessageEventHandler m_OnMessageDelegate;
		public _IPBEvents_OnCompletedPartialEventHandler m_OnCompletedPartialDelegate;
		/// <summary>
		/// Holds the cookie returned by Advise, so the provider can later Unadvise exactly this
		/// sink.
		/// </summary>
		public int m_dwCookie;

		public void OnError (int a_i_error_code, string a_bstr_description)
		{
			if (m_OnErrorDelegate != null)
				m_OnErrorDelegate (a_i_error_code, a_bstr_description);
		}

		public void OnMessage (int a_i_error_code, string a_bstr_description)
		{
			if (m_OnMessageDelegate != null)
				m_OnMessageDelegate (a_i_error_code, a_bstr_description);
		}

		public void OnCompletedPartial (string a_bstr_description)
		{
			if (m_OnCompletedPartialDelegate != null)
				m_OnCompletedPartialDelegate (a_bstr_description);
		}
		
		internal _IPBEvents_SinkHelper ()
		{
			m_dwCookie = 0;
			m_OnErrorDelegate = null;
			m_OnMessageDelegate = null;
			m_OnCompletedPartialDelegate = null;
		}
	}
}
