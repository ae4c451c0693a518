using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.vellaTo
{
	#region ENUMERATIONS

	#region POS rr status
	/// <summary>POS rr status enumeration.</summary>
	[Guid("4ef18eb8-99ae-43b9-ab0f-e26bccaa1cd0")]
	public enum PosRRStatus
	{
		/// <summary>POS_RRS_UNKNOWN = 0x00000000.</summary>
		POS_RRS_UNKNOWN = 0x00000000,
		/// <summary>POS_RRS_NONE = 0x00000001.</summary>
		POS_RRS_NONE = 0x00000001,
		/// <summary>POS_RRS_START = 0x00000002.</summary>
		POS_RRS_START = 0x00000002,
		/// <summary>POS_RRS_RETRACT = 0x00000003.</summary>
		POS_RRS_RETRACT = 0x00000003,
		/// <summary>POS_RRS_LINK = 0x00000004.</summary>
		POS_RRS_LINK = 0x00000004,
		/// <summary>POS_RRS_APPROACH = 0x00000005.</summary>
		POS_RRS_APPROACH = 0x00000005,
		/// <summary>POS_RRS_END = 0x00000006.</summary>
		POS_RRS_END = 0x00000006,
	}
	#endregion POS rr status

	#region PB trust prompt response
	/// <summary>PB trust prompt response enumeration.</summary>
	[Guid("03f3e244-f6ba-47be-b65b-f76aefbfee20")]
	public enum PBTrustPromptResponse
	{
		/// <summary>DENIED = 0.</summary>
		DENIED = 0,
		/// <summary>TRUST_FILE = 1.</summary>
		TRUST_FILE = 1,
	}
	#endregion PB trust prompt response

	#endregion ENUMERATIONS

	#region STRUCTURES

	#region Vector
	/// <summary>Vector structure.</summary>
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	[Guid("571e47be-b696-40c1-8366-6940e9faa8ad")]
	public struct Vector
	{
		/// <summary>
		/// Sequential layout keeps X, Y, Z in declaration order at offsets 0, 8 and 16, giving 24
		/// bytes with no padding under Pack = 8; reordering or adding fields changes the native
		/// layout.
		/// </summary>
		public double X;
		public double Y;
		public double Z;
	}
	#endregion Vector

	#endregion STRUCTURES

	#region InterfaceIPBSimulationOutput
	/// <summary>IPBSimulationOutput interface.</summary>
	[ComImport]
	[Guid("451bc599-2d11-48a0-a4e7-9bd58faeaa06")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IPBSimulationOutput
	{
		/// <summary>LinearTolerance Property getter.</summary>
		[DispId(0x00000001)]
		double LinearTolerance
		{
			// Members of a ComImport dual interface are bound early by their declaration order, so
			// this getter must stay first and no member may be reordered or inserted between
			// existing ones without breaking vtable calls.
			[DispId(0x00000001)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>Linearisation Property getter.</summary>
		[DispId(0x00000002)]
		bool Linearisation
		{
			// For COM interfaces a bool is marshalled as a 2-byte VARIANT_BOOL by default (true is
			// -1, false is 0), not as a 4-byte Win32 BOOL.
			[DispId(0x00000002)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>GetOrderOfAxes method.</summary>
		/// <param name="a_axes_names">[in,out][MarshalAs(UnmanagedType.BStr)] string& a_axes_names.</param>
		[DispId(0x00000003)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetOrderOfAxes([In, Out, MarshalAs(UnmanagedType.BStr)] ref string a_axes_names);

		/// <summary>GetAxisValueByID method.</summary>
		/// <param name="a_bstr_axis_name">[in][MarshalAs(UnmanagedType.BStr)] string a_bstr_axis_name.</param>
		/// <param name="a_iterate">[in] int a_iterate.</param>
		/// <param name="a_axis_value">[out] double& a_axis_value.</param>
		/// <param name="a_is_final">[out] int& a_is_final.</param>
		[DispId(0x00000004)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetAxisValueByID([In, MarshalAs(UnmanagedType.BStr)] string a_bstr_axis_name, [In] int a_iterate, out double a_axis_value, out int a_is_final);

		/// <summary>GetJoinUpsOptions method.</summary>
		/// <param name="a_b_before_tool_change">[out] bool& a_b_before_tool_change.</param>
		/// <param name="a_b_after_tool_change">[out] bool& a_b_after_tool_change.</param>
		/// <param name="a_b_no_tool_change">[out] bool& a_b_no_tool_change.</param>
		/// <param name="a_b_joinup_linearisation">[out] bool& a_b_joinup_linearisation.</param>
		[DispId(0x00000005)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetJoinUpsOptions(out bool a_b_before_tool_change, out bool a_b_after_tool_change, out bool a_b_no_tool_change, out bool a_b_joinup_linearisation);

		/// <summary>GetAxisTypeByID method.</summary>
		/// <param name="a_axis_name">[in][MarshalAs(UnmanagedType.BStr)] string a_axis_name.</param>
		/// <param name="a_type">[out] int& a_type.</param>
		/// <param name="a_typified_number">[out] int& a_typified_number.</param>
		[DispId(0x00000006)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetAxisTypeByID([In, MarshalAs(UnmanagedType.BStr)] string a_axis_name, out int a_type, out int a_typified_number);

		/// <summary>IsRetractReconfigurePos Property getter.</summary>
		[DispId(0x00000007)]
		bool IsRetractReconfigurePos
		{
			// Like the other getters, this accessor's DispId 7 must match the property's DispId,
			// and its place in the declaration order fixes its vtable slot.
			[DispId(0x00000007)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>RetractReconfigureStatus Property getter.</summary>
		[DispId(0x00000008)]
		PosRRStatus RetractReconfigureStatus
		{
			// PosRRStatus has an int underlying type and crosses as a 32-bit value; a native value
			// outside 0 to 6 arrives as an unnamed enum value without any exception, so switches
			// on it need a default branch.
			[DispId(0x00000008)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
	#endregion InterfaceIPBSimulationOutput

	#region InterfaceIPBTrustApplication
	/// <summary>IPBTrustApplication interface.</summary>
	[ComImport]
	[Guid("61145907-0b61-4781-ab4e-d7b3c62fefa2")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IPBTrustApplication
	{
		/// <summary>PromptTrust method.</summary>
		/// <param name="a_filePath">[in][MarshalAs(UnmanagedType.BStr)] string a_filePath.</param>
		[DispId(0x00000001)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		PBTrustPromptResponse PromptTrust([In, MarshalAs(UnmanagedType.BStr)] string a_filePath);

		/// <summary>DatabaseFolder method.</summary>
		[DispId(0x00000002)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		string DatabaseFolder();

		/// <summary>SampleFolder method.</summary>
		[DispId(0x00000003)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		string SampleFolder();

		/// <summary>ShowMessage method.</summary>
		/// <param name="message">[in][MarshalAs(UnmanagedType.BStr)] string message.</param>
		[DispId(0x00000004)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ShowMessage([In, MarshalAs(UnmanagedType.BStr)] string message);
	}
	#endregion InterfaceIPBTrustApplication

	#region InterfaceIPBEvents
	/// <summary>_IPBEvents interface.</summary>
	[Guid("d607c41f-4997-4be8-a6de-9e74d5f90888")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface _IPBEvents
	{
		/// <summary>OnError method.</summary>
		/// <param name="a_i_error_code">[in] int a_i_error_code.</param>
		/// <param name="a_bstr_description">[in][MarshalAs(UnmanagedType.BStr)] string a_bstr_description.</param>
		[DispId(0x00000001)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnError([In] int a_i_error_code, [In, MarshalAs(UnmanagedType.BStr)] string a_bstr_description);

		/// <summary>OnMessage method.</summary>
		/// <param name="a_i_error_code">[in] int a_i_error_code.</param>
		/// <param name="a_bstr_description">[in][MarshalAs(UnmanagedType.BStr)] string a_bstr_description.</param>
		[DispId(0x00000002)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnMessage([In] int a_i_error_code, [In, MarshalAs(UnmanagedType.BStr)] string a_bstr_description);

		/// <summary>OnCompletedPartial method.</summary>
		/// <param name="a_bstr_description">[in][MarshalAs(UnmanagedType.BStr)] string a_bstr_description.</param>
		[DispId(0x00000003)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnCompletedPartial([In, MarshalAs(UnmanagedType.BStr)] string a_bstr_description);
	}
	#endregion InterfaceIPBEvents
}
