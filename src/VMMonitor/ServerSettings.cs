/*
 * A borderless, always-on-top settings dialog that collects connection details for up to two
 * hosts, CPU and memory warning and critical thresholds, and a refresh interval in minutes.
 * Callers share one instance from getInstance, can prefill it from a Hashtable of VMHostDetails
 * with populateDetails, show it with ShowDialog, and then read isCancelled, getVMHostList and the
 * numeric getters. The cancel flag records how the dialog closed: ShowDialog subscribes a
 * FormClosing handler that sets it, and the Connect button unsubscribes that handler before
 * closing, so the flag keeps its earlier value. The window draws its own rounded outline and light
 * panel, and it can be dragged or given a system menu from its top 30 pixels.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VMProgressBar;
using VMProgressBar.Properties;
using System.Drawing.Drawing2D;
namespace VMMonitor
{
	public class ServerSettings : System.Windows.Forms.Form
	{
		/// <summary>
		/// Owns the tooltip, which is created with this container, so disposing it in Dispose also
		/// releases the tooltip.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lbl_HostIp1;
		private System.Windows.Forms.TextBox txt_HostName;
		private System.Windows.Forms.Label lbl_UserName1;
		private System.Windows.Forms.Label lbl_Passwd1;
		private System.Windows.Forms.TextBox txt_UserName;
		private System.Windows.Forms.TextBox txt_Passwd;
		private System.Windows.Forms.Button btn_Clear;
		private System.Windows.Forms.Button btn_Connect;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox txt_Passwd2;
		private System.Windows.Forms.TextBox txt_UserName2;
		private System.Windows.Forms.TextBox txt_HostName2;
		private System.Windows.Forms.Label lbl_Passwd2;
		private System.Windows.Forms.Label lbl_UserName2;
		private System.Windows.Forms.Label lbl_HostIp2;
		private System.Windows.Forms.Button btn_Clear2;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.TextBox txt_CpuWarn;
		private System.Windows.Forms.Label lbl_CpuCrit;
		private System.Windows.Forms.Label lbl_CpuWarn;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.TextBox txt_MemCrit;
		private System.Windows.Forms.TextBox txt_MemWarn;
		private System.Windows.Forms.Label lbl_MemCrit;
		private System.Windows.Forms.Label lbl_MemWarn;
		private System.Windows.Forms.TextBox txt_CpuCrit;
		private System.Windows.Forms.TextBox txt_RefreshInterval;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Button btn_Cancel;
		private System.Windows.Forms.PictureBox closePicBox;
		private System.Windows.Forms.PictureBox helpPicBox;
		private System.Windows.Forms.Label portLabel;
		private System.Windows.Forms.TextBox portText;
		private System.Windows.Forms.Label portLabel2;
		private System.Windows.Forms.TextBox portText2;
		private System.Windows.Forms.PictureBox melogoBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ToolTip toolTip;
		
		private VMHostDetails[] vmhd = new VMHostDetails[2];
		
		/// <summary>
		/// These user32 declarations back the right-click title-band menu in
		/// ServerSettings_MouseClick.
		/// </summary>
		[DllImport("User32.DLL", EntryPoint="GetSystemMenu")]
		static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

		[DllImport("user32.dll", EntryPoint="DrawMenuBar")]
		static extern bool DrawMenuBar(IntPtr hWnd);

		[DllImport("User32.DLL", EntryPoint="EnableMenuItem")]
		static extern uint EnableMenuItem(IntPtr hMenu, uint itemId, uint uEnable);

		[DllImport("User32.DLL", EntryPoint="TrackPopupMenu")]
		public static extern int TrackPopupMenu(IntPtr hMenu, uint uFlags, int x, int y, int nReserved, IntPtr hWnd, IntPtr prcRect);

		[DllImport("User32.DLL", EntryPoint = "GetMenuItemID")]
		static extern uint GetMenuItemID(IntPtr hMenu, int pos);
		
		[DllImport("user32.dll", CharSet=CharSet.Auto)]
		static extern IntPtr SendMessage(IntPtr hWnd, 
		   uint Msg, IntPtr wParam, IntPtr lParam);
		
		[DllImport("user32.dll", SetLastError=true)]
		static extern int PostMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);
		
		
		/// <summary>
		/// Disposes the component container only on an explicit dispose, then lets Form release the
		/// controls and the window handle.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Designer layout. Tab order runs host 1 (1–4), host 2 (5–8), thresholds (9–12), refresh
		/// (13), Connect (14), Cancel (15). The defaults are 60/80 percent for both thresholds and
		/// 15 minutes for the refresh interval. Connect and both Clear buttons get their Click
		/// handlers later, in addButtonEventHandlers, and not here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerSettings));
			this.lbl_HostIp1 = new System.Windows.Forms.Label();
			this.txt_HostName = new System.Windows.Forms.TextBox();
			this.lbl_UserName1 = new System.Windows.Forms.Label();
			this.lbl_Passwd1 = new System.Windows.Forms.Label();
			this.txt_UserName = new System.Windows.Forms.TextBox();
			this.txt_Passwd = new System.Windows.Forms.TextBox();
			this.btn_Clear = new System.Windows.Forms.Button();
			this.btn_Connect = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.portText = new System.Windows.Forms.TextBox();
			this.portLabel = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.portLabel2 = new System.Windows.Forms.Label();
			this.portText2 = new System.Windows.Forms.TextBox();
			this.btn_Clear2 = new System.Windows.Forms.Button();
			this.txt_Passwd2 = new System.Windows.Forms.TextBox();
			this.txt_UserName2 = new System.Windows.Forms.TextBox();
			this.txt_HostName2 = new System.Windows.Forms.TextBox();
			this.lbl_Passwd2 = new System.Windows.Forms.Label();
			this.lbl_UserName2 = new System.Windows.Forms.Label();
			this.lbl_HostIp2 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.txt_CpuCrit = new System.Windows.Forms.TextBox();
			this.txt_CpuWarn = new System.Windows.Forms.TextBox();
			this.lbl_CpuCrit = new System.Windows.Forms.Label();
			this.lbl_CpuWarn = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.txt_MemCrit = new System.Windows.Forms.TextBox();
			this.txt_MemWarn = new System.Windows.Forms.TextBox();
			this.lbl_MemCrit = new System.Windows.Forms.Label();
			this.lbl_MemWarn = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.txt_RefreshInterval = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.melogoBox = new System.Windows.Forms.PictureBox();
			this.helpPicBox = new System.Windows.Forms.PictureBox();
			this.closePicBox = new System.Windows.Forms.PictureBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.melogoBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpPicBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.closePicBox)).BeginInit();
			this.SuspendLayout();
			// 
			// lbl_HostIp1
			// 
			this.lbl_HostIp1.AutoSize = true;
			this.lbl_HostIp1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lbl_HostIp1.Location = new System.Drawing.Point(12, 24);
			this.lbl_HostIp1.Name = "lbl_HostIp1";
			this.lbl_HostIp1.Size = new System.Drawing.Size(44, 13);
			this.lbl_HostIp1.TabIndex = 0;
			this.lbl_HostIp1.Text = "Host/IP";
			this.lbl_HostIp1.Click += new System.EventHandler(this.lbl_HostIp1_Click);
			// 
			// txt_HostName
			// 
			this.txt_HostName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_HostName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_HostName.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_HostName.Location = new System.Drawing.Point(103, 19);
			this.txt_HostName.Name = "txt_HostName";
			this.txt_HostName.Size = new System.Drawing.Size(165, 20);
			this.txt_HostName.TabIndex = 1;
			this.toolTip.SetToolTip(this.txt_HostName, "Please enter the IP Address / name of VMWare Host 1");
			// 
			// lbl_UserName1
			// 
			this.lbl_UserName1.AutoSize = true;
			this.lbl_UserName1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lbl_UserName1.Location = new System.Drawing.Point(12, 87);
			this.lbl_UserName1.Name = "lbl_UserName1";
			this.lbl_UserName1.Size = new System.Drawing.Size(57, 13);
			this.lbl_UserName1.TabIndex = 0;
			this.lbl_UserName1.Text = "UserName";
			// 
			// lbl_Passwd1
			// 
			this.lbl_Passwd1.AutoSize = true;
			this.lbl_Passwd1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lbl_Passwd1.Location = new System.Drawing.Point(12, 117);
			this.lbl_Passwd1.Name = "lbl_Passwd1";
			this.lbl_Passwd1.Size = new System.Drawing.Size(53, 13);
			this.lbl_Passwd1.TabIndex = 0;
			this.lbl_Passwd1.Text = "Password";
			// 
			// txt_UserName
			// 
			this.txt_UserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_UserName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_UserName.Location = new System.Drawing.Point(103, 82);
			this.txt_UserName.Name = "txt_UserName";
			this.txt_UserName.Size = new System.Drawing.Size(165, 20);
			this.txt_UserName.TabIndex = 3;
			this.toolTip.SetToolTip(this.txt_UserName, "Please enter the User Name of VMWare Host 1");
			// 
			// txt_Passwd
			// 
			this.txt_Passwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_Passwd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_Passwd.Location = new System.Drawing.Point(103, 112);
			this.txt_Passwd.Name = "txt_Passwd";
			this.txt_Passwd.PasswordChar = '*';
			this.txt_Passwd.Size = new System.Drawing.Size(165, 20);
			this.txt_Passwd.TabIndex = 4;
			this.toolTip.SetToolTip(this.txt_Passwd, "Please enter the password of VMWare Host 1");
			// 
			// btn_Clear
			// 
			this.btn_Clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_Clear.Location = new System.Drawing.Point(193, 138);
			this.btn_Clear.Name = "btn_Clear";
			this.btn_Clear.Size = new System.Drawing.Size(75, 23);
			this.btn_Clear.TabIndex = 16;
			this.btn_Clear.Text = "Clear";
			this.toolTip.SetToolTip(this.btn_Clear, "Click to clear the Host 1 details");
			this.btn_Clear.UseVisualStyleBackColor = true;
			// 
			// btn_Connect
			// 
			this.btn_Connect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
			this.btn_Connect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_Connect.ForeColor = System.Drawing.SystemColors.WindowText;
			this.btn_Connect.Location = new System.Drawing.Point(392, 315);
			this.btn_Connect.Name = "btn_Connect";
			this.btn_Connect.Size = new System.Drawing.Size(83, 23);
			this.btn_Connect.TabIndex = 14;
			this.btn_Connect.Text = "Connect";
			this.toolTip.SetToolTip(this.btn_Connect, "Click to apply settings and connect to host(s)");
			this.btn_Connect.UseVisualStyleBackColor = false;
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
			this.groupBox1.Controls.Add(this.portText);
			this.groupBox1.Controls.Add(this.portLabel);
			this.groupBox1.Controls.Add(this.txt_HostName);
			this.groupBox1.Controls.Add(this.lbl_HostIp1);
			this.groupBox1.Controls.Add(this.lbl_UserName1);
			this.groupBox1.Controls.Add(this.txt_Passwd);
			this.groupBox1.Controls.Add(this.btn_Clear);
			this.groupBox1.Controls.Add(this.lbl_Passwd1);
			this.groupBox1.Controls.Add(this.txt_UserName);
			this.groupBox1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.groupBox1.Location = new System.Drawing.Point(2, 37);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(278, 178);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Host Details - 1";
			this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
			// 
			// portText
			// 
			this.portText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.portText.Location = new System.Drawing.Point(103, 51);
			this.portText.Name = "portText";
			this.portText.Size = new System.Drawing.Size(165, 20);
			this.portText.TabIndex = 2;
			this.toolTip.SetToolTip(this.portText, "Please enter the port number for Host 1");
			// 
			// portLabel
			// 
			this.portLabel.AutoSize = true;
			this.portLabel.ForeColor = System.Drawing.SystemColors.WindowText;
			this.portLabel.Location = new System.Drawing.Point(12, 56);
			this.portLabel.Name = "portLabel";
			this.portLabel.Size = new System.Drawing.Size(26, 13);
			this.portLabel.TabIndex = 0;
			this.portLabel.Text = "Port";
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
			this.groupBox2.Controls.Add(this.portLabel2);
			this.groupBox2.Controls.Add(this.portText2);
			this.groupBox2.Controls.Add(this.btn_Clear2);
			this.groupBox2.Controls.Add(this.txt_Passwd2);
			this.groupBox2.Controls.Add(this.txt_UserName2);
			this.groupBox2.Controls.Add(this.txt_HostName2);
			this.groupBox2.Controls.Add(this.lbl_Passwd2);
			this.groupBox2.Controls.Add(this.lbl_UserName2);
			this.groupBox2.Controls.Add(this.lbl_HostIp2);
			this.groupBox2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.groupBox2.Location = new System.Drawing.Point(281, 37);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(277, 178);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Host Details - 2";
			this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
			// 
			// portLabel2
			// 
			this.portLabel2.AutoSize = true;
			this.portLabel2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.portLabel2.Location = new System.Drawing.Point(12, 56);
			this.portLabel2.Name = "portLabel2";
			this.portLabel2.Size = new System.Drawing.Size(26, 13);
			this.portLabel2.TabIndex = 0;
			this.portLabel2.Text = "Port";
			// 
			// portText2
			// 
			this.portText2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.portText2.Location = new System.Drawing.Point(103, 51);
			this.portText2.Name = "portText2";
			this.portText2.Size = new System.Drawing.Size(165, 20);
			this.portText2.TabIndex = 6;
			this.toolTip.SetToolTip(this.portText2, "Please enter the port number for Host 2");
			// 
			// btn_Clear2
			// 
			this.btn_Clear2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_Clear2.Location = new System.Drawing.Point(192, 138);
			this.btn_Clear2.Name = "btn_Clear2";
			this.btn_Clear2.Size = new System.Drawing.Size(75, 23);
			this.btn_Clear2.TabIndex = 17;
			this.btn_Clear2.Text = "Clear";
			this.toolTip.SetToolTip(this.btn_Clear2, "Click to clear the Host 2 details");
			this.btn_Clear2.UseVisualStyleBackColor = true;
			// 
			// txt_Passwd2
			// 
			this.txt_Passwd2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_Passwd2.Location = new System.Drawing.Point(103, 112);
			this.txt_Passwd2.Name = "txt_Passwd2";
			this.txt_Passwd2.PasswordChar = '*';
			this.txt_Passwd2.Size = new System.Drawing.Size(165, 20);
			this.txt_Passwd2.TabIndex = 8;
			this.toolTip.SetToolTip(this.txt_Passwd2, "Please enter the password of VMWare Host 2");
			// 
			// txt_UserName2
			// 
			this.txt_UserName2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_UserName2.Location = new System.Drawing.Point(103, 82);
			this.txt_UserName2.Name = "txt_UserName2";
			this.txt_UserName2.Size = new System.Drawing.Size(165, 20);
			this.txt_UserName2.TabIndex = 7;
			this.toolTip.SetToolTip(this.txt_UserName2, "Please enter the User Name of VMWare Host 2");
			// 
			// txt_HostName2
			// 
			this.txt_HostName2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_HostName2.Location = new System.Drawing.Point(103, 19);
			this.txt_HostName2.Name = "txt_HostName2";
			this.txt_HostName2.Size = new System.Drawing.Size(165, 20);
			this.txt_HostName2.TabIndex = 5;
			this.toolTip.SetToolTip(this.txt_HostName2, "Please enter the IP Address / name of VMWare Host 2");
			this.txt_HostName2.TextChanged += new System.EventHandler(this.txt_HostName2_TextChanged);
			// 
			// lbl_Passwd2
			// 
			this.lbl_Passwd2.AutoSize = true;
			this.lbl_Passwd2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lbl_Passwd2.Location = new System.Drawing.Point(12, 117);
			this.lbl_Passwd2.Name = "lbl_Passwd2";
			this.lbl_Passwd2.Size = new System.Drawing.Size(53, 13);
			this.lbl_Passwd2.TabIndex = 0;
			this.lbl_Passwd2.Text = "Password";
			// 
			// lbl_UserName2
			// 
			this.lbl_UserName2.AutoSize = true;
			this.lbl_UserName2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lbl_UserName2.Location = new System.Drawing.Point(12, 87);
			this.lbl_UserName2.Name = "lbl_UserName2";
			this.lbl_UserName2.Size = new System.Drawing.Size(57, 13);
			this.lbl_UserName2.TabIndex = 0;
			this.lbl_UserName2.Text = "UserName";
			// 
			// lbl_HostIp2
			// 
			this.lbl_HostIp2.AutoSize = true;
			this.lbl_HostIp2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lbl_HostIp2.Location = new System.Drawing.Point(12, 24);
			this.lbl_HostIp2.Name = "lbl_HostIp2";
			this.lbl_HostIp2.Size = new System.Drawing.Size(44, 13);
			this.lbl_HostIp2.TabIndex = 0;
			this.lbl_HostIp2.Text = "Host/IP";
			// 
			// groupBox4
			// 
			this.groupBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
			this.groupBox4.Controls.Add(this.txt_CpuCrit);
			this.groupBox4.Controls.Add(this.txt_CpuWarn);
			this.groupBox4.Controls.Add(this.lbl_CpuCrit);
			this.groupBox4.Controls.Add(this.lbl_CpuWarn);
			this.groupBox4.ForeColor = System.Drawing.SystemColors.WindowText;
			this.groupBox4.Location = new System.Drawing.Point(2, 216);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(278, 86);
			this.groupBox4.TabIndex = 2;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "CPU Threshold (%)";
			this.groupBox4.Enter += new System.EventHandler(this.groupBox4_Enter);
			// 
			// txt_CpuCrit
			// 
			this.txt_CpuCrit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_CpuCrit.Location = new System.Drawing.Point(103, 53);
			this.txt_CpuCrit.Name = "txt_CpuCrit";
			this.txt_CpuCrit.Size = new System.Drawing.Size(165, 20);
			this.txt_CpuCrit.TabIndex = 10;
			this.txt_CpuCrit.Text = "80";
			this.toolTip.SetToolTip(this.txt_CpuCrit, "Please enter the Critical Threshold value of CPU");
			this.txt_CpuCrit.TextChanged += new System.EventHandler(this.txt_CpuCrit_TextChanged);
			// 
			// txt_CpuWarn
			// 
			this.txt_CpuWarn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_CpuWarn.Location = new System.Drawing.Point(103, 24);
			this.txt_CpuWarn.Name = "txt_CpuWarn";
			this.txt_CpuWarn.Size = new System.Drawing.Size(165, 20);
			this.txt_CpuWarn.TabIndex = 9;
			this.txt_CpuWarn.Text = "60";
			this.toolTip.SetToolTip(this.txt_CpuWarn, "Please enter the Warning Threshold value of CPU");
			this.txt_CpuWarn.TextChanged += new System.EventHandler(this.txt_CpuWarn_TextChanged);
			// 
			// lbl_CpuCrit
			// 
			this.lbl_CpuCrit.AutoSize = true;
			this.lbl_CpuCrit.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lbl_CpuCrit.Location = new System.Drawing.Point(12, 58);
			this.lbl_CpuCrit.Name = "lbl_CpuCrit";
			this.lbl_CpuCrit.Size = new System.Drawing.Size(55, 13);
			this.lbl_CpuCrit.TabIndex = 0;
			this.lbl_CpuCrit.Text = "Critical (%)";
			this.lbl_CpuCrit.Click += new System.EventHandler(this.lbl_CpuCrit_Click);
			// 
			// lbl_CpuWarn
			// 
			this.lbl_CpuWarn.AutoSize = true;
			this.lbl_CpuWarn.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lbl_CpuWarn.Location = new System.Drawing.Point(12, 29);
			this.lbl_CpuWarn.Name = "lbl_CpuWarn";
			this.lbl_CpuWarn.Size = new System.Drawing.Size(64, 13);
			this.lbl_CpuWarn.TabIndex = 0;
			this.lbl_CpuWarn.Text = "Warning (%)";
			// 
			// groupBox5
			// 
			this.groupBox5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
			this.groupBox5.Controls.Add(this.txt_MemCrit);
			this.groupBox5.Controls.Add(this.txt_MemWarn);
			this.groupBox5.Controls.Add(this.lbl_MemCrit);
			this.groupBox5.Controls.Add(this.lbl_MemWarn);
			this.groupBox5.ForeColor = System.Drawing.SystemColors.WindowText;
			this.groupBox5.Location = new System.Drawing.Point(281, 216);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(277, 86);
			this.groupBox5.TabIndex = 3;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Memory Threshold (%)";
			// 
			// txt_MemCrit
			// 
			this.txt_MemCrit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_MemCrit.Location = new System.Drawing.Point(103, 53);
			this.txt_MemCrit.Name = "txt_MemCrit";
			this.txt_MemCrit.Size = new System.Drawing.Size(165, 20);
			this.txt_MemCrit.TabIndex = 12;
			this.txt_MemCrit.Text = "80";
			this.toolTip.SetToolTip(this.txt_MemCrit, "Please enter the Critical Threshold value of Memory");
			this.txt_MemCrit.TextChanged += new System.EventHandler(this.txt_MemCrit_TextChanged);
			// 
			// txt_MemWarn
			// 
			this.txt_MemWarn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_MemWarn.Location = new System.Drawing.Point(103, 24);
			this.txt_MemWarn.Name = "txt_MemWarn";
			this.txt_MemWarn.Size = new System.Drawing.Size(165, 20);
			this.txt_MemWarn.TabIndex = 11;
			this.txt_MemWarn.Text = "60";
			this.toolTip.SetToolTip(this.txt_MemWarn, "Please enter the Warning Threshold value of Memory");
			this.txt_MemWarn.TextChanged += new System.EventHandler(this.txt_MemWarn_TextChanged);
			// 
			// lbl_MemCrit
			// 
			this.lbl_MemCrit.AutoSize = true;
			this.lbl_MemCrit.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lbl_MemCrit.Location = new System.Drawing.Point(12, 58);
			this.lbl_MemCrit.Name = "lbl_MemCrit";
			this.lbl_MemCrit.Size = new System.Drawing.Size(55, 13);
			this.lbl_MemCrit.TabIndex = 0;
			this.lbl_MemCrit.Text = "Critical (%)";
			// 
			// lbl_MemWarn
			// 
			this.lbl_MemWarn.AutoSize = true;
			this.lbl_MemWarn.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lbl_MemWarn.Location = new System.Drawing.Point(12, 29);
			this.lbl_MemWarn.Name = "lbl_MemWarn";
			this.lbl_MemWarn.Size = new System.Drawing.Size(64, 13);
			this.lbl_MemWarn.TabIndex = 0;
			this.lbl_MemWarn.Text = "Warning (%)";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
			this.label7.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label7.Location = new System.Drawing.Point(12, 320);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(82, 13);
			this.label7.TabIndex = 0;
			this.label7.Text = "Refresh Interval";
			// 
			// txt_RefreshInterval
			// 
			this.txt_RefreshInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_RefreshInterval.Location = new System.Drawing.Point(104, 315);
			this.txt_RefreshInterval.Name = "txt_RefreshInterval";
			this.txt_RefreshInterval.Size = new System.Drawing.Size(165, 20);
			this.txt_RefreshInterval.TabIndex = 13;
			this.txt_RefreshInterval.Text = "15";
			this.toolTip.SetToolTip(this.txt_RefreshInterval, "Please enter the Refresh Interval value in min(s)");
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
			this.label12.ForeColor = System.Drawing.SystemColors.WindowText;
			this.label12.Location = new System.Drawing.Point(274, 320);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(28, 13);
			this.label12.TabIndex = 0;
			this.label12.Text = "mins";
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
			this.btn_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_Cancel.ForeColor = System.Drawing.SystemColors.WindowText;
			this.btn_Cancel.Location = new System.Drawing.Point(480, 315);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(77, 23);
			this.btn_Cancel.TabIndex = 15;
			this.btn_Cancel.Text = "Cancel";
			this.toolTip.SetToolTip(this.btn_Cancel, "Click on this button to cancel the recent changes");
			this.btn_Cancel.UseVisualStyleBackColor = false;
			this.btn_Cancel.Click += new System.EventHandler(this.CancelClicked);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
			this.label1.Location = new System.Drawing.Point(11, 379);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(166, 14);
			this.label1.TabIndex = 17;
			this.label1.Text = "Copyright © EVDEZA Corp.";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(195)))), ((int)(((byte)(198)))));
			this.label2.Location = new System.Drawing.Point(12, 9);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(203, 16);
			this.label2.TabIndex = 18;
			this.label2.Text = "VM Health Monitor - Settings";
			this.label2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ServerSettings_MouseDown);
			this.label2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ServerSettings_MouseMove);
			this.label2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ServerSettings_MouseClick);
			this.label2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ServerSettings_MouseUp);
			// 
			// melogoBox
			// 
			this.melogoBox.Cursor = System.Windows.Forms.Cursors.Hand;
			this.melogoBox.Image = global::VMProgressBar.Properties.Resources.mebiglogo;
			this.melogoBox.Location = new System.Drawing.Point(392, 352);
			this.melogoBox.Name = "melogoBox";
			this.melogoBox.Size = new System.Drawing.Size(164, 50);
			this.melogoBox.TabIndex = 16;
			this.melogoBox.TabStop = false;
			this.melogoBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.melogoBox_MouseClick);
			// 
			// helpPicBox
			// 
			this.helpPicBox.Image = global::VMProgressBar.Properties.Resources.HelpNormal;
			this.helpPicBox.Location = new System.Drawing.Point(518, 5);
			this.helpPicBox.Name = "helpPicBox";
			this.helpPicBox.Size = new System.Drawing.Size(19, 19);
			this.helpPicBox.TabIndex = 11;
			this.helpPicBox.TabStop = false;
			this.toolTip.SetToolTip(this.helpPicBox, "Click to view help");
			this.helpPicBox.MouseLeave += new System.EventHandler(this.helpPicBox_MouseLeave);
			this.helpPicBox.Click += new System.EventHandler(this.helpPicBox_Click);
			this.helpPicBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.helpPicBox_MouseDown);
			this.helpPicBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.helpPicBox_MouseClick);
			this.helpPicBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.helpPicBox_MouseUp);
			this.helpPicBox.MouseEnter += new System.EventHandler(this.helpPicBox_MouseEnter);
			// 
			// closePicBox
			// 
			this.closePicBox.Image = global::VMProgressBar.Properties.Resources.Close;
			this.closePicBox.Location = new System.Drawing.Point(539, 7);
			this.closePicBox.Name = "closePicBox";
			this.closePicBox.Size = new System.Drawing.Size(21, 18);
			this.closePicBox.TabIndex = 10;
			this.closePicBox.TabStop = false;
			this.toolTip.SetToolTip(this.closePicBox, "Click to close this screen");
			this.closePicBox.MouseLeave += new System.EventHandler(this.closePicBox_MouseLeave);
			this.closePicBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.closePicBox_MouseDown);
			this.closePicBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.closePicBox_MouseClick);
			this.closePicBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.closePicBox_MouseUp);
			this.closePicBox.MouseEnter += new System.EventHandler(this.closePicBox_MouseEnter);
			// 
			// ServerSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(71)))), ((int)(((byte)(85)))));
			this.ClientSize = new System.Drawing.Size(560, 409);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.melogoBox);
			this.Controls.Add(this.helpPicBox);
			this.Controls.Add(this.closePicBox);
			this.Controls.Add(this.btn_Cancel);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.txt_RefreshInterval);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btn_Connect);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ServerSettings";
			this.Text = "Settings";
			this.TopMost = true;
			this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ServerSettings_MouseClick);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ServerSettings_MouseUp);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ServerSettings_MouseMove);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ServerSettings_MouseDown);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.melogoBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpPicBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.closePicBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		
		//-----Custom component inilization
		
		protected override CreateParams CreateParams 
		{
			// Read when the window handle is created, so a style change here affects only handles
			// created afterwards.
			get {
				CreateParams cp = base.CreateParams;
				
				// add the system menu style
				cp.Style |= 0x80000 | 0x0;
				return cp; 
			}
		}

		/// <summary>
		/// A WM_SYSCOMMAND carrying 0xF030 (the value the menu switch below labels SC_MAXIMIZE) is
		/// swallowed and the window is set back to Normal, so no system command can maximize the
		/// form.
		/// </summary>
		protected override void WndProc(ref Message m) {
			const int WM_SYSCOMMAND = 0x112;

			if(m.Msg == WM_SYSCOMMAND) {
				if((int)m.WParam == 0xF030) {
					this.WindowState = FormWindowState.Normal;
					return;
				}
			}
			base.WndProc (ref m);

		}
		
		//custom component initiliazation ends
		
		public static VMMonitor.ServerSettings ss;
		/// <summary>
		/// Created lazily and never replaced. Closing a modal dialog hides it without disposing it,
		/// so typed values persist from one showing to the next.
		/// </summary>
		public static ServerSettings getInstance()
		{
			if(ss == null)  {
				ss = new ServerSettings();
			}
			return ss;
		}
		
		//cancelled to indicate if the user has closed just by hitting X
		public bool cancel;
		/// <summary>
		/// Drag state: set by a left press in the top band, cleared on any mouse-up. curPos is the
		/// press point in the sender's client coordinates.
		/// </summary>
		private bool isMouseDown;
		private Point curPos;
		//constructor stuffs

		//form closing stuffs
		private void ServerSettings_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The handler removes itself so it runs once per ShowDialog. The next ShowDialog
			// subscribes it again.
			this.FormClosing -= new FormClosingEventHandler(this.ServerSettings_FormClosing);
			this.cancel = true;
		}
		
		public int getRefreshInterval() 
		{
			// Convert.ToInt32 throws FormatException for empty or non-numeric text, and these
			// boxes are never validated, so each getter below can throw.
			return Convert.ToInt32(this.txt_RefreshInterval.Text);
		}
		public int getCpuWarning() {
			return Convert.ToInt32(this.txt_CpuWarn.Text);
		}
		
		public int getCpuCritical() 
		{
			return Convert.ToInt32(this.txt_CpuCrit.Text);
		}
		
		public int getMemWarning()
		{
			return Convert.ToInt32(this.txt_MemWarn.Text);
		}
		
		public int getMemCritical()
		{
			return Convert.ToInt32(this.txt_MemCrit.Text);
		}
		
		/// <summary>
		/// addButtonEventHandlers must run exactly once after InitializeComponent. A second call
		/// would subscribe every button twice.
		/// </summary>
		public ServerSettings()
		{
			this.InitializeComponent();
			this.addButtonEventHandlers();

		}

		/// <summary>
		/// Only host 1's fields and the Connect and Clear buttons are affected. Host 2's fields,
		/// its Clear button and the thresholds stay editable.
		/// </summary>
		public void disableComponents() {
			
			this.txt_HostName.Enabled = false;
			this.txt_UserName.Enabled = false;
			this.txt_Passwd.Enabled = false;
			this.btn_Connect.Enabled = false;
			this.btn_Clear.Enabled = false;
		}
		
		public void enableComponents() {
			
			this.txt_HostName.Enabled = true;
			this.txt_UserName.Enabled = true;
			this.txt_Passwd.Enabled = true;
			this.btn_Connect.Enabled = true;
			this.btn_Clear.Enabled = true;
		}
		
		//populates details from previous settings
		public void populateDetails(Hashtable vmhArr)
		{
			
			// A null or empty table leaves all fields as they are.
			if(vmhArr == null || vmhArr.Count ==0) return;
			
			int i = 1;
			VMHostDetails vmhd;

			// Hashtable enumerates in hash order, not insertion order, so which host fills the
			// first group is not fixed. Any entry after the second overwrites the second group
			// again. The key is not used.
			foreach(DictionaryEntry de in vmhArr)
			{
				string key = de.Key.ToString();
				vmhd = (VMHostDetails)de.Value;
				
				//first host details
				if(i == 1)  
				{
					this.txt_HostName.Text = vmhd.HostName;
					this.txt_UserName.Text = vmhd.UserName;
					this.portText.Text = vmhd.PortNumber.ToString();
					this.txt_Passwd.Text = vmhd.Password;
				} 
				else    //2nd host details
				{
					this.txt_HostName2.Text = vmhd.HostName;
					this.txt_UserName2.Text = vmhd.UserName;
					this.txt_Passwd2.Text = vmhd.Password;
					this.portText2.Text =  vmhd.PortNumber.ToString();
				}
				i++;
			}
		}
		
		
		private void CancelFormClosing(object sender, FormClosingEventArgs e) 
		{
			this.cancel = true;
		}
		
		/// <summary>
		/// The closing handler is removed before setting cancel, so the handler does not run again
		/// during Close.
		/// </summary>
		public void CancelClicked(object sender, System.EventArgs e)
		{
			this.FormClosing -= new FormClosingEventHandler(this.ServerSettings_FormClosing);
			this.cancel = true;
			this.Close();
		}
		
		public bool isCancelled()
		{
			return this.cancel;
		}
		
		/// <summary>
		/// This hides Form.ShowDialog and discards its DialogResult. It does not reset cancel, so a
		/// true value from an earlier showing survives until renewCancel is called.
		/// </summary>
		public virtual void ShowDialog()
		{
			this.FormClosing += new FormClosingEventHandler(this.ServerSettings_FormClosing);
			base.ShowDialog();
		}
		
		/// <summary>
		/// The only place that clears the flag. Call it before ShowDialog so that isCancelled
		/// reflects the current showing.
		/// </summary>
		public void renewCancel()
		{
			this.cancel = false;
		}
		
		/// <summary>
		/// These getters return host 1's raw text. Only the host name is trimmed, and only when
		/// Connect has been pressed.
		/// </summary>
		public string getHostName()
		{
			return this.txt_HostName.Text;
		}
		
		public string getUserName()
		{
			return this.txt_UserName.Text;
		}
		
		public string getPasswd()
		{
			return this.txt_Passwd.Text;
		}

		public void addButtonEventHandlers()
		{
			this.btn_Connect.Click += new System.EventHandler(this.btn_ConnectClick);
			this.btn_Clear.Click += new System.EventHandler(this.btn_ClearClick);
			this.btn_Clear2.Click += new System.EventHandler(this.btn_ClearClick);
		}

		private void btn_ConnectClick(object sender, System.EventArgs e)
		{
			// Trimmed text is written back so the length and equality checks below and
			// getVMHostList see the same values.
			this.txt_HostName.Text = this.txt_HostName.Text.Trim();
			this.txt_HostName2.Text = this.txt_HostName2.Text.Trim();
			
			// Example: both boxes blank or only spaces. The user is asked to confirm; "No" returns
			// and leaves the dialog open.
			if(this.txt_HostName.Text.Length == 0 && this.txt_HostName2.Text.Length == 0)
			{
				DialogResult res = MessageBox.Show("Host details are not provided. Close the window anyway ? ", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if(res == DialogResult.Yes)
				{
					// Unsubscribed before each close from here, so it leaves cancel false.
					this.FormClosing -= new FormClosingEventHandler(this.ServerSettings_FormClosing);
					this.Close();
				}
				return;
			} 
			else if(this.txt_HostName.Text.Trim().Equals(this.txt_HostName2.Text.Trim()))
			{
				MessageBox.Show("Both the host names are the same ");
				return;
			}
			// The handler is removed first, so closing through Connect never sets cancel.
			this.FormClosing -= new FormClosingEventHandler(this.ServerSettings_FormClosing);
			this.Close();
		}

		public Hashtable getVMHostList()
		{

			// Only groups with a non-blank host name are added, so the table has 0, 1 or 2 entries
			// keyed by the trimmed host name.
			Hashtable htResult = new Hashtable();
			
			if(this.txt_HostName.Text.Trim().Length != 0)
			{
				VMHostDetails vmhd = new VMHostDetails();
				vmhd.HostName = this.txt_HostName.Text.Trim();
				// A blank or non-numeric port box throws FormatException here, because no earlier
				// step checks the ports.
				vmhd.PortNumber = Convert.ToInt32(this.portText.Text);
				vmhd.UserName = this.txt_UserName.Text.Trim();
				vmhd.Password = this.txt_Passwd.Text.Trim();
				// Hashtable.Add throws ArgumentException on a duplicate key. This relies on
				// btn_ConnectClick having rejected equal host names, and that comparison is
				// case-sensitive.
				htResult.Add(vmhd.HostName, vmhd);
			}
			if(this.txt_HostName2.Text.Trim().Length != 0)
			{
				VMHostDetails vmhd2 = new VMHostDetails();
				vmhd2.HostName = this.txt_HostName2.Text.Trim();
				vmhd2.PortNumber = Convert.ToInt32(this.portText2.Text);
				vmhd2.UserName = this.txt_UserName2.Text.Trim();
				vmhd2.Password = this.txt_Passwd2.Text.Trim();
				htResult.Add(vmhd2.HostName, vmhd2);
			}
			
			return htResult;
		}
		
		/// <summary>
		/// One handler serves both Clear buttons. The sender chooses the group to blank, and
		/// thresholds and interval are left alone.
		/// </summary>
		private void btn_ClearClick(object sender, System.EventArgs e)
		{
			if(sender.Equals(this.btn_Clear))
			{
				this.txt_HostName.Text = "";
				this.txt_UserName.Text = "";
				this.txt_Passwd.Text = "";
				this.portText.Text = "";
				
			}
			else if(sender.Equals(this.btn_Clear2))
			{
				this.txt_HostName2.Text = "";
				this.txt_UserName2.Text = "";
				this.txt_Passwd2.Text = "";
				this.portText2.Text = "";
			}
		}

		//Control PAINTING.............
		
		protected override void OnPaint(PaintEventArgs e)
		{

			base.OnPaint(e);
			Graphics g = e.Graphics;

			// The outline is built from four 30×30 arcs, one per corner, joined by straight edges,
			// to give a rounded border for the borderless window.
			GraphicsPath gp = new GraphicsPath();

			gp.AddArc(new Rectangle(0, 0, 30, 30), -90, -90);
			gp.AddLine(new Point(0, 30), new Point(0, Height-30));
			gp.AddArc(new Rectangle(0, Height-30, 30, 30), 180, -90);
			gp.AddLine(new Point(30, Height), new Point(Width-30, Height));
			gp.AddArc(new Rectangle(Width-30, Height-30, 30, 30), -270, -90);
			gp.AddLine(new Point(Width, Height-30), new Point(Width, 30));
			gp.AddArc(Width-30, 0, 30, 30, 0, -90);
			gp.AddLine(new Point(30, 0), new Point(Width-30, 0));
			gp.CloseFigure();
			// Assigning Region clips both drawing and mouse hit-testing to the rounded path. It is
			// rebuilt on every paint, so it follows size changes.
			Region = new Region(gp);

			using (Brush b = new SolidBrush(Color.FromArgb(226, 226, 226)))
				g.FillRectangle(b, new Rectangle(2, 30, this.Width-4, this.Height-90));
			gp.Dispose();
		}
		
		/// <summary>
		/// cancel ends up true by either route. If the first Close raises the subscribed handler,
		/// that handler sets the flag; otherwise the explicit assignment does.
		/// </summary>
		private void closePicBox_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.Close();
			this.FormClosing -= new FormClosingEventHandler(this.ServerSettings_FormClosing);
			this.cancel = true;
			this.Close();
		}
		
		/// <summary>
		/// The close and help images follow the pointer: hot on enter, pressed on down, normal on
		/// leave and on up.
		/// </summary>
		private void closePicBox_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.closePicBox.Image = Resources.ClosePressed;
		}

		private void closePicBox_MouseEnter(object sender, System.EventArgs e)
		{
			this.closePicBox.Image = Resources.CloseHot;
		}
		
		private void closePicBox_MouseLeave(object sender, System.EventArgs e)
		{
			this.closePicBox.Image = Resources.Close;
		}
		
		private void closePicBox_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.closePicBox.Image = Resources.Close;
		}
		
		/// <summary>
		/// This handler is wired to the form and the title label. For label events, me.X and me.Y
		/// are relative to the label, so the 30-pixel test is measured from the label's top.
		/// </summary>
		private void ServerSettings_MouseClick(object sender, System.Windows.Forms.MouseEventArgs me)
		{
			if(me.Button == MouseButtons.Right && me.Y <= 30)
			{
				IntPtr hMenu;
				hMenu = GetSystemMenu(this.Handle, false);
				uint  Normal = GetMenuItemID(hMenu, 0);
				uint  Maximized = GetMenuItemID(hMenu, 4);
				EnableMenuItem(hMenu, Normal, 0x00000001);
				EnableMenuItem(hMenu, Maximized, 0x00000000);
				
				uint TPM_LEFTALIGN = 0x0000; 
				uint TPM_RETURNCMD = 0x0100; 
				uint TPM_LEFTBUTTON = 0x0000;
				
				// With TPM_RETURNCMD, TrackPopupMenu returns the chosen command ID instead of
				// sending it to the window. It returns 0 when the menu is dismissed.
				uint uFlags = TPM_LEFTALIGN | TPM_RETURNCMD | TPM_LEFTBUTTON;

				int mpmResult;
				mpmResult = TrackPopupMenu(hMenu, uFlags, this.Left+me.X, this.Top+me.Y, 0, this.Handle, (System.IntPtr)0);
				
				// Keeps the low 16 bits of the returned command ID before it is posted and matched
				// against the SC_ values below.
				mpmResult = mpmResult & 0xFFFF;
				PostMessage(this.Handle, mpmResult, (System.IntPtr)0, (System.IntPtr)0);
				switch(mpmResult) 
				{
						   
					case 0xf060:   //SC_CLOSE
						this.Close();
						break;
					case 0xf030:  //SC_MAXIMIZE
						// Maximize is turned into Normal, matching WndProc, so the menu cannot
						// maximize the form either.
						this.WindowState = FormWindowState.Normal;
						break;
					case 0xf020:   //SC_MINIMIZE
						this.WindowState = FormWindowState.Minimized;
						break;
					case 0xf120:   //SC_RESTORE
						this.WindowState = FormWindowState.Normal;
						break;
				}
			}	
		}

		private void ServerSettings_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Only left presses in the top 30 pixels start a drag.
			if(e.Button == MouseButtons.Left && e.Y <= 30)
			{
				this.curPos.X = e.X;
				this.curPos.Y = e.Y;
				this.isMouseDown = true;
			}
		}
		
		private void ServerSettings_MouseMove(object sender, System.Windows.Forms.MouseEventArgs me)
		{
			if(this.isMouseDown)
			{
				// Both branches come to Left += me.X - curPos.X. Example: pressed at X 100, moved
				// to X 105, so Left grows by 5. Moving the form brings the pointer back to curPos,
				// which stops it from drifting.
				if(me.X > this.curPos.X)
				{
					this.Left += me.X - this.curPos.X;
				} 
				else
				{
					this.Left -= this.curPos.X - me.X;
				}
				if(me.Y > this.curPos.Y)
				{
					this.Top += me.Y - this.curPos.Y;
				} 
				else
				{
					this.Top -= this.curPos.Y - me.Y;
				}
			}
		}

		private void ServerSettings_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Any button release ends a drag, even one that started nowhere.
			this.isMouseDown = false;
		}

		/// <summary>
		/// The help icon and the logo open the same help target. A null parent means no owner
		/// control is given.
		/// </summary>
		private void helpPicBox_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Help.ShowHelp(null, "http://help.example/products/opmanager?plink=vm-mon");
		}
		
		private void helpPicBox_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.helpPicBox.Image = Resources.HelpPressed;
		}
		
		private void helpPicBox_MouseEnter(object sender, System.EventArgs e)
		{
			this.helpPicBox.Image = Resources.HelpHot;
		}

		private void helpPicBox_MouseLeave(object sender, System.EventArgs e)
		{
			this.helpPicBox.Image = Resources.HelpNormal;
		}
		
		private void helpPicBox_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.helpPicBox.Image = Resources.HelpNormal;
		}

		private void melogoBox_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Help.ShowHelp(null, "http://help.example/products/opmanager?plink=vm-mon");
		}

		private void helpPicBox_Click(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// These empty handlers are subscribed in InitializeComponent. Deleting one means deleting
		/// its subscription there as well, or the build fails.
		/// </summary>
		private void txt_CpuCrit_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void txt_CpuWarn_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void txt_MemWarn_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void txt_MemCrit_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void lbl_CpuCrit_Click(object sender, System.EventArgs e)
		{
		
		}

		private void groupBox2_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void groupBox4_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void groupBox1_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void lbl_HostIp1_Click(object sender, System.EventArgs e)
		{
		
		}

		private void txt_HostName2_TextChanged(object sender, System.EventArgs e)
		{
		
		}
		
	}
}
