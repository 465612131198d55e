/*
 * Draws a speed profile as three line segments on a pair of axes inset from the control's edges: a
 * rise whose width scales with Acc, a flat hold, and a fall whose width scales with Dec. Setting
 * Acc or Dec repaints the graph. Every width is recomputed from the current control size on each
 * paint. Each ramp's time in seconds is written under its segment.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using FenveZa.AlneVia.MentorQuickSetup.Properties;

namespace FenveZa.AlneVia.MentorQuickSetup
{
    /// <summary>
    /// The speed profile of one ramp pair, drawn to scale on its tab of the ramps page: a rise over
    /// the acceleration rate, a hold, and a fall over the deceleration rate.
    /// </summary>
    public partial class Graph : UserControl
    {
        /// <summary>
        /// Pixels kept clear on every side, so a control smaller than 40 pixels in either dimension
        /// draws nothing.
        /// </summary>
        private const int MARGIN = 20;

        private double mAcc;
        private double mDec;

        public Graph()
        {
            InitializeComponent();
            // ResizeRedraw is needed because the segment positions depend on the control's size;
            // double buffering stops flicker on each repaint.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public double Acc
        {
            get { return mAcc; }
            set
            {
                mAcc = value;
                Invalidate();
            }
        }

        public double Dec
        {
            get { return mDec; }
            set
            {
                mDec = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The hold lasts as long as the longer ramp. A disabled graph (ramps bypassed) is greyed out.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle area = new Rectangle(MARGIN, MARGIN, Width - 2 * MARGIN, Height - 2 * MARGIN);
            // Nothing is drawn in a control too small to hold the inset area.
            if (area.Width <= 0 || area.Height <= 0)
            {
                return;
            }
            double hold = Math.Max(mAcc, mDec);
            double total = mAcc + hold + mDec;
            // With both ramps zero the total would be zero and the divisions below would fail, so
            // the hold fills the width and the profile becomes a box outline.
            if (total <= 0)
            {
                total = 1;
                hold = 1;
            }
            // Example: Acc 2, Dec 1 and width 200 give hold 2 and total 5, so the rise spans 80
            // px, the hold 80 px and the fall the last 40 px.
            float x1 = area.Left + (float)(area.Width * mAcc / total);
            float x2 = x1 + (float)(area.Width * hold / total);
            using (Pen axis = new Pen(SystemColors.ControlDark))
            using (Pen profile = new Pen(Enabled ? Color.RoyalBlue : SystemColors.GrayText, 2))
            using (Brush text = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
            {
                g.DrawLine(axis, area.Left, area.Top, area.Left, area.Bottom);
                g.DrawLine(axis, area.Left, area.Bottom, area.Right, area.Bottom);
                g.DrawLines(profile, new PointF[]
                {
                    new PointF(area.Left, area.Bottom),
                    new PointF(x1, area.Top),
                    new PointF(x2, area.Top),
                    new PointF(area.Right, area.Bottom)
                });
                // Each label starts at the middle of its ramp. The format shows one to three
                // decimals, so 2 appears as "2.0" and 1.23456 as "1.235".
                g.DrawString(mAcc.ToString("0.0##") + " " + Resources.Seconds, Font, text, (area.Left + x1) / 2, area.Bottom + 2);
                g.DrawString(mDec.ToString("0.0##") + " " + Resources.Seconds, Font, text, (x2 + area.Right) / 2, area.Bottom + 2);
            }
        }
    }
}
