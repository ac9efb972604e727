/*
 * Declares the managed wrapper for a COM calendar control. The class has no managed bodies: every
 * extern method is routed by the runtime to the underlying COM object, using the DispId on each
 * method. Its three day events come from the __Calendar source interface named in
 * ComSourceInterfaces. __Calendar_EventProvider in this document implements the matching
 * __Calendar_Event interface.
 */
using System;
using System.Runtime.InteropServices;

namespace JalmeVio {
  /// <summary>
  /// ComImport with this Guid means instances are created through COM from this class identifier
  /// rather than constructed by managed code.
  /// </summary>
  [System.Runtime.InteropServices.Guid("9A6A6144-9BE0-4E77-94CE-A3B6BA67BD6F")]
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
  [System.Reflection.DefaultMember("CurPeriod")]
  [System.Runtime.InteropServices.ComImport]
  [System.Runtime.InteropServices.ComSourceInterfaces(typeof(__Calendar))]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class CalendarClass : _Calendar, Calendar, __Calendar_Event {

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(1610809394)]
    public virtual extern void Redraw();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(1610809395)]
    public virtual extern void ShowToday();

    /// <summary>
    /// The date is passed by reference and marked In and Out, so it is marshaled both ways and any
    /// value the control writes back reaches the caller.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(1610809396)]
    public virtual extern void SelectDay([In, Out] ref DateTime dtDate);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(1610809397)]
    public virtual extern void UnSelectDay([In, Out] ref DateTime dtDate);

    /// <summary>
    /// -552 is the standard automation dispatch ID for showing an about box.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(-552)]
    public virtual extern void ShowAboutBox();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(1610809409)]
    public virtual extern void Clear();

    /// <summary>
    /// Subscribing to these extern events goes through the __Calendar_Event add_ and remove_
    /// methods, not a managed delegate field.
    /// </summary>
    public virtual extern event __Calendar_DayMouseDownEventHandler DayMouseDown;

    public virtual extern event __Calendar_DayMouseUpEventHandler DayMouseUp;

    public virtual extern event __Calendar_DayDblClickEventHandler DayDblClick;

  }

}
