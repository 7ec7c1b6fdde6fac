using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace S1274
{
	public partial class RxTxMachine : UserControl
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox m_gbToDevice;
		private System.Windows.Forms.GroupBox m_gbFromDevice;
		private System.Windows.Forms.TextBox m_txtMsgFromDevice;
		private System.Windows.Forms.Button m_btnClear;
		private CYNETIX.TclControlBool m_btnRun;
		private System.Windows.Forms.ComboBox m_cbMessageToDevice;
		private System.Windows.Forms.Button m_btnListCommands;

		private void InitializeComponent()
		{
			this.m_gbToDevice = new System.Windows.Forms.GroupBox();
			this.m_cbMessageToDevice = new System.Windows.Forms.ComboBox();
			this.m_gbFromDevice = new System.Windows.Forms.GroupBox();
			this.m_btnRun = new CYNETIX.TclControlBool();
			this.m_txtMsgFromDevice = new System.Windows.Forms.TextBox();
			this.m_btnClear = new System.Windows.Forms.Button();
			this.m_btnListCommands = new System.Windows.Forms.Button();
			this.m_gbToDevice.SuspendLayout();
			this.m_gbFromDevice.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_gbToDevice
			// 
			this.m_gbToDevice.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right))));
			this.m_gbToDevice.BackColor = System.Drawing.Color.Transparent;
			this.m_gbToDevice.Controls.Add(this.m_btnListCommands);
			this.m_gbToDevice.Controls.Add(this.m_cbMessageToDevice);
			this.m_gbToDevice.ForeColor = System.Drawing.Color.Black;
			this.m_gbToDevice.Location = new System.Drawing.Point(5, 5);
			this.m_gbToDevice.Name = "m_gbToDevice";
			this.m_gbToDevice.Size = new System.Drawing.Size(869, 63);
			this.m_gbToDevice.TabIndex = 2;
			this.m_gbToDevice.TabStop = false;
			this.m_gbToDevice.Text = "senden";
			// 
			// m_cbMessageToDevice
			// 
			this.m_cbMessageToDevice.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right))));
			this.m_cbMessageToDevice.BackColor = System.Drawing.Color.White;
			this.m_cbMessageToDevice.ForeColor = System.Drawing.Color.Black;
			this.m_cbMessageToDevice.Location = new System.Drawing.Point(12, 22);
			this.m_cbMessageToDevice.Name = "m_cbMessageToDevice";
			this.m_cbMessageToDevice.Size = new System.Drawing.Size(585, 21);
			this.m_cbMessageToDevice.TabIndex = 4;
			this.m_cbMessageToDevice.Tag = "NoTranslate";
			this.m_cbMessageToDevice.SelectedIndexChanged += new System.EventHandler(this.m_cbMessageToDevice_SelectedIndexChanged);
			this.m_cbMessageToDevice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_cbMessageToDevice_KeyPress);
			// 
			// m_gbFromDevice
			// 
			this.m_gbFromDevice.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.m_gbFromDevice.BackColor = System.Drawing.Color.Transparent;
			this.m_gbFromDevice.Controls.Add(this.m_btnRun);
			this.m_gbFromDevice.Controls.Add(this.m_txtMsgFromDevice);
			this.m_gbFromDevice.Controls.Add(this.m_btnClear);
			this.m_gbFromDevice.ForeColor = System.Drawing.Color.Black;
			this.m_gbFromDevice.Location = new System.Drawing.Point(5, 74);
			this.m_gbFromDevice.Name = "m_gbFromDevice";
			this.m_gbFromDevice.Size = new System.Drawing.Size(869, 323);
			this.m_gbFromDevice.TabIndex = 3;
			this.m_gbFromDevice.TabStop = false;
			this.m_gbFromDevice.Text = "empfangen";
			// 
			// m_btnRun
			// 
			this.m_btnRun.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.m_btnRun.BackColor = System.Drawing.Color.Transparent;
			this.m_btnRun.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
			this.m_btnRun.ColorOff = System.Drawing.Color.WhiteSmoke;
			this.m_btnRun.ColorOn = System.Drawing.Color.DodgerBlue;
			this.m_btnRun.Image = null;
			this.m_btnRun.Location = new System.Drawing.Point(727, 281);
			this.m_btnRun.Mode = CYNETIX.TclControlBool.EMode.Pushed;
			this.m_btnRun.Name = "m_btnRun";
			this.m_btnRun.OffDelay = ((uint)(0u));
			this.m_btnRun.Size = new System.Drawing.Size(135, 32);
			this.m_btnRun.TabIndex = 2;
			this.m_btnRun.Text = "Meldungen lesen";
			this.m_btnRun.TextColorOff = System.Drawing.Color.Black;
			this.m_btnRun.TextColorOn = System.Drawing.Color.Black;
			this.m_btnRun.Value = true;
			// 
			// m_txtMsgFromDevice
			// 
			this.m_txtMsgFromDevice.AcceptsReturn = true;
			this.m_txtMsgFromDevice.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.m_txtMsgFromDevice.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.m_txtMsgFromDevice.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_txtMsgFromDevice.Location = new System.Drawing.Point(8, 19);
			this.m_txtMsgFromDevice.MaxLength = 10000;
			this.m_txtMsgFromDevice.Multiline = true;
			this.m_txtMsgFromDevice.Name = "m_txtMsgFromDevice";
			this.m_txtMsgFromDevice.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.m_txtMsgFromDevice.Size = new System.Drawing.Size(853, 255);
			this.m_txtMsgFromDevice.TabIndex = 0;
			this.m_txtMsgFromDevice.TabStop = false;
			this.m_txtMsgFromDevice.Tag = "NoTranslate";
			this.m_txtMsgFromDevice.WordWrap = false;
			// 
			// m_btnClear
			// 
			this.m_btnClear.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.m_btnClear.ForeColor = System.Drawing.Color.Black;
			this.m_btnClear.Location = new System.Drawing.Point(7, 281);
			this.m_btnClear.Name = "m_btnClear";
			this.m_btnClear.Size = new System.Drawing.Size(143, 32);
			this.m_btnClear.TabIndex = 1;
			this.m_btnClear.Text = "Löschen";
			this.m_btnClear.UseVisualStyleBackColor = true;
			this.m_btnClear.Click += new System.EventHandler(this.m_btnClear_Click);
			// 
			// m_btnListCommands
			// 
			this.m_btnListCommands.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.m_btnListCommands.ForeColor = System.Drawing.Color.Black;
			this.m_btnListCommands.Location = new System.Drawing.Point(604, 22);
			this.m_btnListCommands.Name = "m_btnListCommands";
			this.m_btnListCommands.Size = new System.Drawing.Size(257, 22);
			this.m_btnListCommands.TabIndex = 3;
			this.m_btnListCommands.Text = "Verfügbare Kommandos auflisten";
			this.m_btnListCommands.UseVisualStyleBackColor = true;
			this.m_btnListCommands.Click += new System.EventHandler(this.m_btnListCommands_Click);
			// 
			// RxTxMachine
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.m_gbToDevice);
			this.Controls.Add(this.m_gbFromDevice);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "RxTxMachine";
			this.Size = new System.Drawing.Size(879, 404);
			this.Load += new System.EventHandler(this.ControlMessages_Load);
			this.m_gbToDevice.ResumeLayout(false);
			this.m_gbFromDevice.ResumeLayout(false);
			this.m_gbFromDevice.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
