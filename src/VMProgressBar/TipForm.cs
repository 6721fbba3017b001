/*
 * Builds a fixed 236 by 140 borderless window whose dark title strip (TopPanel, panel2 and label3)
 * drags the form and opens the Windows system menu on right-click, while a read-only rich text box
 * below shows the tip. InitializeComponent, run from the constructor, lays out the controls and
 * wires their events. Callers then pass the tip body to loadTip, which writes a heading and the
 * text into the box. Dragging and the popup menu work through user32 calls on the form's own
 * handle, and either the close picture box or a Close choice from the menu closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VMProgressBar.Properties;

namespace VMProgressBar
{
    public class TipForm : Form
    {
        #region Variables

        private Panel panel1;
        private Label productLinkLabel;
        private Label label2;
        private RichTextBox tipTextBox;
        private Panel TopPanel;
        private Label label3;
        private PictureBox closePicBox;
        private Panel panel2;
        private IContainer components;
        private bool isMouseDown;
        /// <summary>
        /// Offset from the form's top-left corner at which the system menu pops up.
        /// </summary>
        private Point curPos;

        #endregion
        [DllImport("User32.DLL", EntryPoint = "GetSystemMenu", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, Boolean bRevert);
        [DllImport("User32.DLL", EntryPoint = "HideCaret", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern long HideCaret(IntPtr hWnd);
        [DllImport("user32.dll", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        static extern bool DrawMenuBar(IntPtr hWnd);
        [DllImport("User32.DLL", EntryPoint = "EnableMenuItem", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, SetLastError = true)]
        static extern uint EnableMenuItem(IntPtr hMenu, uint itemId, uint uEnable);
        [DllImport("User32.DLL", EntryPoint = "TrackPopupMenu", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern int TrackPopupMenu(IntPtr hMenu, uint uFlags, int x, int y, int nReserved, IntPtr hWnd, IntPtr prcRect);
        [DllImport("User32.DLL", EntryPoint = "GetMenuItemID", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, SetLastError = true)]
        static extern uint GetMenuItemID(IntPtr hMenu, int pos);
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);
        [DllImport("user32.dll", SetLastError = true)]
        private static extern int PostMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam); 
        /// <summary>
        /// Sent with HT_CAPTION so Windows treats a press anywhere on the strip as a press on a
        /// caption and runs its own window move loop.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;
        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// Releases the designer container, if one exists, before the base form frees its own
        /// handle and controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on each container while positions, colours and handlers are set,
        /// then resumed so everything is laid out once. All three title bar pieces share the same
        /// drag and menu handlers, so a press on the label or the inner panel behaves like one on
        /// TopPanel.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(TipForm));
            this.panel1 = new Panel();
            this.tipTextBox = new RichTextBox();
            this.productLinkLabel = new Label();
            this.label2 = new Label();
            this.TopPanel = new Panel();
            this.closePicBox = new PictureBox();
            this.label3 = new Label();
            this.panel2 = new Panel();
            this.panel1.SuspendLayout();
            this.TopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.closePicBox)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
           this.panel1.BackColor = Color.FromArgb(226, 226, 226);
           this.panel1.Controls.Add(this.tipTextBox);
           this.panel1.Location = new Point(2, 30);
           this.panel1.Name = "panel1";
           this.panel1.Size = new Size(232, 80);
           this.panel1.TabIndex = 0;

            this.tipTextBox.BackColor = Color.FromArgb(226, 226, 226);
            this.tipTextBox.BorderStyle = BorderStyle.None;
            this.tipTextBox.Cursor = Cursors.Default;
            this.tipTextBox.Dock = DockStyle.Fill;
            this.tipTextBox.Location = new Point(0, 0);
            this.tipTextBox.Margin = new Padding(0, 0, 0, 0);
            this.tipTextBox.Name = "tipTextBox";
            this.tipTextBox.ReadOnly = true;
            this.tipTextBox.Size = new Size(232, 80);
            this.tipTextBox.TabIndex = 0;
            this.tipTextBox.TabStop = false;
            this.tipTextBox.Text = "";
            this.tipTextBox.MouseEnter += new EventHandler(tipTextBox_MouseEnter);
            this.tipTextBox.GotFocus += new EventHandler(tipTextBox_MouseEnter);
            this.tipTextBox.Click += new EventHandler(tipTextBox_MouseEnter);
            
            this.productLinkLabel.Anchor = AnchorStyles.Right;
            this.productLinkLabel.AutoSize = true;
            this.productLinkLabel.Font = new Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));                                                                            
            this.productLinkLabel.ForeColor = Color.FromArgb(198, 195, 198);
            this.productLinkLabel.Location = new Point(142, 117);
            this.productLinkLabel.Name = "productLinkLabel";
            this.productLinkLabel.Size = new Size(86, 15);
            this.productLinkLabel.TabIndex = 1;
            this.productLinkLabel.Text = "WelreRel";
            this.productLinkLabel.TextAlign = ContentAlignment.MiddleRight;
            this.productLinkLabel.Click += new EventHandler(productLinkLabel_Click);
            this.label2.AutoSize = true;
            this.label2.Font = new Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.FromArgb(226, 226, 226);
            this.label2.Location = new Point(6, 117);
            this.label2.Name = "label2";
            this.label2.Size = new Size(77, 14);
            this.label2.TabIndex = 18;
            this.label2.Text = "© EVDEZA Corp.";
            this.TopPanel.Controls.Add(panel2);
            this.TopPanel.Location = new Point(0, 0);
            this.TopPanel.Margin = new Padding(0, 0, 0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new Size(236, 30);
            this.TopPanel.TabIndex = 19;
            this.TopPanel.MouseClick += new MouseEventHandler(TopPanel_MouseClick);
            this.TopPanel.MouseDown += new MouseEventHandler(TopPanel_MouseDown);
            
            this.closePicBox.BackgroundImageLayout = ImageLayout.Center;
            this.closePicBox.Image = Resources.Close;
            this.closePicBox.Location = new Point(214, 7);
            this.closePicBox.Name = "closePicBox";
            this.closePicBox.Size = new Size(14, 14);
            this.closePicBox.SizeMode = PictureBoxSizeMode.AutoSize;
            this.closePicBox.TabIndex = 11;
            this.closePicBox.TabStop = false;
            this.closePicBox.MouseLeave += new EventHandler(closePicBox_MouseLeave);
            this.closePicBox.MouseClick += new MouseEventHandler(closePicBox_MouseClick);
            this.closePicBox.MouseDown += new MouseEventHandler(closePicBox_MouseDown);
            this.closePicBox.MouseUp += new MouseEventHandler(closePicBox_MouseUp);
            this.closePicBox.MouseEnter += new EventHandler(closePicBox_MouseEnter);
            
            this.label3.AutoSize = true;
            this.label3.Font = new Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(3, 6);
            this.label3.Name = "label3";
            this.label3.Size = new Size(102, 17);
            this.label3.TabIndex = 0;
            this.label3.Text = "Tip of the day ...";
            this.label3.MouseClick += new MouseEventHandler(TopPanel_MouseClick);
            this.label3.MouseDown += new MouseEventHandler(TopPanel_MouseDown);
            this.panel2.BackColor = Color.FromArgb(94, 100, 110);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.closePicBox);
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(236, 30);
            this.panel2.TabIndex = 12;
            this.panel2.MouseClick += new MouseEventHandler(TopPanel_MouseClick);
            this.panel2.MouseDown += new MouseEventHandler(TopPanel_MouseDown);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(60, 60, 60);
            this.ClientSize = new Size(236, 140);
            this.ControlBox = false;
            this.Controls.Add(this.TopPanel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.productLinkLabel);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(manager.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TipForm";
            this.Text = "Tip of the day";
            this.panel1.ResumeLayout(false);
            this.TopPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.closePicBox)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #region Constructor

        public TipForm()
        {
            InitializeComponent();
        }

        #endregion

        #region LoadTipoftheday

        #region Method- LoadTip ,Show the Tip of the Day        

        /// <summary>
        /// Both heading and body are inserted through SelectedText, which writes at the current
        /// caret using the font set just before it, so the heading and two line breaks land ahead
        /// of str.
        /// </summary>
        public void loadTip(string str)
        {
            Font font = new Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8, FontStyle.Regular);
            Font font1 = new Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8, FontStyle.Regular);

            this.tipTextBox.SelectionFont = font;            
            this.tipTextBox.SelectedText = "Do You Know ...\n\n";
            this.tipTextBox.SelectionFont = font1;
            this.tipTextBox.SelectedText = str;

        }
        #endregion
        #endregion

        #region Events

        void TopPanel_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button drags, so a right click still reaches TopPanel_MouseClick.
            // Drops the mouse capture the control took on the press, so the caption message can
            // begin the move.
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

#pragma warning disable 0168
        void TopPanel_MouseClick(object sender, MouseEventArgs e)
        {
            // Only right clicks are handled, and only within the top 35 pixels of the sender.
            if (e.Button == MouseButtons.Right)
            {
                if (e.Y > 35)
                {
                    return;
                }
                // Gets the form's own system menu without resetting it, then grays the item at
                // position 0 (Restore) and enables the one at position 4 (Maximize) before
                // showing it.
                IntPtr hMenu = GetSystemMenu(this.Handle, false);
                uint uRestoreItem = GetMenuItemID(hMenu, 0);
                uint uMaximizeItem = GetMenuItemID(hMenu, 4);
                EnableMenuItem(hMenu, uRestoreItem, 0x1);
                EnableMenuItem(hMenu, uMaximizeItem, 0x0);
                // 0x0100 is TPM_RETURNCMD, so TrackPopupMenu returns the chosen command id, or
                // zero if the menu is dismissed, instead of posting WM_COMMAND. The menu opens at
                // the form's screen position plus curPos.
                uint uFlags = 0x0100 ;
                int iCommand = TrackPopupMenu(hMenu, uFlags, Left + curPos.X, this.Top + curPos.Y, 0, this.Handle, (IntPtr)0); //displaying System Menu and get  
                // System command ids fit in the low word, so masking keeps a value such as 0xF060
                // unchanged while dropping any high bits.
                iCommand = iCommand & 0xFFFF;
                PostMessage(this.Handle, iCommand, (IntPtr)0, (IntPtr)0); //to know which menu is clicked                
                //CommandLists
                const int SC_CLOSE = 0xF060;
                const int SC_RESTORE = 0xF120;
                const int SC_MINIMIZE = 0xF020;
                const int SC_MAXIMIZE=0xF030;

                // A zero result from a dismissed menu matches no case and leaves the form as it
                // is. Choosing maximize puts the window back to Normal.
                switch (iCommand)
                {
                    case SC_CLOSE:
                        this.Close();
                        break;
                    case SC_RESTORE:
                        this.WindowState = FormWindowState.Normal;
                        break;
                    case SC_MINIMIZE:
                        this.WindowState = FormWindowState.Minimized;
                        break;
                    case SC_MAXIMIZE:    //Cancel Maximize option selection.
                        this.WindowState = FormWindowState.Normal;
                        break;
                }
            }
        }
#pragma warning restore 0168
        /// <summary>
        /// Clicking the image closes the form. The down, up, enter and leave handlers below all set
        /// the same Close image.
        /// </summary>
        void closePicBox_MouseClick(object sender, MouseEventArgs e)
        {
            this.Close();
        }
        void closePicBox_MouseDown(object sender, MouseEventArgs e)
        {
            this.closePicBox.Image = Resources.Close;
        }
        void closePicBox_MouseEnter(object sender, EventArgs e)
        {
            this.closePicBox.Image = Resources.Close;
        }
        void closePicBox_MouseLeave(object sender, EventArgs e)
        {
            this.closePicBox.Image = Resources.Close;
        }
        void closePicBox_MouseUp(object sender, MouseEventArgs e)
        {
            this.closePicBox.Image = Resources.Close;
        }
        void productLinkLabel_Click(object sender, EventArgs e)
        {
            // Opens the product page by passing its address to Help.ShowHelp with no parent
            // control.
            Help.ShowHelp(null, "http://www.welrerel.example/products/opmanager?plink=vm-mon");
        }
        void tipTextBox_MouseEnter(object sender, EventArgs e)
        {
            // Wired to MouseEnter, GotFocus and Click, so the caret is hidden each time the user
            // points at, focuses or clicks the read-only box.
            HideCaret(this.tipTextBox.Handle);
        }
        #endregion
    }


}
