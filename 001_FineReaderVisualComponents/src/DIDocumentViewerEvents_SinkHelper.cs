using System;
using System.Runtime.InteropServices;
using FREngine;
namespace FineReaderVisualComponents {
    /// <summary>
    /// Implements the viewer's event interface and forwards each call to the matching public
    /// delegate field. ClassInterface None means COM clients reach this object only through
    /// DIDocumentViewerEvents, so the public method set must keep matching that interface. FHidden
    /// keeps the type out of type-library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class DIDocumentViewerEvents_SinkHelper : DIDocumentViewerEvents {
        /// Key is pressed.  @param a Virtual key code.  @param b Repeat count (ignored).  @param c Flags.  @param d Store TRUE if the event is handled. Description Occurs when key is pressed with Document Viewer in focus.
        /// <param name="a">Virtual key code.</param>
        /// <param name="b">Repeat count (ignored).</param>
        /// <param name="c">Flags.</param>
        /// <param name="d">Store TRUE if the event is handled.</param>
        public DIDocumentViewerEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        /// Key event is released.  @param a Virtual key code.  @param b Repeat count (ignored).  @param c flags.  @param d Store TRUE if the event is handled. Description Occurs when key is released with Document Viewer in focus.
        /// <param name="a">Virtual key code.</param>
        /// <param name="b">Repeat count (ignored).</param>
        /// <param name="c">flags.</param>
        /// <param name="d">Store TRUE if the event is handled.</param>
        public DIDocumentViewerEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        /// Character event.  @param a Character code.  @param b Repeat count (ignored).  @param c Flags (not used).  @param d Store TRUE if the event is handled. Description Occurs when WM_CHAR event is rereived by Document Viewer.
        /// <param name="a">Character code.</param>
        /// <param name="b">Repeat count (ignored).</param>
        /// <param name="c">Flags (not used).</param>
        /// <param name="d">Store TRUE if the event is handled.</param>
        public DIDocumentViewerEvents_OnCharEventHandler m_OnCharDelegate;
        /// Mouse button is pressed down.  @param a Mouse button type.  @param b Button status.  @param c X coordinate (in window units).  @param d Y coordinate (in window units). Description Occurs when mouse button is pressed down with Document Viewer in focus.
        /// <param name="a">Mouse button type.</param>
        /// <param name="b">Button status.</param>
        /// <param name="c">X coordinate (in window units).</param>
        /// <param name="d">Y coordinate (in window units).</param>
        public DIDocumentViewerEvents_OnMouseButtonDownEventHandler m_OnMouseButtonDownDelegate;
        /// Mouse button is released.  @param a Mouse button type.  @param b Button status.  @param c X coordinate.  @param d Y coordinate. Description Occurs when mouse button is released after being pressed.
        /// <param name="a">Mouse button type.</param>
        /// <param name="b">Button status.</param>
        /// <param name="c">X coordinate.</param>
        /// <param name="d">Y coordinate.</param>
        public DIDocumentViewerEvents_OnMouseButtonUpEventHandler m_OnMouseButtonUpDelegate;
        /// Mouse button is double-clicked.  @param a Mouse button type.  @param b X coordinate.  @param c Y coordinate. Description Occurs when mouse button is double-clicked with Document Viewer in focus.
        /// <param name="a">Mouse button type.</param>
        /// <param name="b">X coordinate.</param>
        /// <param name="c">Y coordinate.</param>
        public DIDocumentViewerEvents_OnMouseDoubleClickEventHandler m_OnMouseDoubleClickDelegate;
        /// Mouse is moved.  @param a Mouse button type.  @param b X coordinate.  @param c Y coordinate. Description Occurs when mouse pointer is moved with Document Viewer in focus.
        /// <param name="a">Mouse button type.</param>
        /// <param name="b">X coordinate.</param>
        /// <param name="c">Y coordinate.</param>
        public DIDocumentViewerEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        /// Mouse wheel is rotated.  @param a Mouse buttons.  @param b Offset.  @param c X coordinate (in window units).  @param d Y coordinate (in window units). Description Occurs when mouse wheel is rotated.
        /// <param name="a">Mouse buttons.</param>
        /// <param name="b">Offset.</param>
        /// <param name="c">X coordinate (in window units).</param>
        /// <param name="d">Y coordinate (in window units).</param>
        public DIDocumentViewerEvents_OnMouseWheelEventHandler m_OnMouseWheelDelegate;
        /// Occurred when Document Viewer's scrolling position has changed.  @param a Scroll code.  @param b New x-scroll position (in window units).  @param c New y-scroll position (in window units).  @param d Orientation.  @param e Store TRUE if the event is handled. Description Occurs when Document Viewer's scrolling position has changed.
        /// <param name="a">Scroll code.</param>
        /// <param name="b">New x-scroll position (in window units).</param>
        /// <param name="c">New y-scroll position (in window units).</param>
        /// <param name="d">Orientation.</param>
        /// <param name="e">Store TRUE if the event is handled.</param>
        public DIDocumentViewerEvents_OnScrollEventHandler m_OnScrollDelegate;
        /// Occurs when Document Viewer draws contents.  @param a Device context where drawing is performed. Description Occurs when Document Viewer draws contents (similar to Paint event).
        /// <param name="a">Device context where drawing is performed.</param>
        public DIDocumentViewerEvents_OnDrawEventHandler m_OnDrawDelegate;
        /// Occurs when the current selection is changed.  PageSelectionChanged event occurs when current selection is changed.
        public DIDocumentViewerEvents_OnPagesSelectionChangedEventHandler m_OnPagesSelectionChangedDelegate;
        /// Active page is changed.  @param a Active page.
        /// <param name="a">Active page.</param>
        public DIDocumentViewerEvents_OnActivePageChangedEventHandler m_OnActivePageChangedDelegate;
        /// Occurs when another page is selected.  @param a New active page.  @param b Store TRUE if the event is handled.
        /// <param name="a">New active page.</param>
        /// <param name="b">Store TRUE if the event is handled.</param>
        public DIDocumentViewerEvents_OnActivePageChangingEventHandler m_OnActivePageChangingDelegate;
        /// Start page analysis.  @param a Store to TRUE event hadling was succesfull.
        /// <param name="a">Store to TRUE event hadling was succesfull.</param>
        public DIDocumentViewerEvents_OnAnalyzePagesEventHandler m_OnAnalyzePagesDelegate;
        /// Start page analysis.  @param a Store to TRUE event hadling was succesfull.
        /// <param name="a">Store to TRUE event hadling was succesfull.</param>
        public DIDocumentViewerEvents_OnReadPagesEventHandler m_OnReadPagesDelegate;
        /// Start pages deletion.  @param a Store to TRUE event hadling was succesfull.
        /// <param name="a">Store to TRUE event hadling was succesfull.</param>
        public DIDocumentViewerEvents_OnDeletePagesEventHandler m_OnDeletePagesDelegate;
        /// Start images editing.  @param a Menu item type.  @param b Store to TRUE event hadling was succesfull.
        /// <param name="a">Menu item type.</param>
        /// <param name="b">Store to TRUE event hadling was succesfull.</param>
        public DIDocumentViewerEvents_OnEditImagesEventHandler m_OnEditImagesDelegate;
        /// Start pages export.  @param a The name of the file.  @param b The format of the destination file.  @param c Collection of pages to export.  @param d List if exported pages numbers.  @param e Store to TRUE event hadling was succesfull.
        /// <param name="a">The name of the file.</param>
        /// <param name="b">The format of the destination file.</param>
        /// <param name="c">Collection of pages to export.</param>
        /// <param name="d">List if exported pages numbers.</param>
        /// <param name="e">Store to TRUE event hadling was succesfull.</param>
        public DIDocumentViewerEvents_OnExportPagesEventHandler m_OnExportPagesDelegate;
        /// Start pages renumbering.  @param a Store to TRUE event hadling was succesfull.
        /// <param name="a">Store to TRUE event hadling was succesfull.</param>
        public DIDocumentViewerEvents_OnRenumberPagesEventHandler m_OnRenumberPagesDelegate;
        /// Start pages send to.  @param a Contents destination type.  @param b Instance of destination service.  @param c Store TRUE if the event is handled.
        /// <param name="a">Contents destination type.</param>
        /// <param name="b">Instance of destination service.</param>
        /// <param name="c">Store TRUE if the event is handled.</param>
        public DIDocumentViewerEvents_OnSendToPagesEventHandler m_OnSendToPagesDelegate;
        /// Start time consuming tasks.  @param a Consumed time in percent to display in the window.  @param b Store TRUE if the event is handled.
        /// <param name="a">Consumed time in percent to display in the window.</param>
        /// <param name="b">Store TRUE if the event is handled.</param>
        public DIDocumentViewerEvents_OnProgressEventHandler m_OnProgressDelegate;
        /// Occurs when editor mode is changing.  @param a TextEditorModeEnum.  @param b Zone or region the user double clicked on.  @param c Store TRUE if the event is handled.
        /// <param name="a">TextEditorModeEnum.</param>
        /// <param name="b">Zone or region the user double clicked on.</param>
        /// <param name="c">Store TRUE if the event is handled.</param>
        public DIDocumentViewerEvents_OnTextEditorModeChangeEventHandler m_OnTextEditorModeChangeDelegate;
        public DIDocumentViewerEvents_OnDocumentChangedEventHandler m_OnDocumentChangedDelegate;
        /// Locked event.  @param a Specifies whether the object should be locked or unlocked.  Occurs when the value of the Locked property has changed.
        /// <param name="a">Specifies whether the object should be locked or unlocked.</param>
        public DIDocumentViewerEvents_OnLockedEventHandler m_OnLockedDelegate;
        public int m_dwCookie;
        /// <summary>
        /// The viewer's flag is handed to the handler as an out argument, so the handler cannot
        /// read the incoming value and must assign it before returning. With no handler attached,
        /// the flag goes back to the viewer exactly as it came in.
        /// </summary>
        public void OnKeyDown(int a, int b, int c, ref bool d) {
            // If several handlers are combined into this multicast delegate, each one assigns d in
            // turn and the viewer receives the value set by the last one invoked.
            if (this.m_OnKeyDownDelegate != null)
                this.m_OnKeyDownDelegate(a, b, c, out d);
        }
        public void OnKeyUp(int a, int b, int c, ref bool d) {
            // An exception thrown by a handler leaves this method, and COM interop turns it into a
            // failure result for the viewer rather than a crash in the host.
            if (this.m_OnKeyUpDelegate != null)
                this.m_OnKeyUpDelegate(a, b, c, out d);
        }
        public void OnChar(int a, int b, int c, ref bool d) {
            if (this.m_OnCharDelegate != null)
                this.m_OnCharDelegate(a, b, c, out d);
        }
        public void OnMouseButtonDown(MouseButtonEnum a, int b, int c, int d) {
            if (this.m_OnMouseButtonDownDelegate != null)
                this.m_OnMouseButtonDownDelegate(a, b, c, d);
        }
        public void OnMouseButtonUp(MouseButtonEnum a, int b, int c, int d) {
            if (this.m_OnMouseButtonUpDelegate != null)
                this.m_OnMouseButtonUpDelegate(a, b, c, d);
        }
        /// <summary>
        /// Unlike OnMouseButtonDown, the button arrives here as a plain int and is forwarded
        /// without conversion to MouseButtonEnum.
        /// </summary>
        public void OnMouseDoubleClick(int a, int b, int c) {
            if (this.m_OnMouseDoubleClickDelegate != null)
                this.m_OnMouseDoubleClickDelegate(a, b, c);
        }
        public void OnMouseMove(int a, int b, int c) {
            if (this.m_OnMouseMoveDelegate != null)
                this.m_OnMouseMoveDelegate(a, b, c);
        }
        public void OnMouseWheel(int a, int b, int c, int d) {
            if (this.m_OnMouseWheelDelegate != null)
                this.m_OnMouseWheelDelegate(a, b, c, d);
        }
        /// <summary>
        /// Same flag rule as OnKeyDown. e is overwritten only when a scroll handler is attached,
        /// and then the handler alone decides it.
        /// </summary>
        public void OnScroll(int a, int b, int c, int d, ref bool e) {
            if (this.m_OnScrollDelegate != null)
                this.m_OnScrollDelegate(a, b, c, d, out e);
        }
        /// <summary>
        /// The device context arrives as an int and is forwarded unchanged. This event has no
        /// handled flag, so a handler cannot report anything back.
        /// </summary>
        public void OnDraw(int a) {
            if (this.m_OnDrawDelegate != null)
                this.m_OnDrawDelegate(a);
        }
        /// <summary>
        /// Carries no arguments, so handlers must query the viewer themselves for the new
        /// selection.
        /// </summary>
        public void OnPagesSelectionChanged() {
            if (this.m_OnPagesSelectionChangedDelegate != null)
                this.m_OnPagesSelectionChangedDelegate();
        }
        public void OnActivePageChanged(FRPage a) {
            if (this.m_OnActivePageChangedDelegate != null)
                this.m_OnActivePageChangedDelegate(a);
        }
        /// <summary>
        /// Same flag rule: the handler's value for b replaces whatever the viewer passed. With
        /// several handlers combined, only the last one's answer reaches the viewer.
        /// </summary>
        public void OnActivePageChanging(FRPage a, ref bool b) {
            if (this.m_OnActivePageChangingDelegate != null)
                this.m_OnActivePageChangingDelegate(a, out b);
        }
        /// <summary>
        /// The handled flag comes only from the handler's out value. For example, a handler that
        /// assigns false reports the event as not handled even if the viewer passed true.
        /// </summary>
        public void OnAnalyzePages(ref bool a) {
            if (this.m_OnAnalyzePagesDelegate != null)
                this.m_OnAnalyzePagesDelegate(out a);
        }
        public void OnReadPages(ref bool a) {
            if (this.m_OnReadPagesDelegate != null)
                this.m_OnReadPagesDelegate(out a);
        }
        public void OnDeletePages(ref bool a) {
            if (this.m_OnDeletePagesDelegate != null)
                this.m_OnDeletePagesDelegate(out a);
        }
        public void OnEditImages(MenuItemEnum a, ref bool b) {
            if (this.m_OnEditImagesDelegate != null)
                this.m_OnEditImagesDelegate(a, out b);
        }
        /// <summary>
        /// c and d are forwarded as received. d arrives as a plain object, so handlers must cast it
        /// themselves to reach the exported page numbers.
        /// </summary>
        public void OnExportPages(string a, FileExportFormatEnum b, LongsCollection c, object d, ref bool e) {
            if (this.m_OnExportPagesDelegate != null)
                this.m_OnExportPagesDelegate(a, b, c, d, out e);
        }
        public void OnRenumberPages(ref bool a) {
            if (this.m_OnRenumberPagesDelegate != null)
                this.m_OnRenumberPagesDelegate(out a);
        }
        /// <summary>
        /// b is the destination service instance typed as object. It is forwarded without a cast,
        /// so handlers must cast it to the type they expect.
        /// </summary>
        public void OnSendToPages(SendToDestinationEnum a, object b, ref bool c) {
            if (this.m_OnSendToPagesDelegate != null)
                this.m_OnSendToPagesDelegate(a, b, out c);
        }
        /// <summary>
        /// a is forwarded without range checking. For example, 40 means 40 percent of the task has
        /// been consumed.
        /// </summary>
        public void OnProgress(int a, ref bool b) {
            if (this.m_OnProgressDelegate != null)
                this.m_OnProgressDelegate(a, out b);
        }
        /// <summary>
        /// b identifies the zone or region that was double-clicked and is forwarded as an int. c
        /// follows the same out rule as the other handled flags.
        /// </summary>
        public void OnTextEditorModeChange(TextEditorModeEnum a, int b, ref bool c) {
            if (this.m_OnTextEditorModeChangeDelegate != null)
                this.m_OnTextEditorModeChangeDelegate(a, b, out c);
        }
        public void OnDocumentChanged(FREngine.FRDocument a) {
            if (this.m_OnDocumentChangedDelegate != null)
                this.m_OnDocumentChangedDelegate(a);
        }
        public void OnLocked(bool a) {
            if (this.m_OnLockedDelegate != null)
                this.m_OnLockedDelegate(a);
        }
        /// <summary>
        /// Internal, so only this assembly can create sinks. Every handler starts null, which makes
        /// each event a no-op that returns the viewer's own flag values. These assignments repeat
        /// the field defaults.
        /// </summary>
        internal DIDocumentViewerEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnKeyDownDelegate = null;
            this.m_OnKeyUpDelegate = null;
            this.m_OnCharDelegate = null;
            this.m_OnMouseButtonDownDelegate = null;
            this.m_OnMouseButtonUpDelegate = null;
            this.m_OnMouseDoubleClickDelegate = null;
            this.m_OnMouseMoveDelegate = null;
            this.m_OnMouseWheelDelegate = null;
            this.m_OnScrollDelegate = null;
            this.m_OnDrawDelegate = null;
            this.m_OnPagesSelectionChangedDelegate = null;
            this.m_OnActivePageChangedDelegate = null;
            this.m_OnActivePageChangingDelegate = null;
            this.m_OnAnalyzePagesDelegate = null;
            this.m_OnReadPagesDelegate = null;
            this.m_OnDeletePagesDelegate = null;
            this.m_OnEditImagesDelegate = null;
            this.m_OnExportPagesDelegate = null;
            this.m_OnRenumberPagesDelegate = null;
            this.m_OnSendToPagesDelegate = null;
            this.m_OnProgressDelegate = null;
            this.m_OnTextEditorModeChangeDelegate = null;
            this.m_OnDocumentChangedDelegate = null;
            this.m_OnLockedDelegate = null;
        }
    }
}
