/*
 * Declares, for COM interop, a dual dispatchable interface carrying only the calendar's six
 * methods, with the same DispIds as the matching methods in Calendar___v0.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JalmeVio
{
	/// <summary>
	/// Declaration order sets the vtable slots, starting with Redraw, so it must match the type
	/// library.
	/// </summary>
	[Guid("075771A5-9B02-4A0E-A0C0-3B1666C11F98")]
	[ComImport]
	[DefaultMember("CurPeriod")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _Calendar
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809394)]
		void Redraw();

		[DispId(1610809395)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ShowToday();

		[DispId(1610809396)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SelectDay([In] [Out] ref DateTime dtDate);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809397)]
		void UnSelectDay([In] [Out] ref DateTime dtDate);

		[DispId(-552)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ShowAboutBox();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809409)]
		void Clear();
	}
}
