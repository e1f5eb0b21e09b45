using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ComStandIn;
using FineReaderVisualComponents;
using Xunit;

namespace Tests
{
    public class FineReaderVisualComponentsTests
    {
        readonly Component component = new Component();
        readonly List<object> got = new List<object>();

        ConnectionPoint Point(Type events) => component.Point(events.GUID);

        // Adds the handler, raises the event, then takes the removal path and the Dispose path;
        // returns the arguments as the component gets them back.
        object[] Run<T>(Type events, Action<T> add, Action<T> remove, string method, params object[] args) where T : class
        {
            T provider = EventProviders.For<T>(component);
            add(provider);
            Assert.Single(Point(events).Sinks);
            object[] back = component.Raise(events, method, args);

            remove(provider);
            Assert.Empty(Point(events).Sinks);
            Assert.Equal(-1, Marshal.ReleaseComObject(component.HandedOut[events.GUID]));

            add(provider);
            Assert.Single(Point(events).Sinks);
            ((IDisposable)provider).Dispose();
            Assert.Empty(Point(events).Sinks);
            return back;
        }

        [Fact]
        public void DIDocumentIndexerEvents()
        {
            DIDocumentIndexerEvents_OnClickEventHandler h = got.Add;
            Run<DIDocumentIndexerEvents_Event>(typeof(DIDocumentIndexerEvents), e => e.OnClick += h, e => e.OnClick -= h, "OnClick", "index");
            Assert.Equal(new object[] { "index" }, got);
        }

        [Fact]
        public void IDocumentIndexerEvents()
        {
            IDocumentIndexerEvents_OnClickEventHandler h = got.Add;
            Run<IDocumentIndexerEvents_Event>(typeof(IDocumentIndexerEvents), e => e.OnClick += h, e => e.OnClick -= h, "OnClick", "index");
            Assert.Equal(new object[] { "index" }, got);
        }

        [Fact]
        public void DICommandEvents()
        {
            DICommandEvents_OnCommandEventHandler h = (MenuItemEnum item, out bool isChecked) => { got.Add(item); isChecked = true; };
            var back = Run<DICommandEvents_Event>(typeof(DICommandEvents), e => e.OnCommand += h, e => e.OnCommand -= h, "OnCommand", (MenuItemEnum)7, false);
            Assert.Equal(new object[] { (MenuItemEnum)7 }, got);
            Assert.Equal(true, back[1]);
        }

        [Fact]
        public void ICommandEvents()
        {
            ICommandEvents_OnCommandEventHandler h = (MenuItemEnum item, out bool cancel) => { got.Add(item); cancel = true; };
            var back = Run<ICommandEvents_Event>(typeof(ICommandEvents), e => e.OnCommand += h, e => e.OnCommand -= h, "OnCommand", (MenuItemEnum)7, false);
            Assert.Equal(new object[] { (MenuItemEnum)7 }, got);
            Assert.Equal(true, back[1]);
        }

        [Fact]
        public void DIComponentSynchronizerEvents()
        {
            DIComponentSynchronizerEvents_OnSynchronizationOverEventHandler h = o => got.Add(o);
            Run<DIComponentSynchronizerEvents_Event>(typeof(DIComponentSynchronizerEvents), e => e.OnSynchronizationOver += h, e => e.OnSynchronizationOver -= h,
                "OnSynchronizationOver", SynchronizationOperationEnum.SOP_FocusChanged);
            Assert.Equal(new object[] { SynchronizationOperationEnum.SOP_FocusChanged }, got);
        }

        [Fact]
        public void IComponentSynchronizerEvents()
        {
            IComponentSynchronizerEvents_OnSynchronizationOverEventHandler h = o => got.Add(o);
            Run<IComponentSynchronizerEvents_Event>(typeof(IComponentSynchronizerEvents), e => e.OnSynchronizationOver += h, e => e.OnSynchronizationOver -= h,
                "OnSynchronizationOver", SynchronizationOperationEnum.SOP_FocusChanged);
            Assert.Equal(new object[] { SynchronizationOperationEnum.SOP_FocusChanged }, got);
        }

        [Fact]
        public void DIDocumentViewerEvents()
        {
            DIDocumentViewerEvents_OnProgressEventHandler h = (int percent, out bool cancel) => { got.Add(percent); cancel = true; };
            var back = Run<DIDocumentViewerEvents_Event>(typeof(DIDocumentViewerEvents), e => e.OnProgress += h, e => e.OnProgress -= h, "OnProgress", 40, false);
            Assert.Equal(new object[] { 40 }, got);
            Assert.Equal(true, back[1]);
        }

        [Fact]
        public void IDocumentViewerEvents()
        {
            IDocumentViewerEvents_OnProgressEventHandler h = (int percent, out bool cancel) => { got.Add(percent); cancel = true; };
            var back = Run<IDocumentViewerEvents_Event>(typeof(IDocumentViewerEvents), e => e.OnProgress += h, e => e.OnProgress -= h, "OnProgress", 40, false);
            Assert.Equal(new object[] { 40 }, got);
            Assert.Equal(true, back[1]);
        }

        [Fact]
        public void DIImageViewerEvents()
        {
            DIImageViewerEvents_OnScaleEventHandler h = (int scale, out bool cancel) => { got.Add(scale); cancel = true; };
            var back = Run<DIImageViewerEvents_Event>(typeof(DIImageViewerEvents), e => e.OnScale += h, e => e.OnScale -= h, "OnScale", 150, false);
            Assert.Equal(new object[] { 150 }, got);
            Assert.Equal(true, back[1]);
        }

        [Fact]
        public void IImageViewerEvents()
        {
            IImageViewerEvents_OnScaleEventHandler h = (int scale, out bool cancel) => { got.Add(scale); cancel = true; };
            var back = Run<IImageViewerEvents_Event>(typeof(IImageViewerEvents), e => e.OnScale += h, e => e.OnScale -= h, "OnScale", 150, false);
            Assert.Equal(new object[] { 150 }, got);
            Assert.Equal(true, back[1]);
        }

        [Fact]
        public void DIZoomViewerEvents()
        {
            DIZoomViewerEvents_OnScaleEventHandler h = (int scale, out bool cancel) => { got.Add(scale); cancel = true; };
            var back = Run<DIZoomViewerEvents_Event>(typeof(DIZoomViewerEvents), e => e.OnScale += h, e => e.OnScale -= h, "OnScale", 150, false);
            Assert.Equal(new object[] { 150 }, got);
            Assert.Equal(true, back[1]);
        }

        [Fact]
        public void IZoomViewerEvents()
        {
            IZoomViewerEvents_OnScaleEventHandler h = (int scale, out bool processed) => { got.Add(scale); processed = true; };
            var back = Run<IZoomViewerEvents_Event>(typeof(IZoomViewerEvents), e => e.OnScale += h, e => e.OnScale -= h, "OnScale", 150, false);
            Assert.Equal(new object[] { 150 }, got);
            Assert.Equal(true, back[1]);
        }

        [Fact]
        public void DITextEditorEvents()
        {
            DITextEditorEvents_OnKeyDownEventHandler h = (int key, int count, int flags, out bool cancel) => { got.Add(key); cancel = true; };
            var back = Run<DITextEditorEvents_Event>(typeof(DITextEditorEvents), e => e.OnKeyDown += h, e => e.OnKeyDown -= h, "OnKeyDown", 65, 1, 0, false);
            Assert.Equal(new object[] { 65 }, got);
            Assert.Equal(true, back[3]);
        }

        [Fact]
        public void ITextEditorEvents()
        {
            IInputEvents_OnKeyDownEventHandler_3 h = (int key, int count, int flags, out bool cancel) => { got.Add(key); cancel = true; };
            var back = Run<ITextEditorEvents_Event>(typeof(ITextEditorEvents), e => e.OnKeyDown += h, e => e.OnKeyDown -= h, "OnKeyDown", 65, 1, 0, false);
            Assert.Equal(new object[] { 65 }, got);
            Assert.Equal(true, back[3]);
        }

        [Fact]
        public void DITextValidatorEvents()
        {
            DITextValidatorEvents_OnKeyDownEventHandler h = (int key, int modifiers, int vk, out bool processed) => { got.Add(key); processed = true; };
            var back = Run<DITextValidatorEvents_Event>(typeof(DITextValidatorEvents), e => e.OnKeyDown += h, e => e.OnKeyDown -= h, "OnKeyDown", 65, 0, 65, false);
            Assert.Equal(new object[] { 65 }, got);
            Assert.Equal(true, back[3]);
        }

        [Fact]
        public void ITextValidatorEvents()
        {
            IInputEvents_OnKeyDownEventHandler_4 h = (int key, int count, int flags, out bool cancel) => { got.Add(key); cancel = true; };
            var back = Run<ITextValidatorEvents_Event>(typeof(ITextValidatorEvents), e => e.OnKeyDown += h, e => e.OnKeyDown -= h, "OnKeyDown", 65, 1, 0, false);
            Assert.Equal(new object[] { 65 }, got);
            Assert.Equal(true, back[3]);
        }

        // Left undisposed, a provider unadvises and releases when it is collected.
        [Fact]
        public void ACollectedProviderUnadvisesItsSinks()
        {
            AddAndDrop();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            foreach (var events in new[] { typeof(IDocumentViewerEvents), typeof(ITextValidatorEvents) })
            {
                Assert.Empty(Point(events).Sinks);
                Assert.Equal(-1, Marshal.ReleaseComObject(component.HandedOut[events.GUID]));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void AddAndDrop()
        {
            IDocumentViewerEvents_OnProgressEventHandler progress = (int percent, out bool cancel) => cancel = false;
            IInputEvents_OnKeyDownEventHandler_4 key = (int code, int count, int flags, out bool cancel) => cancel = false;
            ((IDocumentViewerEvents_Event)Provider(typeof(IDocumentViewerEvents))).OnProgress += progress;
            ((ITextValidatorEvents_Event)Provider(typeof(ITextValidatorEvents))).OnKeyDown += key;
            Assert.Single(Point(typeof(ITextValidatorEvents)).Sinks);
        }

        // A provider of its own, not the one EventProviders keeps for the component.
        object Provider(Type events) => Activator.CreateInstance(events.Assembly.GetType(events.FullName + "_EventProvider"), component);

        [Fact]
        public void AHandlerAddedTwiceNeedsTwoRemovesAndRemovingAnotherChangesNothing()
        {
            var events = EventProviders.For<IImageViewerEvents_Event>(component);
            IImageViewerEvents_OnScaleEventHandler h = (int scale, out bool cancel) => { got.Add(scale); cancel = false; };
            IImageViewerEvents_OnScaleEventHandler never = (int scale, out bool cancel) => cancel = true;
            IImageViewerEvents_OnLockedEventHandler locked = value => got.Add(value);
            events.OnScale -= h;
            events.OnScale += h;
            events.OnScale += h;
            events.OnLocked += locked;
            events.OnScale -= never;
            events.OnScale -= h;
            var back = component.Raise(typeof(IImageViewerEvents), "OnScale", 5, true);
            Assert.Equal(new object[] { 5 }, got);
            Assert.Equal(false, back[1]);

            events.OnScale -= h;
            Assert.Same(locked, ((IImageViewerEvents_SinkHelper)Assert.Single(Point(typeof(IImageViewerEvents)).Sinks).Value).m_OnLockedDelegate);
            ((IDisposable)events).Dispose();
        }
    }
}
