using System;
using System.Drawing;
using System.Windows.Forms;

namespace imageVSform
{
    public partial class imageVSform
    {
        /// <summary>
        /// Keeps the press point as the start of a shape and as the drag origin. While painting, a
        /// new stroke starts here with the pen given to SetPainting.
        /// </summary>
        private void imageVSform_MouseDown(object sender, MouseEventArgs e)
        {
            this.isDown = true;
            this.startPoint = new Point(e.X, e.Y);
            this.mBmpObject.F_x = e.X;
            this.mBmpObject.F_y = e.Y;
            if (this.mIsPaint)
            {
                PointID = 0;
                LinePoint[PointID] = startPoint;
                PointID += 1;
                Lpen = new Pen(Color.FromArgb(透明度, 颜色), 线宽);
            }
        }

        /// <summary>
        /// With the button down, painting draws the stroke in progress and sends "MouseMove" so
        /// DefWndProc shows it; without painting the image is panned by the offset since the last
        /// move.
        /// </summary>
        private void imageVSform_MouseMove(object sender, MouseEventArgs e)
        {
            if (!this.isDown)
                return;

            if (this.mIsPaint)
            {
                if (myshape == 1 | myshape == 8)
                {
                    // Freehand segments go straight into the live frame, which DefWndProc only
                    // blits again. Points past the 8193 entries of LinePoint are dropped.
                    if (PointID < LinePoint.Length)
                    {
                        LinePoint[PointID] = new Point(e.X, e.Y);
                        PointID += 1;
                        Graphics gra = Graphics.FromImage(this.显示区域缓冲);
                        gra.DrawLine(Lpen, LinePoint[PointID - 2], LinePoint[PointID - 1]);
                        gra.Dispose();
                    }
                }
                else
                {
                    // The shape is drawn afresh from the press point on every move. Codes other
                    // than 2 to 4 leave the buffer blank.
                    Graphics gra = Graphics.FromImage(this.bufBmp);
                    gra.Clear(Color.Transparent);
                    Rectangle rect = new Rectangle(Math.Min(startPoint.X, e.X), Math.Min(startPoint.Y, e.Y), Math.Abs(e.X - startPoint.X), Math.Abs(e.Y - startPoint.Y));
                    if (myshape == 2)
                        gra.DrawLine(Lpen, startPoint.X, startPoint.Y, e.X, e.Y);
                    else if (myshape == 3)
                        gra.DrawRectangle(Lpen, rect);
                    else if (myshape == 4)
                        gra.DrawEllipse(Lpen, rect);
                    gra.Dispose();
                }
                this.SendToMessage("MouseMove");
            }
            else
            {
                int x = e.X - this.mBmpObject.F_x;
                int y = e.Y - this.mBmpObject.F_y;
                this.mBmpObject.F_x = e.X;
                this.mBmpObject.F_y = e.Y;
                this.Linkage(x, y);
                // Linked panels get the same offset through the host, which calls their Linkage.
                if (this.isLinkage)
                    this.LinksgeEvent(new Point(x, y), null);
            }
        }

        /// <summary>
        /// Under Mono a graphics from Graphics.FromHwnd keeps the window size it was made with, so
        /// after the control grows it is made again before the Resize handler redraws.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            if (grDest != null)
            {
                grDest.Dispose();
                grDest = Graphics.FromHwnd(Handle);
            }
            base.OnResize(e);
        }
    }
}
