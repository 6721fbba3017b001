using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;
using VmwareManageService;
using Vim25Api;

namespace VMProgressBar
{
    /// <summary>
    /// a custom label converted to a gradient label
    /// </summary>
    class GradientLabel : Label
    {
        private Color topColor; 
        private Color bottomColor; 
        private LinearGradientMode mode; 
        /// <summary> 
        /// Gradient Label constructor 
        /// </summary> 
        public GradientLabel()
        {
            topColor=BackColor;
            bottomColor=BackColor;
            mode=LinearGradientMode.Vertical;
        } 

        /// <summary> 
        /// gradient mode 
        /// </summary> 
        public LinearGradientMode GradientMode 
        {
            get
            {
                return mode;
            } 
            set
            {
                mode = value; 
            }
        } 
        
        /// <summary> 
        /// top color 
        /// </summary> 
        public Color TopColor
        {
            get
            {
                return topColor;
            } 
            set
            {
                topColor = value; 
            } 
        } 

        /// <summary> 
        /// bottom color 
        /// </summary> 
        public Color BottomColor
        {
            get 
            {
                return bottomColor;
            }
            set
            { 
                bottomColor = value; 
            }
        } 
        
        /// <summary> 
        /// this function creates the gradient background 
        /// 
        /// e - PaintEventArgs contains the graphics 
        ///       surface to paint onto.
        /// </summary> 
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            
            // get graphics surface from event args 
            Graphics g = e.Graphics;

            // define a rectangle as large as your control 
            Rectangle binds = new Rectangle(0,0,Width,Height); 

            // define a brush large as that rectangle and 
            // define the gradient start as topColor, and end 
            // as bottomColor in the chosen gradient mode 
            LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(0, 0, Width, Height), topColor, bottomColor, mode); 

            // fill our rectangle with our brush 
            g.FillRectangle(brush, binds);
        }
    }
}
