/*
 * Tests the mColor swatch shown in a form: how NormalRefresh, a plain repaint, mouse enter and
 * leave, and selection draw its square and frame, read back from the screen, and that a click
 * hands ClickEvent the colour code. The swatch is red with the code "#FF0000", so red pixels mark
 * the square and LightGray marks the background around it. The constructor pumps about 200 ms of
 * messages after showing the form, so the first paint is done before any pixel is read.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class mColorTests : IDisposable
    {
        readonly Form form = new Form();
        readonly mColor.mColor swatch = new mColor.mColor { BackColor = Color.Red, myColor = "#FF0000" };

        public mColorTests()
        {
            form.Controls.Add(swatch);
            form.Show();
            for (int i = 0; i < 20; i++) { Application.DoEvents(); Thread.Sleep(10); }
        }

        public void Dispose() => form.Dispose();

        /// <summary>
        /// Copies the single on-screen pixel at that swatch point, so the form must be visible and
        /// uncovered.
        /// </summary>
        Color Screen(int x, int y)
        {
            using (var bmp = new Bitmap(1, 1))
            {
                using (var g = Graphics.FromImage(bmp))
                    g.CopyFromScreen(swatch.PointToScreen(new Point(x, y)), Point.Empty, new Size(1, 1));
                return bmp.GetPixel(0, 0);
            }
        }

        void Raise(string name) =>
            typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(swatch, new object[] { EventArgs.Empty });

        [Fact]
        public void NormalRefreshDrawsTheSquareInsetFourAndTheFrameOnlyWhenSelected()
        {
            swatch.NormalRefresh();
            Assert.Equal(Color.LightGray.ToArgb(), Screen(3, 3).ToArgb());
            // The square covers 4 through Width−5, an inset of four on every side.
            Assert.Equal(Color.Red.ToArgb(), Screen(4, 4).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), Screen(swatch.Width - 5, swatch.Height - 5).ToArgb());
            Assert.Equal(Color.LightGray.ToArgb(), Screen(swatch.Width - 4, swatch.Height - 4).ToArgb());

            swatch.isSelect = true;
            swatch.NormalRefresh();
            // Selection adds a red frame at inset 2 but leaves the corner pixel grey.
            Assert.Equal(Color.Red.ToArgb(), Screen(2, 2).ToArgb());
            Assert.Equal(Color.LightGray.ToArgb(), Screen(0, 0).ToArgb());

            // A repaint draws the swatch again, not just the background.
            swatch.isSelect = false;
            // Refresh clears the frame and still draws the square.
            swatch.Refresh();
            Assert.Equal(Color.LightGray.ToArgb(), Screen(3, 3).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), Screen(4, 4).ToArgb());
        }

        [Fact]
        public void MouseEnterDrawsTheLargerSquareAndMouseLeaveTheNormalOne()
        {
            Raise("OnMouseEnter");
            // Entering draws the square from inset 2 instead of 4.
            Assert.Equal(Color.Red.ToArgb(), Screen(2, 2).ToArgb());
            Assert.Equal(Color.LightGray.ToArgb(), Screen(1, 1).ToArgb());

            Raise("OnMouseLeave");
            Assert.Equal(Color.LightGray.ToArgb(), Screen(2, 2).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), Screen(4, 4).ToArgb());
        }

        [Fact]
        public void ClickInvokesClickEventWithTheColourCodeAndDoesNothingWithoutAHandler()
        {
            // Without a handler, a click must not throw.
            Raise("OnClick");
            object sender = null;
            EventArgs args = EventArgs.Empty;
            swatch.ClickEvent = (s, e) => { sender = s; args = e; };
            Raise("OnClick");
            // The sender is the myColor code string, and the arguments are null.
            Assert.Equal("#FF0000", sender);
            Assert.Null(args);
        }
    }
}
