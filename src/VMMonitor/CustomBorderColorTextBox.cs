/*
 * A TextBox that draws itself: it fills its area white, draws the text in black at (0,1) or, when
 * PasswordChar is set, the same number of copies of that character, and then draws a one-pixel
 * solid border in BorderColor.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Net.NetworkInformation;
namespace VMMonitor
{
	/// <summary>
	/// Summary description for CustomBorderColorTextBox.
	/// </summary>
	internal class CustomBorderColorTextBox : System.Windows.Forms.TextBox
	{
        private Color borderColor = Color.FromArgb(156, 190, 215);

		public CustomBorderColorTextBox()
		{
            // With UserPaint on, Windows Forms sends painting to OnPaint, so the drawing below
            // replaces the native text box rendering.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.Font = this.Font;
		}

        public void CustomBorderColorTextBox_Changed(EventArgs e)
        {}

        public System.Drawing.Color BorderColor
        {
            set { this.borderColor = value; }
            get { return this.borderColor; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // This fill runs after base.OnPaint and covers whatever the base drew, so only this
            // method's drawing shows.
            g.FillRectangle(Brushes.White, new Rectangle(0, 0, Width, Height));

            if (this.PasswordChar == '\0') 
            {
                g.DrawString(this.Text, this.Font, Brushes.Black, new Point(0, 1));
            }
            else
            {
                // One mask character per text character: Text "abc" with PasswordChar '*' gives
                // "***", which shows the length but not the content.
                int textLength = this.Text.Length;
                string pchar = "";
                for (int i = 0; i < textLength; i++)
                  pchar = pchar + this.PasswordChar;
            
             g.DrawString(pchar, this.Font, Brushes.Black, new Point(0, 1));
            }
         
            // The border is drawn last so that it sits on top of the text.
            ControlPaint.DrawBorder(g, new Rectangle(0, 0, this.Width, this.Height),
               borderColor, ButtonBorderStyle.Solid);

        }
      
	}
}
