/*
 * Maps the three events of __Calendar_Event onto add_ and remove_ methods of the other part of
 * this partial class. Finalize tears the connection down while holding a lock on this object: it
 * unadvises each sink helper's cookie, releases the connection point and drops both references.
 */
using System;

namespace JalmeVio {
  internal sealed partial class __Calendar_EventProvider {
    event __Calendar_DayMouseDownEventHandler __Calendar_Event.DayMouseDown {
      add { add_DayMouseDown(value); }
      remove { remove_DayMouseDown(value); }
    }

    event __Calendar_DayMouseUpEventHandler __Calendar_Event.DayMouseUp {
      add { add_DayMouseUp(value); }
      remove { remove_DayMouseUp(value); }
    }

    event __Calendar_DayDblClickEventHandler __Calendar_Event.DayDblClick {
      add { add_DayDblClick(value); }
      remove { remove_DayDblClick(value); }
    }

    /// <summary>
    /// Unadvises every sink and releases the connection point; called by Dispose.
    /// </summary>
    public void Finalize() {
      System.Threading.Monitor.Enter(this);
      try {
        if (m_ConnectionPoint != null) {
          // The count is read once, so the loop unadvises exactly the helpers present when
          // teardown begins.
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; i < count; i++) {
            __Calendar_SinkHelper sinkHelper = (__Calendar_SinkHelper)(m_aEventSinkHelpers[i]);
            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
          }
          System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
          // With both fields null, a second call skips the whole block and does nothing.
          m_ConnectionPoint = null;
          m_aEventSinkHelpers = null;
        }
      } catch (Exception) {
      } finally {
        // Any exception thrown during teardown is caught and ignored, and this finally still
        // releases the lock.
        System.Threading.Monitor.Exit(this);
      }
    }
  }
}
