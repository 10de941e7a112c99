namespace GadgetInstaller
{
    partial class formMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formMain));
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelInstall = new System.Windows.Forms.Label();
            this.buttonInstall = new System.Windows.Forms.Button();
            this.buttonDontInstall = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelGadgetName = new System.Windows.Forms.Label();
            this.labelPublisherInfo = new System.Windows.Forms.Label();
            this.checkBoxInstallAllUsers = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // labelInstall
            // 
            resources.ApplyResources(this.labelInstall, "labelInstall");
            this.labelInstall.Name = "labelInstall";
            // 
            // buttonInstall
            // 
            resources.ApplyResources(this.buttonInstall, "buttonInstall");
            this.buttonInstall.Name = "buttonInstall";
            this.buttonInstall.UseVisualStyleBackColor = true;
            this.buttonInstall.Click += new System.EventHandler(this.buttonInstall_Click);
            // 
            // buttonDontInstall
            // 
            resources.ApplyResources(this.buttonDontInstall, "buttonDontInstall");
            this.buttonDontInstall.Name = "buttonDontInstall";
            this.buttonDontInstall.UseVisualStyleBackColor = true;
            this.buttonDontInstall.Click += new System.EventHandler(this.buttonDontInstall_Click);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // labelGadgetName
            // 
            resources.ApplyResources(this.labelGadgetName, "labelGadgetName");
            this.labelGadgetName.Name = "labelGadgetName";
            // 
            // labelPublisherInfo
            // 
            resources.ApplyResources(this.labelPublisherInfo, "labelPublisherInfo");
            this.labelPublisherInfo.Name = "labelPublisherInfo";
            // 
            // checkBoxInstallAllUsers
            // 
            resources.ApplyResources(this.checkBoxInstallAllUsers, "checkBoxInstallAllUsers");
            this.checkBoxInstallAllUsers.Name = "checkBoxInstallAllUsers";
            this.checkBoxInstallAllUsers.UseVisualStyleBackColor = true;
            // 
            // formMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxInstallAllUsers);
            this.Controls.Add(this.labelPublisherInfo);
            this.Controls.Add(this.labelGadgetName);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelInstall);
            this.Controls.Add(this.buttonInstall);
            this.Controls.Add(this.buttonDontInstall);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formMain";
            this.Load += new System.EventHandler(this.formMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelInstall;
        private System.Windows.Forms.Button buttonInstall;
        private System.Windows.Forms.Button buttonDontInstall;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labelGadgetName;
        private System.Windows.Forms.Label labelPublisherInfo;
        private System.Windows.Forms.CheckBox checkBoxInstallAllUsers;
    }
}
