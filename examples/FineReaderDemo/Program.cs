using System;
using ComStandIn;
using FineReaderVisualComponents;

namespace FineReaderDemo
{
    static class Program
    {
        // Arguments: a scale for the image viewer, a key code for the text editor and a text for
        // the document indexer.
        static void Main(string[] args)
        {
            int scale = args.Length > 0 ? int.Parse(args[0]) : 150;
            int key = args.Length > 1 ? int.Parse(args[1]) : 65;
            string text = args.Length > 2 ? args[2] : "index";

            var imageViewer = new Component();
            var imageEvents = EventProviders.For<IImageViewerEvents_Event>(imageViewer);
            IImageViewerEvents_OnScaleEventHandler onScale = (int value, out bool cancel) =>
            {
                Console.WriteLine("image viewer OnScale " + value + ", cancelled");
                cancel = true;
            };
            imageEvents.OnScale += onScale;
            object[] back = imageViewer.Raise(typeof(IImageViewerEvents), "OnScale", scale, false);
            Console.WriteLine("image viewer got Cancel = " + back[1]);
            imageEvents.OnScale -= onScale;

            var textEditor = new Component();
            var editorEvents = EventProviders.For<ITextEditorEvents_Event>(textEditor);
            IInputEvents_OnKeyDownEventHandler_3 onKeyDown = (int keyCode, int count, int flags, out bool cancel) =>
            {
                Console.WriteLine("text editor OnKeyDown " + keyCode + " x" + count);
                cancel = false;
            };
            editorEvents.OnKeyDown += onKeyDown;
            back = textEditor.Raise(typeof(ITextEditorEvents), "OnKeyDown", key, 1, 0, true);
            Console.WriteLine("text editor got Cancel = " + back[3]);
            editorEvents.OnKeyDown -= onKeyDown;

            var indexer = new Component();
            var indexerEvents = EventProviders.For<IDocumentIndexerEvents_Event>(indexer);
            IDocumentIndexerEvents_OnClickEventHandler onClick = clicked => Console.WriteLine("document indexer OnClick " + clicked);
            indexerEvents.OnClick += onClick;
            indexer.Raise(typeof(IDocumentIndexerEvents), "OnClick", text);
            indexerEvents.OnClick -= onClick;
        }
    }
}
