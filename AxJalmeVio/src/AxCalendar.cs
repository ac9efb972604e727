/*
 * Wraps the calendar control as a Windows Forms AxHost. CreateSink builds a multicaster bound to
 * this wrapper and advises it on the control's __Calendar event interface, keeping the returned
 * cookie so that DetachSink can disconnect the same connection. Each internal Raise method passes
 * a day event on to its public event only when a handler is attached, with the sender it was
 * given.
 */
using System.Windows.Forms;

namespace AxJalmeVio
{
	/// <summary>
	/// Hosts the calendar control on a form and raises its day events with itself as sender.
	/// </summary>
	public class AxCalendar : AxHost
	{
		private AxHost.ConnectionPointCookie cookie;
		private AxCalendarEventMulticaster eventMulticaster;
		
		public event __Calendar_DayMouseDownEventHandler DayMouseDown;
		public event __Calendar_DayMouseUpEventHandler DayMouseUp;
		public event __Calendar_DayDblClickEventHandler DayDblClick;
		
		public AxCalendar() : base("9a6a6144-9be0-4e77-94ce-a3b6ba67bd6f")
		{
		}
		protected override void CreateSink()
		{
			eventMulticaster = new AxCalendarEventMulticaster(this);
			// The cookie is stored in a field because DetachSink needs this exact connection to
			// undo it.
			cookie = new AxHost.ConnectionPointCookie(GetOcx(), eventMulticaster, typeof(JalmeVio.__Calendar));
		}
		protected override void DetachSink()
		{
			cookie.Disconnect();
		}
		internal void RaiseOnDayMouseDown(object sender, __Calendar_DayMouseDownEvent e)
		{
			if (DayMouseDown != null)
				DayMouseDown(sender, e);
		}
		internal void RaiseOnDayMouseUp(object sender, __Calendar_DayMouseUpEvent e)
		{
			if (DayMouseUp != null)
				DayMouseUp(sender, e);
		}
		internal void RaiseOnDayDblClick(object sender, __Calendar_DayDblClickEvent e)
		{
			if (DayDblClick != null)
				DayDblClick(sender, e);
		}
	}
}
