/*
 * Declares a hidden COM interface for a calendar control, so managed code can read and set its
 * colors, layout flags, spacing, cell styles and shown period, and can call Redraw, ShowToday,
 * SelectDay, UnSelectDay, ShowAboutBox and Clear. No member has a managed body. Each call goes
 * through COM interop to the object behind the interface, either by vtable slot in declaration
 * order or by DispId through IDispatch. Colors cross as OLE_COLOR values held in a uint, dates
 * cross as DateTime, and SelectedDays hands back a further COM interface.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JalmeVio
{
	/// <summary>
	/// ComImport makes the runtime use this Guid as the interface ID when a COM object is cast to
	/// this type, so it must equal the ID in the control's type library. No InterfaceType attribute
	/// is given, so the interface is treated as dual. Declaration order therefore fixes the vtable
	/// slots, and moving, inserting or removing a member shifts every slot after it. DefaultMember
	/// names CurPeriod, which is also the member given DispId 0.
	/// </summary>
	[Guid("58A834A1-C258-41D8-A73B-4430E2C36266")]
	[ComImport]
	[DefaultMember("CurPeriod")]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface Calendar___v0
	{
		/// <summary>
		/// Only a getter is declared, so the handle can be read but not assigned from managed code.
		/// Property DispIds count down by one from this value, 1745027110, to 1745027072 at
		/// ClrFlatLine; CurPeriod alone takes 0.
		/// </summary>
		[DispId(1745027110)]
		int hWnd
		{
			// InternalCall marks the accessor as having no managed body; the runtime supplies the
			// call into the COM object.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027110)]
			get;
		}

		[DispId(1745027109)]
		cDays SelectedDays
		{
			// MarshalAs Interface makes the getter return a COM interface pointer wrapped as a
			// cDays object, rather than a marshaled value.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027109)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The getter and setter share one DispId. Under IDispatch they are told apart as
		/// property-get and property-put. In the vtable they take two neighbouring slots, getter
		/// first.
		/// </summary>
		[DispId(1745027108)]
		cldBorderStyles BorderStyle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027108)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027108)]
			[param: In]
			set;
		}

		/// <summary>
		/// OLE_COLOR packs a color as 0x00BBGGRR, so pure red is 0x000000FF and pure green is
		/// 0x0000FF00. A set high bit, 0x80000000, marks a system color index instead of an RGB
		/// value. ComAliasName only records that the uint stands for OLE_COLOR.
		/// </summary>
		[DispId(1745027107)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint BackColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027107)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027107)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		[DispId(1745027106)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint ForeColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027106)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027106)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		/// <summary>
		/// As a member of a COM interface, a bool is marshaled as VARIANT_BOOL by default, where
		/// true is -1 and false is 0.
		/// </summary>
		[DispId(1745027105)]
		bool Enabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027105)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027105)]
			[param: In]
			set;
		}

		[DispId(1745027104)]
		bool HasDaysHeader
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027104)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027104)]
			[param: In]
			set;
		}

		[DispId(1745027103)]
		bool HasPrvMonth
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027103)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027103)]
			[param: In]
			set;
		}

		[DispId(1745027102)]
		bool HasNextMonth
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027102)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027102)]
			[param: In]
			set;
		}

		[DispId(1745027101)]
		bool DualMode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027101)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027101)]
			[param: In]
			set;
		}

		[DispId(1745027100)]
		bool MultiSelect
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027100)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027100)]
			[param: In]
			set;
		}

		/// <summary>
		/// These are 16-bit values. An int has to be cast to short before it reaches the setter, so
		/// anything outside -32768..32767 wraps or fails in the caller's code before COM sees it.
		/// </summary>
		[DispId(1745027099)]
		short DualSpace
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027099)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027099)]
			[param: In]
			set;
		}

		[DispId(1745027098)]
		short HdrSpace
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027098)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027098)]
			[param: In]
			set;
		}

		[DispId(1745027097)]
		short HdrExtra
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027097)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027097)]
			[param: In]
			set;
		}

		/// <summary>
		/// Enum values cross COM as their underlying integers, so the enum's numbering has to line
		/// up with the type library's.
		/// </summary>
		[DispId(1745027096)]
		cldDayNames StartOfWeek
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027096)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027096)]
			[param: In]
			set;
		}

		/// <summary>
		/// DispId 0 is DISPID_VALUE, the default member, which late-bound callers can reach without
		/// naming it. DateTime crosses COM as an OLE Automation DATE: a double holding whole days
		/// plus a fraction of a day for the time.
		/// </summary>
		[DispId(0)]
		DateTime CurPeriod
		{
			// FUiDefault marks this as the member a user interface should treat as the default.
			// Both accessors carry it.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[TypeLibFunc(TypeLibFuncFlags.FUiDefault)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FUiDefault)]
			[DispId(0)]
			[param: In]
			set;
		}

		/// <summary>
		/// HdrCellStyle and DayCellStyle share the cldCellStyles type, so one set of values serves
		/// both header cells and day cells. HdrCellAlign and DayCellAlign likewise share
		/// cldTextAligns.
		/// </summary>
		[DispId(1745027095)]
		cldCellStyles HdrCellStyle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027095)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027095)]
			[param: In]
			set;
		}

		[DispId(1745027094)]
		cldTextAligns HdrCellAlign
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027094)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027094)]
			[param: In]
			set;
		}

		[DispId(1745027093)]
		cldHeaderFormats HdrCellFormat
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027093)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027093)]
			[param: In]
			set;
		}

		[DispId(1745027092)]
		cldCellStyles DayCellStyle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027092)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027092)]
			[param: In]
			set;
		}

		[DispId(1745027091)]
		cldTextAligns DayCellAlign
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027091)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027091)]
			[param: In]
			set;
		}

		/// <summary>
		/// GradA/GradB pairs recur for header cells, the current month, CurMonthWk and the current
		/// date. Each pair has a matching Text color, and all are OLE_COLOR uints laid out as
		/// described at BackColor.
		/// </summary>
		[DispId(1745027090)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint ClrHdrCellGradA
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027090)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027090)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		[DispId(1745027089)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint ClrHdrCellGradB
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027089)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027089)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		[DispId(1745027088)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint ClrHdrCellText
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027088)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027088)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		[DispId(1745027087)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint ClrCurMonthGradA
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027087)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027087)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		[DispId(1745027086)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint ClrCurMonthGradB
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027086)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027086)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		[DispId(1745027085)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint ClrCurMonthText
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027085)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027085)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		[DispId(1745027084)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint ClrCurMonthWkGradA
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027084)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027084)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		[DispId(1745027083)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint ClrCurMonthWkGradB
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027083)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027083)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		[DispId(1745027082)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint ClrCurMonthWkText
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027082)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027082)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		/// <summary>
		/// The Prv and Next month colors have only a Back and a Text value, with no gradient pair.
		/// </summary>
		[DispId(1745027081)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint ClrPrvMonthBack
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027081)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027081)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		[DispId(1745027080)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint ClrPrvMonthText
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027080)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027080)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		[DispId(1745027079)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint ClrNextMonthBack
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027079)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027079)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		[DispId(1745027078)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint ClrNextMonthText
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027078)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027078)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		[DispId(1745027077)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint ClrCurDateGradA
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027077)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027077)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		[DispId(1745027076)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint ClrCurDateGradB
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027076)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027076)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		[DispId(1745027075)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint ClrCurDateText
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027075)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027075)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		[DispId(1745027074)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint ClrSelDayBack
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027074)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027074)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		[DispId(1745027073)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint ClrSelDayText
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027073)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027073)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		/// <summary>
		/// This is the last property in declaration order and has the lowest property DispId. Its
		/// two accessor slots sit directly before Redraw in the vtable.
		/// </summary>
		[DispId(1745027072)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint ClrFlatLine
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027072)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027072)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		/// <summary>
		/// Method DispIds run 1610809394 to 1610809397 in a row, then 1610809409 for Clear.
		/// _Calendar declares these methods with the same ids, so a late-bound call by id reaches
		/// the same member through either interface.
		/// </summary>
		[DispId(1610809394)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Redraw();

		[DispId(1610809395)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ShowToday();

		/// <summary>
		/// The date is passed by reference with In and Out. Its value is sent to the control, and
		/// whatever the control writes back replaces the caller's variable after the call. The
		/// argument must therefore be an assignable variable, not a literal or a property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809396)]
		void SelectDay([In] [Out] ref DateTime dtDate);

		/// <summary>
		/// Uses the same by-reference contract as SelectDay: the caller's variable may be changed
		/// by the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809397)]
		void UnSelectDay([In] [Out] ref DateTime dtDate);

		/// <summary>
		/// -552 is the standard DISPID_ABOUTBOX, the id OLE containers call to show a control's
		/// about box.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-552)]
		void ShowAboutBox();

		/// <summary>
		/// Takes no arguments and returns nothing. As with every method here, a failing HRESULT
		/// from the control surfaces as a managed exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809409)]
		void Clear();
	}
}
