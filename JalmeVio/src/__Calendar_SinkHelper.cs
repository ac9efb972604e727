/*
 * Provides the COM sink object that the calendar calls when an event fires. Each instance carries
 * the Advise cookie and at most one delegate set by __Calendar_EventProvider. The other two
 * delegates stay null, so calls for those events are dropped.
 */
namespace JalmeVio {
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public sealed class __Calendar_SinkHelper : __Calendar {
    /// <summary>
    /// Written by IConnectionPoint.Advise and later passed to Unadvise to detach this sink.
    /// </summary>
    public int m_dwCookie;
    public __Calendar_DayMouseDownEventHandler m_DayMouseDownDelegate;
    public __Calendar_DayMouseUpEventHandler m_DayMouseUpDelegate;
    public __Calendar_DayDblClickEventHandler m_DayDblClickDelegate;

    internal __Calendar_SinkHelper() {
      m_dwCookie = 0;
      m_DayMouseDownDelegate = null;
      m_DayMouseUpDelegate = null;
      m_DayDblClickDelegate = null;
    }

    /// <summary>
    /// The null check lets one helper receive all three callbacks while forwarding only the event
    /// it was created for.
    /// </summary>
    public void DayMouseDown(cDay Day, short Button, short Shift, float xPos, float yPos) {
      if (m_DayMouseDownDelegate != null)
        m_DayMouseDownDelegate(Day, Button, Shift, xPos, yPos);
    }

    public void DayMouseUp(cDay Day, short Button, short Shift, float xPos, float yPos) {
      if (m_DayMouseUpDelegate != null)
        m_DayMouseUpDelegate(Day, Button, Shift, xPos, yPos);
    }

    public void DayDblClick(cDay Day) {
      if (m_DayDblClickDelegate != null)
        m_DayDblClickDelegate(Day);
    }

  }
}
