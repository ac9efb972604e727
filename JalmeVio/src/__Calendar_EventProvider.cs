/*
 * Connects managed handlers to the calendar's COM connection point for the __Calendar source
 * interface. Every add_ method creates its own __Calendar_SinkHelper, advises it on the shared
 * connection point and records it in m_aEventSinkHelpers. Every remove_ method finds the first
 * helper whose delegate for that event equals the handler, unadvises it using its stored cookie
 * and drops it. When the last helper of any event kind is removed, the connection point is
 * released and both fields return to null, so a later add runs Init again. All add and remove
 * methods lock on this instance.
 */
using System;
using System.Runtime.InteropServices.ComTypes;

namespace JalmeVio {
  internal sealed partial class __Calendar_EventProvider: __Calendar_Event, IDisposable {
    /// <summary>
    /// Set once in the constructor and reused by each Init call to look up the connection point
    /// again after a release.
    /// </summary>
    IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Holds helpers for all three events together. It is null before the first add and again after
    /// the last remove.
    /// </summary>
    System.Collections.ArrayList m_aEventSinkHelpers;
    private IConnectionPoint m_ConnectionPoint;
    /// <summary>
    /// The lookup uses the GUID of the __Calendar source interface, which the sink helpers
    /// implement.
    /// </summary>
    private void Init() {
      Guid guid = typeof(__Calendar).GUID;
      m_ConnectionPointContainer.FindConnectionPoint(ref guid, out m_ConnectionPoint);
      m_aEventSinkHelpers = new System.Collections.ArrayList();
    }

    /// <summary>
    /// Calls this.Finalize, then suppresses finalization, so the finalizer does not run again when
    /// the object is collected.
    /// </summary>
    public void Dispose() {
      this.Finalize();
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The cast queries the COM object for IConnectionPointContainer. It throws
    /// InvalidCastException if the object does not support that interface.
    /// </summary>
    public __Calendar_EventProvider(Object RCW) {
      m_ConnectionPointContainer = (IConnectionPointContainer)(RCW);
    }

    public void add_DayMouseDown(__Calendar_DayMouseDownEventHandler Handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if (m_ConnectionPoint == null)
          Init();
        // Each handler gets its own helper and its own Advise call. Adding the same handler twice
        // therefore creates two sinks, and it takes two removes to detach both.
        __Calendar_SinkHelper sinkHelper = new __Calendar_SinkHelper();
        // Advise runs before the delegate is assigned. An event that arrives in that gap finds a
        // null delegate and is ignored by the helper. If Advise throws, the helper is never added
        // to the list.
        m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
        sinkHelper.m_DayMouseDownDelegate = Handler;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }

    public void remove_DayMouseDown(__Calendar_DayMouseDownEventHandler Handler)
    {
      System.Threading.Monitor.Enter(this);
      try {
        if (m_aEventSinkHelpers != null) {
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; i < count; i++) {
            __Calendar_SinkHelper sinkHelper = (__Calendar_SinkHelper)(m_aEventSinkHelpers[i]);
            // The null check skips helpers created for the other two events, which share this
            // list.
            if (sinkHelper.m_DayMouseDownDelegate != null && sinkHelper.m_DayMouseDownDelegate.Equals(Handler)) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
              // count is the list size before RemoveAt, so 1 means that helper was the last one.
              // For example, with one DayMouseUp and one DayMouseDown helper, count is 2 and the
              // connection point stays open.
              if (count <= 1) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      } finally {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Same flow as add_DayMouseDown, but the handler goes into the helper's DayMouseUp slot.
    /// </summary>
    public void add_DayMouseUp(__Calendar_DayMouseUpEventHandler Handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if (m_ConnectionPoint == null)
          Init();
        __Calendar_SinkHelper sinkHelper = new __Calendar_SinkHelper();
        m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
        sinkHelper.m_DayMouseUpDelegate = Handler;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }

    public void remove_DayMouseUp(__Calendar_DayMouseUpEventHandler Handler)
    {
      System.Threading.Monitor.Enter(this);
      try {
        if (m_aEventSinkHelpers != null) {
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; i < count; i++) {
            __Calendar_SinkHelper sinkHelper = (__Calendar_SinkHelper)(m_aEventSinkHelpers[i]);
            if (sinkHelper.m_DayMouseUpDelegate != null && sinkHelper.m_DayMouseUpDelegate.Equals(Handler)) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
              // Releases only when this was the last helper across all three event kinds.
              if (count <= 1) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      } finally {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Same flow as the other add methods, but the handler goes into the DayDblClick slot.
    /// </summary>
    public void add_DayDblClick(__Calendar_DayDblClickEventHandler Handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if (m_ConnectionPoint == null)
          Init();
        __Calendar_SinkHelper sinkHelper = new __Calendar_SinkHelper();
        m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
        sinkHelper.m_DayDblClickDelegate = Handler;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }

    public void remove_DayDblClick(__Calendar_DayDblClickEventHandler Handler)
    {
      System.Threading.Monitor.Enter(this);
      try {
        if (m_aEventSinkHelpers != null) {
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; i < count; i++) {
            __Calendar_SinkHelper sinkHelper = (__Calendar_SinkHelper)(m_aEventSinkHelpers[i]);
            if (sinkHelper.m_DayDblClickDelegate != null && sinkHelper.m_DayDblClickDelegate.Equals(Handler)) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
              // After this release, remove calls do nothing until an add runs Init again.
              if (count <= 1) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      } finally {
        System.Threading.Monitor.Exit(this);
      }
    }



  }
}
