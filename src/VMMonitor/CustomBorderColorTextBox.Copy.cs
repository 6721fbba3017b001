/*
 * A text box that paints itself: a white background, then its text (or one mask character per
 * typed character), then a solid border in a settable colour.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace VMMonitor
{
	class CustomBorderColorTextBox : System.Windows.Forms.TextBox
	{
		private System.Drawing.Color borderColor = System.Drawing.Color.FromArgb(156,190,215);

		public CustomBorderColorTextBox()
		{
			// With UserPaint set, OnPaint draws the whole control, so the text has to be drawn by
			// hand.
			SetStyle(ControlStyles.UserPaint, true);
			this.Font = base.Font;
		}

		public void CustomBorderColorTextBox_Changed(System.EventArgs e) 
		{}

		public System.Drawing.Color BorderColor
		{
			get { return borderColor; }
			set { borderColor = value; }
		}

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			base.OnPaint(e);
			System.Drawing.Graphics g = e.Graphics;
			System.Drawing.Pen pen = new Pen(borderColor);
			g.FillRectangle(new SolidBrush(Color.White), new Rectangle(0,0,this.Width,this.Height));
			if (this.PasswordChar == '\0') {
				g.DrawString(this.Text,this.Font, new SolidBrush(Color.Black), new Point(0,1));
			} else {
				// Masking repeats PasswordChar once per character, so "abc" with '*' shows "***".
				int len = this.Text.Length;
				string displayText = "";
				for(int idx=0; idx<len; idx++){
					displayText += this.PasswordChar;
				}
				g.DrawString(displayText,this.Font, new SolidBrush(Color.Black), new Point(0,1));
			}			
			// The border is drawn last so that it sits on top of the fill and the text.
			ControlPaint.DrawBorder(g,new Rectangle(0,0,this.Width,this.Height), borderColor, ButtonBorderStyle.Solid);
		}
	}
}
