using VMProgressBar.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Windows.Forms;

namespace VMProgressBar
{
	public class VMDetails : UserControl
	{
		// Events 
		public delegate void ControlExpanded(UserControl sender);
		public delegate void ControlShrinked(UserControl sender);

		// Event Handler
		//events to shrink or expand this user-control
		//that is reflected in the corresponding host-panel
		public event ControlExpanded ctrlExp;
		public event ControlShrinked ctrlShrk;

		// Instance Variables
		VMData vd;
		private string pHostName;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tlp_BottomContainer;
		private System.Windows.Forms.Label lbl_CPU;
		private System.Windows.Forms.Label lbl_Memory;
		private System.Windows.Forms.Label lbl_NetworkRx;
		private System.Windows.Forms.Label lbl_NetworkTx;
		private System.Windows.Forms.PictureBox picBx_cpu;
		private System.Windows.Forms.PictureBox picBx_mem;
		private System.Windows.Forms.PictureBox picBx_nRx;
		private System.Windows.Forms.PictureBox picBx_nTx;
		private VMProgressBar.VMGraphProgressBar vmGraph_CPU;
		private VMProgressBar.VMGraphProgressBar vmGraph_Memory;
		private System.Windows.Forms.Label lbl_CPUPer;
		private System.Windows.Forms.Label lbl_MemPer;
		private System.Windows.Forms.Label lbl_NetRxPer;
		private System.Windows.Forms.Label lbl_NetTxPer;
		private System.Windows.Forms.TableLayoutPanel tlp_fullContainer;
		private System.Windows.Forms.TableLayoutPanel tlp_TopContainer;
		private VMProgressBar.GradientBGPictureBox pic_UpDown;
		private VMProgressBar.GradientBGPictureBox pic_PowerState;
		private System.Windows.Forms.PictureBox pic_HostIcon;
		private System.Windows.Forms.Label lbl_HostOS;
		private VMProgressBar.GradientLabel lbl_Title;
		private System.Windows.Forms.Label lbl_CpuUnit;
		private System.Windows.Forms.Label lbl_MemUnit;
		private System.Windows.Forms.Label lbl_NrUnit;
		private System.Windows.Forms.Label lbl_NtUnit;
		private ToolTip toolTip;
        private PictureBox picBx_Uptime;
        private Label lbl_Uptime;
        private Label lbl_UptimeVal;

		//Parent Hostname
		public string ParentHostName
		{
			get
			{
				return (this.pHostName);
			}
			set
			{
				this.pHostName = value;
			}
		}



        #region Paint Events for Layout  
        private void PaintTopTableLayoutPanel(object sender, TableLayoutCellPaintEventArgs e)
        {
            Point LowerLeft = new Point(0, e.CellBounds.Height-1);
            Point UpperRight = new Point(356, e.CellBounds.Height - 1);
            if (e.Column == 1 && e.Row == 0) 
            {
                using (Pen p = new Pen(Color.FromArgb(210, 210, 210)))
                    e.Graphics.DrawLine(p, LowerLeft, UpperRight);
            }
        }

        private void PaintBottomTableLayoutPanel(object sender, TableLayoutCellPaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = e.CellBounds;
      
            if (e.Row % 2 == 0)
            {

                using (Brush b = new SolidBrush(Color.FromArgb(245, 245, 245)))
                    g.FillRectangle(b, r);

            }
            else
            {
                g.FillRectangle(Brushes.White, r);
            }

        }
        #endregion

		// what if we resize the control ???
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			tlp_fullContainer.Height = this.Height;
			tlp_fullContainer.Width = this.Width;
		}


		// Construct / Set VMData
		public VMData vmData
		{
			get
			{
				return (this.vd);
			}
			set
			{
				this.vd = value;
				setFloatValues(vd.CPU, vd.MEM, vd.NetRx, vd.NetTx);
			}
		}

		public VMDetails()
		{
			InitializeComponent();
			tlp_BottomContainer.Visible = true;
			//set other properties here
			this.ResizeRedraw = true;
			this.AutoSize = true;

			//define control expanded behaviour
			//make expandable by default
			this.Width = 356;
			this.Height = 165;
			pic_UpDown.Image = Resources.expand1;
		}

		// construct/set CPUGraph
		public VMGraphProgressBar cpuGraph
		{
			get
			{
				return (this.vmGraph_CPU);
			}
			set
			{
				this.vmGraph_CPU = value;
			}
		}

		// construct/set MemGraph
		public VMGraphProgressBar memGraph
		{
			get
			{
				return (this.vmGraph_Memory);
			}
			set
			{
				this.vmGraph_Memory = value;
			}
		}


		//Converts the float values and sets the format then sets the label text
		public void setFloatValues(float c, float m, float nRx, float nTx)
		{
			if (vmData.PowerOn)
			{
				lbl_Title.Text = "VM : " + vmData.name;
				pic_PowerState.Image = Resources.correct;
				picBx_Uptime.Image = Resources.uptimeGreen;
				lbl_UptimeVal.Text = setUptimeUnit();
			}
			else if (vmData.PowerSuspended)
			{
				lbl_Title.Text = "VM : " + vmData.name + "(Suspended)";
				pic_PowerState.Image = Resources.suspended;
				picBx_Uptime.Image = Resources.uptimeGrey;
				lbl_UptimeVal.Text = "Not Available";
			}
			else
			{
				lbl_Title.Text = "VM : " + vmData.name + "(Off)";
				pic_PowerState.Image = Resources.wrong;
				picBx_Uptime.Image = Resources.uptimeGrey;
				lbl_UptimeVal.Text = "Not Available";
			}

			c /= 100.0f;
			this.vmGraph_CPU.Value = c;
			this.lbl_CPUPer.Text = string.Format("{0:0.00}", c);

			m /= 100.0f;
			this.vmGraph_Memory.Value = m;
			this.lbl_MemPer.Text = string.Format("{0:0.00}", m);
			
			this.lbl_NetRxPer.Text = nRx.ToString();
			this.lbl_NetTxPer.Text = nTx.ToString();
			this.lbl_HostOS.Text = vmData.GuestOSName;
			setHostOsIcon(vmData.GuestOSName);
			this.Invalidate();
		}

		// Sets the given ints as the label values
		public void setValues(int c, int m, int nRx, int nTx)
		{

			if (vmData.PowerOn)
			{
				lbl_Title.Text = "VM : " + vmData.name;
				pic_PowerState.Image = Resources.correct;
				picBx_Uptime.Image = Resources.uptimeGreen;
				lbl_UptimeVal.Text = setUptimeUnit();
			}
			else if (vmData.PowerSuspended)
			{
				lbl_Title.Text = "VM : " + vmData.name + "(Suspended)";
				pic_PowerState.Image = Resources.suspended;
				picBx_Uptime.Image = Resources.uptimeGrey;
				lbl_UptimeVal.Text = "Not Available";
			}
			else
			{
				lbl_Title.Text = "VM : " + vmData.name + "(Off)";
				pic_PowerState.Image = Resources.wrong;
				picBx_Uptime.Image = Resources.uptimeGrey;
				lbl_UptimeVal.Text = "Not Available";
			}

			c /= 100;
			vmGraph_CPU.Value = c;
			this.lbl_CPUPer.Text = c.ToString();

			m /= 100;
			vmGraph_Memory.Value = m;
			this.lbl_MemPer.Text = m.ToString();

			this.lbl_NetRxPer.Text = nRx.ToString();
			this.lbl_NetTxPer.Text = nTx.ToString();
			this.lbl_HostOS.Text = vmData.GuestOSName;
			setHostOsIcon(vmData.GuestOSName);
			this.Invalidate();
		}

        private String setUptimeUnit()
        {
            String result = "";
            long year = 31536000;
            long month = 2592000;
            long day = 86400;
            long hour = 3600;
            long minutes = 60;
            double Even_Seconds=vmData.Uptime;
            bool first = false;
           
            if (Even_Seconds>=year)
            {
                result = (int)(Even_Seconds / year) + " years  ";
                Even_Seconds = Even_Seconds % year;
                first = true;
            }
            if (Even_Seconds>=month)
            {
                result = result + (int)(Even_Seconds / month) + " months  ";
                Even_Seconds = Even_Seconds % month;
                if (first == true)
                {
                    return result;
                }
                first = true;
            }
            if (Even_Seconds>=day)
            {
                result = result + (int)(Even_Seconds / day) + " days  ";
                Even_Seconds = Even_Seconds % day;
                if (first == true)
                {
                    return result;
                }
                first = true;
            }
            if (Even_Seconds>=hour)
            {
                result = result + (int)(Even_Seconds / hour) + " hours  ";
                Even_Seconds = Even_Seconds % hour;
                if (first == true)
                {
                    return result;
                }
                first = true;
            }
            result = result + (int)(Even_Seconds / minutes) + " minutes  ";
            return result;
           }


		private void setHostOsIcon(string guestOsName)
		{
			if (guestOsName.ToLower().Contains("windows"))
				{
					pic_HostIcon.Image = Resources.xp_flag_icon;
				}
				else if (guestOsName.ToLower().Contains("linux"))
				{
					pic_HostIcon.Image = Resources.linux;
				}
				else
				{
					if (guestOsName.ToLower().Contains("mac"))
						pic_HostIcon.Image = Resources.mac;
				}
		}

		private void loadIcon(PictureBox pb, string iconPath)
		{
		}

		//expand/collapse button
		public void pic_UpDown_Click(object sender, EventArgs e)
		{
			//case : expanded
			if (tlp_BottomContainer.Visible == true)
			{
				//shrink the container
				tlp_BottomContainer.Visible = false;

				tlp_BottomContainer.Height = 0;
				this.Height = 25;

				tlp_fullContainer.RowCount = 1;
				tlp_fullContainer.RowStyles.RemoveAt(1);
				tlp_fullContainer.Controls.Remove(tlp_BottomContainer);
				tlp_fullContainer.Height = this.Height;
				//change the icon
				pic_UpDown.Image = Resources.collapse1;

				// fire the event
				//need to remove the reference in the tableLayoutPanel


				if (ctrlShrk != null)
				{
					ctrlShrk(this);
				}
			}

					//case : shrinked
			else
			{
				tlp_BottomContainer.Height = 140;
				this.Height = 140 + 25;

				tlp_fullContainer.RowCount += 1;
				tlp_fullContainer.Controls.Add(tlp_BottomContainer);
				tlp_fullContainer.RowStyles.Add(
					new RowStyle(SizeType.Absolute, 140));
				tlp_fullContainer.Height = this.Height;
				tlp_BottomContainer.Visible = true;
				pic_UpDown.Image = Resources.expand1;

				//fire the event
				if (ctrlExp != null)
				{
					//call the event
					ctrlExp(this);
				}
			}
		}

		private void lbl_Title_Click(object sender, EventArgs e)
		{
			//case : expanded
			if (tlp_BottomContainer.Visible == true)
			{
				//shrink the container
				tlp_BottomContainer.Visible = false;
				tlp_BottomContainer.Height = 0;
				this.Height = 25;
				tlp_fullContainer.RowCount = 1;
				tlp_fullContainer.RowStyles.RemoveAt(1);
				tlp_fullContainer.Controls.Remove(tlp_BottomContainer);
				tlp_fullContainer.Height = this.Height;
				//change the icon
				pic_UpDown.Image = Resources.collapse1;

				// fire the event
				//need to remove the reference in the tableLayoutPanel


				if (ctrlShrk != null)
				{
					ctrlShrk(this);
				}
			}

			//case : shrinked
			else
			{
				tlp_BottomContainer.Height = 140;
				this.Height = 140 + 25;

				tlp_fullContainer.RowCount += 1;
				tlp_fullContainer.Controls.Add(tlp_BottomContainer);
				tlp_fullContainer.RowStyles.Add(
					new RowStyle(SizeType.Absolute, 140));
				tlp_fullContainer.Height = this.Height;
				tlp_BottomContainer.Visible = true;
				pic_UpDown.Image = Resources.expand1;

				//fire the event
				if (ctrlExp != null)
				{
					//call the event
					ctrlExp(this);
				}
			}
		}

		private void tlp_TopContainer_Click(object sender, EventArgs e)
		{
			//case : expanded
			if (tlp_BottomContainer.Visible == true)
			{
				//shrink the container
				tlp_BottomContainer.Visible = false;
				tlp_BottomContainer.Height = 0;
				this.Height = 25;
				tlp_fullContainer.RowCount = 1;
				tlp_fullContainer.RowStyles.RemoveAt(1);
				tlp_fullContainer.Controls.Remove(tlp_BottomContainer);
				tlp_fullContainer.Height = this.Height;
				//change the icon
				pic_UpDown.Image = Resources.collapse1;

				// fire the event
				//need to remove the reference in the tableLayoutPanel


				if (ctrlShrk != null)
				{
					ctrlShrk(this);
				}
			}

			//case : shrinked
			else
			{
				tlp_BottomContainer.Height = 140;
				this.Height = 140 + 25;

				tlp_fullContainer.RowCount += 1;
				tlp_fullContainer.Controls.Add(tlp_BottomContainer);
				tlp_fullContainer.RowStyles.Add(
					new RowStyle(SizeType.Absolute, 140));
				tlp_fullContainer.Height = this.Height;
				tlp_BottomContainer.Visible = true;
				pic_UpDown.Image = Resources.expand1;

				//fire the event
				if (ctrlExp != null)
				{
					//call the event
					ctrlExp(this);
				}
			}
		}

		private void pic_PowerState_Click(object sender, EventArgs e)
		{
			//case : expanded
			if (tlp_BottomContainer.Visible == true)
			{
				//shrink the container
				tlp_BottomContainer.Visible = false;
				tlp_BottomContainer.Height = 0;
				this.Height = 25;
				tlp_fullContainer.RowCount = 1;
				tlp_fullContainer.RowStyles.RemoveAt(1);
				tlp_fullContainer.Controls.Remove(tlp_BottomContainer);
				tlp_fullContainer.Height = this.Height;
				//change the icon
				pic_UpDown.Image = Resources.collapse1;

				// fire the event
				//need to remove the reference in the tableLayoutPanel


				if (ctrlShrk != null)
				{
					ctrlShrk(this);
				}
			}

			//case : shrinked
			else
			{
				tlp_BottomContainer.Height = 140;
				this.Height = 140 + 25;

				tlp_fullContainer.RowCount += 1;
				tlp_fullContainer.Controls.Add(tlp_BottomContainer);
				tlp_fullContainer.RowStyles.Add(
					new RowStyle(SizeType.Absolute, 140));
				tlp_fullContainer.Height = this.Height;
				tlp_BottomContainer.Visible = true;
				pic_UpDown.Image = Resources.expand1;

				//fire the event
				if (ctrlExp != null)
				{
					//call the event
					ctrlExp(this);
				}
			}
		}

		private void tlp_TopContainer_MouseHover(object sender, EventArgs e)
		{
			tlp_TopContainer.Focus();
		}

		private void tlp_BottomContainer_MouseHover(object sender, EventArgs e)
		{
			tlp_BottomContainer.Focus();
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlp_BottomContainer = new System.Windows.Forms.TableLayoutPanel();
            this.picBx_Uptime = new System.Windows.Forms.PictureBox();
            this.lbl_Uptime = new System.Windows.Forms.Label();
            this.lbl_UptimeVal = new System.Windows.Forms.Label();
            this.lbl_Memory = new System.Windows.Forms.Label();
            this.lbl_NetworkRx = new System.Windows.Forms.Label();
            this.picBx_nRx = new System.Windows.Forms.PictureBox();
            this.picBx_nTx = new System.Windows.Forms.PictureBox();
            this.lbl_CPUPer = new System.Windows.Forms.Label();
            this.lbl_MemPer = new System.Windows.Forms.Label();
            this.lbl_NetRxPer = new System.Windows.Forms.Label();
            this.lbl_CPU = new System.Windows.Forms.Label();
            this.pic_HostIcon = new System.Windows.Forms.PictureBox();
            this.picBx_mem = new System.Windows.Forms.PictureBox();
            this.lbl_NetworkTx = new System.Windows.Forms.Label();
            this.lbl_CpuUnit = new System.Windows.Forms.Label();
            this.lbl_MemUnit = new System.Windows.Forms.Label();
            this.lbl_NrUnit = new System.Windows.Forms.Label();
            this.lbl_NtUnit = new System.Windows.Forms.Label();
            this.lbl_NetTxPer = new System.Windows.Forms.Label();
            this.lbl_HostOS = new System.Windows.Forms.Label();
            this.picBx_cpu = new System.Windows.Forms.PictureBox();
            this.tlp_fullContainer = new System.Windows.Forms.TableLayoutPanel();
            this.tlp_TopContainer = new System.Windows.Forms.TableLayoutPanel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.vmGraph_CPU = new VMProgressBar.VMGraphProgressBar();
            this.vmGraph_Memory = new VMProgressBar.VMGraphProgressBar();
            this.pic_UpDown = new VMProgressBar.GradientBGPictureBox();
            this.pic_PowerState = new VMProgressBar.GradientBGPictureBox();
            this.lbl_Title = new VMProgressBar.GradientLabel();
            this.tlp_BottomContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBx_Uptime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBx_nRx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBx_nTx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_HostIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBx_mem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBx_cpu)).BeginInit();
            this.tlp_fullContainer.SuspendLayout();
            this.tlp_TopContainer.SuspendLayout();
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
            this.tlp_BottomContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlp_BottomContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlp_BottomContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlp_BottomContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.tlp_BottomContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.tlp_BottomContainer.Controls.Add(this.picBx_Uptime, 0, 5);
            this.tlp_BottomContainer.Controls.Add(this.lbl_Uptime, 1, 5);
            this.tlp_BottomContainer.Controls.Add(this.lbl_UptimeVal, 2, 5);
            this.tlp_BottomContainer.Controls.Add(this.lbl_Memory, 1, 2);
            this.tlp_BottomContainer.Controls.Add(this.lbl_NetworkRx, 1, 3);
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
            this.tlp_BottomContainer.Controls.Add(this.vmGraph_Memory, 2, 2);
            this.tlp_BottomContainer.Controls.Add(this.lbl_CpuUnit, 4, 1);
            this.tlp_BottomContainer.Controls.Add(this.lbl_MemUnit, 4, 2);
            this.tlp_BottomContainer.Controls.Add(this.lbl_NrUnit, 4, 3);
            this.tlp_BottomContainer.Controls.Add(this.lbl_NtUnit, 4, 4);
            this.tlp_BottomContainer.Controls.Add(this.lbl_NetTxPer, 3, 4);
            this.tlp_BottomContainer.Controls.Add(this.lbl_HostOS, 1, 0);
            this.tlp_BottomContainer.Controls.Add(this.picBx_cpu, 0, 1);
            this.tlp_BottomContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_BottomContainer.Location = new System.Drawing.Point(0, 25);
            this.tlp_BottomContainer.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_BottomContainer.Name = "tlp_BottomContainer";
            this.tlp_BottomContainer.RowCount = 6;
            this.tlp_BottomContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_BottomContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlp_BottomContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlp_BottomContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlp_BottomContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlp_BottomContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlp_BottomContainer.Size = new System.Drawing.Size(356, 140);
            this.tlp_BottomContainer.TabIndex = 0;
            this.tlp_BottomContainer.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.PaintBottomTableLayoutPanel);
            this.tlp_BottomContainer.MouseHover += new System.EventHandler(this.tlp_BottomContainer_MouseHover);
            // 
            // picBx_Uptime
            // 
            this.picBx_Uptime.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picBx_Uptime.BackColor = System.Drawing.Color.Transparent;
            this.picBx_Uptime.Image = global::VMProgressBar.Properties.Resources.uptimeGrey;
            this.picBx_Uptime.Location = new System.Drawing.Point(11, 120);
            this.picBx_Uptime.Margin = new System.Windows.Forms.Padding(4, 2, 0, 0);
            this.picBx_Uptime.Name = "picBx_Uptime";
            this.picBx_Uptime.Size = new System.Drawing.Size(17, 17);
            this.picBx_Uptime.TabIndex = 25;
            this.picBx_Uptime.TabStop = false;
            // 
            // lbl_Uptime
            // 
            this.lbl_Uptime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_Uptime.AutoSize = true;
            this.lbl_Uptime.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Uptime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.lbl_Uptime.Location = new System.Drawing.Point(39, 119);
            this.lbl_Uptime.Name = "lbl_Uptime";
            this.lbl_Uptime.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lbl_Uptime.Size = new System.Drawing.Size(70, 18);
            this.lbl_Uptime.TabIndex = 24;
            this.lbl_Uptime.Text = "Uptime Since";
            // 
            // lbl_UptimeVal
            // 
            this.lbl_UptimeVal.BackColor = System.Drawing.Color.Transparent;
            this.tlp_BottomContainer.SetColumnSpan(this.lbl_UptimeVal, 3);
            this.lbl_UptimeVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_UptimeVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.lbl_UptimeVal.Location = new System.Drawing.Point(136, 116);
            this.lbl_UptimeVal.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_UptimeVal.MaximumSize = new System.Drawing.Size(215, 24);
            this.lbl_UptimeVal.Name = "lbl_UptimeVal";
            this.lbl_UptimeVal.Size = new System.Drawing.Size(215, 24);
            this.lbl_UptimeVal.TabIndex = 23;
            this.lbl_UptimeVal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Memory
            // 
            this.lbl_Memory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_Memory.AutoSize = true;
            this.lbl_Memory.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Memory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.lbl_Memory.Location = new System.Drawing.Point(39, 47);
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
            this.lbl_NetworkRx.BackColor = System.Drawing.Color.Transparent;
            this.lbl_NetworkRx.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.lbl_NetworkRx.Location = new System.Drawing.Point(39, 71);
            this.lbl_NetworkRx.Name = "lbl_NetworkRx";
            this.lbl_NetworkRx.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lbl_NetworkRx.Size = new System.Drawing.Size(63, 18);
            this.lbl_NetworkRx.TabIndex = 2;
            this.lbl_NetworkRx.Text = "Network Rx";
            // 
            // picBx_nRx
            // 
            this.picBx_nRx.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picBx_nRx.BackColor = System.Drawing.Color.Transparent;
            this.picBx_nRx.Image = global::VMProgressBar.Properties.Resources.network_RX;
            this.picBx_nRx.Location = new System.Drawing.Point(12, 73);
            this.picBx_nRx.Margin = new System.Windows.Forms.Padding(4, 2, 0, 0);
            this.picBx_nRx.Name = "picBx_nRx";
            this.picBx_nRx.Size = new System.Drawing.Size(16, 16);
            this.picBx_nRx.TabIndex = 6;
            this.picBx_nRx.TabStop = false;
            // 
            // picBx_nTx
            // 
            this.picBx_nTx.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picBx_nTx.BackColor = System.Drawing.Color.Transparent;
            this.picBx_nTx.Image = global::VMProgressBar.Properties.Resources.network_TX;
            this.picBx_nTx.Location = new System.Drawing.Point(12, 97);
            this.picBx_nTx.Margin = new System.Windows.Forms.Padding(4, 2, 0, 0);
            this.picBx_nTx.Name = "picBx_nTx";
            this.picBx_nTx.Size = new System.Drawing.Size(16, 16);
            this.picBx_nTx.TabIndex = 7;
            this.picBx_nTx.TabStop = false;
            // 
            // lbl_CPUPer
            // 
            this.lbl_CPUPer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_CPUPer.AutoSize = true;
            this.lbl_CPUPer.BackColor = System.Drawing.Color.Transparent;
            this.lbl_CPUPer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.lbl_CPUPer.Location = new System.Drawing.Point(236, 25);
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
            this.lbl_MemPer.BackColor = System.Drawing.Color.Transparent;
            this.lbl_MemPer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.lbl_MemPer.Location = new System.Drawing.Point(236, 49);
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
            this.lbl_NetRxPer.BackColor = System.Drawing.Color.Transparent;
            this.lbl_NetRxPer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.lbl_NetRxPer.Location = new System.Drawing.Point(236, 73);
            this.lbl_NetRxPer.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_NetRxPer.Name = "lbl_NetRxPer";
            this.lbl_NetRxPer.Size = new System.Drawing.Size(30, 13);
            this.lbl_NetRxPer.TabIndex = 14;
            this.lbl_NetRxPer.Text = "kB/s";
            // 
            // lbl_CPU
            // 
            this.lbl_CPU.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_CPU.AutoSize = true;
            this.lbl_CPU.BackColor = System.Drawing.Color.Transparent;
            this.lbl_CPU.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.lbl_CPU.Location = new System.Drawing.Point(39, 23);
            this.lbl_CPU.Name = "lbl_CPU";
            this.lbl_CPU.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lbl_CPU.Size = new System.Drawing.Size(29, 18);
            this.lbl_CPU.TabIndex = 0;
            this.lbl_CPU.Text = "CPU";
            // 
            // pic_HostIcon
            // 
            this.pic_HostIcon.BackColor = System.Drawing.Color.Transparent;
            this.pic_HostIcon.Location = new System.Drawing.Point(10, 2);
            this.pic_HostIcon.Margin = new System.Windows.Forms.Padding(10, 2, 0, 0);
            this.pic_HostIcon.Name = "pic_HostIcon";
            this.pic_HostIcon.Size = new System.Drawing.Size(17, 18);
            this.pic_HostIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_HostIcon.TabIndex = 16;
            this.pic_HostIcon.TabStop = false;
            // 
            // picBx_mem
            // 
            this.picBx_mem.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picBx_mem.BackColor = System.Drawing.Color.Transparent;
            this.picBx_mem.Image = global::VMProgressBar.Properties.Resources.memory_ram_chip;
            this.picBx_mem.Location = new System.Drawing.Point(11, 49);
            this.picBx_mem.Margin = new System.Windows.Forms.Padding(2, 2, 0, 0);
            this.picBx_mem.Name = "picBx_mem";
            this.picBx_mem.Size = new System.Drawing.Size(16, 16);
            this.picBx_mem.TabIndex = 5;
            this.picBx_mem.TabStop = false;
            // 
            // lbl_NetworkTx
            // 
            this.lbl_NetworkTx.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_NetworkTx.AutoSize = true;
            this.lbl_NetworkTx.BackColor = System.Drawing.Color.Transparent;
            this.lbl_NetworkTx.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.lbl_NetworkTx.Location = new System.Drawing.Point(39, 95);
            this.lbl_NetworkTx.Name = "lbl_NetworkTx";
            this.lbl_NetworkTx.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lbl_NetworkTx.Size = new System.Drawing.Size(62, 18);
            this.lbl_NetworkTx.TabIndex = 3;
            this.lbl_NetworkTx.Text = "Network Tx";
            // 
            // lbl_CpuUnit
            // 
            this.lbl_CpuUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_CpuUnit.AutoSize = true;
            this.lbl_CpuUnit.BackColor = System.Drawing.Color.Transparent;
            this.lbl_CpuUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.lbl_CpuUnit.Location = new System.Drawing.Point(307, 25);
            this.lbl_CpuUnit.Name = "lbl_CpuUnit";
            this.lbl_CpuUnit.Size = new System.Drawing.Size(15, 13);
            this.lbl_CpuUnit.TabIndex = 19;
            this.lbl_CpuUnit.Text = "%";
            // 
            // lbl_MemUnit
            // 
            this.lbl_MemUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_MemUnit.AutoSize = true;
            this.lbl_MemUnit.BackColor = System.Drawing.Color.Transparent;
            this.lbl_MemUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.lbl_MemUnit.Location = new System.Drawing.Point(307, 49);
            this.lbl_MemUnit.Name = "lbl_MemUnit";
            this.lbl_MemUnit.Size = new System.Drawing.Size(15, 13);
            this.lbl_MemUnit.TabIndex = 20;
            this.lbl_MemUnit.Text = "%";
            // 
            // lbl_NrUnit
            // 
            this.lbl_NrUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_NrUnit.AutoSize = true;
            this.lbl_NrUnit.BackColor = System.Drawing.Color.Transparent;
            this.lbl_NrUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.lbl_NrUnit.Location = new System.Drawing.Point(304, 73);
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
            this.lbl_NtUnit.BackColor = System.Drawing.Color.Transparent;
            this.lbl_NtUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.lbl_NtUnit.Location = new System.Drawing.Point(304, 97);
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
            this.lbl_NetTxPer.BackColor = System.Drawing.Color.Transparent;
            this.lbl_NetTxPer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.lbl_NetTxPer.Location = new System.Drawing.Point(236, 97);
            this.lbl_NetTxPer.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_NetTxPer.Name = "lbl_NetTxPer";
            this.lbl_NetTxPer.Size = new System.Drawing.Size(30, 13);
            this.lbl_NetTxPer.TabIndex = 15;
            this.lbl_NetTxPer.Text = "kB/s";
            this.lbl_NetTxPer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HostOS
            // 
            this.lbl_HostOS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_HostOS.AutoEllipsis = true;
            this.lbl_HostOS.BackColor = System.Drawing.Color.Transparent;
            this.tlp_BottomContainer.SetColumnSpan(this.lbl_HostOS, 4);
            this.lbl_HostOS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.lbl_HostOS.Location = new System.Drawing.Point(39, 5);
            this.lbl_HostOS.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lbl_HostOS.Name = "lbl_HostOS";
            this.lbl_HostOS.Size = new System.Drawing.Size(313, 13);
            this.lbl_HostOS.TabIndex = 17;
            this.lbl_HostOS.Text = "label2";
            // 
            // picBx_cpu
            // 
            this.picBx_cpu.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picBx_cpu.BackColor = System.Drawing.Color.Transparent;
            this.picBx_cpu.Image = global::VMProgressBar.Properties.Resources.cpuchip;
            this.picBx_cpu.Location = new System.Drawing.Point(11, 25);
            this.picBx_cpu.Margin = new System.Windows.Forms.Padding(2, 2, 0, 0);
            this.picBx_cpu.Name = "picBx_cpu";
            this.picBx_cpu.Size = new System.Drawing.Size(16, 16);
            this.picBx_cpu.TabIndex = 4;
            this.picBx_cpu.TabStop = false;
            // 
            // tlp_fullContainer
            // 
            this.tlp_fullContainer.AutoSize = true;
            this.tlp_fullContainer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlp_fullContainer.ColumnCount = 1;
            this.tlp_fullContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 356F));
            this.tlp_fullContainer.Controls.Add(this.tlp_BottomContainer, 0, 1);
            this.tlp_fullContainer.Controls.Add(this.tlp_TopContainer, 0, 0);
            this.tlp_fullContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_fullContainer.Location = new System.Drawing.Point(0, 0);
            this.tlp_fullContainer.Name = "tlp_fullContainer";
            this.tlp_fullContainer.RowCount = 2;
            this.tlp_fullContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlp_fullContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlp_fullContainer.Size = new System.Drawing.Size(356, 165);
            this.tlp_fullContainer.TabIndex = 1;
            // 
            // tlp_TopContainer
            // 
            this.tlp_TopContainer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(238)))), ((int)(((byte)(239)))));
            this.tlp_TopContainer.ColumnCount = 3;
            this.tlp_TopContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlp_TopContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 296F));
            this.tlp_TopContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlp_TopContainer.Controls.Add(this.pic_UpDown, 2, 0);
            this.tlp_TopContainer.Controls.Add(this.pic_PowerState, 0, 0);
            this.tlp_TopContainer.Controls.Add(this.lbl_Title, 1, 0);
            this.tlp_TopContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_TopContainer.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.tlp_TopContainer.Location = new System.Drawing.Point(0, 0);
            this.tlp_TopContainer.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_TopContainer.Name = "tlp_TopContainer";
            this.tlp_TopContainer.RowCount = 1;
            this.tlp_TopContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlp_TopContainer.Size = new System.Drawing.Size(356, 25);
            this.tlp_TopContainer.TabIndex = 1;
            this.tlp_TopContainer.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.PaintTopTableLayoutPanel);
            this.tlp_TopContainer.Click += new System.EventHandler(this.tlp_TopContainer_Click);
            this.tlp_TopContainer.MouseHover += new System.EventHandler(this.tlp_TopContainer_MouseHover);
            // 
            // vmGraph_CPU
            // 
            this.vmGraph_CPU.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.vmGraph_CPU.BackColor = System.Drawing.Color.Transparent;
            this.vmGraph_CPU.Critical = 80;
            this.vmGraph_CPU.CriticalColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.vmGraph_CPU.EmptyColor = System.Drawing.Color.DarkGray;
            this.vmGraph_CPU.Location = new System.Drawing.Point(136, 26);
            this.vmGraph_CPU.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.vmGraph_CPU.Name = "vmGraph_CPU";
            this.vmGraph_CPU.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(0)))));
            this.vmGraph_CPU.Size = new System.Drawing.Size(90, 14);
            this.vmGraph_CPU.TabIndex = 8;
            this.vmGraph_CPU.Value = 100F;
            this.vmGraph_CPU.Warning = 60;
            this.vmGraph_CPU.WarningColor = System.Drawing.Color.Orange;
            // 
            // vmGraph_Memory
            // 
            this.vmGraph_Memory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.vmGraph_Memory.BackColor = System.Drawing.Color.Transparent;
            this.vmGraph_Memory.Critical = 80;
            this.vmGraph_Memory.CriticalColor = System.Drawing.Color.Red;
            this.vmGraph_Memory.EmptyColor = System.Drawing.Color.DarkGray;
            this.vmGraph_Memory.Location = new System.Drawing.Point(136, 49);
            this.vmGraph_Memory.Margin = new System.Windows.Forms.Padding(0);
            this.vmGraph_Memory.Name = "vmGraph_Memory";
            this.vmGraph_Memory.NormalColor = System.Drawing.Color.LightGreen;
            this.vmGraph_Memory.Size = new System.Drawing.Size(90, 14);
            this.vmGraph_Memory.TabIndex = 9;
            this.vmGraph_Memory.Value = 100F;
            this.vmGraph_Memory.Warning = 60;
            this.vmGraph_Memory.WarningColor = System.Drawing.Color.Orange;
            // 
            // pic_UpDown
            // 
            this.pic_UpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_UpDown.BackColor = System.Drawing.Color.Transparent;
            this.pic_UpDown.BottomColor = System.Drawing.Color.Transparent;
            this.pic_UpDown.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pic_UpDown.Image = global::VMProgressBar.Properties.Resources.expand1;
            this.pic_UpDown.Location = new System.Drawing.Point(335, 6);
            this.pic_UpDown.Name = "pic_UpDown";
            this.pic_UpDown.Size = new System.Drawing.Size(18, 13);
            this.pic_UpDown.TabIndex = 1;
            this.pic_UpDown.TabStop = false;
            this.toolTip.SetToolTip(this.pic_UpDown, "Click to Collapse/Expand");
            this.pic_UpDown.TopColor = System.Drawing.Color.Transparent;
            this.pic_UpDown.Click += new System.EventHandler(this.pic_UpDown_Click);
            // 
            // pic_PowerState
            // 
            this.pic_PowerState.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pic_PowerState.BackColor = System.Drawing.Color.Transparent;
            this.pic_PowerState.BottomColor = System.Drawing.Color.Transparent;
            this.pic_PowerState.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pic_PowerState.Image = global::VMProgressBar.Properties.Resources.correct;
            this.pic_PowerState.Location = new System.Drawing.Point(10, 5);
            this.pic_PowerState.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.pic_PowerState.Name = "pic_PowerState";
            this.pic_PowerState.Size = new System.Drawing.Size(16, 15);
            this.pic_PowerState.TabIndex = 2;
            this.pic_PowerState.TabStop = false;
            this.pic_PowerState.TopColor = System.Drawing.Color.Transparent;
            this.pic_PowerState.Click += new System.EventHandler(this.pic_PowerState_Click);
            // 
            // lbl_Title
            // 
            this.lbl_Title.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_Title.AutoEllipsis = true;
            this.lbl_Title.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Title.BottomColor = System.Drawing.Color.Transparent;
            this.lbl_Title.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lbl_Title.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lbl_Title.Location = new System.Drawing.Point(39, 4);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(290, 16);
            this.lbl_Title.TabIndex = 4;
            this.lbl_Title.Text = "VM Name";
            this.lbl_Title.TopColor = System.Drawing.Color.Transparent;
            this.lbl_Title.Click += new System.EventHandler(this.lbl_Title_Click);
            // 
            // VMDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.tlp_fullContainer);
            this.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Name = "VMDetails";
            this.Size = new System.Drawing.Size(356, 165);
            this.tlp_BottomContainer.ResumeLayout(false);
            this.tlp_BottomContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBx_Uptime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBx_nRx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBx_nTx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_HostIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBx_mem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBx_cpu)).EndInit();
            this.tlp_fullContainer.ResumeLayout(false);
            this.tlp_fullContainer.PerformLayout();
            this.tlp_TopContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_PowerState)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


	}
}
