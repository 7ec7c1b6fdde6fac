/*
 * A user control that lists NC file parse errors in a five-column list view and hides itself once
 * the operator acknowledges them. Add turns each result's error code into a text from App.Str,
 * falling back to the enum name for codes without a case. It then shows the control and appends
 * one row. Clear empties the list but leaves visibility alone, while the OK button both empties
 * the list and hides the control. The cell order built in Add has to follow the column order that
 * InitializeComponent gives the list view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using CYNETIX;

namespace S1274
{
	public class NcMessage : UserControl
	{
		private System.Windows.Forms.Button m_btnOk;
		private System.Windows.Forms.ListView m_lvMsg;
		private System.Windows.Forms.ColumnHeader m_colErr;
		private System.Windows.Forms.ColumnHeader m_colLine;
		private System.Windows.Forms.ColumnHeader m_colCommand;
		private System.Windows.Forms.ColumnHeader m_colFile;
		private System.Windows.Forms.ColumnHeader m_colMsg;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public NcMessage()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Only removes the rows, so a visible panel stays visible and empty.
		/// </summary>
		public void Clear()
		{
			m_lvMsg.Items.Clear();
		}
		/// <summary>
		/// Sets Visible on every call, so a panel the operator dismissed with OK reappears as soon
		/// as a new result arrives.
		/// </summary>
		public void Add(TclNcFileParseResult r)
		{
			this.Visible = true;
			string strMsg = "";
			switch(r.Error)
			{
				case TclNcFileParseResult.EError.e01_FileExist:
					strMsg = App.Str.MsgErrFileExist.Text;
					break;
				case TclNcFileParseResult.EError.e02_FileOpen:
					strMsg = App.Str.MsgErrFileOpen.Text;
					break;
				case TclNcFileParseResult.EError.e03_FileCreate:
					strMsg = App.Str.MsgErrFileCreate.Text;
					break;
				case TclNcFileParseResult.EError.e04_MissingDecimalSign:
					strMsg = App.Str.NcSyntaxDecimalSign.Text;
					break;
				case TclNcFileParseResult.EError.e05_NegativeValue:
					strMsg = App.Str.NcSyntaxValueNegative.Text;
					break;
				case TclNcFileParseResult.EError.e06_NumberFormatError:
					strMsg = App.Str.NcSyntaxNumberFormat.Text;
					break;
				case TclNcFileParseResult.EError.e07_ValueMissing:
					strMsg = App.Str.NcSyntaxValueMissing.Text;
					break;
				case TclNcFileParseResult.EError.e08_MultipleCoords:
					strMsg = App.Str.NcSyntaxMultiArgs.Text;
					break;
				case TclNcFileParseResult.EError.e09_UnsupportedT:
					strMsg = App.Str.NcUnsupportedT.Text;
					break;
				case TclNcFileParseResult.EError.e10_UnsupportedG:
					strMsg = App.Str.NcUnsupportedG.Text;
					break;
				case TclNcFileParseResult.EError.e12_UnsupportedM:
					strMsg = App.Str.NcUnsupportedM.Text;
					break;
				case TclNcFileParseResult.EError.e13_OffLimits:
					strMsg = App.Str.NcMoveOffLimits.Text;
					break;
				case TclNcFileParseResult.EError.e14_OffLimitsP:
					strMsg = App.Str.NcMoveOffLimitsPosTrf.Text;
					break;
				case TclNcFileParseResult.EError.e15_UnsupportedKHL:
					strMsg = App.Str.NcKhlNotSupported.Text;
					break;
				// Codes with no case here show their raw enum name instead of a text.
				default:
					strMsg = r.Error.ToString();
					break;
			}
			string strLine = r.LineNbr.ToString();
			// A line number of 0 gives an empty cell rather than "0".
			if(r.LineNbr == 0)
				strLine = "";
			// The cells must stay in the column order added in InitializeComponent (error,
			// message, file, line, command). The file cell holds the bare name, e.g.
			// "C:\jobs\part.nc" becomes "part".
			ListViewItem lvi = new ListViewItem(new String[]{strMsg, 
																												r.Message, 
																												Path.GetFileNameWithoutExtension(r.FileName), 
																												strLine, 
																												r.NcJob.strCode});
			m_lvMsg.Items.Add(lvi);
		}
		/// <summary>
		/// Clears and hides together; the next Add makes the control visible again.
		/// </summary>
		private void m_btnOk_Click(object sender, System.EventArgs e)
		{
			m_lvMsg.Items.Clear();
			this.Visible = false;
		}
		#region Component Designer generated code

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
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.m_btnOk = new System.Windows.Forms.Button();
			this.m_lvMsg = new System.Windows.Forms.ListView();
			this.m_colErr = new System.Windows.Forms.ColumnHeader();
			this.m_colFile = new System.Windows.Forms.ColumnHeader();
			this.m_colLine = new System.Windows.Forms.ColumnHeader();
			this.m_colCommand = new System.Windows.Forms.ColumnHeader();
			this.m_colMsg = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// m_btnOk
			// 
			this.m_btnOk.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.m_btnOk.Location = new System.Drawing.Point(832, 171);
			this.m_btnOk.Name = "m_btnOk";
			this.m_btnOk.Size = new System.Drawing.Size(75, 34);
			this.m_btnOk.TabIndex = 16;
			this.m_btnOk.Text = "OK";
			this.m_btnOk.UseVisualStyleBackColor = true;
			this.m_btnOk.Click += new System.EventHandler(this.m_btnOk_Click);
			// 
			// m_lvMsg
			// 
			this.m_lvMsg.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right);
			this.m_lvMsg.BackColor = System.Drawing.SystemColors.Window;
			this.m_lvMsg.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.m_colErr,
            this.m_colMsg,
            this.m_colFile,
            this.m_colLine,
            this.m_colCommand});
			this.m_lvMsg.ForeColor = System.Drawing.SystemColors.WindowText;
			this.m_lvMsg.FullRowSelect = true;
			this.m_lvMsg.GridLines = true;
			this.m_lvMsg.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.m_lvMsg.Location = new System.Drawing.Point(5, 5);
			this.m_lvMsg.MultiSelect = false;
			this.m_lvMsg.Name = "m_lvMsg";
			this.m_lvMsg.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.m_lvMsg.Size = new System.Drawing.Size(900, 160);
			this.m_lvMsg.TabIndex = 17;
			this.m_lvMsg.UseCompatibleStateImageBehavior = false;
			this.m_lvMsg.View = System.Windows.Forms.View.Details;
			// 
			// m_colErr
			// 
			this.m_colErr.Text = "Fehler";
			this.m_colErr.Width = 342;
			// 
			// m_colFile
			// 
			this.m_colFile.Text = "Datei";
			this.m_colFile.Width = 147;
			// 
			// m_colLine
			// 
			this.m_colLine.Text = "Zeile";
			this.m_colLine.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.m_colLine.Width = 58;
			// 
			// m_colCommand
			// 
			this.m_colCommand.Text = "Kommando";
			this.m_colCommand.Width = 235;
			// 
			// m_colMsg
			// 
			this.m_colMsg.Text = "Meldung";
			this.m_colMsg.Width = 82;
			// 
			// NcMessage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Red;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.m_lvMsg);
			this.Controls.Add(this.m_btnOk);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "NcMessage";
			this.Size = new System.Drawing.Size(912, 211);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
