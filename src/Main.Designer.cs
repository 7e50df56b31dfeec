namespace XPathChecking
{
    partial class Main
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCheckingUrl = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCheckingXPath = new System.Windows.Forms.TextBox();
            this.rtbResult = new System.Windows.Forms.RichTextBox();
            this.btnChecking = new System.Windows.Forms.Button();
            this.txtCheckingUrl = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblCheckingUrl
            // 
            this.lblCheckingUrl.AutoSize = true;
            this.lblCheckingUrl.Location = new System.Drawing.Point(43, 32);
            this.lblCheckingUrl.Name = "lblCheckingUrl";
            this.lblCheckingUrl.Size = new System.Drawing.Size(65, 12);
            this.lblCheckingUrl.TabIndex = 1;
            this.lblCheckingUrl.Text = "验证网址：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(43, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "验证XPath：";
            // 
            // txtCheckingXPath
            // 
            this.txtCheckingXPath.Location = new System.Drawing.Point(114, 73);
            this.txtCheckingXPath.Name = "txtCheckingXPath";
            this.txtCheckingXPath.Size = new System.Drawing.Size(483, 21);
            this.txtCheckingXPath.TabIndex = 3;
            // 
            // rtbResult
            // 
            this.rtbResult.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rtbResult.Location = new System.Drawing.Point(0, 144);
            this.rtbResult.Name = "rtbResult";
            this.rtbResult.Size = new System.Drawing.Size(656, 363);
            this.rtbResult.TabIndex = 4;
            this.rtbResult.Text = "";
            // 
            // btnChecking
            // 
            this.btnChecking.Location = new System.Drawing.Point(264, 103);
            this.btnChecking.Name = "btnChecking";
            this.btnChecking.Size = new System.Drawing.Size(101, 32);
            this.btnChecking.TabIndex = 5;
            this.btnChecking.Text = "验证";
            this.btnChecking.UseVisualStyleBackColor = true;
            this.btnChecking.Click += new System.EventHandler(this.btnChecking_Click);
            // 
            // txtCheckingUrl
            // 
            this.txtCheckingUrl.Location = new System.Drawing.Point(114, 30);
            this.txtCheckingUrl.Name = "txtCheckingUrl";
            this.txtCheckingUrl.Size = new System.Drawing.Size(483, 21);
            this.txtCheckingUrl.TabIndex = 6;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(656, 507);
            this.Controls.Add(this.txtCheckingUrl);
            this.Controls.Add(this.btnChecking);
            this.Controls.Add(this.rtbResult);
            this.Controls.Add(this.txtCheckingXPath);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblCheckingUrl);
            this.Name = "Main";
            this.Text = "XPath Checking";
            this.Load += new System.EventHandler(this.Main_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCheckingUrl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCheckingXPath;
        private System.Windows.Forms.RichTextBox rtbResult;
        private System.Windows.Forms.Button btnChecking;
        private System.Windows.Forms.TextBox txtCheckingUrl;
    }
}
