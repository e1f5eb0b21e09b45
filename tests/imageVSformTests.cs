/*
 * Exercises the imageVSform control hosted in a shown form: opening images through its file
 * dialog, by drag-and-drop and with SetBmp, then fitting, zooming, rotating, stepping through a
 * folder, drawing strokes, selecting, clicking and linked panning. Input is simulated by calling
 * the protected Control.On* methods through reflection. Results are read from the control's 显示区域缓冲
 * bitmap, or from the screen where what was actually painted matters. Each test gets an emptied
 * temp folder, a new form and a 200 by 150 view with ID 7, so every coordinate in the asserts lies
 * in that area.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class imageVSformTests : IDisposable
    {
        readonly Form form = new Form { ClientSize = new Size(260, 200) };
        /// <summary>
        /// At 200 by 150 inside a 260 by 200 client area, every point of the view read from the
        /// screen lies within the form.
        /// </summary>
        readonly imageVSform.imageVSform view = new imageVSform.imageVSform { Size = new Size(200, 150), ID = 7 };
        // The same folder each time: the file dialog starts in the last folder it showed, which
        // must exist when it opens.
        readonly string dir = Path.Combine(Path.GetTempPath(), "imageVSformTests");
        /// <summary>
        /// The colour asserted wherever neither image nor stroke should be.
        /// </summary>
        static readonly Color Grey = Color.LightGray;

        public imageVSformTests()
        {
            // Emptying the folder first gives Folder an exact list of files to return.
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            form.Controls.Add(view);
            form.Show();
            Pump();
            // Runs only after the form is shown and its messages pumped, so the control has a
            // handle and its final size.
            view.pBmp_init();
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(dir, true);
        }

        static void Pump()
        {
            // About 200 ms of message processing, so pending layout and paints finish before
            // pixels are read.
            for (int i = 0; i < 20; i++) { Application.DoEvents(); Thread.Sleep(10); }
        }

        /// <summary>A bitmap of vertical stripes of equal width, one per colour.</summary>
        static Bitmap Stripes(int w, int h, params Color[] colours)
        {
            var bmp = new Bitmap(w, h);
            using (var g = Graphics.FromImage(bmp))
                for (int i = 0; i < colours.Length; i++)
                    using (var b = new SolidBrush(colours[i]))
                        g.FillRectangle(b, i * w / colours.Length, 0, w / colours.Length, h);
            return bmp;
        }

        string Save(string name, Bitmap bmp)
        {
            string path = Path.Combine(dir, name);
            // Always PNG whatever the extension, so b.bmp and y.jpeg hold PNG data.
            bmp.Save(path, ImageFormat.Png);
            // The bitmap is disposed here, so callers hand over a new one and must not use it
            // afterwards.
            bmp.Dispose();
            return path;
        }

        void Raise(string name, EventArgs e) =>
            typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { e });

        void Mouse(string name, int x, int y) => Raise(name, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));

        void Drag(params Point[] points)
        {
            Mouse("OnMouseDown", points[0].X, points[0].Y);
            foreach (var p in points.Skip(1))
                Mouse("OnMouseMove", p.X, p.Y);
            // Needs at least one point; the last point is both moved to and released at.
            Mouse("OnMouseUp", points.Last().X, points.Last().Y);
        }

        /// <summary>Double-clicks the control and picks the file in the dialog it opens.</summary>
        void OpenThroughDialog(string path)
        {
            var dialog = typeof(imageVSform.imageVSform).GetProperty("OpenFileDialog1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
            Func<string, object> field = name => typeof(FileDialog).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
            // The double-click opens a modal dialog, so the Raise below returns only when the
            // dialog closes; this forms timer keeps ticking inside the dialog's message loop and
            // completes the dialog from there.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The dialog's thumbnail thread holds this lock while it waits for the UI thread;
                // Open stops that thread and takes the lock too, so it waits for the next tick.
                var fileView = field("mwfFileView");
                var creator = fileView.GetType().GetField("thumbCreator", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(fileView);
                // With no thumbnail creator, a fresh object stands in, so TryEnter succeeds at
                // once.
                object thumbLock = creator?.GetType().GetField("lockobject", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(creator) ?? new object();
                if (!Monitor.TryEnter(thumbLock))
                    return;
                // Stopped before the click, so no later tick touches the closed dialog.
                timer.Stop();
                ((ComboBox)field("fileNameComboBox")).Text = path;
                ((Button)field("openSaveButton")).PerformClick();
                Monitor.Exit(thumbLock);
            };
            timer.Start();
            Raise("OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
            timer.Dispose();
        }

        /// <summary>
        /// Reads the control's buffer, not the screen.
        /// </summary>
        int Argb(int x, int y) => view.显示区域缓冲.GetPixel(x, y).ToArgb();

        Color Screen(int x, int y)
        {
            using (var bmp = new Bitmap(1, 1))
            {
                using (var g = Graphics.FromImage(bmp))
                    g.CopyFromScreen(view.PointToScreen(new Point(x, y)), Point.Empty, new Size(1, 1));
                return bmp.GetPixel(0, 0);
            }
        }

        [Fact]
        public void DoubleClickOpensTheChosenImageFittedAndFiresOpenImgEventAsDoAPathDroppedAndSetBmp()
        {
            string path = Save("a.png", Stripes(400, 300, Color.Red));
            object sender = null;
            view.OpenImgEvent = (s, e) => sender = s;
            OpenThroughDialog(path);
            // The sender is the ID as a string.
            Assert.Equal("7", sender);
            // A 400 by 300 image has the view's 4:3 shape, so fitting halves it and fills the view
            // corner to corner.
            Assert.Equal(Color.Red.ToArgb(), Argb(2, 2));
            Assert.Equal(Color.Red.ToArgb(), Argb(197, 147));

            string blue = Save("b.png", Stripes(100, 50, Color.Blue));
            Raise("OnDragDrop", new DragEventArgs(new DataObject(DataFormats.Text, blue), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            // 100 by 50 is not enlarged; centred, it covers x 50–150 and y 50–100, so y 75 is blue
            // and y 45 is grey.
            Assert.Equal(Color.Blue.ToArgb(), Argb(100, 75));
            Assert.Equal(Grey.ToArgb(), Argb(100, 45));
            Raise("OnDragDrop", new DragEventArgs(new DataObject(DataFormats.Text, "not an image"), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            // Text that names no image leaves the blue one in place.
            Assert.Equal(Color.Blue.ToArgb(), Argb(100, 75));

            view.SetBmp(Stripes(20, 20, Color.Lime));
            // 20 by 20 centred covers x 90–110 and y 65–85, so y 60 is grey.
            Assert.Equal(Color.Lime.ToArgb(), Argb(100, 75));
            Assert.Equal(Grey.ToArgb(), Argb(100, 60));
        }

        [Fact]
        public void FitShowsTheWholeImageAndActualSizeItsCentreAtNativeSize()
        {
            view.SetBmp(Stripes(400, 300, Color.Lime, Color.Red, Color.Blue, Color.Yellow));
            view.实际大小();
            // At native size the view shows image columns 100–299: x 2 maps to 102 (red) and x 197
            // to 297 (blue).
            Assert.Equal(Color.Red.ToArgb(), Argb(2, 75));
            Assert.Equal(Color.Blue.ToArgb(), Argb(197, 75));

            view.适合大小();
            // Halved, x 2 maps to image column 4 (lime) and x 197 to 394 (yellow).
            Assert.Equal(Color.Lime.ToArgb(), Argb(2, 75));
            Assert.Equal(Color.Yellow.ToArgb(), Argb(197, 75));
        }

        [Fact]
        public void ZoomInGrowsAndZoomOutShrinksAboutTheCentre()
        {
            view.SetBmp(Stripes(100, 40, Color.Red));
            view.放大();
            // 100 by 40 at native size spans y 55–95; one zoom-in moves the top edge to between y
            // 44 and 48.
            Assert.Equal(Color.Red.ToArgb(), Argb(100, 48));
            Assert.Equal(Grey.ToArgb(), Argb(100, 43));
            view.缩小();
            view.缩小();
            // After two zoom-outs the top edge lies between y 59 and 62, and the left edge lies
            // past x 65.
            Assert.Equal(Color.Red.ToArgb(), Argb(100, 62));
            Assert.Equal(Grey.ToArgb(), Argb(100, 59));
            Assert.Equal(Grey.ToArgb(), Argb(65, 75));
        }

        [Fact]
        public void ZoomStopsAtTwiceAndAtOneFifteenthOfNativeSize()
        {
            view.SetBmp(Stripes(150, 60, Color.Red));
            for (int i = 0; i < 6; i++)
                view.放大();
            // Capped at twice, 300 by 120 spans y 15–135, so 17 and 132 are red and 13 and 137 are
            // grey.
            Assert.Equal(Grey.ToArgb(), Argb(100, 13));
            Assert.Equal(Color.Red.ToArgb(), Argb(100, 17));
            Assert.Equal(Color.Red.ToArgb(), Argb(100, 132));
            Assert.Equal(Grey.ToArgb(), Argb(100, 137));

            for (int i = 0; i < 20; i++)
                view.缩小();
            int red = 0;
            for (int x = 0; x < 200; x++)
                for (int y = 0; y < 150; y++)
                    if (view.显示区域缓冲.GetPixel(x, y).R > 200 && view.显示区域缓冲.GetPixel(x, y).G < 100)
                        red++;
            // A fifteenth of 150 by 60 is 10 by 4, or 40 pixels; the range allows for smoothed
            // edges.
            Assert.InRange(red, 20, 60);
        }
        [Fact]
        public void RotateTurnsTheImageAQuarterEitherWay()
        {
            view.SetBmp(Stripes(40, 20, Color.Red, Color.Blue));
            view.右旋转();
            // 40 by 20 turns into 20 by 40 with the left stripe on top, at x 90–110 and y 55–95,
            // so x 85 is grey.
            Assert.Equal(Color.Red.ToArgb(), Argb(100, 60));
            Assert.Equal(Color.Blue.ToArgb(), Argb(100, 90));
            Assert.Equal(Grey.ToArgb(), Argb(85, 75));
            view.左旋转();
            view.左旋转();
            // Two left turns after one right turn leave one net left turn, which puts the right
            // stripe on top.
            Assert.Equal(Color.Blue.ToArgb(), Argb(100, 60));
            Assert.Equal(Color.Red.ToArgb(), Argb(100, 90));
        }

        string[] Folder()
        {
            Save("a.png", Stripes(20, 20, Color.Red));
            Save("b.bmp", Stripes(20, 20, Color.Lime));
            Save("c.png", Stripes(20, 20, Color.Blue));
            File.WriteAllText(Path.Combine(dir, "d.txt"), "");
            // GetFiles order is not sorted, so tests index these names instead of assuming a.png
            // comes first.
            return new DirectoryInfo(dir).GetFiles().Select(f => f.Name).Where(n => !n.EndsWith(".txt")).ToArray();
        }

        /// <summary>
        /// Any name other than a.png or b.bmp maps to blue.
        /// </summary>
        int Colour(string name) => name == "a.png" ? Color.Red.ToArgb() : name == "b.bmp" ? Color.Lime.ToArgb() : Color.Blue.ToArgb();

        [Fact]
        public void NextAndPreviousStepThroughTheOpenedFilesFolder()
        {
            var names = Folder();
            view.OpenImgEvent = (s, e) => { };
            // Opens the middle entry so that both neighbours exist.
            OpenThroughDialog(Path.Combine(dir, names[1]));
            Assert.Equal(Colour(names[1]), Argb(100, 75));
            view.下一张();
            Assert.Equal(Colour(names[2]), Argb(100, 75));
            view.上一张();
            Assert.Equal(Colour(names[1]), Argb(100, 75));

            // A file the list leaves out (.jpeg) starts the steps from the first entry, and a file
            // that is no image throws with its stream closed.
            view.下一张();
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            Save(Path.Combine("sub", "x.png"), Stripes(20, 20, Color.Red));
            string broken = Path.Combine(dir, "sub", "w.png");
            File.WriteAllText(broken, "not an image");
            OpenThroughDialog(Save(Path.Combine("sub", "y.jpeg"), Stripes(20, 20, Color.Yellow)));
            // Stepping back from the first entry stays put, so the yellow image remains.
            view.上一张();
            Assert.Equal(Color.Yellow.ToArgb(), Argb(100, 75));
            // One of the two steps reaches w.png.
            Assert.ThrowsAny<Exception>(() => { view.下一张(); view.上一张(); });
            // Opening with FileShare.None succeeds only if no handle on w.png is left open.
            File.Open(broken, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
        }

        [Fact]
        public void NextAndPreviousStayPutAtEitherEndOfTheFolder()
        {
            var names = Folder();
            view.OpenImgEvent = (s, e) => { };
            OpenThroughDialog(Path.Combine(dir, names[2]));
            view.下一张();
            view.下一张();
            // Stepping past the last entry keeps it shown.
            Assert.Equal(Colour(names[2]), Argb(100, 75));
            view.上一张();
            Assert.Equal(Colour(names[1]), Argb(100, 75));
            view.上一张();
            view.上一张();
            view.上一张();
            // Extra steps back stop at the first entry, and one step forward then reaches the
            // second.
            Assert.Equal(Colour(names[0]), Argb(100, 75));
            view.下一张();
            Assert.Equal(Colour(names[1]), Argb(100, 75));
        }

        [Fact]
        public void FreehandAndShapeStrokesShowWhileDraggedAndStayAfterRelease()
        {
            view.EnablePaint(true);
            view.SetPainting(1, 3, Color.Blue, 255);
            Mouse("OnMouseDown", 20, 20);
            Mouse("OnMouseMove", 60, 20);
            Mouse("OnMouseMove", 60, 60);
            // Code 1 draws along every moved point: mid-drag, the buffer already holds (40,20) on
            // the first segment and the screen shows (60,40) on the second.
            Assert.Equal(Color.Blue.ToArgb(), Argb(40, 20));
            Assert.Equal(Color.Blue.ToArgb(), Screen(60, 40).ToArgb());
            Mouse("OnMouseUp", 60, 60);
            Assert.Equal(Color.Blue.ToArgb(), Argb(60, 40));

            view.SetPainting(3, 3, Color.Red, 255);
            Mouse("OnMouseDown", 180, 130);
            Mouse("OnMouseMove", 100, 80);
            // Mid-drag, the outline from (180,130) to (100,80) is on screen, with (100,100) on its
            // left edge.
            Assert.Equal(Color.Red.ToArgb(), Screen(100, 100).ToArgb());
            Mouse("OnMouseMove", 120, 90);
            Mouse("OnMouseUp", 120, 90);
            Assert.Equal(Color.Red.ToArgb(), Argb(120, 110));
            Assert.Equal(Color.Red.ToArgb(), Argb(150, 130));
            // Only the released box from (120,90) to (180,130) remains, as an outline: the first
            // preview edge at x 100 and the interior are grey.
            Assert.Equal(Grey.ToArgb(), Argb(100, 100));
            Assert.Equal(Grey.ToArgb(), Argb(150, 110));
        }

        [Fact]
        public void ShapeCodesOtherThanTwoToFourDrawNothing()
        {
            view.EnablePaint(true);
            view.SetPainting(5, 3, Color.Red, 255);
            Drag(new Point(20, 20), new Point(100, 100), new Point(180, 130));
            // Code 5 leaves every fourth pixel grey.
            for (int x = 0; x < 200; x += 4)
                for (int y = 0; y < 150; y += 4)
                    Assert.Equal(Grey.ToArgb(), Argb(x, y));
        }

        [Fact]
        public void AFreehandStrokeKeepsNoMoreThan8193Points()
        {
            view.EnablePaint(true);
            view.SetPainting(1, 1, Color.Blue, 255);
            // i runs from 0 to 8299; x alternates between 10 and 11, and y climbs one row every
            // 100 points, from 10 to 92, so (10,80) is reached at i = 7000.
            Drag(Enumerable.Range(0, 8300).Select(i => new Point(10 + i % 2, 10 + i / 100)).ToArray());
            Assert.Equal(Color.Blue.ToArgb(), Argb(10, 80));
            Assert.Equal(Grey.ToArgb(), Argb(10, 93));
        }

        [Fact]
        public void DeleteClearsTheDrawingAndKeepsTheImage()
        {
            view.SetBmp(Stripes(100, 40, Color.Red));
            view.EnablePaint(true);
            view.SetPainting(2, 3, Color.Blue, 255);
            Drag(new Point(20, 20), new Point(180, 20));
            Assert.Equal(Color.Blue.ToArgb(), Argb(100, 20));
            view.delete();
            Assert.Equal(Grey.ToArgb(), Argb(100, 20));
            // The line at y 20 is gone, but the image at y 55–95 stays.
            Assert.Equal(Color.Red.ToArgb(), Argb(100, 75));
        }

        [Fact]
        public void SelectionDrawsAndRemovesTheRedFrameAndAClickSendsTheID()
        {
            view.SetSelectStatus(true);
            // The frame is on the left edge, both in the buffer and on screen.
            Assert.Equal(Color.Red.ToArgb(), Argb(0, 75));
            Assert.Equal(Color.Red.ToArgb(), Screen(0, 75).ToArgb());
            view.SetSelectStatus(false);
            Assert.Equal(Grey.ToArgb(), Argb(0, 75));
            Assert.Equal(Grey.ToArgb(), Screen(0, 75).ToArgb());

            object sender = null;
            EventArgs args = EventArgs.Empty;
            view.ClickEvent = (s, e) => { sender = s; args = e; };
            Raise("OnClick", EventArgs.Empty);
            Assert.Equal("7", sender);
            // args starts non-null, so this proves the handler received null.
            Assert.Null(args);
        }

        [Fact]
        public void DraggingPansTheImageAndWithLinkageMovesTheLinkedPanelToo()
        {
            var other = new imageVSform.imageVSform { Size = new Size(200, 150), Top = 160 };
            form.Controls.Add(other);
            // The second panel sits below the first and keeps the default ID.
            Pump();
            view.SetBmp(Stripes(100, 100, Color.Red));
            other.SetBmp(Stripes(100, 100, Color.Red));
            object offset = null;
            view.SetIsLinkage(true);
            view.LinksgeEvent = (s, e) => { offset = s; other.Linkage(((Point)s).X, ((Point)s).Y); };
            Drag(new Point(100, 75), new Point(104, 77), new Point(110, 80));
            // Only the last reported value is kept, (6,3) = (110−104, 80−77).
            Assert.Equal(new Point(6, 3), offset);
            foreach (var panel in new[] { view, other })
            {
                // Both images moved from x 50–150, y 25–125 by the full (10,5) drag, so x 57 and y
                // 27 are grey and x 157 and y 128 are red.
                Assert.Equal(Grey.ToArgb(), panel.显示区域缓冲.GetPixel(57, 75).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), panel.显示区域缓冲.GetPixel(157, 75).ToArgb());
                Assert.Equal(Grey.ToArgb(), panel.显示区域缓冲.GetPixel(100, 27).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), panel.显示区域缓冲.GetPixel(100, 128).ToArgb());
            }
        }

        [Fact]
        public void ResizeRefitsTheImageAndScalesTheOverlayButDropsTheGlitterLayer()
        {
            view.SetBmp(Stripes(400, 300, Color.Lime, Color.Red));
            view.EnablePaint(true);
            view.SetPainting(1, 3, Color.Blue, 255);
            Drag(new Point(20, 20), new Point(40, 20), new Point(60, 20));
            view.SetPainting(8, 3, Color.Yellow, 255);
            Drag(new Point(20, 120), new Point(40, 120), new Point(60, 120));
            // Code 8 draws yellow along its drag.
            Assert.Equal(Color.Yellow.ToArgb(), Argb(50, 120));

            form.ClientSize = new Size(420, 320);
            view.Width = 0;
            Pump();
            // The form is enlarged first so that a 400 by 300 view fits inside its 420 by 320
            // client area.
            view.Size = new Size(400, 300);
            Pump();
            view.适合大小();
            Assert.Equal(Color.Red.ToArgb(), Screen(390, 290).ToArgb());
            // The overlay doubled with the view: the blue line from (20,20) to (60,20) now runs
            // from (40,40) to (120,40), and (50,20) shows lime image.
            Assert.Equal(Color.Blue.ToArgb(), Argb(100, 40));
            Assert.Equal(Color.Lime.ToArgb(), Argb(50, 20));
            // The yellow stroke would have doubled to y 240; lime there shows it was not kept.
            Assert.Equal(Color.Lime.ToArgb(), Argb(100, 240));
            Assert.Equal(Color.Red.ToArgb(), Argb(390, 290));
        }
    }
}
