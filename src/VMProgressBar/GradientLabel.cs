/*
 * A Label that paints its background as a linear gradient from TopColor to BottomColor, in the
 * direction set by GradientMode, over the whole control area. The gradient is drawn after the base
 * background, so it covers that background. The label's text is then drawn on top of it by the
 * normal Label painting.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Net.NetworkInformation;
#region using directives
#endregion

namespace VMProgressBar
{
	/// <summary>
	/// Summary description for GradientLabel.
	/// </summary>
	internal class GradientLabel : System.Windows.Forms.Label
	{
		private Color topColor ;
		private Color bottomColor ;
		private LinearGradientMode mode ;
		
		public GradientLabel()
			: base()
		{
			// Both colours start as the current BackColor, so until they are changed the gradient
			// is a flat fill of that colour.
			topColor = this.BackColor ;
			bottomColor = this.BackColor ;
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
			Rectangle r = new Rectangle(0, 0 , this.Width, this.Height);
			LinearGradientBrush gb = new LinearGradientBrush(
				new Rectangle(0 , 0 , this.Width, this.Height),
				this.topColor,
				this.bottomColor, mode);
			// filling
			g.FillRectangle(gb,r);
			gb.Dispose();
		}
	}
}
