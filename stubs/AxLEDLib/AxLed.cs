// Stands in for AxLEDLib.AxLed, the Windows Forms wrapper of the ActiveX LED control: a plain
// control that shows a round lamp, lit when CtlState is not 0.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxLEDLib
{
    public class AxLed : Control, ISupportInitialize
    {
        private short mCtlState;

        public AxLed()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.Transparent;
        }

        /// <summary>
        /// 0: off; any other value: on.
        /// </summary>
        public short CtlState
        {
            get { return mCtlState; }
            set
            {
                mCtlState = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The ActiveX control's saved state; this stand-in has none to restore.
        /// </summary>
        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int d = System.Math.Min(Width, Height) - 1;
            using (Brush lamp = new SolidBrush(mCtlState != 0 ? Color.Lime : Color.DarkGreen))
            {
                e.Graphics.FillEllipse(lamp, 0, 0, d, d);
            }
            e.Graphics.DrawEllipse(Pens.Black, 0, 0, d, d);
        }
    }
}
