using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace FenveZa.AlneVia.IOControl
{
    /// <summary>
    /// Tab control that adds a gradient background to the tabs
    /// </summary>
    public class CTGradientTabControl : TabControl
    {
        /// <summary>
        /// Store the Start colour for the background control
        /// </summary>
        private Color mStartColor;

        /// <summary>
        /// Stores the EndColour for the background control
        /// </summary>
        private Color mEndColor;

        /// <summary>
        /// required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tab_control;
        private System.Windows.Forms.TabPage Analog;
        private System.Windows.Forms.TabPage Digital;

        /// <summary>
        /// Constructor
        /// </summary>
        public CTGradientTabControl() 
        {
            //Need to initialise the components first for when
            //the background is applied to the tabcontrol
            InitializeComponent();
            // By this point InitializeComponent has already run, so the designer parts exist
            // before the first gradient pass.
            RepaintControls();
        }

        /// <summary>
        /// Overridden onPaint method
        /// </summary>
        /// <param name="pe">Paint arguments</param>
        protected override void OnPaint(PaintEventArgs pe)
        {
            // Every paint rebuilds the gradient bitmap of each page that has a width and height at
            // the page's current size, so pages added or resized after construction pick up the
            // gradient on the next paint.
            RepaintControls();
        }

        /// <summary>
        /// Method that paints the Tabs with background gradients
        /// </summary>
        private void RepaintControls()
        {
            // With no pages the loop does nothing. The brush and Bitmap need a positive width and
            // height, so a page of zero width or height is skipped and keeps its last bitmap.
            foreach (TabPage tab in TabPages)
            {
                if (tab.Width <= 0 || tab.Height <= 0) continue;
                // For the constructor of the gradient, we need two points (the X,Y for the
                // top left and the bottom right of the panel that we want to fill with grad.
                LinearGradientBrush colorBrush = new LinearGradientBrush(
                  new Point(0, 0),
                   new Point(tab.Width, tab.Height),
                   PageStartColor, PageEndColor);
                // Now that we have a brush, it is easy to fill out a bitmap and assign it
                // to the panel.
                Bitmap gradImage = new Bitmap(tab.Width, tab.Height);
                // First make a graphics object to work on
                Graphics drawEngine = Graphics.FromImage(gradImage);
                // Fill the Bitmap with a rectangle that uses the brush
                drawEngine.FillRectangle(colorBrush,
                  new Rectangle(0, 0, tab.Width, tab.Height));
                drawEngine.Dispose();
                colorBrush.Dispose();
                // Now assign the Bitmap as the background for the panel, freeing the one it replaces
                Image oldImage = tab.BackgroundImage;
                tab.BackgroundImage = gradImage;
                if (oldImage != null) oldImage.Dispose();
                // Stretch keeps the bitmap covering the page if the page grows before the next
                // repaint.
                tab.BackgroundImageLayout = ImageLayout.Stretch;
            }
        }

        /// <summary>
        /// The overridden onPaintBackground method
        /// </summary>
        /// <param name="e">Paint Arguments</param>        
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        /// <summary>
        /// The occurs when the user resizes the form, 
        /// so needs updated colour space
        /// </summary>
        /// <param name="sender">Event source class</param>
        /// <param name="e">Event Arguments</param>
        private void GradientTabControl_Resize(object sender, System.EventArgs e)
        {
            // Rebuilds the bitmaps so they match the new page sizes.
            RepaintControls();
        }

        /// <summary>
        /// Holding variable for the starting background colour
        /// </summary>
        public Color PageStartColor
        {
            get { return mStartColor; }
            set
            {
                // Each colour setter rebuilds every page bitmap at once, so setting both colours
                // rebuilds them twice.
                mStartColor = value;
                RepaintControls();
            }
        }

        /// <summary>
        /// Holding variable for the ending background colour
        /// </summary>
        public Color PageEndColor
        {
            get { return mEndColor; }
            set
            {
                // Same immediate rebuild as PageStartColor, using the new end colour.
                mEndColor = value;
                RepaintControls();
            }
        }

        /// <summary>
        /// The code Generated by designer for this control
        /// IDE does not allow it to be added to the control
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// As above, the code generated by the designer for the control
        /// IDE does not allow it to be added to the control
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CTGradientTabControl));
            this.tab_control = new System.Windows.Forms.TabControl();
            this.Analog = new System.Windows.Forms.TabPage();
            this.Digital = new System.Windows.Forms.TabPage();
            this.tab_control.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab_control
            // 
            this.tab_control.Controls.Add(this.Analog);
            this.tab_control.Controls.Add(this.Digital);
            resources.ApplyResources(this.tab_control, "tab_control");
            this.tab_control.Name = "tab_control";
            this.tab_control.SelectedIndex = 0;
            // 
            // Analog
            // 
            resources.ApplyResources(this.Analog, "Analog");
            this.Analog.Name = "Analog";
            this.Analog.UseVisualStyleBackColor = true;
            // 
            // Digital
            // 
            resources.ApplyResources(this.Digital, "Digital");
            this.Digital.Name = "Digital";
            this.Digital.UseVisualStyleBackColor = true;
            this.tab_control.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
