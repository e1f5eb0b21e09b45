/*
 * Checks how handlers on the MouseDoubleClickCaptrue event of the _DShowPieceEvents_Event wrapper
 * for a Component advise and unadvise sinks on the component's connection point for
 * _DShowPieceEvents. Each test raises the event through the component with a path string, then
 * reads the results from the got list, from Point.Sinks, or from the object the component handed
 * out. xUnit builds a new instance for each test, so every test starts with a fresh component, a
 * fresh wrapper and an empty list, and Dispose disconnects whatever is still advised.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ComStandIn;
using ShowPieceLib;
using Xunit;

namespace Tests
{
    public class ShowPieceLibTests : IDisposable
    {
        readonly Component control = new Component();
        readonly _DShowPieceEvents_Event events;
        readonly List<string> got = new List<string>();

        public ShowPieceLibTests()
        {
            // Runs after the field initialisers, so the wrapper is tied to the component created
            // above.
            events = EventProviders.For<_DShowPieceEvents_Event>(control);
        }

        // Left connected, the provider's finalizer would call the released wrapper at exit.
        public void Dispose() => ((IDisposable)events).Dispose();

        /// <summary>
        /// Looks the connection point up by the interface GUID on every access, so asserts see the
        /// current sinks.
        /// </summary>
        ConnectionPoint Point => control.Point(typeof(_DShowPieceEvents).GUID);

        /// <summary>
        /// Raises the event by its name as it stands, with the path as its only argument.
        /// </summary>
        void Capture(string path) => control.Raise(typeof(_DShowPieceEvents), "MouseDoubleClickCaptrue", path);

        [Fact]
        public void AHandlerIsAdvisedAndGetsTheCapturedPath()
        {
            events.MouseDoubleClickCaptrue += got.Add;
            // The first add advises exactly one sink, which sits under 1 and is of the sink helper
            // type.
            Assert.Single(Point.Sinks);
            Assert.IsType<_DShowPieceEvents_SinkHelper>(Point.Sinks[1]);
            Capture(@"C:\scan\1.jpg");
            Assert.Equal(new[] { @"C:\scan\1.jpg" }, got);
        }

        [Fact]
        public void TwoHandlersBothGetItAndRemovingOneLeavesTheOther()
        {
            var other = new List<string>();
            events.MouseDoubleClickCaptrue += got.Add;
            events.MouseDoubleClickCaptrue += other.Add;
            Capture("a");
            events.MouseDoubleClickCaptrue -= got.Add;
            Capture("b");
            Assert.Equal(new[] { "a" }, got);
            Assert.Equal(new[] { "a", "b" }, other);
        }

        [Fact]
        public void RemovingTheLastHandlerReleasesTheConnectionPointAndALaterAddConnectsAgain()
        {
            events.MouseDoubleClickCaptrue += got.Add;
            // Kept so its release can be checked after the last handler is removed.
            var first = control.HandedOut[typeof(_DShowPieceEvents).GUID];
            events.MouseDoubleClickCaptrue -= got.Add;
            Assert.Empty(Point.Sinks);
            // Releasing it again must return -1, so the last remove had already let it go, and the
            // add below has to connect afresh for "again" to arrive.
            Assert.Equal(-1, Marshal.ReleaseComObject(first));

            events.MouseDoubleClickCaptrue += got.Add;
            Capture("again");
            Assert.Equal(new[] { "again" }, got);
        }

        [Fact]
        public void DisposeUnadvisesWhatIsStillAdvised()
        {
            events.MouseDoubleClickCaptrue += got.Add;
            // The same handler is added twice, and one Dispose must still leave no sinks.
            events.MouseDoubleClickCaptrue += got.Add;
            ((IDisposable)events).Dispose();
            Assert.Empty(Point.Sinks);
        }

        [Fact]
        public void AHandlerAddedTwiceNeedsTwoRemovesAndRemovingOneNeverAddedChangesNothing()
        {
            // A remove before any add must do nothing and must not throw.
            events.MouseDoubleClickCaptrue -= got.Add;
            events.MouseDoubleClickCaptrue += got.Add;
            events.MouseDoubleClickCaptrue += got.Add;
            // Removing a delegate that was never added leaves both copies in place.
            events.MouseDoubleClickCaptrue -= Console.WriteLine;
            events.MouseDoubleClickCaptrue -= got.Add;
            Capture("x");
            // After two adds and one remove, one copy remains, so "x" arrives once, and the second
            // remove empties the sinks.
            Assert.Equal(new[] { "x" }, got);
            events.MouseDoubleClickCaptrue -= got.Add;
            Assert.Empty(Point.Sinks);
        }
    }
}
