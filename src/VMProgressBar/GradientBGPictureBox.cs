/*
 * A PictureBox that paints its background as a linear gradient from TopColor to BottomColor along
 * GradientMode, across the whole control rectangle. The gradient is drawn after the base
 * background fill, so it covers it. Any image is drawn afterwards by the normal PictureBox
 * painting.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Net.NetworkInformation;
namespace VMProgressBar
{
	/// <summary>
	/// Summary description for GradientBGPictureBox.
	/// </summary>
	internal class GradientBGPictureBox : System.Windows.Forms.PictureBox
	{
		private Color topColor;
		private Color bottomColor;
		private LinearGradientMode mode;

		public GradientBGPictureBox()
			: base()
		{
			// By default the gradient runs vertically from a lighter top colour to a darker bottom
			// colour. The bottom colour is the same as the default border colour of
			// CustomBorderColorTextBox.
			topColor = Color.FromArgb(196,229,248);
			bottomColor = Color.FromArgb(156,190,215);
			mode = LinearGradientMode.Vertical ;
		}

		public System.Drawing.Drawing2D.LinearGradientMode GradientMode
		{
			set
			{
				mode = value ;
			}
			get
			{
				return mode ;
			}
		}

		public System.Drawing.Color TopColor
		{
			set
			{
				topColor = value ;
			}
			get
			{
				return topColor ;
			}
		}

		public System.Drawing.Color BottomColor
		{
			set
			{
				bottomColor = value ;
			}
			get
			{
				return bottomColor ;
			}
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			base.OnPaintBackground(e);
			Graphics g = e.Graphics;
			Rectangle r = new Rectangle(0, 0, this.Width, this.Height);
			LinearGradientBrush gb = new LinearGradientBrush(
				new Rectangle(0, 0, this.Width, this.Height),
				this.topColor,
				this.bottomColor, mode);
			// filling
			g.FillRectangle(gb, r);
			gb.Dispose();
		}
	}
}
