using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace VMProgressBar
{
    public class ServerDetails : UserControl
    {
        public delegate void ControlExpanded(UserControl sender);
        public event ControlExpanded ctrlExp;

        public delegate void ControlShrinked(UserControl sender);
        public event ControlShrinked ctrlShrk;

        public delegate void RefreshClicked(UserControl sender);
        public event RefreshClicked refreshClicked;

        public delegate void SettingsClicked(UserControl sender);
        public event SettingsClicked settingsClicked;

        public void setHostNameVersion(String name, String version)
        {
            lbl_Name.Text = name + " - " + version;
        }

        public int TotalVM
        {
            get { return vmCount;}
            set { vmCount = value;}
        }

        public int VmUpCount
        {
            get { return vmOnCount; }
            set { vmOnCount = value;lbl_RunningVMs.Text = (vmOnCount) + " out of " + vmCount + " VirtualMachines are running"; }
        }


        public ServerDetails()
        {
            this.InitializeComponent();
            pic_UpDown.Image = Properties.Resources.expand1;
            this.DoubleBuffered = true;
        }

        public VMData ServerData
        {
            get { return sd; }
            set { sd = value; setUIData(); }
        }

        private void setUIData()
        {
            graph_CPU.Value = sd.CPU / 100f;
            graph_Mem.Value = sd.MEM / 100f;
            lbl_Title.Text = "Host : " + sd.name;

            lbl_CPUVal.Text = string.Format("{0:0.00}", graph_CPU.Value);
            lbl_MemVal.Text = string.Format("{0:0.00}", graph_Mem.Value);
            lbl_DiskReadVal.Text = sd.DiskRead.ToString();
            lbl_DiskWriteVal.Text = sd.DiskWrite.ToString();
            lbl_NetRxVal.Text = sd.NetRx.ToString();
            lbl_NetTxVal.Text = sd.NetTx.ToString();
            lbl_UptimeVal.Text = setUptimeUnit();
            this.Invalidate();
        }

        private string setUptimeUnit()
        {
            if (sd.Uptime > 0)
            {
                this.pic_Uptime.Image = Properties.Resources.uptimeGreen;
            }
            else
            {
                this.pic_Uptime.Image = Properties.Resources.uptimeGrey;
            }
            string s = "";
            long YEAR = 365 * 60 * 60 * 24;
            long MONTH = 30 * 60 * 60 * 24;
            long DAY = 60 * 60 * 24;
            long HOUR = 60 * 60;
            long MINUTE = 60;
            double uptime = sd.Uptime;
            bool flag = false;
            if (uptime >= YEAR)
            {
                s = (int)(uptime / YEAR) + " years  ";
                uptime %= YEAR;
                flag = true;
            }

            if (uptime >= MONTH)
            {
                s += (int)(uptime / MONTH) + " months  ";
                uptime %= MONTH;
                if (flag == true)
                    return s;
                flag = true;
            }

            if (uptime >= DAY)
            {
                s += (int)(uptime / DAY) + " days  ";
                uptime %= DAY;
                if (flag == true)
                    return s;
                flag = true;
            }

            if (uptime >= HOUR)
            {
                s += (int)(uptime / HOUR) + " hours  ";
                uptime %= HOUR;
                if (flag == true)
                    return s;
                flag = true;
            }

            s += (int)(uptime / MINUTE) + " minutes  ";
            return s;
        }
        public void RefreshButtonClicked(Object sender, EventArgs e)
        {
            this.refreshClicked(this);
        }

        public void pic_HostSettings_Click(Object sender, EventArgs e)
        {
            this.settingsClicked(this);
        }

        private void loadIcon(PictureBox pb, String iconPath)
        {
        }

        private void PaintTopTableLayoutPanel(object sender, TableLayoutCellPaintEventArgs e)
        {
            Point startpoint = new Point(0, e.CellBounds.Height - 1);
            Point endpoint = new Point(356, e.CellBounds.Height - 1);
            if (e.Column == 1 && e.Row == 0)
            {
                using (Pen p = new Pen(Color.FromArgb(210, 210, 210)))
                    e.Graphics.DrawLine(p, startpoint, endpoint);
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

        public void pic_UpDown_Click(Object sender, EventArgs e)
        {
            this.tlp_BottomContainer.Visible = !tlp_BottomContainer.Visible;
            if (this.tlp_BottomContainer.Visible == false)
            {
                this.tlp_BottomContainer.Height = 0;
                this.Height = 25;
                this.tlp_FullContainer.RowCount = 1;
                this.tlp_FullContainer.RowStyles.RemoveAt(1);
                this.tlp_FullContainer.Controls.Remove(tlp_BottomContainer);
                this.tlp_FullContainer.Height = this.Height;
                this.pic_UpDown.Image = Properties.Resources.collapse1;
                this.ctrlShrk(this);
            }
            else
            {
                this.tlp_BottomContainer.Height = 199;
                this.Height = 200;
                this.tlp_FullContainer.RowCount = 2;
                this.tlp_FullContainer.RowStyles.Add(new RowStyle(SizeType.Absolute, 175));
                this.tlp_FullContainer.Controls.Add(tlp_BottomContainer);
                this.tlp_FullContainer.Height = this.Height;
                this.pic_UpDown.Image = Properties.Resources.expand1;
                this.ctrlExp(this);
            }
        }

        private void tlp_BottomContainer_MouseHover(object sender, EventArgs e)
        {
            this.tlp_BottomContainer.Focus();
        }

        private void tlp_TopContainer_MouseHover(object sender, EventArgs e)
        {
            this.tlp_TopContainer.Focus();
        }
        #region Components

        /// <summary> 
        /// Required designer variable.
        /// </summary>

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlp_FullContainer = new System.Windows.Forms.TableLayoutPanel();
            this.tlp_TopContainer = new System.Windows.Forms.TableLayoutPanel();
            this.pic_StatusOfTheServer = new System.Windows.Forms.PictureBox();
            this.tlp_BottomContainer = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_UptimeVal = new System.Windows.Forms.Label();
            this.lbl_Uptime = new System.Windows.Forms.Label();
            this.lbl_DiskWrite = new System.Windows.Forms.Label();
            this.lbl_DiskRead = new System.Windows.Forms.Label();
            this.lbl_Mem = new System.Windows.Forms.Label();
            this.lbl_CPU = new System.Windows.Forms.Label();
            this.lbl_NetRx = new System.Windows.Forms.Label();
            this.lbl_NetTx = new System.Windows.Forms.Label();
            this.lbl_Name = new System.Windows.Forms.Label();
            this.lbl_DiskReadVal = new System.Windows.Forms.Label();
            this.lbl_MemVal = new System.Windows.Forms.Label();
            this.lbl_CPUVal = new System.Windows.Forms.Label();
            this.lbl_NetRxVal = new System.Windows.Forms.Label();
            this.lbl_NetTxVal = new System.Windows.Forms.Label();
            this.lbl_DiskWriteVal = new System.Windows.Forms.Label();
            this.lbl_RunningVMs = new System.Windows.Forms.Label();
            this.lbl_CpuUnit = new System.Windows.Forms.Label();
            this.lbl_MemUnit = new System.Windows.Forms.Label();
            this.lbl_DrUnit = new System.Windows.Forms.Label();
            this.lbl_DwUnit = new System.Windows.Forms.Label();
            this.lbl_NrUnit = new System.Windows.Forms.Label();
            this.lbl_NtUnit = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.lbl_Title = new VMProgressBar.GradientLabel();
            this.pic_UpDown = new VMProgressBar.GradientBGPictureBox();
            this.pic_Uptime = new VMProgressBar.GradientBGPictureBox();
            this.pic_Mem = new VMProgressBar.GradientBGPictureBox();
            this.pic_CPU = new VMProgressBar.GradientBGPictureBox();
            this.pic_NetRx = new VMProgressBar.GradientBGPictureBox();
            this.pic_NetTx = new VMProgressBar.GradientBGPictureBox();
            this.pic_DiskRead = new VMProgressBar.GradientBGPictureBox();
            this.pic_DiskWrite = new VMProgressBar.GradientBGPictureBox();
            this.graph_Mem = new VMProgressBar.VMGraphProgressBar();
            this.pic_ActiveVMs = new VMProgressBar.GradientBGPictureBox();
            this.pic_VM = new VMProgressBar.GradientBGPictureBox();
            this.graph_CPU = new VMProgressBar.VMGraphProgressBar();
            this.tlp_FullContainer.SuspendLayout();
            this.tlp_TopContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_StatusOfTheServer)).BeginInit();
            this.tlp_BottomContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Uptime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Mem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_CPU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_NetRx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_NetTx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DiskRead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DiskWrite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ActiveVMs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_VM)).BeginInit();
            this.SuspendLayout();
            //
            // tlp_FullContainer
            //
            this.tlp_FullContainer.AutoSize = true;
            this.tlp_FullContainer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlp_FullContainer.ColumnCount = 1;
            this.tlp_FullContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 356F));
            this.tlp_FullContainer.Controls.Add(this.tlp_TopContainer, 0, 0);
            this.tlp_FullContainer.Controls.Add(this.tlp_BottomContainer, 0, 1);
            this.tlp_FullContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_FullContainer.Location = new System.Drawing.Point(0, 0);
            this.tlp_FullContainer.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_FullContainer.Name = "tlp_FullContainer";
            this.tlp_FullContainer.RowCount = 2;
            this.tlp_FullContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlp_FullContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 217F));
            this.tlp_FullContainer.Size = new System.Drawing.Size(356, 242);
            this.tlp_FullContainer.TabIndex = 0;
            //
            // tlp_TopContainer
            //
            this.tlp_TopContainer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(238)))), ((int)(((byte)(239)))));
            this.tlp_TopContainer.ColumnCount = 5;
            this.tlp_TopContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tlp_TopContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 212F));
            this.tlp_TopContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tlp_TopContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            this.tlp_TopContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlp_TopContainer.Controls.Add(this.lbl_Title, 1, 0);
            this.tlp_TopContainer.Controls.Add(this.pic_UpDown, 4, 0);
            this.tlp_TopContainer.Controls.Add(this.pic_StatusOfTheServer, 0, 0);
            this.tlp_TopContainer.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.tlp_TopContainer.Location = new System.Drawing.Point(0, 0);
            this.tlp_TopContainer.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_TopContainer.Name = "tlp_TopContainer";
            this.tlp_TopContainer.RowCount = 1;
            this.tlp_TopContainer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_TopContainer.Size = new System.Drawing.Size(356, 25);
            this.tlp_TopContainer.TabIndex = 0;
            this.tlp_TopContainer.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.PaintTopTableLayoutPanel);
            this.tlp_TopContainer.MouseHover += new System.EventHandler(this.tlp_TopContainer_MouseHover);
            //
            // pic_StatusOfTheServer
            //
            this.pic_StatusOfTheServer.Image = global::VMProgressBar.Properties.Resources.correct;
            this.pic_StatusOfTheServer.Location = new System.Drawing.Point(12, 5);
            this.pic_StatusOfTheServer.Margin = new System.Windows.Forms.Padding(12, 5, 3, 3);
            this.pic_StatusOfTheServer.Name = "pic_StatusOfTheServer";
            this.pic_StatusOfTheServer.Size = new System.Drawing.Size(17, 16);
            this.pic_StatusOfTheServer.TabIndex = 4;
            this.pic_StatusOfTheServer.TabStop = false;
            //
            // tlp_BottomContainer
            //
            this.tlp_BottomContainer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tlp_BottomContainer.AutoSize = true;
            this.tlp_BottomContainer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlp_BottomContainer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.tlp_BottomContainer.ColumnCount = 5;
            this.tlp_BottomContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlp_BottomContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlp_BottomContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlp_BottomContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlp_BottomContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlp_BottomContainer.Controls.Add(this.lbl_UptimeVal, 2, 7);
            this.tlp_BottomContainer.Controls.Add(this.lbl_Uptime, 1, 7);
            this.tlp_BottomContainer.Controls.Add(this.pic_Uptime, 0, 7);
            this.tlp_BottomContainer.Controls.Add(this.lbl_DiskWrite, 1, 4);
            this.tlp_BottomContainer.Controls.Add(this.lbl_DiskRead, 1, 3);
            this.tlp_BottomContainer.Controls.Add(this.lbl_Mem, 1, 2);
            this.tlp_BottomContainer.Controls.Add(this.lbl_CPU, 1, 1);
            this.tlp_BottomContainer.Controls.Add(this.pic_Mem, 0, 2);
            this.tlp_BottomContainer.Controls.Add(this.pic_CPU, 0, 1);
            this.tlp_BottomContainer.Controls.Add(this.lbl_NetRx, 1, 5);
            this.tlp_BottomContainer.Controls.Add(this.lbl_NetTx, 1, 6);
            this.tlp_BottomContainer.Controls.Add(this.lbl_Name, 1, 0);
            this.tlp_BottomContainer.Controls.Add(this.pic_NetRx, 0, 5);
            this.tlp_BottomContainer.Controls.Add(this.pic_NetTx, 0, 6);
            this.tlp_BottomContainer.Controls.Add(this.lbl_DiskReadVal, 3, 3);
            this.tlp_BottomContainer.Controls.Add(this.lbl_MemVal, 3, 2);
            this.tlp_BottomContainer.Controls.Add(this.lbl_CPUVal, 3, 1);
            this.tlp_BottomContainer.Controls.Add(this.lbl_NetRxVal, 3, 5);
            this.tlp_BottomContainer.Controls.Add(this.lbl_NetTxVal, 3, 6);
            this.tlp_BottomContainer.Controls.Add(this.pic_DiskRead, 0, 3);
            this.tlp_BottomContainer.Controls.Add(this.pic_DiskWrite, 0, 4);
            this.tlp_BottomContainer.Controls.Add(this.graph_Mem, 2, 2);
            this.tlp_BottomContainer.Controls.Add(this.lbl_DiskWriteVal, 3, 4);
            this.tlp_BottomContainer.Controls.Add(this.pic_ActiveVMs, 0, 8);
            this.tlp_BottomContainer.Controls.Add(this.lbl_RunningVMs, 1, 8);
            this.tlp_BottomContainer.Controls.Add(this.pic_VM, 0, 0);
            this.tlp_BottomContainer.Controls.Add(this.graph_CPU, 2, 1);
            this.tlp_BottomContainer.Controls.Add(this.lbl_CpuUnit, 4, 1);
            this.tlp_BottomContainer.Controls.Add(this.lbl_MemUnit, 4, 2);
            this.tlp_BottomContainer.Controls.Add(this.lbl_DrUnit, 4, 3);
            this.tlp_BottomContainer.Controls.Add(this.lbl_DwUnit, 4, 4);
            this.tlp_BottomContainer.Controls.Add(this.lbl_NrUnit, 4, 5);
            this.tlp_BottomContainer.Controls.Add(this.lbl_NtUnit, 4, 6);
            this.tlp_BottomContainer.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlp_BottomContainer.Location = new System.Drawing.Point(0, 25);
            this.tlp_BottomContainer.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_BottomContainer.Name = "tlp_BottomContainer";
            this.tlp_BottomContainer.RowCount = 9;
            this.tlp_BottomContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlp_BottomContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlp_BottomContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlp_BottomContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlp_BottomContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlp_BottomContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlp_BottomContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlp_BottomContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlp_BottomContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlp_BottomContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlp_BottomContainer.Size = new System.Drawing.Size(356, 217);
            this.tlp_BottomContainer.TabIndex = 1;
            this.tlp_BottomContainer.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.PaintBottomTableLayoutPanel);
            this.tlp_BottomContainer.MouseHover += new System.EventHandler(this.tlp_BottomContainer_MouseHover);
            //
            // lbl_UptimeVal
            //
            this.lbl_UptimeVal.BackColor = System.Drawing.Color.Transparent;
            this.tlp_BottomContainer.SetColumnSpan(this.lbl_UptimeVal, 3);
            this.lbl_UptimeVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_UptimeVal.Location = new System.Drawing.Point(139, 169);
            this.lbl_UptimeVal.MaximumSize = new System.Drawing.Size(213, 24);
            this.lbl_UptimeVal.Name = "lbl_UptimeVal";
            this.lbl_UptimeVal.Size = new System.Drawing.Size(213, 24);
            this.lbl_UptimeVal.TabIndex = 36;
            this.lbl_UptimeVal.Text = "label18";
            this.lbl_UptimeVal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lbl_Uptime
            //
            this.lbl_Uptime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_Uptime.AutoSize = true;
            this.lbl_Uptime.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Uptime.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Uptime.Location = new System.Drawing.Point(39, 174);
            this.lbl_Uptime.Name = "lbl_Uptime";
            this.lbl_Uptime.Size = new System.Drawing.Size(70, 13);
            this.lbl_Uptime.TabIndex = 35;
            this.lbl_Uptime.Text = "Uptime Since";
            // 
            // lbl_DiskWrite
            // 
            this.lbl_DiskWrite.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_DiskWrite.AutoSize = true;
            this.lbl_DiskWrite.BackColor = System.Drawing.Color.Transparent;
            this.lbl_DiskWrite.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DiskWrite.Location = new System.Drawing.Point(39, 102);
            this.lbl_DiskWrite.Name = "lbl_DiskWrite";
            this.lbl_DiskWrite.Size = new System.Drawing.Size(56, 13);
            this.lbl_DiskWrite.TabIndex = 7;
            this.lbl_DiskWrite.Text = "Disk Write";
            // 
            // lbl_DiskRead
            // 
            this.lbl_DiskRead.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_DiskRead.AutoSize = true;
            this.lbl_DiskRead.BackColor = System.Drawing.Color.Transparent;
            this.lbl_DiskRead.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DiskRead.Location = new System.Drawing.Point(39, 78);
            this.lbl_DiskRead.Name = "lbl_DiskRead";
            this.lbl_DiskRead.Size = new System.Drawing.Size(57, 13);
            this.lbl_DiskRead.TabIndex = 6;
            this.lbl_DiskRead.Text = "Disk Read";
            // 
            // lbl_Mem
            // 
            this.lbl_Mem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_Mem.AutoSize = true;
            this.lbl_Mem.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Mem.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Mem.Location = new System.Drawing.Point(39, 54);
            this.lbl_Mem.Name = "lbl_Mem";
            this.lbl_Mem.Size = new System.Drawing.Size(44, 13);
            this.lbl_Mem.TabIndex = 5;
            this.lbl_Mem.Text = "Memory";
            // 
            // lbl_CPU
            // 
            this.lbl_CPU.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_CPU.AutoSize = true;
            this.lbl_CPU.BackColor = System.Drawing.Color.Transparent;
            this.lbl_CPU.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CPU.Location = new System.Drawing.Point(39, 30);
            this.lbl_CPU.Name = "lbl_CPU";
            this.lbl_CPU.Size = new System.Drawing.Size(29, 13);
            this.lbl_CPU.TabIndex = 4;
            this.lbl_CPU.Text = "CPU";
            // 
            // lbl_NetRx
            // 
            this.lbl_NetRx.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_NetRx.AutoSize = true;
            this.lbl_NetRx.BackColor = System.Drawing.Color.Transparent;
            this.lbl_NetRx.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_NetRx.Location = new System.Drawing.Point(39, 126);
            this.lbl_NetRx.Name = "lbl_NetRx";
            this.lbl_NetRx.Size = new System.Drawing.Size(63, 13);
            this.lbl_NetRx.TabIndex = 8;
            this.lbl_NetRx.Text = "Network Rx";
            // 
            // lbl_NetTx
            // 
            this.lbl_NetTx.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_NetTx.AutoSize = true;
            this.lbl_NetTx.BackColor = System.Drawing.Color.Transparent;
            this.lbl_NetTx.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_NetTx.Location = new System.Drawing.Point(39, 150);
            this.lbl_NetTx.Name = "lbl_NetTx";
            this.lbl_NetTx.Size = new System.Drawing.Size(62, 13);
            this.lbl_NetTx.TabIndex = 9;
            this.lbl_NetTx.Text = "Network Tx";
            // 
            // lbl_Name
            // 
            this.lbl_Name.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_Name.AutoSize = true;
            this.lbl_Name.BackColor = System.Drawing.Color.Transparent;
            this.tlp_BottomContainer.SetColumnSpan(this.lbl_Name, 4);
            this.lbl_Name.Location = new System.Drawing.Point(39, 5);
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.Size = new System.Drawing.Size(41, 15);
            this.lbl_Name.TabIndex = 10;
            this.lbl_Name.Text = "Name";
            // 
            // lbl_DiskReadVal
            // 
            this.lbl_DiskReadVal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_DiskReadVal.AutoSize = true;
            this.lbl_DiskReadVal.BackColor = System.Drawing.Color.Transparent;
            this.lbl_DiskReadVal.Location = new System.Drawing.Point(239, 77);
            this.lbl_DiskReadVal.Name = "lbl_DiskReadVal";
            this.lbl_DiskReadVal.Size = new System.Drawing.Size(48, 15);
            this.lbl_DiskReadVal.TabIndex = 16;
            this.lbl_DiskReadVal.Text = "label12";
            // 
            // lbl_MemVal
            // 
            this.lbl_MemVal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_MemVal.AutoSize = true;
            this.lbl_MemVal.BackColor = System.Drawing.Color.Transparent;
            this.lbl_MemVal.Location = new System.Drawing.Point(239, 53);
            this.lbl_MemVal.Name = "lbl_MemVal";
            this.lbl_MemVal.Size = new System.Drawing.Size(48, 15);
            this.lbl_MemVal.TabIndex = 17;
            this.lbl_MemVal.Text = "label13";
            // 
            // lbl_CPUVal
            // 
            this.lbl_CPUVal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_CPUVal.AutoSize = true;
            this.lbl_CPUVal.BackColor = System.Drawing.Color.Transparent;
            this.lbl_CPUVal.Location = new System.Drawing.Point(239, 29);
            this.lbl_CPUVal.Name = "lbl_CPUVal";
            this.lbl_CPUVal.Size = new System.Drawing.Size(48, 15);
            this.lbl_CPUVal.TabIndex = 18;
            this.lbl_CPUVal.Text = "label14";
            // 
            // lbl_NetRxVal
            // 
            this.lbl_NetRxVal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_NetRxVal.AutoSize = true;
            this.lbl_NetRxVal.BackColor = System.Drawing.Color.Transparent;
            this.lbl_NetRxVal.Location = new System.Drawing.Point(239, 125);
            this.lbl_NetRxVal.Name = "lbl_NetRxVal";
            this.lbl_NetRxVal.Size = new System.Drawing.Size(48, 15);
            this.lbl_NetRxVal.TabIndex = 20;
            this.lbl_NetRxVal.Text = "label16";
            // 
            // lbl_NetTxVal
            // 
            this.lbl_NetTxVal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_NetTxVal.AutoSize = true;
            this.lbl_NetTxVal.BackColor = System.Drawing.Color.Transparent;
            this.lbl_NetTxVal.Location = new System.Drawing.Point(239, 149);
            this.lbl_NetTxVal.Name = "lbl_NetTxVal";
            this.lbl_NetTxVal.Size = new System.Drawing.Size(48, 15);
            this.lbl_NetTxVal.TabIndex = 21;
            this.lbl_NetTxVal.Text = "label17";
            // 
            // lbl_DiskWriteVal
            // 
            this.lbl_DiskWriteVal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_DiskWriteVal.AutoSize = true;
            this.lbl_DiskWriteVal.BackColor = System.Drawing.Color.Transparent;
            this.lbl_DiskWriteVal.Location = new System.Drawing.Point(239, 101);
            this.lbl_DiskWriteVal.Name = "lbl_DiskWriteVal";
            this.lbl_DiskWriteVal.Size = new System.Drawing.Size(48, 15);
            this.lbl_DiskWriteVal.TabIndex = 19;
            this.lbl_DiskWriteVal.Text = "label15";
            // 
            // lbl_RunningVMs
            // 
            this.lbl_RunningVMs.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_RunningVMs.AutoSize = true;
            this.lbl_RunningVMs.BackColor = System.Drawing.Color.Transparent;
            this.tlp_BottomContainer.SetColumnSpan(this.lbl_RunningVMs, 4);
            this.lbl_RunningVMs.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_RunningVMs.Location = new System.Drawing.Point(39, 197);
            this.lbl_RunningVMs.Name = "lbl_RunningVMs";
            this.lbl_RunningVMs.Size = new System.Drawing.Size(214, 15);
            this.lbl_RunningVMs.TabIndex = 25;
            this.lbl_RunningVMs.Text = "2 out of 5 VirtualMachines are running";
            // 
            // lbl_CpuUnit
            // 
            this.lbl_CpuUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_CpuUnit.AutoSize = true;
            this.lbl_CpuUnit.BackColor = System.Drawing.Color.Transparent;
            this.lbl_CpuUnit.Location = new System.Drawing.Point(309, 29);
            this.lbl_CpuUnit.Name = "lbl_CpuUnit";
            this.lbl_CpuUnit.Size = new System.Drawing.Size(18, 15);
            this.lbl_CpuUnit.TabIndex = 28;
            this.lbl_CpuUnit.Text = "%";
            // 
            // lbl_MemUnit
            // 
            this.lbl_MemUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_MemUnit.AutoSize = true;
            this.lbl_MemUnit.BackColor = System.Drawing.Color.Transparent;
            this.lbl_MemUnit.Location = new System.Drawing.Point(309, 53);
            this.lbl_MemUnit.Name = "lbl_MemUnit";
            this.lbl_MemUnit.Size = new System.Drawing.Size(18, 15);
            this.lbl_MemUnit.TabIndex = 29;
            this.lbl_MemUnit.Text = "%";
            // 
            // lbl_DrUnit
            // 
            this.lbl_DrUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_DrUnit.AutoSize = true;
            this.lbl_DrUnit.BackColor = System.Drawing.Color.Transparent;
            this.lbl_DrUnit.Location = new System.Drawing.Point(306, 77);
            this.lbl_DrUnit.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_DrUnit.Name = "lbl_DrUnit";
            this.lbl_DrUnit.Size = new System.Drawing.Size(32, 15);
            this.lbl_DrUnit.TabIndex = 30;
            this.lbl_DrUnit.Text = "KB/s";
            // 
            // lbl_DwUnit
            // 
            this.lbl_DwUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_DwUnit.AutoSize = true;
            this.lbl_DwUnit.BackColor = System.Drawing.Color.Transparent;
            this.lbl_DwUnit.Location = new System.Drawing.Point(306, 101);
            this.lbl_DwUnit.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_DwUnit.Name = "lbl_DwUnit";
            this.lbl_DwUnit.Size = new System.Drawing.Size(32, 15);
            this.lbl_DwUnit.TabIndex = 31;
            this.lbl_DwUnit.Text = "KB/s";
            // 
            // lbl_NrUnit
            // 
            this.lbl_NrUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_NrUnit.AutoSize = true;
            this.lbl_NrUnit.BackColor = System.Drawing.Color.Transparent;
            this.lbl_NrUnit.Location = new System.Drawing.Point(306, 125);
            this.lbl_NrUnit.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_NrUnit.Name = "lbl_NrUnit";
            this.lbl_NrUnit.Size = new System.Drawing.Size(31, 15);
            this.lbl_NrUnit.TabIndex = 32;
            this.lbl_NrUnit.Text = "Kb/s";
            // 
            // lbl_NtUnit
            // 
            this.lbl_NtUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_NtUnit.AutoSize = true;
            this.lbl_NtUnit.BackColor = System.Drawing.Color.Transparent;
            this.lbl_NtUnit.Location = new System.Drawing.Point(306, 149);
            this.lbl_NtUnit.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_NtUnit.Name = "lbl_NtUnit";
            this.lbl_NtUnit.Size = new System.Drawing.Size(31, 15);
            this.lbl_NtUnit.TabIndex = 33;
            this.lbl_NtUnit.Text = "Kb/s";
            // 
            // lbl_Title
            // 
            this.lbl_Title.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Title.BottomColor = System.Drawing.Color.Transparent;
            this.lbl_Title.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lbl_Title.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lbl_Title.Location = new System.Drawing.Point(39, 5);
            this.lbl_Title.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(81, 14);
            this.lbl_Title.TabIndex = 2;
            this.lbl_Title.Text = "Host Details";
            this.lbl_Title.TopColor = System.Drawing.Color.Transparent;
            // 
            // pic_UpDown
            // 
            this.pic_UpDown.BackColor = System.Drawing.Color.Transparent;
            this.pic_UpDown.BottomColor = System.Drawing.Color.Transparent;
            this.pic_UpDown.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pic_UpDown.Image = global::VMProgressBar.Properties.Resources.expand1;
            this.pic_UpDown.Location = new System.Drawing.Point(335, 3);
            this.pic_UpDown.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.pic_UpDown.Name = "pic_UpDown";
            this.pic_UpDown.Size = new System.Drawing.Size(19, 17);
            this.pic_UpDown.TabIndex = 3;
            this.pic_UpDown.TabStop = false;
            this.toolTip.SetToolTip(this.pic_UpDown, "Click to Collapse/Expand ");
            this.pic_UpDown.TopColor = System.Drawing.Color.Transparent;
            this.pic_UpDown.Visible = false;
            this.pic_UpDown.Click += new System.EventHandler(this.pic_UpDown_Click);
            // 
            // pic_Uptime
            // 
            this.pic_Uptime.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pic_Uptime.BackColor = System.Drawing.Color.Transparent;
            this.pic_Uptime.BottomColor = System.Drawing.Color.Transparent;
            this.pic_Uptime.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pic_Uptime.Image = global::VMProgressBar.Properties.Resources.uptimeGrey;
            this.pic_Uptime.Location = new System.Drawing.Point(11, 172);
            this.pic_Uptime.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.pic_Uptime.Name = "pic_Uptime";
            this.pic_Uptime.Size = new System.Drawing.Size(17, 17);
            this.pic_Uptime.TabIndex = 34;
            this.pic_Uptime.TabStop = false;
            this.pic_Uptime.TopColor = System.Drawing.Color.Transparent;
            // 
            // pic_Mem
            // 
            this.pic_Mem.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pic_Mem.BottomColor = System.Drawing.Color.Transparent;
            this.pic_Mem.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pic_Mem.Image = global::VMProgressBar.Properties.Resources.memory_ram_chip;
            this.pic_Mem.Location = new System.Drawing.Point(11, 53);
            this.pic_Mem.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.pic_Mem.Name = "pic_Mem";
            this.pic_Mem.Size = new System.Drawing.Size(17, 16);
            this.pic_Mem.TabIndex = 1;
            this.pic_Mem.TabStop = false;
            this.pic_Mem.TopColor = System.Drawing.Color.Transparent;
            // 
            // pic_CPU
            // 
            this.pic_CPU.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pic_CPU.BackColor = System.Drawing.Color.Transparent;
            this.pic_CPU.BottomColor = System.Drawing.Color.White;
            this.pic_CPU.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pic_CPU.Image = global::VMProgressBar.Properties.Resources.cpuchip;
            this.pic_CPU.Location = new System.Drawing.Point(11, 28);
            this.pic_CPU.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.pic_CPU.Name = "pic_CPU";
            this.pic_CPU.Size = new System.Drawing.Size(17, 18);
            this.pic_CPU.TabIndex = 0;
            this.pic_CPU.TabStop = false;
            this.pic_CPU.TopColor = System.Drawing.Color.White;
            // 
            // pic_NetRx
            // 
            this.pic_NetRx.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pic_NetRx.BackColor = System.Drawing.Color.Transparent;
            this.pic_NetRx.BottomColor = System.Drawing.Color.White;
            this.pic_NetRx.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pic_NetRx.Image = global::VMProgressBar.Properties.Resources.network_RX;
            this.pic_NetRx.Location = new System.Drawing.Point(11, 125);
            this.pic_NetRx.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.pic_NetRx.Name = "pic_NetRx";
            this.pic_NetRx.Size = new System.Drawing.Size(17, 16);
            this.pic_NetRx.TabIndex = 3;
            this.pic_NetRx.TabStop = false;
            this.pic_NetRx.TopColor = System.Drawing.Color.White;
            // 
            // pic_NetTx
            // 
            this.pic_NetTx.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pic_NetTx.BackColor = System.Drawing.Color.Transparent;
            this.pic_NetTx.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.pic_NetTx.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pic_NetTx.Image = global::VMProgressBar.Properties.Resources.network_TX;
            this.pic_NetTx.Location = new System.Drawing.Point(11, 149);
            this.pic_NetTx.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.pic_NetTx.Name = "pic_NetTx";
            this.pic_NetTx.Size = new System.Drawing.Size(17, 15);
            this.pic_NetTx.TabIndex = 2;
            this.pic_NetTx.TabStop = false;
            this.pic_NetTx.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            // 
            // pic_DiskRead
            // 
            this.pic_DiskRead.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pic_DiskRead.BackColor = System.Drawing.Color.Transparent;
            this.pic_DiskRead.BottomColor = System.Drawing.Color.White;
            this.pic_DiskRead.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pic_DiskRead.Image = global::VMProgressBar.Properties.Resources.HD_R;
            this.pic_DiskRead.Location = new System.Drawing.Point(11, 77);
            this.pic_DiskRead.Margin = new System.Windows.Forms.Padding(4, 3, 0, 0);
            this.pic_DiskRead.Name = "pic_DiskRead";
            this.pic_DiskRead.Size = new System.Drawing.Size(17, 18);
            this.pic_DiskRead.TabIndex = 22;
            this.pic_DiskRead.TabStop = false;
            this.pic_DiskRead.TopColor = System.Drawing.Color.White;
            // 
            // pic_DiskWrite
            // 
            this.pic_DiskWrite.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pic_DiskWrite.BackColor = System.Drawing.Color.Transparent;
            this.pic_DiskWrite.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            this.pic_DiskWrite.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pic_DiskWrite.Image = global::VMProgressBar.Properties.Resources.HD_W;
            this.pic_DiskWrite.Location = new System.Drawing.Point(11, 100);
            this.pic_DiskWrite.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.pic_DiskWrite.Name = "pic_DiskWrite";
            this.pic_DiskWrite.Size = new System.Drawing.Size(17, 18);
            this.pic_DiskWrite.TabIndex = 23;
            this.pic_DiskWrite.TabStop = false;
            this.pic_DiskWrite.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            // 
            // graph_Mem
            // 
            this.graph_Mem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.graph_Mem.BackColor = System.Drawing.Color.Transparent;
            this.graph_Mem.Critical = 80;
            this.graph_Mem.CriticalColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.graph_Mem.EmptyColor = System.Drawing.Color.DarkGray;
            this.graph_Mem.Location = new System.Drawing.Point(136, 54);
            this.graph_Mem.Margin = new System.Windows.Forms.Padding(0);
            this.graph_Mem.Name = "graph_Mem";
            this.graph_Mem.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(0)))));
            this.graph_Mem.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.graph_Mem.Size = new System.Drawing.Size(90, 14);
            this.graph_Mem.TabIndex = 13;
            this.graph_Mem.Value = 90F;
            this.graph_Mem.Warning = 60;
            this.graph_Mem.WarningColor = System.Drawing.Color.Orange;
            // 
            // pic_ActiveVMs
            // 
            this.pic_ActiveVMs.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pic_ActiveVMs.BackColor = System.Drawing.Color.Transparent;
            this.pic_ActiveVMs.BottomColor = System.Drawing.Color.White;
            this.pic_ActiveVMs.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pic_ActiveVMs.Image = global::VMProgressBar.Properties.Resources.black_server_icon;
            this.pic_ActiveVMs.Location = new System.Drawing.Point(10, 196);
            this.pic_ActiveVMs.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.pic_ActiveVMs.Name = "pic_ActiveVMs";
            this.pic_ActiveVMs.Size = new System.Drawing.Size(17, 18);
            this.pic_ActiveVMs.TabIndex = 24;
            this.pic_ActiveVMs.TabStop = false;
            this.pic_ActiveVMs.TopColor = System.Drawing.Color.White;
            // 
            // pic_VM
            // 
            this.pic_VM.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pic_VM.BackColor = System.Drawing.Color.Transparent;
            this.pic_VM.BottomColor = System.Drawing.Color.Transparent;
            this.pic_VM.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pic_VM.Image = global::VMProgressBar.Properties.Resources.vmServerIcon;
            this.pic_VM.Location = new System.Drawing.Point(12, 4);
            this.pic_VM.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.pic_VM.Name = "pic_VM";
            this.pic_VM.Size = new System.Drawing.Size(16, 16);
            this.pic_VM.TabIndex = 26;
            this.pic_VM.TabStop = false;
            this.pic_VM.TopColor = System.Drawing.Color.Transparent;
            // 
            // graph_CPU
            // 
            this.graph_CPU.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.graph_CPU.BackColor = System.Drawing.Color.Transparent;
            this.graph_CPU.Critical = 80;
            this.graph_CPU.CriticalColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.graph_CPU.EmptyColor = System.Drawing.Color.Yellow;
            this.graph_CPU.Location = new System.Drawing.Point(136, 30);
            this.graph_CPU.Margin = new System.Windows.Forms.Padding(0);
            this.graph_CPU.Name = "graph_CPU";
            this.graph_CPU.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(0)))));
            this.graph_CPU.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.graph_CPU.Size = new System.Drawing.Size(90, 14);
            this.graph_CPU.TabIndex = 12;
            this.graph_CPU.Value = 55F;
            this.graph_CPU.Warning = 60;
            this.graph_CPU.WarningColor = System.Drawing.Color.Orange;
            // 
            // ServerDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.tlp_FullContainer);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ServerDetails";
            this.Size = new System.Drawing.Size(356, 242);
            this.tlp_FullContainer.ResumeLayout(false);
            this.tlp_FullContainer.PerformLayout();
            this.tlp_TopContainer.ResumeLayout(false);
            this.tlp_TopContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_StatusOfTheServer)).EndInit();
            this.tlp_BottomContainer.ResumeLayout(false);
            this.tlp_BottomContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Uptime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Mem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_CPU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_NetRx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_NetTx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DiskRead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DiskWrite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ActiveVMs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_VM)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp_FullContainer;
        public System.Windows.Forms.TableLayoutPanel tlp_TopContainer;
        public System.Windows.Forms.TableLayoutPanel tlp_BottomContainer;
        private GradientLabel lbl_Title;
        private GradientBGPictureBox pic_CPU;
        private GradientBGPictureBox pic_Mem;
        private GradientBGPictureBox pic_NetRx;
        private GradientBGPictureBox pic_NetTx;
        private System.Windows.Forms.Label lbl_DiskWrite;
        private System.Windows.Forms.Label lbl_DiskRead;
        private System.Windows.Forms.Label lbl_Mem;
        private System.Windows.Forms.Label lbl_CPU;
        private System.Windows.Forms.Label lbl_NetRx;
        private System.Windows.Forms.Label lbl_NetTx;
        private System.Windows.Forms.Label lbl_Name;
        public VMGraphProgressBar graph_CPU;
        public VMGraphProgressBar graph_Mem;
        private System.Windows.Forms.Label lbl_DiskReadVal;
        private System.Windows.Forms.Label lbl_MemVal;
        private System.Windows.Forms.Label lbl_CPUVal;
        private System.Windows.Forms.Label lbl_DiskWriteVal;
        private System.Windows.Forms.Label lbl_NetRxVal;
        private System.Windows.Forms.Label lbl_NetTxVal;
        private GradientBGPictureBox pic_UpDown;
        private GradientBGPictureBox pic_DiskRead;
        private GradientBGPictureBox pic_DiskWrite;
        private GradientBGPictureBox pic_ActiveVMs;
        private System.Windows.Forms.Label lbl_RunningVMs;
        private GradientBGPictureBox pic_VM;
        private System.Windows.Forms.Label lbl_CpuUnit;
        private System.Windows.Forms.Label lbl_MemUnit;
        private System.Windows.Forms.Label lbl_DrUnit;
        private System.Windows.Forms.Label lbl_DwUnit;
        private System.Windows.Forms.Label lbl_NrUnit;
        private System.Windows.Forms.Label lbl_NtUnit;
        private ToolTip toolTip;
        private Label lbl_Uptime;
        private GradientBGPictureBox pic_Uptime;
        private Label lbl_UptimeVal;
        public PictureBox pic_StatusOfTheServer;

        #region VMData

        public VMData sd;
        public int vmCount;
        public int vmOnCount;

        #endregion
    }
}
