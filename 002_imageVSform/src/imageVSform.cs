/*
 * A WinForms user control that shows one image fitted, zoomed, panned or rotated inside its
 * bounds, with drawing layers over it. Each redraw builds a display buffer from a light gray
 * background, the image at its offset and display size, a control-sized paint layer, an overlay
 * layer and an optional red selection frame, then copies that buffer to the window with GDI
 * BitBlt. Opening a file through the dialog lists the jpg, bmp and png files of its folder, so
 * previous and next can step through them. In paint mode, mouse-up is sent as a WM_COPYDATA
 * message to the control's own handle, where the pending stroke is committed to a layer and the
 * control redraws. Load must run before any redraw, since it creates the Graphics objects the blit
 * uses.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace imageVSform
{
    [DesignerGenerated()]
    public partial class imageVSform : UserControl
    {
        /// <summary>
        /// Sequential layout mirrors the Win32 COPYDATASTRUCT that WM_COPYDATA carries in its
        /// lParam, so the field order and types must stay as they are.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct COPYDATASTRUCT
        {
            /// <summary>
            /// Pointer-sized value passed to the receiver unchanged; SendToMessage sets it and
            /// DefWndProc does not read it.
            /// </summary>
            public IntPtr dwData;

            /// <summary>
            /// Byte count of the text including its terminating zero byte, so "MouseUp" gives 8.
            /// </summary>
            public int cbData;

            /// <summary>
            /// Marshalled as a pointer to a zero-terminated ANSI string, so the text travels in the
            /// system code page.
            /// </summary>
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpData;
        }

        /// <summary>
        /// Holds the shown image and its placement in control pixels: BMP is placed by mLeft, mTop,
        /// showWidth and showHeight, while the drawing layer pBmp always spans the whole control.
        /// </summary>
        public struct ImageObject
        {
            /// <summary>
            /// Drawn width of BMP; 放大 and 缩小 derive showHeight from it through the image's aspect
            /// ratio.
            /// </summary>
            public int showWidth;

            public int showHeight;

            /// <summary>
            /// Offset of the image's top edge from the control's top; it is negative when the image
            /// is taller than the control or panned upward.
            /// </summary>
            public int mTop;

            public int mLeft;

            /// <summary>
            /// The loaded image; rotation, navigation and opening dispose the previous bitmap
            /// before replacing it.
            /// </summary>
            public Bitmap BMP;

            public int F_x;

            public int F_y;

            public bool isMouseIn;

            /// <summary>
            /// Control-sized paint layer drawn over the image; zoom and pan do not move it, so
            /// drawings stay in place while the image under them moves.
            /// </summary>
            public Bitmap pBmp;
        }

        private IContainer components;

        /// <summary>
        /// Because this field holds a struct, assignments such as mBmpObject.mTop = … change the
        /// stored value directly; changes made to a local copy would be lost.
        /// </summary>
        private ImageObject mBmpObject;

        /// <summary>
        /// When true, double-click no longer opens a file, and mouse-up commits the stroke through
        /// WM_COPYDATA.
        /// </summary>
        private bool mIsPaint = false;

        private int 透明度;

        private Color 颜色;

        private int 线宽;

        /// <summary>
        /// Selects the stroke handling in DefWndProc: 1 draws the point path onto pBmp, 8 draws it
        /// onto glitterBmp, and any other value, including the default 0, merges bufBmp into pBmp.
        /// </summary>
        private int myshape = 0;

        /// <summary>
        /// When set, each composite ends with a 2-pixel red frame.
        /// </summary>
        private bool isSelect = false;

        /// <summary>
        /// Folder of the last opened file, without a trailing separator; it is joined with
        /// imagePath entries to build full paths.
        /// </summary>
        private string FolderPath = "";

        /// <summary>
        /// Bare file names of the folder's jpg, bmp and png files, in the order GetFiles returned
        /// them.
        /// </summary>
        private string[] imagePath;

        /// <summary>
        /// Index into imagePath of the shown file; 上一张 and 下一张 clamp it to the bounds of the list.
        /// </summary>
        private int recPosition = 0;

        /// <summary>
        /// Composite of all layers that the blit copies to the screen; 画布刷新 disposes and replaces
        /// it on each call, so a reference held from outside becomes invalid after the next redraw.
        /// </summary>
        public Bitmap 显示区域缓冲;

        private bool isDown = false;

        private Point startPoint = new Point(0, 0);

        private Point endPoint = new Point(0, 0);

        /// <summary>
        /// Layer for the shape in progress; in the MouseMove composite it sits between the image
        /// and pBmp, and on mouse-up its pixels are merged into pBmp and the layer is replaced by a
        /// blank bitmap.
        /// </summary>
        private Bitmap bufBmp;

        /// <summary>
        /// Overlay drawn above pBmp; shape 8 strokes land here, and only delete or a resize
        /// replaces it with a blank bitmap.
        /// </summary>
        private Bitmap glitterBmp;

        private bool isLinkage = false;

        private GraphicsPath LinePath = new GraphicsPath();

        /// <summary>
        /// Fixed store of 8193 stroke points; the mouse-up commit reads entries 0 to PointID − 1.
        /// </summary>
        private Point[] LinePoint = new Point[8193];

        /// <summary>
        /// Number of valid entries in LinePoint; a polyline is committed only when this is above 2.
        /// </summary>
        private int PointID;

        /// <summary>
        /// Passed, as a string, in the sender slot of ClickEvent and OpenImgEvent.
        /// </summary>
        public int ID;

        private int shapeState = 0;

        private Pen Lpen;

        /// <summary>
        /// Graphics over the control's window, created in Load and by delete; the blit uses its
        /// device context as the destination.
        /// </summary>
        private Graphics grDest;

        /// <summary>
        /// Graphics over the display buffer; its device context is borrowed as the blit source,
        /// with a GDI copy of the current buffer selected into it.
        /// </summary>
        private Graphics grSrc;

        /// <summary>
        /// These handles live in fields only for the span of one blit; each blit releases them
        /// before it returns.
        /// </summary>
        private IntPtr hdcDest = IntPtr.Zero;

        private IntPtr hdcSrc = IntPtr.Zero;

        private IntPtr hBitmap = IntPtr.Zero;

        private IntPtr hOldObject = IntPtr.Zero;

        /// <summary>
        /// GDI raster operation for a plain source copy, passed to BitBlt.
        /// </summary>
        private const int SRCCOPY = 13369376;

        /// <summary>
        /// Message number of WM_COPYDATA, which the control sends to itself and handles in
        /// DefWndProc.
        /// </summary>
        private const int WM_COPYDATA = 74;

        /// <summary>
        /// Public delegate fields rather than events; the control invokes them directly.
        /// </summary>
        public EventHandler ClickEvent;

        public EventHandler OpenImgEvent;

        public EventHandler LinksgeEvent;

        [DllImport("gdi32.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool BitBlt(IntPtr hdcDest, int nXDest, int nYDest, int nWidth, int nHeight, IntPtr hdcSrc, int nXSrc, int nYSrc, int dwRop);

        [DllImport("gdi32.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern IntPtr CreateCompatibleDC(IntPtr hdc);

        [DllImport("gdi32.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern IntPtr SelectObject(IntPtr hdc, IntPtr hbitmap);

        [DllImport("gdi32.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern IntPtr DeleteDC(IntPtr hdc);

        [DllImport("gdi32.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern IntPtr DeleteObject(IntPtr bmp);

        /// <summary>
        /// hWnd is declared as int, so SendToMessage passes the handle through ToInt32.
        /// </summary>
        [DllImport("User32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int SendMessage(int hWnd, int Msg, int wParam, ref COPYDATASTRUCT lParam);

        public imageVSform()
        {
            MouseUp += imageVSform_MouseUp;
            MouseDoubleClick += imageVSform_MouseDoubleClick;
            MouseWheel += new MouseEventHandler(imageVSform_MouseWheel);
            Click += new EventHandler(imageVSform_Click);
            Paint += new PaintEventHandler(imageVSform_Paint);
            MouseDown += new MouseEventHandler(imageVSform_MouseDown);
            DragDrop += new DragEventHandler(imageVSform_DragDrop);
            DragEnter += new DragEventHandler(imageVSform_DragEnter);
            Load += new EventHandler(imageVSform_Load);
            MouseMove += new MouseEventHandler(imageVSform_MouseMove);
            Resize += new EventHandler(imageVSform_Resize);
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes the base control release its window and resources even if
            // disposing the container throws.
            try
            {
                if (disposing)
                {
                    if ((components != null))
                    {
                        components.Dispose();
                    }
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Sets the designer state: a file dialog for OpenImage, drop acceptance for the drag
        /// handlers, and a light gray bordered surface of 173 by 122 pixels.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.OpenFileDialog1 = new OpenFileDialog();
            SuspendLayout();
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.FileName = "OpenFileDialog1";
            AllowDrop = true;
            this.AutoScaleDimensions = new SizeF(6.0f, 12.0f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightGray;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Name = "imageVSform";
            this.Size = new Size(173, 122);
            ResumeLayout(false);
        }

        [AccessedThroughProperty("OpenFileDialog1")]
        private OpenFileDialog _OpenFileDialog1;

        internal virtual OpenFileDialog OpenFileDialog1
        {
            get
            {
                return _OpenFileDialog1;
            }

            // The synchronized setter locks on the instance while the dialog reference is swapped.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _OpenFileDialog1 = value;
            }
        }

        /// <summary>
        /// The dropped text is taken as a file path. Image.FromFile keeps that file locked while
        /// the bitmap lives. Text that is no image file's path is ignored.
        /// </summary>
        private void imageVSform_DragDrop(object sender, DragEventArgs e)
        {
            string path = e.Data.GetData(DataFormats.Text).ToString();
            if (path != "")
            {
                try
                {
                    this.mBmpObject.BMP = (Bitmap)Image.FromFile(path);
                    this.适合大小();
                }
                catch (Exception ex)
                {
                    // Text that names no image file leaves the shown image as it was.
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
            }
        }

        /// <summary>
        /// Only drags that carry text get the copy cursor and all others are refused, so DragDrop
        /// receives only text data.
        /// </summary>
        private void imageVSform_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Creates the control-sized bitmaps and both Graphics objects; these must exist before the
        /// first redraw, since 画布刷新 blits through grDest and grSrc.
        /// </summary>
        private void imageVSform_Load(object sender, EventArgs e)
        {
            显示区域缓冲 = new Bitmap(Width, Height);
            // The two layers use premultiplied 32-bit ARGB, which keeps alpha, so untouched pixels
            // stay transparent when they are drawn over the image.
            bufBmp = new Bitmap(Width, Height, PixelFormat.Format32bppPArgb);
            glitterBmp = new Bitmap(Width, Height, PixelFormat.Format32bppPArgb);
            grDest = Graphics.FromHwnd(Handle);
            grSrc = Graphics.FromImage(显示区域缓冲);
        }

        private void imageVSform_Resize(object sender, EventArgs e)
        {
            // No bitmap has a zero side, so at zero width or height (a docked control in a
            // minimised form) the layers keep their size until the next resize.
            if (Width == 0 | Height == 0)
                return;

            if (bufBmp != null)
                bufBmp.Dispose();

            if (glitterBmp != null)
                glitterBmp.Dispose();

            Graphics gra;
            Bitmap bmp = null;

            // The paint layer is rescaled, not cleared: it is stretched into a temporary bitmap at
            // the new size and then copied into a fresh premultiplied layer. For example, a stroke
            // at x = 50 in a 100-wide control ends up at x = 100 after the control widens to 200.
            if (mBmpObject.pBmp != null)
            {
                bmp = new Bitmap(Width, Height);
                gra = Graphics.FromImage(bmp);
                gra.DrawImage(mBmpObject.pBmp, 0, 0, Width, Height);
                gra.Dispose();
                mBmpObject.pBmp.Dispose();
            }

            if (bmp != null)
            {
                mBmpObject.pBmp = new Bitmap(Width, Height, PixelFormat.Format32bppPArgb);
                gra = Graphics.FromImage(mBmpObject.pBmp);
                gra.DrawImage(bmp, 0, 0, Width, Height);
                gra.Dispose();
                bmp.Dispose();
            }

            // The in-progress and overlay layers come back blank at the new size, so anything on
            // glitterBmp is lost on a resize.
            bufBmp = new Bitmap(Width, Height, PixelFormat.Format32bppPArgb);
            glitterBmp = new Bitmap(Width, Height, PixelFormat.Format32bppPArgb);

            // Refitting resets any zoom or pan to the fitted view and redraws, but only when an
            // image is loaded.
            适合大小();
        }

        public void EnablePaint(bool ePaint)
        {
            mIsPaint = ePaint;
        }

        /// <summary>
        /// Stores the stroke settings. The shape picks the mouse-up commit path in DefWndProc;
        /// width, colour and transparency are only stored by this method.
        /// </summary>
        public void SetPainting(int shape, int LineW, Color col, int trans)
        {
            myshape = shape;
            线宽 = LineW;
            颜色 = col;
            透明度 = trans;
        }

        /// <summary>
        /// Replaces the paint, in-progress and overlay layers with blank control-sized bitmaps,
        /// rebuilds both Graphics objects and redraws; the loaded image and its placement are kept.
        /// </summary>
        public void delete()
        {
            if (mBmpObject.pBmp != null)
                mBmpObject.pBmp.Dispose();

            if (bufBmp != null)
                bufBmp.Dispose();

            if (glitterBmp != null)
                glitterBmp.Dispose();

            if (grDest != null)
                grDest.Dispose();

            if (grSrc != null)
                grSrc.Dispose();

            mBmpObject.pBmp = new Bitmap(Width, Height, PixelFormat.Format32bppPArgb);

            bufBmp = new Bitmap(Width, Height, PixelFormat.Format32bppPArgb);
            glitterBmp = new Bitmap(Width, Height, PixelFormat.Format32bppPArgb);
            grDest = Graphics.FromHwnd(Handle);
            grSrc = Graphics.FromImage(显示区域缓冲);
            this.画布刷新();
        }

        /// <summary>
        /// The control keeps the passed bitmap itself, not a copy, and later rotation, navigation
        /// or opening disposes it, so the caller hands over ownership. The image is then fitted and
        /// redrawn.
        /// </summary>
        public void SetBmp(Bitmap bm)
        {
            this.mBmpObject.BMP = bm;
            this.适合大小();
        }

        /// <summary>
        /// After an open, rescales the paint layer to the control size into a default-format bitmap
        /// and draws one composite frame straight onto the control through CreateGraphics, leaving
        /// the display buffer unchanged. With no paint layer, it only creates a blank premultiplied
        /// one.
        /// </summary>
        public void pBmp_init()
        {
            if (mBmpObject.pBmp != null)
            {
                Graphics gra1, gra2;
                Bitmap bmp, bmp1;

                bmp = new Bitmap(Width, Height);

                gra1 = Graphics.FromImage(bmp);
                gra1.DrawImage(mBmpObject.pBmp, 0, 0, Width, Height);
                gra1.Dispose();

                mBmpObject.pBmp.Dispose();
                mBmpObject.pBmp = bmp;

                bmp1 = new Bitmap(Width, Height);

                gra2 = Graphics.FromImage(bmp1);
                gra2.Clear(Color.LightGray);

                if (mBmpObject.BMP != null)
                    gra2.DrawImage(mBmpObject.BMP, mBmpObject.mLeft, mBmpObject.mTop, mBmpObject.showWidth, mBmpObject.showHeight);

                gra2.DrawImage(mBmpObject.pBmp, 0, 0, Width, Height);

                if (isSelect)
                    gra2.DrawRectangle(new Pen(Color.Red, 2), new Rectangle(0, 0, Width - 2, Height - 2));

                using (Graphics screen = this.CreateGraphics())
                    screen.DrawImage(bmp1, 0, 0);
                gra2.Dispose();
                bmp1.Dispose();
            }
            else
            {
                mBmpObject.pBmp = new Bitmap(Width, Height, PixelFormat.Format32bppPArgb);
            }
        }

        /// <summary>
        /// Rebuilds the display buffer from scratch on every call, so it always matches the current
        /// control size, then copies it to the window.
        /// </summary>
        public void 画布刷新()
        {
            if (显示区域缓冲 != null)
                显示区域缓冲.Dispose();

            显示区域缓冲 = new Bitmap(Width, Height);
            Graphics gra = Graphics.FromImage(显示区域缓冲);
            gra.Clear(Color.LightGray);

            if (mBmpObject.BMP != null)
                gra.DrawImage(mBmpObject.BMP, mBmpObject.mLeft, mBmpObject.mTop, mBmpObject.showWidth, mBmpObject.showHeight);

            if (mBmpObject.pBmp != null)
                gra.DrawImage(mBmpObject.pBmp, 0, 0, Width, Height);

            if (glitterBmp != null)
                gra.DrawImage(glitterBmp, 0, 0, Width, Height);

            // The frame is 2 pixels smaller than the control so the 2-pixel pen stays inside; a
            // 173 by 122 control gets a 171 by 120 rectangle.
            if (isSelect)
                gra.DrawRectangle(new Pen(Color.Red, 2), new Rectangle(0, 0, Width - 2, Height - 2));

            gra.Dispose();

            try
            {
                // GetHbitmap makes a separate GDI bitmap from the buffer, and selecting it into
                // the source context makes BitBlt copy the new pixels.
                hdcDest = grDest.GetHdc();
                hdcSrc = grSrc.GetHdc();
                hBitmap = 显示区域缓冲.GetHbitmap();
                hOldObject = SelectObject(hdcSrc, hBitmap);
                // Copies the whole control area at 1:1 from the source context to the window.
                BitBlt(hdcDest, 0, 0, Width, Height, hdcSrc, 0, 0, SRCCOPY);
            }
            catch (Exception ex)
            {
                // On failure the handles are restored and released just as on success, and the
                // method returns.
                ProjectData.SetProjectError(ex);
                SelectObject(hdcSrc, hOldObject);
                DeleteObject(hBitmap);
                grDest.ReleaseHdc(hdcDest);
                grSrc.ReleaseHdc(hdcSrc);
                ProjectData.ClearProjectError();
                return;
            }
            // The old object goes back into the context before DeleteObject, because GDI cannot
            // delete a bitmap that is still selected into a context; releasing the contexts then
            // makes both Graphics objects usable again.
            SelectObject(hdcSrc, hOldObject);
            DeleteObject(hBitmap);
            grDest.ReleaseHdc(hdcDest);
            grSrc.ReleaseHdc(hdcSrc);
        }

        /// <summary>
        /// Fits the image into the control without enlarging it. For example, a 400 by 300 image in
        /// a 200 by 100 control gives 1.33 &lt; 2, so showHeight is 100, showWidth is 133, mTop is
        /// 0 and mLeft is Math.Round(33.5) = 34. With no image it changes nothing, and it always
        /// returns 1.
        /// </summary>
        public int 适合大小()
        {
            if (this.mBmpObject.BMP != null)
            {
                // An image smaller than the control in both directions is shown at its natural
                // size; otherwise the aspect-ratio comparison below picks the side that fills the
                // control.
                if ((this.mBmpObject.BMP.Width < this.Width) & (this.mBmpObject.BMP.Height < this.Height))
                {
                    this.mBmpObject.showWidth = this.mBmpObject.BMP.Width;
                    this.mBmpObject.showHeight = this.mBmpObject.BMP.Height;
                }
                else if ((double)this.mBmpObject.BMP.Width / this.mBmpObject.BMP.Height < (double)this.Width / this.Height)
                {
                    this.mBmpObject.showHeight = this.Height;
                    this.mBmpObject.showWidth = (int)Math.Round(this.Height * ((double)this.mBmpObject.BMP.Width / this.mBmpObject.BMP.Height));
                }
                else
                {
                    this.mBmpObject.showWidth = this.Width;
                    this.mBmpObject.showHeight = (int)Math.Round(this.Width * ((double)this.mBmpObject.BMP.Height / this.mBmpObject.BMP.Width));
                }
                // Centres the image; Math.Round rounds a half to the even integer.
                this.mBmpObject.mTop = (int)Math.Round((this.Height - this.mBmpObject.showHeight) / 2d);
                this.mBmpObject.mLeft = (int)Math.Round((this.Width - this.mBmpObject.showWidth) / 2d);

                this.画布刷新();
            }
            return 1;
        }

        /// <summary>
        /// Shows the image at 1:1, centred. When the image is larger than the control the offsets
        /// go negative: an 800 by 600 image in a 200 by 100 control gets mLeft −300 and mTop −250.
        /// </summary>
        public int 实际大小()
        {
            if ((this.mBmpObject.BMP != null))
            {
                this.mBmpObject.mTop = 0 - (int)Math.Round((this.mBmpObject.BMP.Height - this.Height) / 2d);
                this.mBmpObject.mLeft = 0 - (int)Math.Round((this.mBmpObject.BMP.Width - this.Width) / 2d);
                this.mBmpObject.showWidth = this.mBmpObject.BMP.Width;
                this.mBmpObject.showHeight = this.mBmpObject.BMP.Height;

                this.画布刷新();
            }
            return 1;
        }

        /// <summary>
        /// Enlarges by a factor of 1.5 around the view centre, capped at twice the natural size. A
        /// 400 by 300 image at showWidth 200 becomes 300 by 225, with mLeft lowered by 50 and mTop
        /// by 38. From 600 wide the next step would give 900, which is above 800, so the size snaps
        /// to 800 by 600.
        /// </summary>
        public int 放大()
        {
            if ((this.mBmpObject.BMP != null))
            {
                int x = this.mBmpObject.showWidth;
                int y = this.mBmpObject.showHeight;
                // At the cap already, so nothing changes.
                if (this.mBmpObject.showWidth == this.mBmpObject.BMP.Width * 2)
                {
                    return 1;
                }
                this.mBmpObject.showWidth = (int)Math.Round(this.mBmpObject.showWidth * 1.5);
                // Height is recomputed from the image's aspect ratio instead of being scaled
                // itself, so rounding errors do not build up across steps.
                this.mBmpObject.showHeight = (int)Math.Round((double)this.mBmpObject.BMP.Height / this.mBmpObject.BMP.Width * this.mBmpObject.showWidth);
                if (this.mBmpObject.showWidth > this.mBmpObject.BMP.Width * 2 | this.mBmpObject.showHeight > this.mBmpObject.BMP.Height * 2)
                {
                    this.mBmpObject.showWidth = this.mBmpObject.BMP.Width * 2;
                    this.mBmpObject.showHeight = this.mBmpObject.BMP.Height * 2;
                }
                // Moving the offset back by half of the growth keeps the point at the view centre
                // fixed.
                this.mBmpObject.mTop = this.mBmpObject.mTop - (int)Math.Round((this.mBmpObject.showHeight - y) / 2d);
                this.mBmpObject.mLeft = this.mBmpObject.mLeft - (int)Math.Round((this.mBmpObject.showWidth - x) / 2d);

                this.画布刷新();
            }
            return 1;
        }

        /// <summary>
        /// Shrinks by a factor of 1.5 around the view centre, with a floor of one fifteenth of the
        /// natural size.
        /// </summary>
        public int 缩小()
        {
            if ((this.mBmpObject.BMP != null))
            {
                int x = this.mBmpObject.showWidth;
                int y = this.mBmpObject.showHeight;
                // This compares an int with a double, so the early exit matches only when the
                // image width divides by 15 (300 wide gives 20); otherwise the floor below sets
                // the same size again on each call.
                if (this.mBmpObject.showWidth == this.mBmpObject.BMP.Width / 15d)
                {
                    return 1;
                }
                this.mBmpObject.showWidth = (int)Math.Round(this.mBmpObject.showWidth / 1.5);
                this.mBmpObject.showHeight = (int)Math.Round((double)this.mBmpObject.BMP.Height / this.mBmpObject.BMP.Width * this.mBmpObject.showWidth);
                if (this.mBmpObject.showWidth < this.mBmpObject.BMP.Width / 15d | this.mBmpObject.showHeight < this.mBmpObject.BMP.Height / 15d)
                {
                    this.mBmpObject.showWidth = (int)Math.Round(this.mBmpObject.BMP.Width / 15d);
                    this.mBmpObject.showHeight = (int)Math.Round(this.mBmpObject.BMP.Height / 15d);
                }
                // The size shrank, so subtracting a negative half-difference moves the offsets
                // inward and keeps the centre still.
                this.mBmpObject.mTop = this.mBmpObject.mTop - (int)Math.Round((this.mBmpObject.showHeight - y) / 2d);
                this.mBmpObject.mLeft = this.mBmpObject.mLeft - (int)Math.Round((this.mBmpObject.showWidth - x) / 2d);
                this.画布刷新();
            }
            return 1;
        }

        /// <summary>
        /// Rotates a quarter turn counter-clockwise (Rotate270 turns 270 degrees clockwise), copies
        /// the result into a new bitmap with width and height swapped, and disposes the rotated
        /// original. The view is then refitted, which drops zoom and pan; the paint layers are not
        /// rotated.
        /// </summary>
        public int 左旋转()
        {
            if ((this.mBmpObject.BMP != null))
            {
                Bitmap bmp;
                Graphics gra;
                int x = this.mBmpObject.BMP.Width;
                int y = this.mBmpObject.BMP.Height;
                bmp = new Bitmap(y, x);
                this.mBmpObject.BMP.RotateFlip(RotateFlipType.Rotate270FlipNone);
                gra = Graphics.FromImage(bmp);
                gra.DrawImage(this.mBmpObject.BMP, 0, 0, y, x);
                this.mBmpObject.BMP.Dispose();
                this.mBmpObject.BMP = bmp;
                gra.Dispose();
                this.适合大小();
            }
            return 1;
        }

        /// <summary>
        /// Works like 左旋转, but turns a quarter turn clockwise.
        /// </summary>
        public int 右旋转()
        {
            if ((this.mBmpObject.BMP != null))
            {
                Bitmap bmp;
                Graphics gra;
                int x = this.mBmpObject.BMP.Width;
                int y = this.mBmpObject.BMP.Height;
                bmp = new Bitmap(y, x);
                this.mBmpObject.BMP.RotateFlip(RotateFlipType.Rotate90FlipNone);
                gra = Graphics.FromImage(bmp);
                gra.DrawImage(this.mBmpObject.BMP, 0, 0, y, x);
                this.mBmpObject.BMP.Dispose();
                this.mBmpObject.BMP = bmp;
                gra.Dispose();
                this.适合大小();
            }
            return 1;
        }

        /// <summary>
        /// Steps to the previous file of the opened folder. It needs both a loaded image and a
        /// folder list; at the first entry the index is clamped to 0 and nothing loads.
        /// </summary>
        public int 上一张()
        {
            if ((this.mBmpObject.BMP != null) & (imagePath != null))
            {
                this.recPosition -= 1;
                if (this.recPosition < 0)
                {
                    this.recPosition = 0;
                }
                else if (imagePath[recPosition] != "")
                {
                    // The paint layer is replaced before the file is read, so a missing or
                    // unreadable file throws out of the method with the drawings already cleared;
                    // glitterBmp keeps its contents.
                    this.mBmpObject.pBmp.Dispose();
                    this.mBmpObject.pBmp = new Bitmap(Width, Height, PixelFormat.Format32bppPArgb);
                    using (FileStream file = new FileStream(FolderPath + Path.DirectorySeparatorChar + imagePath[recPosition], FileMode.Open, FileAccess.Read))
                    using (Image image = Image.FromStream(file, false))
                    {
                        // A copy is kept, as an image read from a stream needs the stream while it lives.
                        this.mBmpObject.BMP.Dispose();
                        this.mBmpObject.BMP = new Bitmap(image);
                        // 适合大小 already redraws, so the 画布刷新 that follows draws the same frame a
                        // second time.
                        适合大小();
                        this.画布刷新();
                        file.Flush();
                        file.Close();
                    }
                }
            }
            return 1;
        }

        /// <summary>
        /// Steps to the next file, clamping at the last entry without loading; otherwise it works
        /// as 上一张 does.
        /// </summary>
        public int 下一张()
        {
            if ((this.mBmpObject.BMP != null) & (imagePath != null))
            {
                this.recPosition += 1;
                // With an empty list, Length − 1 is −1, so the index becomes −1 and nothing loads.
                if (this.recPosition > imagePath.Length - 1)
                {
                    this.recPosition = imagePath.Length - 1;
                }
                else if (imagePath[recPosition] != "")
                {
                    this.mBmpObject.pBmp.Dispose();
                    this.mBmpObject.pBmp = new Bitmap(Width, Height, PixelFormat.Format32bppPArgb);
                    using (FileStream file = new FileStream(FolderPath + Path.DirectorySeparatorChar + imagePath[recPosition], FileMode.Open, FileAccess.Read))
                    using (Image image = Image.FromStream(file, false))
                    {
                        // A copy is kept, as an image read from a stream needs the stream while it lives.
                        this.mBmpObject.BMP.Dispose();
                        this.mBmpObject.BMP = new Bitmap(image);
                        适合大小();
                        this.画布刷新();
                        file.Flush();
                        file.Close();
                    }
                }
            }
            return 1;
        }

        /// <summary>
        /// Redraws at once so the red frame appears or disappears immediately.
        /// </summary>
        public void SetSelectStatus(bool mSelect)
        {
            isSelect = mSelect;

            画布刷新();
        }
        /// <summary>
        /// A double-click opens a file only outside paint mode, so clicks made while drawing are
        /// not taken as open requests.
        /// </summary>
        private void imageVSform_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (!mIsPaint)
                OpenImage();
        }

        /// <summary>
        /// Lets the user pick a file, builds the folder list for 上一张 and 下一张, loads a copy of the
        /// chosen image with a blank paint layer, fits it and raises OpenImgEvent. A cancelled
        /// dialog changes nothing.
        /// </summary>
        public void OpenImage()
        {
            OpenFileDialog1.InitialDirectory = @"C:\";
            OpenFileDialog1.Filter = "ImageFiles(*.jpg,*.png,*.jpeg,*.bmp)|*.jpg;*.png;*.jpeg;*.bmp|All files(*.*)|*.*";

            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string extension = null;
                // The folder is everything before the last directory separator of the chosen path.
                FolderPath = OpenFileDialog1.FileName.Substring(0, OpenFileDialog1.FileName.LastIndexOf(Path.DirectorySeparatorChar));
                DirectoryInfo directoryInfo = new DirectoryInfo(FolderPath + Path.DirectorySeparatorChar);
                FileStream file;
                int number = 0;
                FileInfo[] files = directoryInfo.GetFiles();
                if (files == null) { return; }
                for (int i = 0, loopTo = files.Length - 1; i <= loopTo; i++)
                {
                    // The type test looks only at the last three characters, lowercased, so .jpeg
                    // files are left out of the list even though the dialog offers them.
                    extension = Strings.Right(files[i].Name, 3);
                    extension = extension.ToLower();
                    if (extension == "jpg" | extension == "bmp" | extension == "png")
                        number = number + 1;
                }
                // Counting first sizes the array exactly; the second pass fills it using the same
                // test in the same order.
                imagePath = new string[number];
                number = 0;
                for (int i = 0, loopTo1 = files.Length - 1; i <= loopTo1; i++)
                {
                    extension = Strings.Right(files[i].Name, 3);
                    extension = extension.ToLower();
                    if (extension == "jpg" | extension == "bmp" | extension == "png")
                    {
                        imagePath[number] = files[i].Name;
                        number = number + 1;
                    }
                }
                // Finds the opened file in the list with a case-sensitive comparison. If no entry
                // matches (a .jpeg, say), recPosition goes back to the first entry.
                recPosition = 0;
                for (int i = 0, loopTo2 = imagePath.Length - 1; i <= loopTo2; i++)
                {
                    if (OpenFileDialog1.FileName == FolderPath + Path.DirectorySeparatorChar + imagePath[i])
                    {
                        recPosition = i;
                        break;
                    }
                }

                // The old paint layer is replaced by a blank one, so drawings made on the previous
                // image do not carry over.
                if (this.mBmpObject.pBmp != null)
                    this.mBmpObject.pBmp.Dispose();
                this.mBmpObject.pBmp = new Bitmap(Width, Height, PixelFormat.Format32bppPArgb);
                using (file = new FileStream(OpenFileDialog1.FileName, FileMode.Open, FileAccess.Read))
                using (Image image = Image.FromStream(file, false))
                {
                    // A copy is kept, as an image read from a stream needs the stream while it lives.
                    if (this.mBmpObject.BMP != null)
                        this.mBmpObject.BMP.Dispose();
                    this.mBmpObject.BMP = new Bitmap(image);

                    this.适合大小();
                    file.Flush();
                    file.Close();
                }
                // Rescales the blank paint layer and pushes one frame straight to the screen.
                this.pBmp_init();
                // Invoked without a null check, so a host must assign OpenImgEvent before any
                // open; the sender is the ID as a string and the arguments are null.
                OpenImgEvent(this.ID.ToString(), null);
            }
        }

        public void SetIsLinkage(bool link)
        {
            isLinkage = link;
        }

        /// <summary>
        /// Pans the image by (x, y) and redraws into the existing display buffer instead of
        /// replacing it, then shows that buffer through CreateGraphics rather than through the
        /// BitBlt path.
        /// </summary>
        public void Linkage(int x, int y)
        {
            Graphics gra = Graphics.FromImage(this.显示区域缓冲);

            this.mBmpObject.mLeft = this.mBmpObject.mLeft + x;
            this.mBmpObject.mTop = this.mBmpObject.mTop + y;

            // The clamps keep the image's right edge at least 100 pixels from the left side and
            // its left edge at least 100 pixels from the right side. With a buffer 173 wide and
            // showWidth 133, mLeft stays between −33 and 73; if the bounds cross, the upper clamp,
            // applied second, wins.
            if (this.mBmpObject.mLeft < 100 - this.mBmpObject.showWidth)
                this.mBmpObject.mLeft = 100 - this.mBmpObject.showWidth;

            if (this.mBmpObject.mLeft > this.显示区域缓冲.Width - 100)
                this.mBmpObject.mLeft = this.显示区域缓冲.Width - 100;

            if (this.mBmpObject.mTop < 100 - this.mBmpObject.showHeight)
                this.mBmpObject.mTop = 100 - this.mBmpObject.showHeight;

            if (this.mBmpObject.mTop > this.显示区域缓冲.Height - 100)
                this.mBmpObject.mTop = this.显示区域缓冲.Height - 100;

            gra.Clear(Color.LightGray);

            if (this.mBmpObject.BMP != null)
                gra.DrawImage(this.mBmpObject.BMP, this.mBmpObject.mLeft, this.mBmpObject.mTop, this.mBmpObject.showWidth, this.mBmpObject.showHeight);

            if (this.mBmpObject.pBmp != null)
                gra.DrawImage(this.mBmpObject.pBmp, 0, 0, this.Width, this.Height);

            if (this.glitterBmp != null)
                gra.DrawImage(this.glitterBmp, 0, 0, this.Width, this.Height);

            if (this.isSelect)
                using (Pen pen = new Pen(Color.Red, 2))
                    gra.DrawRectangle(pen, new Rectangle(0, 0, this.Width - 2, this.Height - 2));

            using (Graphics screen = this.CreateGraphics())
                screen.DrawImage(this.显示区域缓冲, 0, 0);

            gra.Dispose();
        }

        /// <summary>
        /// Draws nothing; the control's picture reaches the screen through the direct drawing in
        /// 画布刷新, Linkage, pBmp_init and DefWndProc.
        /// </summary>
        private void imageVSform_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Mouse-up ends the press and, in paint mode, commits the stroke by sending "MouseUp" to
        /// the control's own window; SendMessage to a window on the same thread runs DefWndProc
        /// before it returns.
        /// </summary>
        private void imageVSform_MouseUp(object sender, MouseEventArgs e)
        {
            this.isDown = false;
            if (this.mIsPaint)
            {
                this.SendToMessage("MouseUp");
            }
        }

        /// <summary>
        /// Packs the text into a COPYDATASTRUCT and sends it as WM_COPYDATA to the control's own
        /// handle. The byte count uses Encoding.Default, the same ANSI code page that LPStr
        /// marshalling uses, plus one byte for the terminator.
        /// </summary>
        public void SendToMessage(string value)
        {
            COPYDATASTRUCT mystr;
            int len;
            char[] arr = Conversions.ToCharArrayRankOne(value);
            string str = new string(arr);
            byte[] sarr = System.Text.Encoding.Default.GetBytes(str);
            len = sarr.Length;
            mystr.dwData = (IntPtr)100;
            mystr.lpData = str;
            mystr.cbData = len + 1;
            SendMessage(this.Handle.ToInt32(), WM_COPYDATA, 0, ref mystr);
        }

        /// <summary>
        /// Handles WM_COPYDATA by acting on the text "MouseMove" or "MouseUp" and never passes that
        /// message on; every other message goes to the base default processing.
        /// </summary>
        protected override void DefWndProc(ref Message m)
        {
            if (m.Msg == WM_COPYDATA)
            {
                // GetLParam marshals the struct back and turns lpData into a managed string; if
                // that yields null, an empty struct is used, and its null text matches neither
                // command.
                object temp = m.GetLParam(typeof(COPYDATASTRUCT));
                COPYDATASTRUCT str = temp != null ? (COPYDATASTRUCT)temp : new COPYDATASTRUCT();
                string strValue = str.lpData;

                // Binary, case-sensitive comparison, since the text-compare flag is false.
                if (Operators.CompareString(strValue, "MouseMove", false) == 0)
                {
                    // For the polyline shapes, the buffer is blitted as it stands, without being
                    // recomposited.
                    if ((myshape == 1 | myshape == 8))
                    {
                        try
                        {
                            hdcDest = grDest.GetHdc();
                            hdcSrc = grSrc.GetHdc();
                            hBitmap = 显示区域缓冲.GetHbitmap();
                            hOldObject = SelectObject(hdcSrc, hBitmap);
                            BitBlt(hdcDest, 0, 0, Width, Height, hdcSrc, 0, 0, SRCCOPY);
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            SelectObject(hdcSrc, hOldObject);
                            DeleteObject(hBitmap);
                            grDest.ReleaseHdc(hdcDest);
                            grSrc.ReleaseHdc(hdcSrc);
                            ProjectData.ClearProjectError();
                            return;
                        }
                        SelectObject(hdcSrc, hOldObject);
                        DeleteObject(hBitmap);
                        grDest.ReleaseHdc(hdcDest);
                        grSrc.ReleaseHdc(hdcSrc);
                    }
                    else
                    {
                        // Other shapes recomposite with bufBmp between the image and pBmp, so the
                        // shape being drawn shows beneath existing drawings, and then blit as 画布刷新
                        // does.
                        Graphics gra1 = Graphics.FromImage(this.显示区域缓冲);
                        try
                        {
                            gra1.Clear(Color.LightGray);

                            if (mBmpObject.BMP != null)
                                gra1.DrawImage(mBmpObject.BMP, mBmpObject.mLeft, mBmpObject.mTop, mBmpObject.showWidth, mBmpObject.showHeight);

                            gra1.DrawImage(this.bufBmp, 0, 0, Width, Height);
                            gra1.DrawImage(mBmpObject.pBmp, 0, 0, Width, Height);
                            gra1.DrawImage(glitterBmp, 0, 0, Width, Height);
                            if (isSelect)
                                gra1.DrawRectangle(new Pen(Color.Red, 2), new Rectangle(0, 0, this.Width - 2, this.Height - 2));
                            gra1.Dispose();
                        }
                        finally
                        {
                            if (gra1 != null)
                            {
                                gra1.Dispose();
                            }
                        }

                        try
                        {
                            hdcDest = grDest.GetHdc();
                            hdcSrc = grSrc.GetHdc();
                            hBitmap = 显示区域缓冲.GetHbitmap();
                            hOldObject = SelectObject(hdcSrc, hBitmap);
                            BitBlt(hdcDest, 0, 0, Width, Height, hdcSrc, 0, 0, SRCCOPY);
                        }
                        catch (Exception ex3)
                        {
                            ProjectData.SetProjectError(ex3);
                            SelectObject(hdcSrc, hOldObject);
                            DeleteObject(hBitmap);
                            grDest.ReleaseHdc(hdcDest);
                            grSrc.ReleaseHdc(hdcSrc);
                            ProjectData.ClearProjectError();
                            return;
                        }
                        SelectObject(hdcSrc, hOldObject);
                        DeleteObject(hBitmap);
                        grDest.ReleaseHdc(hdcDest);
                        grSrc.ReleaseHdc(hdcSrc);
                    }
                }

                if (Operators.CompareString(strValue, "MouseUp", false) == 0)
                {
                    if (myshape == 1)
                    {
                        // At least three points are needed; each pair of neighbouring points
                        // becomes one segment, so PointID 4 draws 0–1, 1–2 and 2–3 with Lpen.
                        if (PointID > 2)
                        {
                            for (int i = 1, loopTo = PointID - 1; i <= loopTo; i++)
                            {
                                if (mBmpObject.pBmp != null)
                                {
                                    Graphics gra = Graphics.FromImage(mBmpObject.pBmp);
                                    try
                                    {
                                        checked
                                        {
                                            gra.DrawLine(Lpen, LinePoint[i - 1].X, LinePoint[i - 1].Y, LinePoint[i].X, LinePoint[i].Y);
                                        }
                                        gra.Dispose();
                                    }
                                    finally
                                    {
                                        if (gra != null)
                                        {
                                            gra.Dispose();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (myshape == 8)
                    {
                        // Draws the same segments as shape 1, but onto the overlay layer
                        // glitterBmp.
                        if (PointID > 2)
                        {
                            for (int i = 1, loopTo1 = PointID - 1; i <= loopTo1; i++)
                            {
                                if (glitterBmp != null)
                                {
                                    Graphics gra = Graphics.FromImage(glitterBmp);
                                    try
                                    {
                                        checked
                                        {
                                            gra.DrawLine(Lpen, LinePoint[i - 1].X, LinePoint[i - 1].Y, LinePoint[i].X, LinePoint[i].Y);
                                        }
                                        gra.Dispose();
                                    }
                                    finally
                                    {
                                        if (gra != null)
                                        {
                                            gra.Dispose();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Other shapes merge the in-progress layer into the paint layer at 1:1,
                        // since both are control-sized.
                        if (mBmpObject.pBmp != null)
                        {
                            Graphics gra = Graphics.FromImage(mBmpObject.pBmp);
                            try
                            {
                                gra.DrawImage(bufBmp, 0, 0);
                                gra.Dispose();
                            }
                            finally
                            {
                                if (gra != null)
                                {
                                    gra.Dispose();
                                }
                            }
                        }
                    }
                    // After any commit, the in-progress layer is replaced by a blank bitmap, and
                    // 画布刷新 rebuilds and shows the full composite.
                    if (bufBmp != null)
                        bufBmp.Dispose();

                    bufBmp = new Bitmap(Width, Height, PixelFormat.Format32bppPArgb);
                    画布刷新();
                }
            }
            else
            {
                base.DefWndProc(ref m);
            }
        }

        private void imageVSform_MouseWheel(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Every click raises ClickEvent without a null check, with the ID as a string as sender
        /// and null arguments, so a host must assign it.
        /// </summary>
        private void imageVSform_Click(object sender, EventArgs e)
        {
            this.ClickEvent(this.ID.ToString(), null);
        }
    }
}
