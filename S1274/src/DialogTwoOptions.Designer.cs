namespace S1274
{
  partial class DialogTwoOptions
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Button m_btnOk;
    private System.Windows.Forms.Label m_lblMessage;
    private System.Windows.Forms.PictureBox m_pbQuestion;
    private System.Windows.Forms.Button m_btnCancel;
    private System.Windows.Forms.RadioButton m_rbOption1;
    private System.Windows.Forms.RadioButton m_rbOption2;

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

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogTwoOptions));
      m_btnOk = new System.Windows.Forms.Button();
      m_lblMessage = new System.Windows.Forms.Label();
      m_btnCancel = new System.Windows.Forms.Button();
      m_pbQuestion = new System.Windows.Forms.PictureBox();
      m_rbOption1 = new System.Windows.Forms.RadioButton();
      m_rbOption2 = new System.Windows.Forms.RadioButton();
      ((System.ComponentModel.ISupportInitialize)m_pbQuestion).BeginInit();
      SuspendLayout();
      // 
      // m_btnOk
      // 
      m_btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
      m_btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
      m_btnOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
      m_btnOk.Location = new System.Drawing.Point(221, 149);
      m_btnOk.Name = "m_btnOk";
      m_btnOk.Size = new System.Drawing.Size(116, 33);
      m_btnOk.TabIndex = 0;
      m_btnOk.Text = "OK";
      m_btnOk.Click += new System.EventHandler(m_btnOk_Click);
      // 
      // m_lblMessage
      // 
      m_lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                    | System.Windows.Forms.AnchorStyles.Right)));
      m_lblMessage.BackColor = System.Drawing.Color.Transparent;
      m_lblMessage.ForeColor = System.Drawing.Color.Black;
      m_lblMessage.Location = new System.Drawing.Point(98, 13);
      m_lblMessage.Name = "m_lblMessage";
      m_lblMessage.Size = new System.Drawing.Size(365, 37);
      m_lblMessage.TabIndex = 4;
      m_lblMessage.Text = "Message";
      // 
      // m_btnCancel
      // 
      m_btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
      m_btnCancel.DialogResult = System.Windows.Forms.DialogResult.OK;
      m_btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
      m_btnCancel.Location = new System.Drawing.Point(343, 149);
      m_btnCancel.Name = "m_btnCancel";
      m_btnCancel.Size = new System.Drawing.Size(116, 33);
      m_btnCancel.TabIndex = 1;
      m_btnCancel.Text = "Cancel";
      m_btnCancel.Click += new System.EventHandler(m_btnCancel_Click);
      // 
      // m_pbQuestion
      // 
      m_pbQuestion.BackColor = System.Drawing.Color.Transparent;
      m_pbQuestion.Image = ((System.Drawing.Image)(resources.GetObject("m_pbQuestion.Image")));
      m_pbQuestion.Location = new System.Drawing.Point(7, 11);
      m_pbQuestion.Name = "m_pbQuestion";
      m_pbQuestion.Size = new System.Drawing.Size(85, 78);
      m_pbQuestion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      m_pbQuestion.TabIndex = 3;
      m_pbQuestion.TabStop = false;
      // 
      // m_rbOption1
      // 
      m_rbOption1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                    | System.Windows.Forms.AnchorStyles.Right)));
      m_rbOption1.BackColor = System.Drawing.Color.Transparent;
      m_rbOption1.ForeColor = System.Drawing.Color.Black;
      m_rbOption1.Location = new System.Drawing.Point(108, 51);
      m_rbOption1.Name = "m_rbOption1";
      m_rbOption1.Size = new System.Drawing.Size(353, 27);
      m_rbOption1.TabIndex = 2;
      m_rbOption1.TabStop = true;
      m_rbOption1.Text = "Option1";
      m_rbOption1.UseVisualStyleBackColor = false;
      // 
      // m_rbOption2
      // 
      m_rbOption2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                    | System.Windows.Forms.AnchorStyles.Right)));
      m_rbOption2.BackColor = System.Drawing.Color.Transparent;
      m_rbOption2.ForeColor = System.Drawing.Color.Black;
      m_rbOption2.Location = new System.Drawing.Point(108, 82);
      m_rbOption2.Name = "m_rbOption2";
      m_rbOption2.Size = new System.Drawing.Size(353, 27);
      m_rbOption2.TabIndex = 3;
      m_rbOption2.TabStop = true;
      m_rbOption2.Text = "Option2";
      m_rbOption2.UseVisualStyleBackColor = false;
      // 
      // DialogTwoOptions
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      CancelButton = m_btnCancel;
      ClientSize = new System.Drawing.Size(468, 195);
      ControlBox = false;
      Controls.Add(m_rbOption2);
      Controls.Add(m_rbOption1);
      Controls.Add(m_btnCancel);
      Controls.Add(m_pbQuestion);
      Controls.Add(m_lblMessage);
      Controls.Add(m_btnOk);
      Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "DialogTwoOptions";
      ShowIcon = false;
      StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      Load += new System.EventHandler(DialogTwoOptions_Load);
      ((System.ComponentModel.ISupportInitialize)m_pbQuestion).EndInit();
      ResumeLayout(false);
    }
  }
}
