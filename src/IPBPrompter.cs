/*
 * Declares a dual COM interface, bound by GUID to an existing object, whose methods add parameters
 * and groups, clear them and show prompts. Values and optional texts cross as VARIANT and names as
 * BSTR.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using Microsoft.CSharp;

namespace Interop.vellaTo
{
	[ComImport()]
	[Guid("D20349E0-4E0F-45BE-BC05-94E304D4446F")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IPBPrompter
	{
		/// <summary>
		/// a_p_b_next and a_p_vt_value are passed by reference in both directions, so the callee
		/// can read and replace them. Text and title default to empty strings.
		/// </summary>
		[DispId(101)]
		[MethodImpl (MethodImplOptions.InternalCall)]
		int PromptParameter ([In, MarshalAs (UnmanagedType.BStr)] string a_id, [In, Out] ref bool a_p_b_next, [In, Out, MarshalAs (UnmanagedType.Struct)] ref Object a_p_vt_value, [In, MarshalAs (UnmanagedType.BStr)] string a_text = "", [In, MarshalAs (UnmanagedType.BStr)] string a_title = "");

		[DispId(102)]
		[MethodImpl (MethodImplOptions.InternalCall)]
		void Clear ();

		/// <summary>
		/// A C# caller that leaves out an optional object argument passes Type.Missing, which COM
		/// sees as a missing parameter.
		/// </summary>
		[DispId(103)]
		[MethodImpl (MethodImplOptions.InternalCall)]
		void AddParam ([In, MarshalAs (UnmanagedType.BStr)] string a_id, [In, Optional, MarshalAs (UnmanagedType.Struct)] Object a_value, [In, Optional, MarshalAs (UnmanagedType.Struct)] Object a_description);

		[DispId(104)]
		[MethodImpl (MethodImplOptions.InternalCall)]
		[return: MarshalAs (UnmanagedType.Struct)]
		Object Show ([In, Out] ref bool a_p_b_next, [In, Optional, MarshalAs (UnmanagedType.Struct)] Object a_text, [In, Optional, MarshalAs (UnmanagedType.Struct)] Object a_title);

		[DispId(105)]
		[MethodImpl (MethodImplOptions.InternalCall)]
		void AddGroup ([In, Optional, MarshalAs (UnmanagedType.BStr)] string a_name, [In] bool a_b_is_folded = false);

	}
}
