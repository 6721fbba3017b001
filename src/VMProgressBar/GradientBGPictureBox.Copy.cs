using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;
using VmwareManageService;
using Vim25Api;

namespace VMProgressBar
{
    /// <summary>
    /// Adds a gradient logo to the screen
    /// </summary>
    class GradientBGPictureBox : PictureBox
    {
        /// <summary> 
        /// color for gradient 
        /// </summary> 
        private Color topColor; 
        private Color bottomColor; 
        private LinearGradientMode mode; 

        /// <summary> 
        /// gradient picture box constructor 
        /// </summary> 
        public GradientBGPictureBox()
        {
            topColor = Color.FromArgb(196, 229, 248);
            bottomColor = Color.FromArgb(156, 190, 215);
            mode = LinearGradientMode.Vertical;
        }
        
        /// <summary> 
        /// gradient mode (horizontal or diagonal or vertical) 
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
        /// override the background paint method 
        /// </summary> 
        /// <param name="e"></param> 
        protected override void OnPaintBackground(PaintEventArgs e) 
        {
            base.OnPaintBackground(e); 
            //adds the gradient color to the graphics element 
            Graphics g = e.Graphics; 
            Rectangle binds = new Rectangle(0,0,Width,Height);
            LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(0, 0, Width, Height), topColor, bottomColor, mode); 
            g.FillRectangle(brush, binds);
        } 
    }
}
