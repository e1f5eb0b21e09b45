using System;
using ComStandIn;
using ShowPieceLib;

namespace ShowPieceDemo
{
    static class Program
    {
        static void Main(string[] args)
        {
            var control = new Component();
            var events = EventProviders.For<_DShowPieceEvents_Event>(control);
            _DShowPieceEvents_MouseDoubleClickCaptrueEventHandler handler = path => Console.WriteLine("captured " + path);
            events.MouseDoubleClickCaptrue += handler;
            control.Raise(typeof(_DShowPieceEvents), "MouseDoubleClickCaptrue", args.Length > 0 ? args[0] : "capture.jpg");
            events.MouseDoubleClickCaptrue -= handler;
        }
    }
}
