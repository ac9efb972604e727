// Stand-in for the native calendar ActiveX control, which is not on this machine (there is no COM
// here either). A managed object that implements the control's interfaces and its connection
// point, so that the interop assembly and the Windows Forms wrapper can run on it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using JalmeVio;

namespace Stubs
{
	/// <summary>
	/// Plays the control as a managed object. Settings are plain properties, selected days are kept
	/// in a Days list, and the object acts as its own connection point, so ClickDay and
	/// DoubleClickDay call every advised sink directly.
	/// </summary>
	public class CalendarControl : Calendar___v0, _Calendar, IConnectionPointContainer, IConnectionPoint
	{
		private readonly Days days = new Days();
		private readonly Dictionary<int, __Calendar> sinks = new Dictionary<int, __Calendar>();
		private int lastCookie;

		public int hWnd { get { return 0; } }
		public cDays SelectedDays { get { return days; } }
		public cldBorderStyles BorderStyle { get; set; }
		public uint BackColor { get; set; }
		public uint ForeColor { get; set; }
		public bool Enabled { get; set; }
		public bool HasDaysHeader { get; set; }
		public bool HasPrvMonth { get; set; }
		public bool HasNextMonth { get; set; }
		public bool DualMode { get; set; }
		public bool MultiSelect { get; set; }
		public short DualSpace { get; set; }
		public short HdrSpace { get; set; }
		public short HdrExtra { get; set; }
		public cldDayNames StartOfWeek { get; set; }
		public DateTime CurPeriod { get; set; }
		public cldCellStyles HdrCellStyle { get; set; }
		public cldTextAligns HdrCellAlign { get; set; }
		public cldHeaderFormats HdrCellFormat { get; set; }
		public cldCellStyles DayCellStyle { get; set; }
		public cldTextAligns DayCellAlign { get; set; }
		public uint ClrHdrCellGradA { get; set; }
		public uint ClrHdrCellGradB { get; set; }
		public uint ClrHdrCellText { get; set; }
		public uint ClrCurMonthGradA { get; set; }
		public uint ClrCurMonthGradB { get; set; }
		public uint ClrCurMonthText { get; set; }
		public uint ClrCurMonthWkGradA { get; set; }
		public uint ClrCurMonthWkGradB { get; set; }
		public uint ClrCurMonthWkText { get; set; }
		public uint ClrPrvMonthBack { get; set; }
		public uint ClrPrvMonthText { get; set; }
		public uint ClrNextMonthBack { get; set; }
		public uint ClrNextMonthText { get; set; }
		public uint ClrCurDateGradA { get; set; }
		public uint ClrCurDateGradB { get; set; }
		public uint ClrCurDateText { get; set; }
		public uint ClrSelDayBack { get; set; }
		public uint ClrSelDayText { get; set; }
		public uint ClrFlatLine { get; set; }

		public void Redraw() { }
		public void ShowToday() { CurPeriod = DateTime.Today; }
		public void SelectDay(ref DateTime dtDate) { days.Add(ref dtDate); }
		public void UnSelectDay(ref DateTime dtDate) { object key = dtDate; days.Remove(ref key); }
		public void ShowAboutBox() { }
		public void Clear() { days.Clear(); }

		/// <summary>
		/// The user's mouse: presses and releases the button on a day, then each advised sink hears it.
		/// </summary>
		public void ClickDay(DateTime day, short button, short shift, float x, float y)
		{
			Day oDay = new Day(day);
			foreach (__Calendar sink in new List<__Calendar>(sinks.Values))
				sink.DayMouseDown(oDay, button, shift, x, y);
			foreach (__Calendar sink in new List<__Calendar>(sinks.Values))
				sink.DayMouseUp(oDay, button, shift, x, y);
		}

		public void DoubleClickDay(DateTime day)
		{
			Day oDay = new Day(day);
			foreach (__Calendar sink in new List<__Calendar>(sinks.Values))
				sink.DayDblClick(oDay);
		}

		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			// Any other interface id gives null with no error, whereas the COM contract reports
			// CONNECT_E_NOCONNECTION as a failure.
			ppCP = riid == typeof(__Calendar).GUID ? this : null;
		}

		public void Advise(object pUnkSink, out int pdwCookie)
		{
			pdwCookie = ++lastCookie;
			sinks.Add(pdwCookie, (__Calendar)pUnkSink);
		}

		public void Unadvise(int dwCookie)
		{
			// This stub ignores an unknown cookie, whereas a COM connection point returns
			// CONNECT_E_NOCONNECTION for one.
			sinks.Remove(dwCookie);
		}

		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
		public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
		public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
		public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
	}

	public class Day : cDay
	{
		public readonly DateTime Date;

		public Day(DateTime date)
		{
			Date = date;
		}
	}

	/// <summary>
	/// The selected days, listed by date.
	/// </summary>
	public class Days : cDays, IEnumerable<DateTime>
	{
		private readonly List<Day> list = new List<Day>();

		public cDay Add(ref DateTime mDay)
		{
			Day day = new Day(mDay);
			list.Add(day);
			return day;
		}

		/// <summary>
		/// The key is a 1-based index (an int) or a date (a DateTime).
		/// </summary>
		public void Remove(ref object vIndexKey)
		{
			if (vIndexKey is int)
				list.RemoveAt((int)vIndexKey - 1);
			else
			{
				DateTime date = (DateTime)vIndexKey;
				list.RemoveAll(day => day.Date == date);
			}
		}

		public void Clear()
		{
			list.Clear();
		}

		public IEnumerator<DateTime> GetEnumerator()
		{
			foreach (Day day in list)
				yield return day.Date;
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
