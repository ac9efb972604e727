/*
 * Declares the managed interop types for a COM calendar control and its collection of days. The
 * control raises its events by calling the __Calendar dispatch interface, whose three methods have
 * the same signatures as the three delegates at the end. __Calendar_Event exposes those callbacks
 * as ordinary .NET events. cDays and Calendar are CoClass interfaces, so code can write new
 * cDays() and get a cDaysClass object. The enums hold fixed integer values that cross COM
 * unchanged.
 */
namespace JalmeVio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The control calls this interface through IDispatch, so DispIds 1 to 3 must match the ones
    /// the control fires. PreserveSig means a failed call is not turned into an exception.
    /// </summary>
    [ComImport, Guid("FC5CA166-430F-4452-84FB-CAA7536EE3BB"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __Calendar
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1), TypeLibFunc(TypeLibFuncFlags.FUiDefault)]
        void DayMouseDown([In, MarshalAs(UnmanagedType.Interface)] cDay oDay, [In] short Button, [In] short Shift, [In] float X, [In] float Y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void DayMouseUp([In, MarshalAs(UnmanagedType.Interface)] cDay oDay, [In] short Button, [In] short Shift, [In] float X, [In] float Y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void DayDblClick([In, MarshalAs(UnmanagedType.Interface)] cDay oDay);
    }

    [Guid("AA4F9DC4-B734-415D-B20C-C17259CF5E72"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden), ComImport]
    public interface _cDays
    {
        /// <summary>
        /// mDay is passed by reference in both directions, so the COM side may change the caller's
        /// DateTime.
        /// </summary>
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        cDay Add([In, Out] ref DateTime mDay);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)]
        void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vIndexKey);
    }

    /// <summary>
    /// The extern members have no body; the runtime dispatches them to the COM object by DispId.
    /// ClassInterfaceType.None stops an extra class interface from being generated.
    /// </summary>
    [Guid("AB69E18C-E64B-4E26-A66F-00DCC7B26D3C"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class cDaysClass : _cDays, cDays
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030003)][return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual cDay Add([In, Out] ref DateTime mDay);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)]
        public extern virtual void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vIndexKey);
    }

    [ComImport, Guid("EDECA78A-9F63-4C22-B5E4-99F01A1DA262")]
    public interface cDay
    {
    }

    /// <summary>
    /// Shares the GUID of _cDays; the CoClass attribute makes new cDays() create a cDaysClass.
    /// </summary>
    [ComImport, Guid("AA4F9DC4-B734-415D-B20C-C17259CF5E72"), CoClass(typeof(cDaysClass))]
    public interface cDays : _cDays
    {
    }

    [ComImport, Guid("075771A5-9B02-4A0E-A0C0-3B1666C11F98"), CoClass(typeof(CalendarClass))]
    public interface Calendar : _Calendar, __Calendar_Event
    {
    }

    /// <summary>
    /// Links these events to the __Calendar source interface and to __Calendar_EventProvider, which
    /// adds and removes handlers.
    /// </summary>
    [ComEventInterface(typeof(__Calendar), typeof(__Calendar_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface __Calendar_Event
    {
        event __Calendar_DayMouseDownEventHandler DayMouseDown;
        event __Calendar_DayMouseUpEventHandler DayMouseUp;
        event __Calendar_DayDblClickEventHandler DayDblClick;
    }

    /// <summary>
    /// Only the numbers cross COM, so the order in which members are listed does not matter, but
    /// the values must not be renumbered.
    /// </summary>
    [Guid("999F34A7-AC32-4895-9B4E-A916B899DB36")]
    public enum cldBorderStyles
    {
        clbBump = 8,
        clbEtched = 7,
        clbNone = 0,
        clbRaised = 5,
        clbSunken = 6,
        clbThinRaisedDark = 2,
        clbThinRaisedLight = 1,
        clbThinSunkenDark = 4,
        clbThinSunkenLight = 3
    }

    [Guid("3B546B16-6881-4FED-8339-D830D4C92C8C")]
    public enum cldCellStyles
    {
        clcFlat = 1,
        clcNone = 0,
        clcRaised = 2,
        clcSunken = 3
    }

    /// <summary>
    /// Starts with Sunday = 1, whereas System.DayOfWeek starts with Sunday = 0; DayOfWeek.Monday
    /// (1) therefore corresponds to clnMonday (2).
    /// </summary>
    [Guid("92352029-F6B5-4C5E-9E85-27E44F241257")]
    public enum cldDayNames
    {
        clnFriday = 6,
        clnMonday = 2,
        clnSaturday = 7,
        clnSunday = 1,
        clnThursday = 5,
        clnTuesday = 3,
        clnWednesday = 4
    }

    [Guid("BE9FD8D6-B927-44AC-9E00-41F0A24D7599")]
    public enum cldHeaderFormats
    {
        clfFull = 3,
        clfOne = 0,
        clfThree = 2,
        clfTwo = 1
    }

    /// <summary>
    /// Values follow a 3x3 grid read row by row, with value = row * 3 + column; for example,
    /// claMiddleRight = 1 * 3 + 2 = 5.
    /// </summary>
    [Guid("45FF35A6-26C6-45E8-9252-B56759B45762")]
    public enum cldTextAligns
    {
        claBottomCenter = 7,
        claBottomLeft = 6,
        claBottomRight = 8,
        claMiddleCenter = 4,
        claMiddleLeft = 3,
        claMiddleRight = 5,
        claTopCenter = 1,
        claTopLeft = 0,
        claTopRight = 2
    }

    [ComVisible(false)]
    public delegate void __Calendar_DayDblClickEventHandler([In, MarshalAs(UnmanagedType.Interface)] cDay oDay);

    [ComVisible(false)]
    public delegate void __Calendar_DayMouseDownEventHandler([In, MarshalAs(UnmanagedType.Interface)] cDay oDay, [In] short Button, [In] short Shift, [In] float X, [In] float Y);

    [ComVisible(false)]
    public delegate void __Calendar_DayMouseUpEventHandler([In, MarshalAs(UnmanagedType.Interface)] cDay oDay, [In] short Button, [In] short Shift, [In] float X, [In] float Y);
}
