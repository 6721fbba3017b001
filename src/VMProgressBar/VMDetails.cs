/*
 * Shows one virtual machine as a collapsible panel. A gradient header holds a power-state icon,
 * the title and an expand/collapse toggle, and sits above a five-row grid with the guest OS, CPU
 * and memory bars, and network receive and transmit figures. Assigning vmData stores the data and
 * passes it through setFloatValues, which sets the title, power image, bars, value labels and OS
 * icon, then invalidates the control. The toggle click removes or re-adds the detail grid in the
 * outer table, resizes the control between 25 and 140 pixels, and raises ctrlShrk or ctrlExp.
 * Cell-paint handlers draw the header gradient and alternating row colours that match the label
 * colours set in InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace VMProgressBar
{
   public  class VMDetails : UserControl
    {
        /// <summary>
        /// Backing store for vmData; it stays null until the property is first set, and
        /// setFloatValues and setValues read vmData, so that set must come before either is called
        /// directly.
        /// </summary>
        private VMData vd = null;
        public delegate void ControlExpanded(UserControl sender);
        /// <summary>
        /// Raised with this control after the click handler restores the detail panel and the
        /// 140-pixel height, so a container can react to the new size.
        /// </summary>
        public event ControlExpanded ctrlExp;
        public delegate void ControlShrinked(UserControl sender);
        /// <summary>
        /// Raised after the detail panel is removed and the control drops to the 25-pixel header
        /// height.
        /// </summary>
        public event ControlShrinked ctrlShrk;
        private string pHostName;

        public string ParentHostName
        {
            get { return pHostName; }
            set { pHostName = value; }
        }

        #region Method to paint the vm details control
        private void PaintTopTableLayoutPanel(object sender, TableLayoutCellPaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = e.CellBounds;
            // The gradient rectangle starts at the origin with the cell's size, which lines up
            // with the single header row at y 0; its two colours equal the TopColor and
            // BottomColor of the title label and header pictures, so the header reads as one band.
            System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(new Point(0, 0), new Size(r.Width, r.Height)), Color.FromArgb(207, 207, 207), Color.FromArgb(163, 170, 178), System.Drawing.Drawing2D.LinearGradientMode.Vertical);

            g.FillRectangle(linearGradientBrush, r);
            // A new brush is created on every cell paint, so it is released here rather than kept.
            linearGradientBrush.Dispose();
        }

        private void PaintBottomTableLayoutPanel(object sender, TableLayoutCellPaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = e.CellBounds;

            // Even rows 0, 2 and 4 (host OS, memory, network Tx) get the grey that matches those
            // rows' label BackColor; odd rows 1 and 3 (CPU, network Rx) are white, again matching
            // their labels.
            if(e.Row%2==0)
                using (Brush b = new SolidBrush(Color.FromArgb(226,226,226)))
                    g.FillRectangle(b, r);
            else
                g.FillRectangle(Brushes.White, r);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Keeps the outer table the same size as the control, including after the click
            // handler changes Height.
            this.tlp_fullContainer.Height = this.Height;
            this.tlp_fullContainer.Width = this.Width;
        }
        #endregion  
        
        #region Vmdata structure for representing the data of remote host

        public VMData vmData
        {
            //The Vmdetails window info is getting updated from structure value
            get { return vd; }
            // The value must not be null, because the setter reads its fields at once; each
            // assignment refreshes the labels, bars and icons through setFloatValues.
            set 
            { 
                vd = value;
                setFloatValues(vd.CPU,vd.MEM,vd.NetRx,vd.NetTx);               
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// 140 is the 25-pixel header row plus the 115-pixel detail panel, which is the expanded
        /// layout; expand1 is the image the click handler also uses for that state.
        /// </summary>
        public VMDetails() 
        {
            InitializeComponent();

            //The detail area is shown by default.
            this.tlp_BottomContainer.Visible = true;
            
            //Simple tweaks to avoid resize jitter.
            this.ResizeRedraw = true;
            this.AutoSize = true;
            
            //Resize the tabledesign panel to default dimensions.
            this.Height = 140;
            this.Width = 300;

            this.pic_UpDown.Image = Properties.Resources.expand1;
        }
        #endregion

        #region resource monitor custom control (VM Graph progress Bar properties)
        /// <summary>
        /// Assigning replaces only the field, not the bar already placed in the table, but later
        /// value updates write to whatever the field holds.
        /// </summary>
        public VMGraphProgressBar cpuGraph
        {
            get
            {
                return vmGraph_CPU;
            }
            set
            {
                vmGraph_CPU = value;
            }
        }

        public VMGraphProgressBar memGraph
        {
            get
            {
                return vmGraph_Memory;
            }
            set
            {
                vmGraph_Memory = value;
            }
        }
        #endregion

        #region methods to set the values for guest vm's resources
        /// <summary>
        /// Divides percentages by 100 before setting bars and labels, so a CPU value of 45 gives
        /// Value 0.45 and the text "0.45". Power state chooses between the plain name with the
        /// correct image and the name plus "(Off)" with the wrong image. Network figures are shown
        /// unscaled.
        /// </summary>
        public void setFloatValues(float c, float m, float nRx, float nTx)
        {
            if (vmData.PowerOn)
            {
                lbl_Title.Text = vmData.name;
                pic_PowerState.Image = Properties.Resources.correct;
            }
            else
            {
                lbl_Title.Text = vmData.name + "(Off)";
                pic_PowerState.Image = Properties.Resources.wrong;
            }
            //resource monitor Graph-CPU/Memory
            c = c / 100;
            vmGraph_CPU.Value = c;
            lbl_CPUPer.Text = string.Format("{0:0.00}", c);
            m = m / 100;
            vmGraph_Memory.Value = m;
            lbl_MemPer.Text = string.Format("{0:0.00}", m);

            //Resource monitor text value- Network rx,tx
            lbl_NetRxPer.Text = nRx.ToString();
            lbl_NetTxPer.Text = nTx.ToString();

            lbl_HostOS.Text = vmData.GuestOSName;
            setHostOsIcon(vmData.GuestOSName);
            this.Invalidate();
        }

        /// <summary>
        /// Same refresh as setFloatValues but with ints, so the division by 100 truncates: 45
        /// becomes 0 and 100 becomes 1, and the labels show "0" or "1".
        /// </summary>
        public void setValues(int c,int m,int nRx,int nTx)
        {

            if (vmData.PowerOn)
            {
                lbl_Title.Text = vmData.name;
                pic_PowerState.Image = Properties.Resources.correct;
            }
            else 
            {
                lbl_Title.Text = vmData.name + "(Off)";
                pic_PowerState.Image = Properties.Resources.wrong;
            }

            //resource monitor Graph-CPU/Memory
            c = c / 100;
            this.vmGraph_CPU.Value = c;
            this.lbl_CPUPer.Text = c.ToString();
            m = m / 100;
            this.vmGraph_Memory.Value =m;
            this.lbl_MemPer.Text = m.ToString();

            //Resource monitor text value- Network rx,tx
            this.lbl_NetRxPer.Text = nRx.ToString();
            this.lbl_NetTxPer.Text =nTx.ToString();

            this.lbl_HostOS.Text = vmData.GuestOSName;
            this.setHostOsIcon(vmData.GuestOSName);

            this.Invalidate();
        }


        /// <summary>
        /// Matches case-insensitively in the order windows, linux, mac, so the first hit wins. A
        /// name containing none of them leaves the previous icon in place, and the name must not be
        /// null.
        /// </summary>
        private void setHostOsIcon(string guestOsName)
        {
            if (guestOsName.ToLower().Contains("windows"))
                this.pic_HostIcon.Image = Properties.Resources.xp_flag_icon;
            else if (guestOsName.ToLower().Contains("linux"))
                this.pic_HostIcon.Image = Properties.Resources.linux;
            else if (guestOsName.ToLower().Contains("mac"))
                this.pic_HostIcon.Image = Properties.Resources.mac;
                    

        }

        private void loadIcon(PictureBox pb, string iconPath)
        {
        }

        #endregion

        /// <summary>
        /// Toggles the detail panel. Collapsing hides it, shrinks the control to the 25-pixel
        /// header, drops the outer table to one row, removes the panel's row style and the panel
        /// itself, and then raises ctrlShrk.
        /// </summary>
        public void pic_UpDown_Click(object sender, EventArgs e)
        {

            if (this.tlp_BottomContainer.Visible)
            {
                this.tlp_BottomContainer.Visible = false;
                this.tlp_BottomContainer.Height = 0;
                this.Height = 25;
                this.tlp_fullContainer.RowCount = 1;
                this.tlp_fullContainer.RowStyles.RemoveAt(1);
                this.tlp_fullContainer.Controls.Remove(this.tlp_BottomContainer);
                this.tlp_fullContainer.Height = this.Height;
                this.pic_UpDown.Image = Properties.Resources.collapse1;
                if (ctrlShrk != null)
                    ctrlShrk(this);
            }
            else
            {
                // Expanding reverses this. RowCount goes back to 2 before the panel is added, so
                // Add without a cell puts it in the next free cell, the second row. A 115-pixel
                // absolute row style then restores 25 + 115 = 140.
                this.tlp_BottomContainer.Height = 115;
                this.Height = 140;
                this.tlp_fullContainer.RowCount += 1;
                this.tlp_fullContainer.Controls.Add(this.tlp_BottomContainer);
                this.tlp_fullContainer.RowStyles.Add(new RowStyle(SizeType.Absolute, 115));
                this.tlp_fullContainer.Height = this.Height;
                this.tlp_BottomContainer.Visible = true;
                this.pic_UpDown.Image = Properties.Resources.expand1;
                if (ctrlExp != null)
                    ctrlExp(this);
            }
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// components owns the tooltip created with it in InitializeComponent, so disposing it
        /// releases the tooltip too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The outer one-column table holds the 25-pixel header and the detail table. The detail
        /// table's five rows, 20 + 24 + 24 + 23 + 24, sum to its 115-pixel height, with columns for
        /// icon, caption, bar, value and unit.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlp_BottomContainer = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Memory = new System.Windows.Forms.Label();
            this.lbl_NetworkRx = new System.Windows.Forms.Label();
            this.lbl_CPUPer = new System.Windows.Forms.Label();
            this.lbl_MemPer = new System.Windows.Forms.Label();
            this.lbl_NetRxPer = new System.Windows.Forms.Label();
            this.vmGraph_CPU = new VMGraphProgressBar();
            this.lbl_CPU = new System.Windows.Forms.Label();
            this.lbl_NetworkTx = new System.Windows.Forms.Label();
            this.lbl_HostOS = new System.Windows.Forms.Label();
            this.vmGraph_Memory = new VMGraphProgressBar();
            this.lbl_CpuUnit = new System.Windows.Forms.Label();
            this.lbl_MemUnit = new System.Windows.Forms.Label();
            this.lbl_NrUnit = new System.Windows.Forms.Label();
            this.lbl_NtUnit = new System.Windows.Forms.Label();
            this.lbl_NetTxPer = new System.Windows.Forms.Label();
            this.tlp_fullContainer = new System.Windows.Forms.TableLayoutPanel();
            this.tlp_TopContainer = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Title = new GradientLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.picBx_cpu = new System.Windows.Forms.PictureBox();
            this.picBx_nRx = new System.Windows.Forms.PictureBox();
            this.picBx_nTx = new System.Windows.Forms.PictureBox();
            this.pic_HostIcon = new System.Windows.Forms.PictureBox();
            this.picBx_mem = new System.Windows.Forms.PictureBox();
            this.pic_UpDown = new GradientBGPictureBox();
            this.pic_PowerState = new GradientBGPictureBox();
            this.tlp_BottomContainer.SuspendLayout();
            this.tlp_fullContainer.SuspendLayout();
            this.tlp_TopContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBx_cpu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBx_nRx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBx_nTx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_HostIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBx_mem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_PowerState)).BeginInit();
            this.SuspendLayout();
            // 
            // tlp_BottomContainer
            // 
            this.tlp_BottomContainer.AutoSize = true;
            this.tlp_BottomContainer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlp_BottomContainer.BackColor = System.Drawing.Color.LightGray;
            this.tlp_BottomContainer.ColumnCount = 5;
            this.tlp_BottomContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlp_BottomContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlp_BottomContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlp_BottomContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tlp_BottomContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tlp_BottomContainer.Controls.Add(this.lbl_Memory, 1, 2);
            this.tlp_BottomContainer.Controls.Add(this.lbl_NetworkRx, 1, 3);
            this.tlp_BottomContainer.Controls.Add(this.picBx_cpu, 0, 1);
            this.tlp_BottomContainer.Controls.Add(this.picBx_nRx, 0, 3);
            this.tlp_BottomContainer.Controls.Add(this.picBx_nTx, 0, 4);
            this.tlp_BottomContainer.Controls.Add(this.lbl_CPUPer, 3, 1);
            this.tlp_BottomContainer.Controls.Add(this.lbl_MemPer, 3, 2);
            this.tlp_BottomContainer.Controls.Add(this.lbl_NetRxPer, 3, 3);
            this.tlp_BottomContainer.Controls.Add(this.vmGraph_CPU, 2, 1);
            this.tlp_BottomContainer.Controls.Add(this.lbl_CPU, 1, 1);
            this.tlp_BottomContainer.Controls.Add(this.pic_HostIcon, 0, 0);
            this.tlp_BottomContainer.Controls.Add(this.picBx_mem, 0, 2);
            this.tlp_BottomContainer.Controls.Add(this.lbl_NetworkTx, 1, 4);
            this.tlp_BottomContainer.Controls.Add(this.lbl_HostOS, 1, 0);
            this.tlp_BottomContainer.Controls.Add(this.vmGraph_Memory, 2, 2);
            this.tlp_BottomContainer.Controls.Add(this.lbl_CpuUnit, 4, 1);
            this.tlp_BottomContainer.Controls.Add(this.lbl_MemUnit, 4, 2);
            this.tlp_BottomContainer.Controls.Add(this.lbl_NrUnit, 4, 3);
            this.tlp_BottomContainer.Controls.Add(this.lbl_NtUnit, 4, 4);
            this.tlp_BottomContainer.Controls.Add(this.lbl_NetTxPer, 3, 4);
            this.tlp_BottomContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_BottomContainer.Location = new System.Drawing.Point(0, 25);
            this.tlp_BottomContainer.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_BottomContainer.Name = "tlp_BottomContainer";
            this.tlp_BottomContainer.RowCount = 5;
            this.tlp_BottomContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_BottomContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlp_BottomContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlp_BottomContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlp_BottomContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlp_BottomContainer.Size = new System.Drawing.Size(300, 115);
            this.tlp_BottomContainer.TabIndex = 0;
            this.tlp_BottomContainer.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.PaintBottomTableLayoutPanel);
            // 
            // lbl_Memory
            // 
            this.lbl_Memory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_Memory.AutoSize = true;
            this.lbl_Memory.BackColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.lbl_Memory.Location = new System.Drawing.Point(28, 47);
            this.lbl_Memory.Name = "lbl_Memory";
            this.lbl_Memory.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lbl_Memory.Size = new System.Drawing.Size(44, 18);
            this.lbl_Memory.TabIndex = 1;
            this.lbl_Memory.Text = "Memory";
            // 
            // lbl_NetworkRx
            // 
            this.lbl_NetworkRx.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_NetworkRx.AutoSize = true;
            this.lbl_NetworkRx.BackColor = System.Drawing.Color.White;
            this.lbl_NetworkRx.Location = new System.Drawing.Point(28, 70);
            this.lbl_NetworkRx.Name = "lbl_NetworkRx";
            this.lbl_NetworkRx.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lbl_NetworkRx.Size = new System.Drawing.Size(63, 18);
            this.lbl_NetworkRx.TabIndex = 2;
            this.lbl_NetworkRx.Text = "Network Rx";
            // 
            // lbl_CPUPer
            // 
            this.lbl_CPUPer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_CPUPer.AutoSize = true;
            this.lbl_CPUPer.BackColor = System.Drawing.Color.White;
            this.lbl_CPUPer.Location = new System.Drawing.Point(205, 25);
            this.lbl_CPUPer.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_CPUPer.Name = "lbl_CPUPer";
            this.lbl_CPUPer.Size = new System.Drawing.Size(15, 13);
            this.lbl_CPUPer.TabIndex = 12;
            this.lbl_CPUPer.Text = "%";
            // 
            // lbl_MemPer
            // 
            this.lbl_MemPer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_MemPer.AutoSize = true;
            this.lbl_MemPer.BackColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.lbl_MemPer.Location = new System.Drawing.Point(205, 49);
            this.lbl_MemPer.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_MemPer.Name = "lbl_MemPer";
            this.lbl_MemPer.Size = new System.Drawing.Size(15, 13);
            this.lbl_MemPer.TabIndex = 13;
            this.lbl_MemPer.Text = "%";
            // 
            // lbl_NetRxPer
            // 
            this.lbl_NetRxPer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_NetRxPer.AutoSize = true;
            this.lbl_NetRxPer.BackColor = System.Drawing.Color.White;
            this.lbl_NetRxPer.Location = new System.Drawing.Point(205, 73);
            this.lbl_NetRxPer.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_NetRxPer.Name = "lbl_NetRxPer";
            this.lbl_NetRxPer.Size = new System.Drawing.Size(30, 13);
            this.lbl_NetRxPer.TabIndex = 14;
            this.lbl_NetRxPer.Text = "kB/s";
            // 
            // vmGraph_CPU
            // 
            this.vmGraph_CPU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vmGraph_CPU.BackColor = System.Drawing.Color.White;
            this.vmGraph_CPU.Critical = 80;
            this.vmGraph_CPU.CriticalColor = System.Drawing.Color.Red;
            this.vmGraph_CPU.EmptyColor = System.Drawing.Color.DarkGray;
            this.vmGraph_CPU.Location = new System.Drawing.Point(115, 26);
            this.vmGraph_CPU.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.vmGraph_CPU.Name = "vmGraph_CPU";
            this.vmGraph_CPU.NormalColor = System.Drawing.Color.LightGreen;
            this.vmGraph_CPU.Size = new System.Drawing.Size(90, 14);
            this.vmGraph_CPU.TabIndex = 8;
            this.vmGraph_CPU.Value = 100F;
            this.vmGraph_CPU.Warning = 60;
            this.vmGraph_CPU.WarningColor = System.Drawing.Color.Orange;
            // 
            // lbl_CPU
            // 
            this.lbl_CPU.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_CPU.AutoSize = true;
            this.lbl_CPU.BackColor = System.Drawing.Color.White;
            this.lbl_CPU.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbl_CPU.Location = new System.Drawing.Point(28, 23);
            this.lbl_CPU.Name = "lbl_CPU";
            this.lbl_CPU.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lbl_CPU.Size = new System.Drawing.Size(29, 18);
            this.lbl_CPU.TabIndex = 0;
            this.lbl_CPU.Text = "CPU";
            // 
            // lbl_NetworkTx
            // 
            this.lbl_NetworkTx.AutoSize = true;
            this.lbl_NetworkTx.BackColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.lbl_NetworkTx.Location = new System.Drawing.Point(28, 91);
            this.lbl_NetworkTx.Name = "lbl_NetworkTx";
            this.lbl_NetworkTx.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lbl_NetworkTx.Size = new System.Drawing.Size(62, 18);
            this.lbl_NetworkTx.TabIndex = 3;
            this.lbl_NetworkTx.Text = "Network Tx";
            // 
            // lbl_HostOS
            // 
            this.lbl_HostOS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_HostOS.AutoSize = true;
            this.lbl_HostOS.BackColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.tlp_BottomContainer.SetColumnSpan(this.lbl_HostOS, 3);
            this.lbl_HostOS.Location = new System.Drawing.Point(28, 5);
            this.lbl_HostOS.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lbl_HostOS.Name = "lbl_HostOS";
            this.lbl_HostOS.Size = new System.Drawing.Size(35, 13);
            this.lbl_HostOS.TabIndex = 17;
            this.lbl_HostOS.Text = "label2";
            // 
            // vmGraph_Memory
            // 
            this.vmGraph_Memory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vmGraph_Memory.BackColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.vmGraph_Memory.Critical = 80;
            this.vmGraph_Memory.CriticalColor = System.Drawing.Color.Red;
            this.vmGraph_Memory.EmptyColor = System.Drawing.Color.DarkGray;
            this.vmGraph_Memory.Location = new System.Drawing.Point(115, 49);
            this.vmGraph_Memory.Margin = new System.Windows.Forms.Padding(0);
            this.vmGraph_Memory.Name = "vmGraph_Memory";
            this.vmGraph_Memory.NormalColor = System.Drawing.Color.LightGreen;
            this.vmGraph_Memory.Size = new System.Drawing.Size(90, 14);
            this.vmGraph_Memory.TabIndex = 9;
            this.vmGraph_Memory.Value = 100F;
            this.vmGraph_Memory.Warning = 60;
            this.vmGraph_Memory.WarningColor = System.Drawing.Color.Orange;
            // 
            // lbl_CpuUnit
            // 
            this.lbl_CpuUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_CpuUnit.AutoSize = true;
            this.lbl_CpuUnit.BackColor = System.Drawing.Color.White;
            this.lbl_CpuUnit.Location = new System.Drawing.Point(246, 25);
            this.lbl_CpuUnit.Name = "lbl_CpuUnit";
            this.lbl_CpuUnit.Size = new System.Drawing.Size(15, 13);
            this.lbl_CpuUnit.TabIndex = 19;
            this.lbl_CpuUnit.Text = "%";
            // 
            // lbl_MemUnit
            // 
            this.lbl_MemUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_MemUnit.AutoSize = true;
            this.lbl_MemUnit.BackColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.lbl_MemUnit.Location = new System.Drawing.Point(246, 49);
            this.lbl_MemUnit.Name = "lbl_MemUnit";
            this.lbl_MemUnit.Size = new System.Drawing.Size(15, 13);
            this.lbl_MemUnit.TabIndex = 20;
            this.lbl_MemUnit.Text = "%";
            // 
            // lbl_NrUnit
            // 
            this.lbl_NrUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_NrUnit.AutoSize = true;
            this.lbl_NrUnit.BackColor = System.Drawing.Color.White;
            this.lbl_NrUnit.Location = new System.Drawing.Point(243, 73);
            this.lbl_NrUnit.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_NrUnit.Name = "lbl_NrUnit";
            this.lbl_NrUnit.Size = new System.Drawing.Size(30, 13);
            this.lbl_NrUnit.TabIndex = 21;
            this.lbl_NrUnit.Text = "Kb/s";
            // 
            // lbl_NtUnit
            // 
            this.lbl_NtUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_NtUnit.AutoSize = true;
            this.lbl_NtUnit.BackColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.lbl_NtUnit.Location = new System.Drawing.Point(243, 96);
            this.lbl_NtUnit.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_NtUnit.Name = "lbl_NtUnit";
            this.lbl_NtUnit.Size = new System.Drawing.Size(30, 13);
            this.lbl_NtUnit.TabIndex = 22;
            this.lbl_NtUnit.Text = "Kb/s";
            this.lbl_NtUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_NetTxPer
            // 
            this.lbl_NetTxPer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_NetTxPer.AutoSize = true;
            this.lbl_NetTxPer.BackColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.lbl_NetTxPer.Location = new System.Drawing.Point(205, 96);
            this.lbl_NetTxPer.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_NetTxPer.Name = "lbl_NetTxPer";
            this.lbl_NetTxPer.Size = new System.Drawing.Size(30, 13);
            this.lbl_NetTxPer.TabIndex = 15;
            this.lbl_NetTxPer.Text = "kB/s";
            this.lbl_NetTxPer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tlp_fullContainer
            // 
            this.tlp_fullContainer.AutoSize = true;
            this.tlp_fullContainer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlp_fullContainer.BackColor = System.Drawing.Color.DarkGray;
            this.tlp_fullContainer.ColumnCount = 1;
            this.tlp_fullContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tlp_fullContainer.Controls.Add(this.tlp_BottomContainer, 0, 1);
            this.tlp_fullContainer.Controls.Add(this.tlp_TopContainer, 0, 0);
            this.tlp_fullContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_fullContainer.Location = new System.Drawing.Point(0, 0);
            this.tlp_fullContainer.Name = "tlp_fullContainer";
            this.tlp_fullContainer.RowCount = 2;
            this.tlp_fullContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlp_fullContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tlp_fullContainer.Size = new System.Drawing.Size(300, 140);
            this.tlp_fullContainer.TabIndex = 1;
            // 
            // tlp_TopContainer
            // 
            this.tlp_TopContainer.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tlp_TopContainer.ColumnCount = 3;
            this.tlp_TopContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_TopContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 247F));
            this.tlp_TopContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tlp_TopContainer.Controls.Add(this.pic_UpDown, 2, 0);
            this.tlp_TopContainer.Controls.Add(this.pic_PowerState, 0, 0);
            this.tlp_TopContainer.Controls.Add(this.lbl_Title, 1, 0);
            this.tlp_TopContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_TopContainer.Location = new System.Drawing.Point(0, 0);
            this.tlp_TopContainer.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_TopContainer.Name = "tlp_TopContainer";
            this.tlp_TopContainer.RowCount = 1;
            this.tlp_TopContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlp_TopContainer.Size = new System.Drawing.Size(300, 25);
            this.tlp_TopContainer.TabIndex = 1;
            this.tlp_TopContainer.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.PaintTopTableLayoutPanel);
            // 
            // lbl_Title
            // 
            this.lbl_Title.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.BottomColor = System.Drawing.Color.FromArgb(163, 170, 178);
            this.lbl_Title.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Title.ForeColor = System.Drawing.Color.Black;
            this.lbl_Title.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lbl_Title.Location = new System.Drawing.Point(29, 4);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(67, 16);
            this.lbl_Title.TabIndex = 4;
            this.lbl_Title.Text = "VM Name";
            this.lbl_Title.TopColor = System.Drawing.Color.FromArgb(207, 207, 207);
            // 
            // picBx_cpu
            // 
            this.picBx_cpu.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picBx_cpu.BackColor = System.Drawing.Color.White;
            this.picBx_cpu.Image = Properties.Resources.cpuchip;
            this.picBx_cpu.Location = new System.Drawing.Point(3, 21);
            this.picBx_cpu.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.picBx_cpu.Name = "picBx_cpu";
            this.picBx_cpu.Size = new System.Drawing.Size(17, 21);
            this.picBx_cpu.TabIndex = 4;
            this.picBx_cpu.TabStop = false;
            // 
            // picBx_nRx
            // 
            this.picBx_nRx.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picBx_nRx.BackColor = System.Drawing.Color.White;
            this.picBx_nRx.Image = Properties.Resources.network_RT;
            this.picBx_nRx.Location = new System.Drawing.Point(3, 69);
            this.picBx_nRx.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.picBx_nRx.Name = "picBx_nRx";
            this.picBx_nRx.Size = new System.Drawing.Size(17, 20);
            this.picBx_nRx.TabIndex = 6;
            this.picBx_nRx.TabStop = false;
            // 
            // picBx_nTx
            // 
            this.picBx_nTx.BackColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.picBx_nTx.Image = Properties.Resources.network_RT;
            this.picBx_nTx.Location = new System.Drawing.Point(3, 91);
            this.picBx_nTx.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.picBx_nTx.Name = "picBx_nTx";
            this.picBx_nTx.Size = new System.Drawing.Size(17, 24);
            this.picBx_nTx.TabIndex = 7;
            this.picBx_nTx.TabStop = false;
            // 
            // pic_HostIcon
            // 
            this.pic_HostIcon.BackColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.pic_HostIcon.Location = new System.Drawing.Point(3, 2);
            this.pic_HostIcon.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.pic_HostIcon.Name = "pic_HostIcon";
            this.pic_HostIcon.Size = new System.Drawing.Size(17, 18);
            this.pic_HostIcon.TabIndex = 16;
            this.pic_HostIcon.TabStop = false;
            // 
            // picBx_mem
            // 
            this.picBx_mem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picBx_mem.BackColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.picBx_mem.Image = Properties.Resources.memory_ram_chip;
            this.picBx_mem.Location = new System.Drawing.Point(3, 45);
            this.picBx_mem.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.picBx_mem.Name = "picBx_mem";
            this.picBx_mem.Size = new System.Drawing.Size(17, 21);
            this.picBx_mem.TabIndex = 5;
            this.picBx_mem.TabStop = false;
            // 
            // pic_UpDown
            // 
            this.pic_UpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_UpDown.BottomColor = System.Drawing.Color.FromArgb(163, 170, 178);
            this.pic_UpDown.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pic_UpDown.Image = Properties.Resources.expand1;
            this.pic_UpDown.Location = new System.Drawing.Point(276, 3);
            this.pic_UpDown.Name = "pic_UpDown";
            this.pic_UpDown.Size = new System.Drawing.Size(42, 18);
            this.pic_UpDown.TabIndex = 1;
            this.pic_UpDown.TabStop = false;
            this.pic_UpDown.TopColor = System.Drawing.Color.FromArgb(207, 207, 207);
            this.pic_UpDown.Click += new System.EventHandler(this.pic_UpDown_Click);
            // 
            // pic_PowerState
            // 
            this.pic_PowerState.BottomColor = System.Drawing.Color.FromArgb(163, 170, 178);
            this.pic_PowerState.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pic_PowerState.Image = Properties.Resources.correct;
            this.pic_PowerState.Location = new System.Drawing.Point(0, 0);
            this.pic_PowerState.Margin = new System.Windows.Forms.Padding(0);
            this.pic_PowerState.Name = "pic_PowerState";
            this.pic_PowerState.Size = new System.Drawing.Size(26, 25);
            this.pic_PowerState.TabIndex = 2;
            this.pic_PowerState.TabStop = false;
            this.pic_PowerState.TopColor = System.Drawing.Color.FromArgb(207, 207, 207);
            // 
            // VMDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.tlp_fullContainer);
            this.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Name = "VMDetails";
            this.Size = new System.Drawing.Size(300, 140);
            this.tlp_BottomContainer.ResumeLayout(false);
            this.tlp_BottomContainer.PerformLayout();
            this.tlp_fullContainer.ResumeLayout(false);
            this.tlp_fullContainer.PerformLayout();
            this.tlp_TopContainer.ResumeLayout(false);
            this.tlp_TopContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBx_cpu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBx_nRx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBx_nTx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_HostIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBx_mem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_PowerState)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TableLayoutPanel tlp_BottomContainer;
        private System.Windows.Forms.Label lbl_CPU;
        private System.Windows.Forms.Label lbl_Memory;
        private System.Windows.Forms.Label lbl_NetworkRx;
        private System.Windows.Forms.Label lbl_NetworkTx;
        private System.Windows.Forms.PictureBox picBx_cpu;
        private System.Windows.Forms.PictureBox picBx_mem;
        private System.Windows.Forms.PictureBox picBx_nRx;
        private System.Windows.Forms.PictureBox picBx_nTx;
        /// <summary>
        /// Exposed through cpuGraph and memGraph; setFloatValues and setValues write their Value on
        /// each refresh.
        /// </summary>
        private VMGraphProgressBar vmGraph_CPU;
        private VMGraphProgressBar vmGraph_Memory;
        private System.Windows.Forms.Label lbl_CPUPer;
        private System.Windows.Forms.Label lbl_MemPer;
        private System.Windows.Forms.Label lbl_NetRxPer;
        private System.Windows.Forms.Label lbl_NetTxPer;
        private System.Windows.Forms.TableLayoutPanel tlp_fullContainer;
        private System.Windows.Forms.TableLayoutPanel tlp_TopContainer;
        private GradientBGPictureBox pic_UpDown;
        private GradientBGPictureBox pic_PowerState;
        private System.Windows.Forms.PictureBox pic_HostIcon;
        private System.Windows.Forms.Label lbl_HostOS;
        private GradientLabel lbl_Title;
        private System.Windows.Forms.Label lbl_CpuUnit;
        private System.Windows.Forms.Label lbl_MemUnit;
        private System.Windows.Forms.Label lbl_NrUnit;
        private System.Windows.Forms.Label lbl_NtUnit;
        private System.Windows.Forms.ToolTip toolTip;

        #endregion

    }
}
