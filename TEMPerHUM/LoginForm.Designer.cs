namespace TEMPerHUM
{
    partial class LoginForm
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtLoginID = new System.Windows.Forms.TextBox();
            this.txtLoginPwd = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.ckbAutologin = new System.Windows.Forms.CheckBox();
            this.ckbsavepwd = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lblLoginPwdMsg = new System.Windows.Forms.Label();
            this.lblLoginIDMsg = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txtLoginID
            // 
            resources.ApplyResources(this.txtLoginID, "txtLoginID");
            this.txtLoginID.Name = "txtLoginID";
            this.txtLoginID.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // txtLoginPwd
            // 
            resources.ApplyResources(this.txtLoginPwd, "txtLoginPwd");
            this.txtLoginPwd.Name = "txtLoginPwd";
            this.txtLoginPwd.Leave += new System.EventHandler(this.txtLoginPwd_Leave);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.linkLabel2);
            this.panel1.Controls.Add(this.ckbAutologin);
            this.panel1.Controls.Add(this.ckbsavepwd);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Controls.Add(this.lblLoginPwdMsg);
            this.panel1.Controls.Add(this.lblLoginIDMsg);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtLoginPwd);
            this.panel1.Controls.Add(this.txtLoginID);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Name = "panel1";
            // 
            // linkLabel2
            // 
            resources.ApplyResources(this.linkLabel2, "linkLabel2");
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Click += new System.EventHandler(this.linkLabel2_Click);
            // 
            // ckbAutologin
            // 
            resources.ApplyResources(this.ckbAutologin, "ckbAutologin");
            this.ckbAutologin.Name = "ckbAutologin";
            this.ckbAutologin.UseVisualStyleBackColor = true;
            this.ckbAutologin.CheckedChanged += new System.EventHandler(this.ckbAutologin_CheckedChanged);
            // 
            // ckbsavepwd
            // 
            resources.ApplyResources(this.ckbsavepwd, "ckbsavepwd");
            this.ckbsavepwd.Name = "ckbsavepwd";
            this.ckbsavepwd.UseVisualStyleBackColor = true;
            this.ckbsavepwd.CheckedChanged += new System.EventHandler(this.ckbsavepwd_CheckedChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // linkLabel1
            // 
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Click += new System.EventHandler(this.linkLabel1_Click);
            // 
            // lblLoginPwdMsg
            // 
            resources.ApplyResources(this.lblLoginPwdMsg, "lblLoginPwdMsg");
            this.lblLoginPwdMsg.Name = "lblLoginPwdMsg";
            // 
            // lblLoginIDMsg
            // 
            resources.ApplyResources(this.lblLoginIDMsg, "lblLoginIDMsg");
            this.lblLoginIDMsg.Name = "lblLoginIDMsg";
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.button3);
            this.panel2.Controls.Add(this.progressBar1);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Name = "panel2";
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.MarqueeAnimationSpeed = 50;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // LoginForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "LoginForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LoginForm_FormClosing);
            this.Load += new System.EventHandler(this.LoginForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtLoginID;
        private System.Windows.Forms.TextBox txtLoginPwd;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblLoginPwdMsg;
        private System.Windows.Forms.Label lblLoginIDMsg;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox ckbAutologin;
        private System.Windows.Forms.CheckBox ckbsavepwd;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.LinkLabel linkLabel2;
    }
}
