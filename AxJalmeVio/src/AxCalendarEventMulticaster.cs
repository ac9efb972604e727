/*
 * Turns calendar events from the COM side into .NET events. The multicaster implements the
 * JalmeVio.__Calendar event interface. Each callback copies its arguments into a matching
 * event-argument object and passes it to the owning AxCalendar's Raise method. The parent must be
 * set before any event arrives, or the call throws a NullReferenceException.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
 
namespace AxJalmeVio
{ 
	/// <summary>
	/// Holds the callback's values unchanged as public fields; button and shift keep the short
	/// values the caller passed.
	/// </summary>
	public class __Calendar_DayMouseDownEvent
	{
		public JalmeVio.cDay oDay;
		public short button;
		public short shift;
		public float x;
		public float y;
		
		public __Calendar_DayMouseDownEvent(JalmeVio.cDay oDay, short button, short shift, float x, float y)
		{
			this.oDay = oDay;
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	} 
	public class __Calendar_DayMouseUpEvent
	{
		public JalmeVio.cDay oDay;
		public short button;
		public short shift;
		public float x;
		public float y;
		
		public __Calendar_DayMouseUpEvent(JalmeVio.cDay oDay, short button, short shift, float x, float y)
		{
			this.oDay = oDay;
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	} 
	/// <summary>
	/// A double-click carries only the day, with no button, shift or position.
	/// </summary>
	public class __Calendar_DayDblClickEvent
	{
		public JalmeVio.cDay oDay;
		
		public __Calendar_DayDblClickEvent(JalmeVio.cDay oDay)
		{
			this.oDay = oDay;
		}
	} 
	/// <summary>
	/// With no class interface generated, the COM side binds only through the JalmeVio.__Calendar
	/// event interface this class implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxCalendarEventMulticaster : JalmeVio.__Calendar
	{
		/// <summary>
		/// Set once by the constructor; all three callbacks forward through it.
		/// </summary>
		private AxCalendar parent;
		
		public AxCalendarEventMulticaster(AxCalendar parent)
		{
			this.parent = parent;
		}
		public virtual void DayMouseDown(JalmeVio.cDay oDay, short button, short shift, float x, float y)
		{
			__Calendar_DayMouseDownEvent e = new __Calendar_DayMouseDownEvent(oDay, button, shift, x, y);
			// The parent, not the multicaster, is passed as sender, so handlers see the calendar
			// control that owns the event.
			parent.RaiseOnDayMouseDown(parent, e);
		} 
		public virtual void DayMouseUp(JalmeVio.cDay oDay, short button, short shift, float x, float y)
		{
			__Calendar_DayMouseUpEvent e = new __Calendar_DayMouseUpEvent(oDay, button, shift, x, y);
			parent.RaiseOnDayMouseUp(parent, e);
		} 
		public virtual void DayDblClick(JalmeVio.cDay oDay)
		{
			__Calendar_DayDblClickEvent e = new __Calendar_DayDblClickEvent(oDay);
			parent.RaiseOnDayDblClick(parent, e);
		} 
	} 
	/// <summary>
	/// Handler signatures for the three events the parent raises, each taking the sender and its
	/// event-argument object.
	/// </summary>
	public delegate void __Calendar_DayDblClickEventHandler(System.Object sender, __Calendar_DayDblClickEvent e);
	public delegate void __Calendar_DayMouseDownEventHandler(System.Object sender, __Calendar_DayMouseDownEvent e);
	public delegate void __Calendar_DayMouseUpEventHandler(System.Object sender, __Calendar_DayMouseUpEvent e);
}
