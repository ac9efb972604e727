using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using AxJalmeVio;
using JalmeVio;
using Stubs;

/// <summary>
/// Uses the calendar control through the interop assembly and the Windows Forms wrapper, on the
/// stand-in control: settings, selected days, and the day events of both assemblies.
/// </summary>
static class Program
{
	static int Main(string[] args)
	{
		// With no arguments, the program prints the usage text and exits with code 1.
		if (args.Length == 0)
		{
			Console.Error.WriteLine("usage: Example.exe yyyy-MM-dd [yyyy-MM-dd ...]");
			return 1;
		}
		// ParseExact accepts only the exact pattern. For example, "2026-1-5" throws a
		// FormatException, and nothing here catches it.
		DateTime[] days = args.Select(arg => DateTime.ParseExact(arg, "yyyy-MM-dd", CultureInfo.InvariantCulture)).ToArray();

		// COM would create the control; here it is the stand-in.
		CalendarControl control = new CalendarControl();
		// Both variables refer to the same object: the properties are read and written through
		// Calendar___v0, and the methods are called through _Calendar.
		Calendar___v0 calendar = control;
		_Calendar methods = control;

		calendar.MultiSelect = true;
		calendar.StartOfWeek = cldDayNames.clnMonday;
		// The X6 format prints this value as 0x0000FF.
		calendar.ClrSelDayBack = 0x0000FF;
		Console.WriteLine("MultiSelect {0}, StartOfWeek {1}, ClrSelDayBack 0x{2:X6}", calendar.MultiSelect, calendar.StartOfWeek, calendar.ClrSelDayBack);

		foreach (DateTime each in days)
		{
			// A foreach variable cannot be passed by ref, so each day is copied into a local
			// first.
			DateTime day = each;
			methods.SelectDay(ref day);
		}
		DateTime last = days[days.Length - 1];
		// The stub removes every entry equal to this date. For example, arguments 2026-12-24
		// 2026-12-31 2026-12-24 leave only 2026-12-31 selected.
		methods.UnSelectDay(ref last);
		// The cast works only because the stub's Days also implements IEnumerable<DateTime>.
		Console.WriteLine("Selected days after unselecting {0}: {1}", Text(last), string.Join(", ", ((IEnumerable<DateTime>)calendar.SelectedDays).Select(Text)));
		methods.ShowToday();
		Console.WriteLine("CurPeriod after ShowToday: {0}", Text(calendar.CurPeriod));

		// The event provider, made as the runtime makes it when a handler is added to the control.
		var attribute = (ComEventInterfaceAttribute)typeof(__Calendar_Event).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
		// The provider type is taken from the attribute's EventProvider and is constructed with
		// the control as its argument.
		__Calendar_Event events = (__Calendar_Event)Activator.CreateInstance(attribute.EventProvider, control);
		JalmeVio.__Calendar_DayMouseDownEventHandler first = (oDay, button, shift, x, y) =>
			Console.WriteLine("  DayMouseDown, first handler: {0} button {1} shift {2} at {3},{4}", Text(oDay), button, shift, x, y);
		JalmeVio.__Calendar_DayMouseDownEventHandler second = (oDay, button, shift, x, y) =>
			Console.WriteLine("  DayMouseDown, second handler: {0} button {1} shift {2} at {3},{4}", Text(oDay), button, shift, x, y);
		events.DayMouseDown += first;
		// Both handlers are attached to DayMouseDown, so one click runs both.
		events.DayMouseDown += second;
		events.DayMouseUp += (oDay, button, shift, x, y) =>
			Console.WriteLine("  DayMouseUp: {0} button {1} shift {2} at {3},{4}", Text(oDay), button, shift, x, y);
		events.DayDblClick += oDay => Console.WriteLine("  DayDblClick: {0}", Text(oDay));

		// The wrapper, whose sink is advised on the control as AxHost does on Windows.
		AxCalendar axCalendar = new AxCalendar();
		int cookie;
		// The cookie is only received; nothing later unadvises with it.
		control.Advise(new AxCalendarEventMulticaster(axCalendar), out cookie);
		axCalendar.DayMouseDown += (sender, e) =>
			Console.WriteLine("  AxCalendar.DayMouseDown: {0} button {1} shift {2} at {3},{4}, sender is the AxCalendar: {5}", Text(e.oDay), e.button, e.shift, e.x, e.y, sender == axCalendar);
		axCalendar.DayMouseUp += (sender, e) =>
			Console.WriteLine("  AxCalendar.DayMouseUp: {0} button {1} shift {2} at {3},{4}, sender is the AxCalendar: {5}", Text(e.oDay), e.button, e.shift, e.x, e.y, sender == axCalendar);
		axCalendar.DayDblClick += (sender, e) =>
			Console.WriteLine("  AxCalendar.DayDblClick: {0}, sender is the AxCalendar: {1}", Text(e.oDay), sender == axCalendar);

		Console.WriteLine("Click on {0}:", Text(days[0]));
		// The control calls every sink's DayMouseDown first, then every sink's DayMouseUp.
		control.ClickDay(days[0], 1, 0, 12, 34);
		Console.WriteLine("Double-click on {0}:", Text(days[0]));
		control.DoubleClickDay(days[0]);
		// Only the second handler is removed; the first still runs on the next click.
		events.DayMouseDown -= second;
		Console.WriteLine("Click on {0} after removing the second DayMouseDown handler:", Text(days[0]));
		control.ClickDay(days[0], 2, 1, 56, 78);
		((IDisposable)events).Dispose();
		Console.WriteLine("Event provider disposed.");
		return 0;
	}

	static string Text(DateTime day)
	{
		return day.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// The cast assumes the cDay came from the stub, which always passes its own Day objects; any
	/// other cDay throws InvalidCastException.
	/// </summary>
	static string Text(cDay oDay)
	{
		return Text(((Day)oDay).Date);
	}
}
