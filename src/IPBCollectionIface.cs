/*
 * Declares a dual COM collection interface that adds one member, GetItem, on top of IPBCollection.
 * A .NET interface does not reuse its base's vtable slots for COM. Every inherited member is
 * therefore redeclared with new, in the same order and with the same dispatch ids and marshaling,
 * so the slots line up ahead of GetItem.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using Microsoft.CSharp;

namespace Interop.vellaTo
{
	/// <summary>
	/// Bound by GUID to an existing COM object. Keeping the redeclared members in base order is
	/// what places GetItem in the slot right after Exists.
	/// </summary>
	[ComImport()]
	[Guid("34BF9233-6EC3-4C38-A420-ED97AAE6F181")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IPBCollectionIface : IPBCollection
	{
		[DispId(1001)]
		new string ObjectType
		{
			[MethodImpl (MethodImplOptions.InternalCall)]
			[return: MarshalAs (UnmanagedType.BStr)]
			get;
		}

		[DispId(1002)]
		new Object Parent
		{
			[MethodImpl (MethodImplOptions.InternalCall)]
			[return: MarshalAs (UnmanagedType.IUnknown)]
			get;
		}

		[DispId(1003)]
		[MethodImpl (MethodImplOptions.InternalCall)]
		new void Engage ();

		[DispId(1004)]
		[MethodImpl (MethodImplOptions.InternalCall)]
		new void SetProperty ([In] uint a_id, [In, MarshalAs (UnmanagedType.Struct)] Object a_output);

		[DispId(1005)]
		[MethodImpl (MethodImplOptions.InternalCall)]
		new void GetProperty ([In] uint a_id, [MarshalAs (UnmanagedType.Struct)] out Object a_p_output);

		/// <summary>
		/// Keeps dispatch id -4 so that late-bound enumeration still finds the new-enum member on
		/// this interface.
		/// </summary>
		[DispId(-4)]
		[MethodImpl (MethodImplOptions.InternalCall)]
		[return: MarshalAs (UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator ();

		[DispId(0)]
		new Object this[[In, MarshalAs (UnmanagedType.Struct)] Object Index] 
		{
			[MethodImpl (MethodImplOptions.InternalCall)]
			[return: MarshalAs (UnmanagedType.Struct)]
			get;
		}

		[DispId(101)]
		[MethodImpl (MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs (UnmanagedType.Struct)]
		new Object get_Key ([In, MarshalAs (UnmanagedType.Struct)] Object Index);

		[DispId(102)]
		new int Count
		{
			[MethodImpl (MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(103)]
		[MethodImpl (MethodImplOptions.InternalCall)]
		new void Add ([In, MarshalAs (UnmanagedType.Struct)] Object Key, [In, MarshalAs (UnmanagedType.Struct)] Object Item);

		[DispId(104)]
		[MethodImpl (MethodImplOptions.InternalCall)]
		new void Remove ([In, MarshalAs (UnmanagedType.Struct)] Object a_vt_index);

		[DispId(105)]
		[MethodImpl (MethodImplOptions.InternalCall)]
		new void Clear ();

		[DispId(1060)]
		[MethodImpl (MethodImplOptions.InternalCall)]
		new bool Exists ([In, MarshalAs (UnmanagedType.BStr)] string a_bstr_id);

		/// <summary>
		/// The result is marshaled as a raw IUnknown rather than a VARIANT, so the caller receives
		/// a COM object reference and must cast it to the interface it expects. The index still
		/// crosses as a VARIANT.
		/// </summary>
		[DispId(7)]
		[MethodImpl (MethodImplOptions.InternalCall)]
		[return: MarshalAs (UnmanagedType.IUnknown)]
		Object GetItem ([In, MarshalAs (UnmanagedType.Struct)] Object a_vt_index);

	}
}
