namespace Brivero.Planner.GUI.Dialogs
{
    partial class SplashScreen
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashScreen));
            this.peditLogo = new DevExpress.XtraEditors.PictureEdit();
            this.labelVersion = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lblLogin = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtUser = new DevExpress.XtraEditors.TextEdit();
            this.BtnLogin = new DevExpress.XtraEditors.SimpleButton();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.lblUsername = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.layoutLogin = new System.Windows.Forms.Panel();
            this.labelStatus = new System.Windows.Forms.Label();
            this.lblBriveroCopyright = new System.Windows.Forms.Label();
            this.picGerman = new System.Windows.Forms.PictureBox();
            this.picDanish = new System.Windows.Forms.PictureBox();
            this.radioLanguage = new DevExpress.XtraEditors.RadioGroup();
            this.labelDPIwarning = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.peditLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).BeginInit();
            this.layoutLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGerman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDanish)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioLanguage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // peditLogo
            // 
            this.peditLogo.EditValue = resources.GetObject("peditLogo.EditValue");
            this.peditLogo.Location = new System.Drawing.Point(-3, 1);
            this.peditLogo.Margin = new System.Windows.Forms.Padding(4);
            this.peditLogo.Name = "peditLogo";
            this.peditLogo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peditLogo.Properties.Appearance.Options.UseBackColor = true;
            this.peditLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peditLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.peditLogo.Size = new System.Drawing.Size(84, 79);
            this.peditLogo.TabIndex = 0;
            // 
            // labelVersion
            // 
            this.labelVersion.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelVersion.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelVersion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelVersion.Location = new System.Drawing.Point(582, 270);
            this.labelVersion.Margin = new System.Windows.Forms.Padding(4);
            this.labelVersion.MinimumSize = new System.Drawing.Size(300, 0);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.labelVersion.Size = new System.Drawing.Size(300, 24);
            this.labelVersion.TabIndex = 2;
            this.labelVersion.Text = "Version 1.4.1.10000";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl3.Location = new System.Drawing.Point(716, 418);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(214, 24);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "© BRIVERO Energy 2012";
            // 
            // BtnCancel
            // 
            this.BtnCancel.Location = new System.Drawing.Point(394, 183);
            this.BtnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(150, 32);
            this.BtnCancel.TabIndex = 8;
            this.BtnCancel.Text = "Annuller";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // lblLogin
            // 
            this.lblLogin.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblLogin.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblLogin.Location = new System.Drawing.Point(412, 75);
            this.lblLogin.Margin = new System.Windows.Forms.Padding(4);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new System.Drawing.Size(48, 21);
            this.lblLogin.TabIndex = 6;
            this.lblLogin.Text = "Login";
            // 
            // txtPassword
            // 
            this.txtPassword.EditValue = "";
            this.txtPassword.Location = new System.Drawing.Point(260, 140);
            this.txtPassword.Margin = new System.Windows.Forms.Padding(4);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.UseSystemPasswordChar = true;
            this.txtPassword.Size = new System.Drawing.Size(472, 26);
            this.txtPassword.TabIndex = 5;
            // 
            // txtUser
            // 
            this.txtUser.EditValue = "";
            this.txtUser.Location = new System.Drawing.Point(260, 102);
            this.txtUser.Margin = new System.Windows.Forms.Padding(4);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(472, 26);
            this.txtUser.TabIndex = 4;
            // 
            // BtnLogin
            // 
            this.BtnLogin.Location = new System.Drawing.Point(264, 183);
            this.BtnLogin.Margin = new System.Windows.Forms.Padding(4);
            this.BtnLogin.Name = "BtnLogin";
            this.BtnLogin.Size = new System.Drawing.Size(122, 32);
            this.BtnLogin.TabIndex = 7;
            this.BtnLogin.Text = "Log ind";
            this.BtnLogin.Click += new System.EventHandler(this.BtnLogin_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(135, 18);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(275, 48);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "BRIVERO Planner";
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Office 2010 Blue";
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.BackColor = System.Drawing.Color.Transparent;
            this.lblUsername.ForeColor = System.Drawing.Color.White;
            this.lblUsername.Location = new System.Drawing.Point(130, 107);
            this.lblUsername.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(96, 19);
            this.lblUsername.TabIndex = 11;
            this.lblUsername.Text = "Brugernavn:";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.BackColor = System.Drawing.Color.Transparent;
            this.lblPassword.ForeColor = System.Drawing.Color.White;
            this.lblPassword.Location = new System.Drawing.Point(130, 145);
            this.lblPassword.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(111, 19);
            this.lblPassword.TabIndex = 12;
            this.lblPassword.Text = "Adgangskode:";
            // 
            // layoutLogin
            // 
            this.layoutLogin.BackColor = System.Drawing.Color.Transparent;
            this.layoutLogin.Controls.Add(this.labelStatus);
            this.layoutLogin.Controls.Add(this.lblBriveroCopyright);
            this.layoutLogin.Controls.Add(this.txtPassword);
            this.layoutLogin.Controls.Add(this.BtnCancel);
            this.layoutLogin.Controls.Add(this.lblLogin);
            this.layoutLogin.Controls.Add(this.lblUsername);
            this.layoutLogin.Controls.Add(this.lblPassword);
            this.layoutLogin.Controls.Add(this.txtUser);
            this.layoutLogin.Controls.Add(this.labelVersion);
            this.layoutLogin.Controls.Add(this.BtnLogin);
            this.layoutLogin.Location = new System.Drawing.Point(-3, 85);
            this.layoutLogin.Margin = new System.Windows.Forms.Padding(4);
            this.layoutLogin.Name = "layoutLogin";
            this.layoutLogin.Size = new System.Drawing.Size(886, 342);
            this.layoutLogin.TabIndex = 14;
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.BackColor = System.Drawing.Color.FromArgb(140, 0, 0, 0);
            this.labelStatus.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelStatus.ForeColor = System.Drawing.Color.White;
            this.labelStatus.Location = new System.Drawing.Point(138, 225);
            this.labelStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelStatus.MinimumSize = new System.Drawing.Size(592, 23);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(592, 23);
            this.labelStatus.TabIndex = 15;
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelStatus.Visible = false;
            // 
            // lblBriveroCopyright
            // 
            this.lblBriveroCopyright.AutoSize = true;
            this.lblBriveroCopyright.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblBriveroCopyright.ForeColor = System.Drawing.Color.White;
            this.lblBriveroCopyright.Location = new System.Drawing.Point(4, 270);
            this.lblBriveroCopyright.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBriveroCopyright.Name = "lblBriveroCopyright";
            this.lblBriveroCopyright.Size = new System.Drawing.Size(224, 24);
            this.lblBriveroCopyright.TabIndex = 14;
            this.lblBriveroCopyright.Text = "© BRIVERO Energy 2019";
            // 
            // picGerman
            // 
            this.picGerman.BackColor = System.Drawing.Color.Transparent;
            this.picGerman.Image = global::Brivero.Planner.Properties.Resources.b_de;
            this.picGerman.InitialImage = global::Brivero.Planner.Properties.Resources.b_de;
            this.picGerman.Location = new System.Drawing.Point(696, 1);
            this.picGerman.Margin = new System.Windows.Forms.Padding(4);
            this.picGerman.Name = "picGerman";
            this.picGerman.Size = new System.Drawing.Size(39, 32);
            this.picGerman.TabIndex = 19;
            this.picGerman.TabStop = false;
            // 
            // picDanish
            // 
            this.picDanish.BackColor = System.Drawing.Color.Transparent;
            this.picDanish.Image = global::Brivero.Planner.Properties.Resources.b_dk;
            this.picDanish.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picDanish.InitialImage = global::Brivero.Planner.Properties.Resources.b_dk;
            this.picDanish.Location = new System.Drawing.Point(627, 1);
            this.picDanish.Margin = new System.Windows.Forms.Padding(4);
            this.picDanish.Name = "picDanish";
            this.picDanish.Size = new System.Drawing.Size(39, 32);
            this.picDanish.TabIndex = 18;
            this.picDanish.TabStop = false;
            // 
            // radioLanguage
            // 
            this.radioLanguage.Location = new System.Drawing.Point(596, 0);
            this.radioLanguage.Margin = new System.Windows.Forms.Padding(4);
            this.radioLanguage.Name = "radioLanguage";
            this.radioLanguage.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioLanguage.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.radioLanguage.Properties.Appearance.Options.UseBackColor = true;
            this.radioLanguage.Properties.Appearance.Options.UseForeColor = true;
            this.radioLanguage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioLanguage.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(),
            new DevExpress.XtraEditors.Controls.RadioGroupItem()});
            this.radioLanguage.Size = new System.Drawing.Size(288, 34);
            this.radioLanguage.TabIndex = 17;
            this.radioLanguage.SelectedIndexChanged += new System.EventHandler(this.RadioLanguage_SelectedIndexChanged);
            // 
            // labelDPIwarning
            // 
            this.labelDPIwarning.Appearance.BackColor = System.Drawing.Color.FromArgb(200, 224, 224, 224);
            this.labelDPIwarning.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.labelDPIwarning.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelDPIwarning.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.labelDPIwarning.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.labelDPIwarning.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelDPIwarning.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelDPIwarning.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelDPIwarning.Location = new System.Drawing.Point(72, 70);
            this.labelDPIwarning.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelDPIwarning.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelDPIwarning.Margin = new System.Windows.Forms.Padding(4);
            this.labelDPIwarning.Name = "labelDPIwarning";
            this.labelDPIwarning.Size = new System.Drawing.Size(724, 80);
            this.labelDPIwarning.TabIndex = 16;
            this.labelDPIwarning.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::Brivero.Planner.Properties.Resources.b_gb;
            this.pictureBox1.Location = new System.Drawing.Point(765, 1);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(39, 32);
            this.pictureBox1.TabIndex = 20;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.InitialImage")));
            this.pictureBox2.Location = new System.Drawing.Point(836, 9);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(39, 23);
            this.pictureBox2.TabIndex = 21;
            this.pictureBox2.TabStop = false;
            // 
            // SplashScreen
            // 
            this.AcceptButton = this.BtnLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Tile;
            this.BackgroundImageStore = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImageStore")));
            this.ClientSize = new System.Drawing.Size(879, 386);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.picGerman);
            this.Controls.Add(this.labelDPIwarning);
            this.Controls.Add(this.picDanish);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.radioLanguage);
            this.Controls.Add(this.peditLogo);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.layoutLogin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SplashScreen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BRIVERO Planner Login";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.peditLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).EndInit();
            this.layoutLogin.ResumeLayout(false);
            this.layoutLogin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGerman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDanish)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioLanguage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PictureEdit peditLogo;
        private DevExpress.XtraEditors.LabelControl labelVersion;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.SimpleButton BtnLogin;
        private DevExpress.XtraEditors.LabelControl lblLogin;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.TextEdit txtUser;
        private DevExpress.XtraEditors.SimpleButton BtnCancel;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private System.Windows.Forms.Label lblUsername;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Panel layoutLogin;
        private System.Windows.Forms.Label lblBriveroCopyright;
        private System.Windows.Forms.Label labelStatus;
        private DevExpress.XtraEditors.LabelControl labelDPIwarning;
        private DevExpress.XtraEditors.RadioGroup radioLanguage;
        private System.Windows.Forms.PictureBox picGerman;
        private System.Windows.Forms.PictureBox picDanish;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
    }
}
