/*
 * Builds a fixed-size About box with six text labels, an image read from the form's embedded
 * resources, and an OK button whose DialogResult closes the dialog when it is shown with
 * ShowDialog.
 */
namespace CYNETIX {
   using System;
   using System.Runtime.InteropServices;
   using System.Drawing;
   using System.Windows.Forms;
   using System.ComponentModel;

   using Microsoft.Win32;

   public class TclDialogAbout : Form
   {
      #region members
      /// <summary>
      /// InitializeComponent never assigns this, so it stays null unless other code sets it;
      /// Dispose checks for that.
      /// </summary>
      private Container components;
      private Button m_btnClose;
      private Label m_lblInfo1;
      private Label m_lblInfo2;
      private Label m_lblInfo3;
      private Label m_lblInfo4;
      private Label m_lblInfo5;
      private PictureBox m_pbTcl;
      private Label m_lblInfo6;
      #endregion

      public TclDialogAbout()
      {
         InitializeComponent();
      }

      protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
         if( disposing ) {
            try {
               if(components != null)
                  components.Dispose();
            } finally {
               // Running in finally means the base Form is still disposed if disposing the
               // components throws.
               base.Dispose(disposing);
            }
         } else
            base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TclDialogAbout));
         m_btnClose = new System.Windows.Forms.Button();
         m_lblInfo6 = new System.Windows.Forms.Label();
         m_lblInfo5 = new System.Windows.Forms.Label();
         m_lblInfo4 = new System.Windows.Forms.Label();
         m_lblInfo2 = new System.Windows.Forms.Label();
         m_lblInfo1 = new System.Windows.Forms.Label();
         m_lblInfo3 = new System.Windows.Forms.Label();
         PictureBox l_pbTcl = m_pbTcl = new System.Windows.Forms.PictureBox();
         ((System.ComponentModel.ISupportInitialize)(l_pbTcl)).BeginInit();
         this.SuspendLayout();
         // 
         // m_btnClose 
         // 
         m_btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
         m_btnClose.Location = new System.Drawing.Point(280, 159);
         m_btnClose.Name = "m_btnClose";
         m_btnClose.Size = new System.Drawing.Size(128, 52);
         m_btnClose.TabIndex = 0;
         m_btnClose.Text = "OK";
         m_btnClose.UseVisualStyleBackColor = true;
         // 
         // m_lblInfo6 
         // 
         m_lblInfo6.Location = new System.Drawing.Point(14, 143);
         m_lblInfo6.Name = "m_lblInfo6";
         m_lblInfo6.Size = new System.Drawing.Size(280, 12);
         m_lblInfo6.TabIndex = 13;
         m_lblInfo6.Text = "www.fabrikam.example";
         // 
         // m_lblInfo5 
         // 
         m_lblInfo5.Location = new System.Drawing.Point(14, 113);
         m_lblInfo5.Name = "m_lblInfo5";
         m_lblInfo5.Size = new System.Drawing.Size(280, 12);
         m_lblInfo5.TabIndex = 12;
         m_lblInfo5.Text = "A-1000 Example City, Austria";
         // 
         // m_lblInfo4 
         // 
         m_lblInfo4.Location = new System.Drawing.Point(14, 95);
         m_lblInfo4.Name = "m_lblInfo4";
         m_lblInfo4.Size = new System.Drawing.Size(280, 12);
         m_lblInfo4.TabIndex = 11;
         m_lblInfo4.Text = "Samplestrasse 1";
         // 
         // m_lblInfo2 
         // 
         m_lblInfo2.Location = new System.Drawing.Point(14, 41);
         m_lblInfo2.Name = "m_lblInfo2";
         m_lblInfo2.Size = new System.Drawing.Size(280, 12);
         m_lblInfo2.TabIndex = 10;
         m_lblInfo2.Text = "Software-ID CYNETIX-39";
         // 
         // m_lblInfo1 
         // 
         m_lblInfo1.Location = new System.Drawing.Point(14, 23);
         m_lblInfo1.Name = "m_lblInfo1";
         m_lblInfo1.Size = new System.Drawing.Size(280, 12);
         m_lblInfo1.TabIndex = 9;
         m_lblInfo1.Text = "Fabrikam Class Library - .NET Version";
         // 
         // m_lblInfo3 
         // 
         m_lblInfo3.Location = new System.Drawing.Point(14, 77);
         m_lblInfo3.Name = "m_lblInfo3";
         m_lblInfo3.Size = new System.Drawing.Size(280, 12);
         m_lblInfo3.TabIndex = 8;
         m_lblInfo3.Text = "©1998-2013 Fabrikam Devices Ltd.";
         // 
         // m_pbTcl 
         // 
         m_pbTcl.Image = ((System.Drawing.Image)(resources.GetObject("m_pbTcl.Image")));
         m_pbTcl.Location = new System.Drawing.Point(280, 21);
         m_pbTcl.Name = "m_pbTcl";
         m_pbTcl.Size = new System.Drawing.Size(128, 130);
         m_pbTcl.TabIndex = 14;
         m_pbTcl.TabStop = false;
         // 
         // TclDialogAbout 
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(422, 222);
         this.Controls.Add(m_pbTcl);
         this.Controls.Add(m_lblInfo6);
         this.Controls.Add(m_lblInfo5);
         this.Controls.Add(m_lblInfo4);
         this.Controls.Add(m_lblInfo2);
         this.Controls.Add(m_lblInfo1);
         this.Controls.Add(m_lblInfo3);
         this.Controls.Add(m_btnClose);
         this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "TclDialogAbout";
         this.Text = "Fabrikam Class Library";
         ((System.ComponentModel.ISupportInitialize)(l_pbTcl)).EndInit();
         this.ResumeLayout(false);
      }
   }
}
