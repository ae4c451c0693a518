/*
 * Declares a dual COM callback interface, bound by GUID, whose single method Jog receives an
 * ncbMachineCoordset interface reference.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using Microsoft.CSharp;

namespace Interop.vellaTo
{
	[ComImport()]
	[Guid("435A05D2-F02C-4918-9CD8-89A6AC13B665")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IPBSimulationCallback
	{
		[DispId(1)]
		[MethodImpl (MethodImplOptions.InternalCall)]
		void Jog ([In, MarshalAs (UnmanagedType.Interface)] ncbMachineCoordset a_coordset);
	}
}
