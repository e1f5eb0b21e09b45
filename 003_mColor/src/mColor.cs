using System;
using System.Drawing;
using System.Windows.Forms;

namespace mColor
{
    public partial class mColor : UserControl
    {
        /// <summary>
        /// 要素を選択中か
        /// </summary>
        public bool isSelect = false;

        /// <summary>
        /// この要素が持つカラーコード
        /// </summary>
        public string myColor;
        
        /// <summary>
        /// このコントロールがClickイベントを起こしたら発火するイベントハンドラ
        /// </summary>
        public EventHandler ClickEvent;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public mColor()
        {
            MouseLeave += this.mColor_MouseLeave;
            Click += this.mColor_Click;
            MouseEnter += this.mColor_MouseEnter;
            Paint += this.mColor_Paint;
            // この呼び出しはデザイナーで必要です。
            InitializeComponent();
        }

        /// <summary>
        /// ホバー中描画更新
        /// </summary>
        private void HoverRefresh()
        {
            Bitmap bitmap = new Bitmap(this.Width, this.Height);
            Graphics g = Graphics.FromImage(bitmap);
            if (g == null)
            {
                return;
            }
            // キャンバスの初期化
            g.Clear(Color.LightGray);
            // 色の四角を描く
            SolidBrush brush = new SolidBrush(this.BackColor);
            g.FillRectangle(brush, new Rectangle(2, 2, Width - 4, Height - 4));
            // 区画を描く外縁線ペン
            Pen p = new Pen(this.BackColor, 2);
            // 選択済みの色の場合
            if (isSelect)
            {
                // 外縁線を描く
                g.DrawRectangle(p, 0, 0, this.Width, this.Height);
            }
            // 描画
            g.Dispose();
            brush.Dispose();
            p.Dispose();
            // This draws straight to the screen; a later repaint shows the normal square again.
            Graphics screen = this.CreateGraphics();
            screen.DrawImage(bitmap, 0, 0);
            screen.Dispose();
            bitmap.Dispose();
        }

        /// <summary>
        /// 通常時描画更新
        /// </summary>
        public void NormalRefresh()
        {
            // The swatch is inset 4 here and 2 when hovered, so the default 34×34 control shows a
            // 26×26 square that grows to 30×30. Every repaint of the control calls it, so a change
            // of isSelect shows at the next repaint, or when this method is called.
            Bitmap bitmap = new Bitmap(this.Width, this.Height);
            Graphics g = Graphics.FromImage(bitmap);
            if (g == null)
            {
                return;
            }
            // キャンバスの初期化
            g.Clear(Color.LightGray);
            // 色の四角を描く
            SolidBrush brush = new SolidBrush(this.BackColor);
            g.FillRectangle(brush, new Rectangle(4, 4, Width - 8, Height - 8));
            // 区画を描く外縁線ペン
            Pen p = new Pen(this.BackColor, 2);
            // 選択済みの色の場合
            if (isSelect)
            {
                // 外縁線を描く
                g.DrawRectangle(p, 2, 2, this.Width - 4, this.Height - 4);
            }
            // 描画
            g.Dispose();
            brush.Dispose();
            p.Dispose();
            Graphics screen = this.CreateGraphics();
            screen.DrawImage(bitmap, 0, 0);
            screen.Dispose();
            bitmap.Dispose();
        }

        private void mColor_MouseEnter(object sender, EventArgs e)
        {
            HoverRefresh();
        }

        private void mColor_MouseLeave(object sender, EventArgs e)
        {
            NormalRefresh();
        }

        private void mColor_Paint(object sender, PaintEventArgs e)
        {
            NormalRefresh();
        }

        private void mColor_Click(object sender, EventArgs e)
        {
            // イベントハンドラが設定されていれば発火
            if (ClickEvent != null)
            {
                // The handler receives the colour code as sender rather than this control, and
                // null event args, so it must cast sender to string and not read e.
                ClickEvent.Invoke(myColor, null);
            }
        }
    }
}
