using System.ComponentModel;
using System.Windows.Forms;

namespace SolteDorRemoteControl
{
    public partial class App : Form
    {
        private IContainer components;
        private Label m_lblStatus;
        private Timer m_timerRun;
        private TextBox m_txtResult;
        private TextBox m_txtArguments;
        private Button m_btnExecute;
        private GroupBox m_gbExectue;
        private Label m_lblArguments;
        private GroupBox m_gbResult;
        private Label m_lblComand;
        private Button m_btnClearArguments;
        private Button m_btnClearResult;
        private GroupBox m_gbStatus;
        private ComboBox m_cbCommand;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_lblStatus = new System.Windows.Forms.Label();
            this.m_timerRun = new System.Windows.Forms.Timer(this.components);
            this.m_txtResult = new System.Windows.Forms.TextBox();
            this.m_txtArguments = new System.Windows.Forms.TextBox();
            this.m_btnExecute = new System.Windows.Forms.Button();
            this.m_gbExectue = new System.Windows.Forms.GroupBox();
            this.m_cbCommand = new System.Windows.Forms.ComboBox();
            this.m_btnClearArguments = new System.Windows.Forms.Button();
            this.m_lblComand = new System.Windows.Forms.Label();
            this.m_lblArguments = new System.Windows.Forms.Label();
            this.m_gbResult = new System.Windows.Forms.GroupBox();
            this.m_btnClearResult = new System.Windows.Forms.Button();
            this.m_gbStatus = new System.Windows.Forms.GroupBox();
            this.m_gbExectue.SuspendLayout();
            this.m_gbResult.SuspendLayout();
            this.m_gbStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_lblStatus
            // 
            this.m_lblStatus.AutoSize = true;
            this.m_lblStatus.Location = new System.Drawing.Point(12, 27);
            this.m_lblStatus.Name = "m_lblStatus";
            this.m_lblStatus.Size = new System.Drawing.Size(79, 13);
            this.m_lblStatus.TabIndex = 0;
            this.m_lblStatus.Text = "Not Connected";
            // 
            // m_timerRun
            // 
            this.m_timerRun.Enabled = true;
            this.m_timerRun.Tick += new System.EventHandler(this.m_timerRun_Tick);
            // 
            // m_txtResult
            // 
            this.m_txtResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txtResult.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_txtResult.Location = new System.Drawing.Point(11, 93);
            this.m_txtResult.MaxLength = 10000;
            this.m_txtResult.Multiline = true;
            this.m_txtResult.Name = "m_txtResult";
            this.m_txtResult.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.m_txtResult.Size = new System.Drawing.Size(391, 274);
            this.m_txtResult.TabIndex = 0;
            this.m_txtResult.TabStop = false;
            // 
            // m_txtArguments
            // 
            this.m_txtArguments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txtArguments.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_txtArguments.Location = new System.Drawing.Point(8, 93);
            this.m_txtArguments.MaxLength = 10000;
            this.m_txtArguments.Multiline = true;
            this.m_txtArguments.Name = "m_txtArguments";
            this.m_txtArguments.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.m_txtArguments.Size = new System.Drawing.Size(390, 274);
            this.m_txtArguments.TabIndex = 3;
            // 
            // m_btnExecute
            // 
            this.m_btnExecute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnExecute.Location = new System.Drawing.Point(295, 44);
            this.m_btnExecute.Name = "m_btnExecute";
            this.m_btnExecute.Size = new System.Drawing.Size(104, 23);
            this.m_btnExecute.TabIndex = 5;
            this.m_btnExecute.Text = "Execute";
            this.m_btnExecute.UseVisualStyleBackColor = true;
            this.m_btnExecute.Click += new System.EventHandler(this.m_btnExecute_Click);
            // 
            // m_gbExectue
            // 
            this.m_gbExectue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.m_gbExectue.Controls.Add(this.m_cbCommand);
            this.m_gbExectue.Controls.Add(this.m_btnClearArguments);
            this.m_gbExectue.Controls.Add(this.m_lblComand);
            this.m_gbExectue.Controls.Add(this.m_lblArguments);
            this.m_gbExectue.Controls.Add(this.m_btnExecute);
            this.m_gbExectue.Controls.Add(this.m_txtArguments);
            this.m_gbExectue.Enabled = false;
            this.m_gbExectue.Location = new System.Drawing.Point(9, 7);
            this.m_gbExectue.Name = "m_gbExectue";
            this.m_gbExectue.Size = new System.Drawing.Size(408, 405);
            this.m_gbExectue.TabIndex = 0;
            this.m_gbExectue.TabStop = false;
            this.m_gbExectue.Text = "Execute";
            // 
            // m_cbCommand
            // 
            this.m_cbCommand.FormattingEnabled = true;
            this.m_cbCommand.Items.AddRange(new object[] {
            "Echo",
            "GetCfgPar",
            "GetAvailableMachines",
            "GetMachine",
            "GetSoftwareId",
            "IsMachineConnected",
            "SetMachine"
            });
            this.m_cbCommand.Location = new System.Drawing.Point(10, 45);
            this.m_cbCommand.Name = "m_cbCommand";
            this.m_cbCommand.Size = new System.Drawing.Size(280, 21);
            this.m_cbCommand.TabIndex = 1;
            // 
            // m_btnClearArguments
            // 
            this.m_btnClearArguments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_btnClearArguments.Location = new System.Drawing.Point(9, 376);
            this.m_btnClearArguments.Name = "m_btnClearArguments";
            this.m_btnClearArguments.Size = new System.Drawing.Size(104, 23);
            this.m_btnClearArguments.TabIndex = 4;
            this.m_btnClearArguments.Text = "Clear";
            this.m_btnClearArguments.UseVisualStyleBackColor = true;
            this.m_btnClearArguments.Click += new System.EventHandler(this.m_btnClearArguments_Click);
            // 
            // m_lblComand
            // 
            this.m_lblComand.AutoSize = true;
            this.m_lblComand.Location = new System.Drawing.Point(7, 25);
            this.m_lblComand.Name = "m_lblComand";
            this.m_lblComand.Size = new System.Drawing.Size(54, 13);
            this.m_lblComand.TabIndex = 0;
            this.m_lblComand.Text = "Command";
            // 
            // m_lblArguments
            // 
            this.m_lblArguments.AutoSize = true;
            this.m_lblArguments.Location = new System.Drawing.Point(8, 73);
            this.m_lblArguments.Name = "m_lblArguments";
            this.m_lblArguments.Size = new System.Drawing.Size(67, 13);
            this.m_lblArguments.TabIndex = 2;
            this.m_lblArguments.Text = "Argument(s)";
            // 
            // m_gbResult
            // 
            this.m_gbResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_gbResult.Controls.Add(this.m_btnClearResult);
            this.m_gbResult.Controls.Add(this.m_txtResult);
            this.m_gbResult.Enabled = false;
            this.m_gbResult.Location = new System.Drawing.Point(427, 7);
            this.m_gbResult.Name = "m_gbResult";
            this.m_gbResult.Size = new System.Drawing.Size(412, 405);
            this.m_gbResult.TabIndex = 1;
            this.m_gbResult.TabStop = false;
            this.m_gbResult.Text = "Results";
            // 
            // m_btnClearResult
            // 
            this.m_btnClearResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_btnClearResult.Location = new System.Drawing.Point(12, 376);
            this.m_btnClearResult.Name = "m_btnClearResult";
            this.m_btnClearResult.Size = new System.Drawing.Size(104, 23);
            this.m_btnClearResult.TabIndex = 0;
            this.m_btnClearResult.Text = "Clear";
            this.m_btnClearResult.UseVisualStyleBackColor = true;
            this.m_btnClearResult.Click += new System.EventHandler(this.m_btnClearResult_Click);
            // 
            // m_gbStatus
            // 
            this.m_gbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_gbStatus.Controls.Add(this.m_lblStatus);
            this.m_gbStatus.Location = new System.Drawing.Point(9, 415);
            this.m_gbStatus.Name = "m_gbStatus";
            this.m_gbStatus.Size = new System.Drawing.Size(834, 56);
            this.m_gbStatus.TabIndex = 2;
            this.m_gbStatus.TabStop = false;
            this.m_gbStatus.Text = "Status";
            // 
            // App
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(849, 479);
            this.Controls.Add(this.m_gbStatus);
            this.Controls.Add(this.m_gbResult);
            this.Controls.Add(this.m_gbExectue);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "App";
            this.Text = "SolteDor Remote Control";
            this.TopMost = true;
            this.m_gbExectue.ResumeLayout(false);
            this.m_gbExectue.PerformLayout();
            this.m_gbResult.ResumeLayout(false);
            this.m_gbResult.PerformLayout();
            this.m_gbStatus.ResumeLayout(false);
            this.m_gbStatus.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
