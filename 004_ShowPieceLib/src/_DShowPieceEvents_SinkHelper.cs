using System;
using System.Runtime.InteropServices;

namespace ShowPieceLib {
  /// <summary>
  /// Receives the control's COM events and forwards each to the delegate stored in it; one instance
  /// serves one connection point advise.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class _DShowPieceEvents_SinkHelper : _DShowPieceEvents
  {
    /// <summary>
    /// Holds the single subscriber for the double-click event. Null means no subscriber, and the
    /// event is then dropped with no effect.
    /// </summary>
    public _DShowPieceEvents_MouseDoubleClickCaptrueEventHandler m_MouseDoubleClickCaptrueDelegate;
    /// <summary>
    /// The cookie returned when this sink is advised on the connection point. It stays 0 until
    /// advised and is needed to unadvise the same sink later.
    /// </summary>
    public Int32 m_dwCookie;
    /// <summary>
    /// Called by the control with the event's string argument. The member name must keep its
    /// spelling, because it has to match the source interface exactly.
    /// </summary>
    public void MouseDoubleClickCaptrue(string fpath) {
      // Copying into a local is not done here, so a subscriber removed on another thread between
      // the check and the call could still cause a null call.
      if (m_MouseDoubleClickCaptrueDelegate != null) {
        m_MouseDoubleClickCaptrueDelegate(fpath);
        return;
      }
    }
    /// <summary>
    /// Internal, so only the event plumbing in this assembly creates sinks; it starts unadvised and
    /// with no subscriber.
    /// </summary>
    internal _DShowPieceEvents_SinkHelper() {
      m_dwCookie = 0;
      m_MouseDoubleClickCaptrueDelegate = null;
    }
  }
}
