/*
 * Shows three groups, each a text box and a "Log" button, and turns each click into one
 * Logger.LogMsg call. Each button fixes its own group mode and level: group one writes INFO, group
 * two WARN and group three FATAL. Before every write, LogMsg maps the mode to a file name, stores
 * that name in the log4net global context and reloads the configuration, so each click sets its
 * file name just before its message is written.
 */
#region Using Directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace MultiplLogFiles
{
    public class frmMain : System.Windows.Forms.Form
    {
        #region Private Variables
        /// <summary>
        /// Static, so every instance of this form shares one Logger; each constructor replaces it,
        /// which loses nothing since Logger holds no fields.
        /// </summary>
        static Logger objLogger;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtGroupOne;
        private System.Windows.Forms.Button btnGroupOne;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtGroupTwo;
        private System.Windows.Forms.Button btnGroupTwo;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtGroupThree;
        private System.Windows.Forms.Button btnGroupThree;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Constructor
        public frmMain()
        {
            InitializeComponent();
            objLogger = new Logger();
        }
        #endregion

        #region Events
        private void btnGroupOne_Click(object sender, System.EventArgs e)
        {
            // IsNullOrEmpty treats only an empty box as blank; a box holding just spaces is logged
            // as those spaces.
            string strMsg = String.IsNullOrEmpty(txtGroupOne.Text) ? "Group one message" : txtGroupOne.Text;
            // LogMsg's switch turns GROUP_1 into the file name GroupOne.log.
            objLogger.LogMsg(LogModes.GROUP_1, LogLevel.INFO, strMsg);
        }
        private void btnGroupTwo_Click(object sender, System.EventArgs e)
        {
            string strMsg = String.IsNullOrEmpty(txtGroupTwo.Text) ? "Group two message" : txtGroupTwo.Text;
            objLogger.LogMsg(LogModes.GROUP_2, LogLevel.WARN, strMsg);
        }
        private void btnGroupThree_Click(object sender, System.EventArgs e)
        {
            string strMsg = String.IsNullOrEmpty(txtGroupThree.Text) ? "Group three message" : txtGroupThree.Text;
            objLogger.LogMsg(LogModes.GROUP_3, LogLevel.FATAL, strMsg);
        }
        #endregion

        #region Clean up
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Components are freed only when disposing is true, as on an explicit Dispose call.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnGroupOne = new System.Windows.Forms.Button();
            this.btnGroupTwo = new System.Windows.Forms.Button();
            this.btnGroupThree = new System.Windows.Forms.Button();
            this.txtGroupOne = new System.Windows.Forms.TextBox();
            this.txtGroupTwo = new System.Windows.Forms.TextBox();
            this.txtGroupThree = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(316, 36);
            this.label1.TabIndex = 0;
            this.label1.Text = "This sample application demonstrate how to work with multiple log files using log" +
                "4net in a single application.";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtGroupOne);
            this.groupBox1.Controls.Add(this.btnGroupOne);
            this.groupBox1.Location = new System.Drawing.Point(12, 47);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(316, 74);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Group 1";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtGroupTwo);
            this.groupBox2.Controls.Add(this.btnGroupTwo);
            this.groupBox2.Location = new System.Drawing.Point(12, 127);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(316, 74);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Group 2";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtGroupThree);
            this.groupBox3.Controls.Add(this.btnGroupThree);
            this.groupBox3.Location = new System.Drawing.Point(12, 207);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(316, 74);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Group 3";
            // 
            // btnGroupOne
            // 
            this.btnGroupOne.Location = new System.Drawing.Point(14, 21);
            this.btnGroupOne.Name = "btnGroupOne";
            this.btnGroupOne.Size = new System.Drawing.Size(75, 37);
            this.btnGroupOne.TabIndex = 0;
            this.btnGroupOne.Text = "Log";
            this.btnGroupOne.UseVisualStyleBackColor = true;
            this.btnGroupOne.Click += new System.EventHandler(this.btnGroupOne_Click);
            // 
            // btnGroupTwo
            // 
            this.btnGroupTwo.Location = new System.Drawing.Point(14, 24);
            this.btnGroupTwo.Name = "btnGroupTwo";
            this.btnGroupTwo.Size = new System.Drawing.Size(75, 37);
            this.btnGroupTwo.TabIndex = 0;
            this.btnGroupTwo.Text = "Log";
            this.btnGroupTwo.UseVisualStyleBackColor = true;
            this.btnGroupTwo.Click += new System.EventHandler(this.btnGroupTwo_Click);
            // 
            // btnGroupThree
            // 
            this.btnGroupThree.Location = new System.Drawing.Point(14, 23);
            this.btnGroupThree.Name = "btnGroupThree";
            this.btnGroupThree.Size = new System.Drawing.Size(75, 37);
            this.btnGroupThree.TabIndex = 0;
            this.btnGroupThree.Text = "Log";
            this.btnGroupThree.UseVisualStyleBackColor = true;
            this.btnGroupThree.Click += new System.EventHandler(this.btnGroupThree_Click);
            // 
            // txtGroupOne
            // 
            this.txtGroupOne.Location = new System.Drawing.Point(100, 21);
            this.txtGroupOne.Multiline = true;
            this.txtGroupOne.Name = "txtGroupOne";
            this.txtGroupOne.Size = new System.Drawing.Size(202, 37);
            this.txtGroupOne.TabIndex = 1;
            this.txtGroupOne.Text = "Click \"Log\" button next to this text box will create a log file and log this mess" +
                "age.";
            // 
            // txtGroupTwo
            // 
            this.txtGroupTwo.Location = new System.Drawing.Point(100, 24);
            this.txtGroupTwo.Multiline = true;
            this.txtGroupTwo.Name = "txtGroupTwo";
            this.txtGroupTwo.Size = new System.Drawing.Size(202, 37);
            this.txtGroupTwo.TabIndex = 1;
            this.txtGroupTwo.Text = "If you leave anyone of the textbox blank, default message will log.";
            // 
            // txtGroupThree
            // 
            this.txtGroupThree.Location = new System.Drawing.Point(100, 23);
            this.txtGroupThree.Multiline = true;
            this.txtGroupThree.Name = "txtGroupThree";
            this.txtGroupThree.Size = new System.Drawing.Size(202, 37);
            this.txtGroupThree.TabIndex = 1;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(339, 291);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.Text = "Multiple Log Files with log4net";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
