/*
 * Draws a horizontal usage bar whose filled part is Value percent of the control's width. The
 * Value setter caps the value at 100. OnPaint cuts the value to an integer and compares it with
 * the warn and critical fields to choose a green, orange or red fill, then paints the rest of the
 * width light grey. Double buffering and ResizeRedraw make the bar repaint smoothly when the
 * control changes size.
 */
#region using directives

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace VMProgressBar
{
    /// <summary>
    /// Summary description for VMGraphProgressBar.
    /// </summary>
    public class VMGraphProgressBar : UserControl
    {
        /// <summary>
        /// Warning and Critical just wrap the public warn and critical fields, so both routes
        /// change the same thresholds. OnPaint expects warn to be no higher than critical;
        /// otherwise no value lands in the orange band.
        /// </summary>
        public int Warning { get { return warn; } set { warn = value; } }
        public int Critical { get { return critical; } set { critical = value; } }
        
        // Variables to hold property values
        private float pVal;

        public Color normalColor;
        public Color warningColor;
        public Color criticalColor;
        public Color emptyColor;
        public int warn = 60;
        public int critical = 80;

        private System.ComponentModel.IContainer components;

        public VMGraphProgressBar()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            emptyColor = Color.DarkGray;
            normalColor = Color.FromArgb(0,150,0);
            warningColor = Color.Orange;
            criticalColor = Color.FromArgb(200,0,0);
            // pVal starts at zero, so a new bar paints entirely grey.
            pVal = 0;
            this.DoubleBuffered = true;
            ResizeRedraw = true;
            
        }

        public Color EmptyColor
        {

            get { return emptyColor; }
            set { emptyColor = value; }
        }

        public Color NormalColor
        {
            get { return normalColor; }
            set { normalColor = value; }
        }

        public Color WarningColor
        {
            get { return warningColor; }
            set { warningColor = value; }
        }

        public Color CriticalColor
        {
            get { return criticalColor; }
            set { criticalColor = value; }
        }

        public float Value
        { 
            get
            { return pVal; } 
            set
            {
                pVal = value;
                // Only the upper limit is enforced. The bar repaints with the new value.
                if (pVal > 100) { pVal = 100; };
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // The colour test uses the integer part: 60.9 becomes 60, which is still at or below
            // the default warn of 60, so the bar stays green.
            int val = (int)pVal;
            float progressValue = pVal;
			
            // This turns a percent into pixels: with the default width of 159 and a Value of 50,
            // the fill ends at 79.5.
            progressValue = (progressValue * this.Width) / 100;

            if (val <= warn)
            {
                Brush b1 = new SolidBrush(Color.FromArgb(154, 221, 60));

                Brush b2 = new SolidBrush(Color.FromArgb(220,220,220));

                g.FillRectangle(b1, 0, 0, progressValue, this.Height);
                // The grey rectangle starts where the fill ends but is given the full control
                // width, so it runs past the right edge, and the part outside the control is
                // clipped.
                g.FillRectangle(b2, progressValue, 0, this.Width, this.Height);
                b1.Dispose(); b2.Dispose();
            }
            else if (val <= critical)
            {
                Brush b1 = new SolidBrush(System.Drawing.Color.Orange);

                Brush b2 = new SolidBrush(Color.FromArgb(220, 220, 220));

                g.FillRectangle(b1, 0, 0, progressValue, this.Height);
                g.FillRectangle(b2, progressValue, 0, this.Width, this.Height);
                b1.Dispose(); b2.Dispose();

            }
            else
            {
                Brush b1 = new SolidBrush(Color.FromArgb(255, 63, 54));

                Brush b2 = new SolidBrush(Color.FromArgb(220, 220, 220));

                g.FillRectangle(b1, 0, 0, progressValue, this.Height);
                g.FillRectangle(b2, progressValue, 0, this.Width, this.Height);
                b1.Dispose(); b2.Dispose();

            }

        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// VMGraphProgressBar
			// 
			this.Name = "VMGraphProgressBar";
			this.Size = new System.Drawing.Size(159, 22);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
