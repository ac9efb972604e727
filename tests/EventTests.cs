using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using AxJalmeVio;
using JalmeVio;
using Stubs;
using Xunit;

public class EventTests
{
	static readonly DateTime Christmas = new DateTime(2026, 12, 24);

	// The runtime creates the provider named by the event interface for the control object.
	static __Calendar_Event Provider(CalendarControl control)
	{
		var attribute = (ComEventInterfaceAttribute)typeof(__Calendar_Event).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
		return (__Calendar_Event)Activator.CreateInstance(attribute.EventProvider, control);
	}

	[Fact]
	public void InteropEventsReachTheirHandlersOnly()
	{
		var control = new CalendarControl();
		var provider = Provider(control);
		var calls = new List<string>();
		provider.DayMouseDown += (day, button, shift, x, y) => calls.Add("down " + ((Day)day).Date.Day + " " + button + " " + shift + " " + x + " " + y);
		provider.DayMouseUp += (day, button, shift, x, y) => calls.Add("up " + ((Day)day).Date.Day + " " + button + " " + shift + " " + x + " " + y);
		provider.DayDblClick += day => calls.Add("dbl " + ((Day)day).Date.Day);

		control.ClickDay(Christmas, 1, 2, 3.5f, 4.5f);
		control.DoubleClickDay(Christmas.AddDays(7));

		// The expected order is mouse down, then mouse up, then the double-click. The last entry
		// is 31 because Christmas.AddDays(7) is 2026-12-31.
		Assert.Equal(new[] { "down 24 1 2 3.5 4.5", "up 24 1 2 3.5 4.5", "dbl 31" }, calls);
	}

	[Fact]
	public void RemoveTakesOneSinkAndDisposeTakesAll()
	{
		var control = new CalendarControl();
		var provider = Provider(control);
		int downs = 0, ups = 0;
		JalmeVio.__Calendar_DayMouseDownEventHandler down = (day, button, shift, x, y) => downs++;
		provider.DayMouseDown += down;
		// The same delegate is added twice, so one click counts twice: downs is 2 after the first
		// click.
		provider.DayMouseDown += down;
		provider.DayMouseUp += (day, button, shift, x, y) => ups++;

		control.ClickDay(Christmas, 1, 0, 0, 0);
		Assert.Equal(2, downs);
		// This lambda is a new delegate that is not equal to down, so nothing is removed. The next
		// line removes one of the two copies, which the count then confirms by rising only from 2
		// to 3.
		provider.DayMouseDown -= (day, button, shift, x, y) => downs++;
		provider.DayMouseDown -= down;
		control.ClickDay(Christmas, 1, 0, 0, 0);
		Assert.Equal(3, downs);
		// The second copy goes here, so the third click leaves downs at 3. ups has counted all
		// three clicks.
		provider.DayMouseDown -= down;
		control.ClickDay(Christmas, 1, 0, 0, 0);
		Assert.Equal(3, downs);
		Assert.Equal(3, ups);

		((IDisposable)provider).Dispose();
		control.ClickDay(Christmas, 1, 0, 0, 0);
		control.DoubleClickDay(Christmas);
		// ups staying at 3 after Dispose shows that no DayMouseUp sink is left on the control.
		Assert.Equal(3, ups);
	}

	[Fact]
	public void AxCalendarRaisesDayEventsAsItself()
	{
		var control = new CalendarControl();
		var calendar = new AxCalendar();
		int cookie;
		// What AxHost.ConnectionPointCookie does in CreateSink on Windows.
		control.Advise(new AxCalendarEventMulticaster(calendar), out cookie);
		var calls = new List<string>();
		calendar.DayMouseDown += (sender, e) => calls.Add("down " + (sender == calendar) + " " + ((Day)e.oDay).Date.Day + " " + e.button + " " + e.shift + " " + e.x + " " + e.y);
		calendar.DayMouseUp += (sender, e) => calls.Add("up " + (sender == calendar) + " " + ((Day)e.oDay).Date.Day + " " + e.button + " " + e.shift + " " + e.x + " " + e.y);
		calendar.DayDblClick += (sender, e) => calls.Add("dbl " + (sender == calendar) + " " + ((Day)e.oDay).Date.Day);

		control.ClickDay(Christmas, 2, 1, 5.5f, 6.5f);
		control.DoubleClickDay(Christmas);

		// True in each entry confirms that the wrapper, not the control, is the sender.
		Assert.Equal(new[] { "down True 24 2 1 5.5 6.5", "up True 24 2 1 5.5 6.5", "dbl True 24" }, calls);
	}
}
