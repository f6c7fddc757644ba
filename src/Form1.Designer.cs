namespace trk2kml {
    partial class Form1 {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.label1 = new System.Windows.Forms.Label();
            this.linkLabel_help = new System.Windows.Forms.LinkLabel();
            this.button_srcWptFile = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.textBox_srcwptFile = new System.Windows.Forms.TextBox();
            this.linkLabel = new System.Windows.Forms.LinkLabel();
            this.textBox_status = new System.Windows.Forms.TextBox();
            this.button_run = new System.Windows.Forms.Button();
            this.checkBox_run_ge = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.pictureBox_color = new System.Windows.Forms.PictureBox();
            this.button_color = new System.Windows.Forms.Button();
            this.radioButton_linepattern1 = new System.Windows.Forms.RadioButton();
            this.radioButton_linepattern2 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboBox_altitudeMode = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.trackBar_opacity = new System.Windows.Forms.TrackBar();
            this.trackBar_lineweight = new System.Windows.Forms.TrackBar();
            this.textBox_dstFile = new System.Windows.Forms.TextBox();
            this.button_dstFile = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton_kmz = new System.Windows.Forms.RadioButton();
            this.radioButton_kml = new System.Windows.Forms.RadioButton();
            this.textBox_srcFile = new System.Windows.Forms.TextBox();
            this.button_srcFile = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_color)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_opacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_lineweight)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // linkLabel_help
            // 
            this.linkLabel_help.AccessibleDescription = null;
            this.linkLabel_help.AccessibleName = null;
            resources.ApplyResources(this.linkLabel_help, "linkLabel_help");
            this.linkLabel_help.Font = null;
            this.linkLabel_help.Name = "linkLabel_help";
            this.linkLabel_help.TabStop = true;
            this.linkLabel_help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_help_LinkClicked);
            // 
            // button_srcWptFile
            // 
            this.button_srcWptFile.AccessibleDescription = null;
            this.button_srcWptFile.AccessibleName = null;
            resources.ApplyResources(this.button_srcWptFile, "button_srcWptFile");
            this.button_srcWptFile.BackgroundImage = null;
            this.button_srcWptFile.Font = null;
            this.button_srcWptFile.Name = "button_srcWptFile";
            this.button_srcWptFile.UseVisualStyleBackColor = true;
            this.button_srcWptFile.Click += new System.EventHandler(this.button_srcWptFile_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.AccessibleDescription = null;
            this.groupBox5.AccessibleName = null;
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.BackgroundImage = null;
            this.groupBox5.Controls.Add(this.button_srcWptFile);
            this.groupBox5.Controls.Add(this.textBox_srcwptFile);
            this.groupBox5.Font = null;
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // textBox_srcwptFile
            // 
            this.textBox_srcwptFile.AccessibleDescription = null;
            this.textBox_srcwptFile.AccessibleName = null;
            resources.ApplyResources(this.textBox_srcwptFile, "textBox_srcwptFile");
            this.textBox_srcwptFile.BackgroundImage = null;
            this.textBox_srcwptFile.Font = null;
            this.textBox_srcwptFile.Name = "textBox_srcwptFile";
            // 
            // linkLabel
            // 
            this.linkLabel.AccessibleDescription = null;
            this.linkLabel.AccessibleName = null;
            resources.ApplyResources(this.linkLabel, "linkLabel");
            this.linkLabel.Font = null;
            this.linkLabel.Name = "linkLabel";
            this.linkLabel.TabStop = true;
            this.linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            // 
            // textBox_status
            // 
            this.textBox_status.AccessibleDescription = null;
            this.textBox_status.AccessibleName = null;
            resources.ApplyResources(this.textBox_status, "textBox_status");
            this.textBox_status.BackgroundImage = null;
            this.textBox_status.Font = null;
            this.textBox_status.Name = "textBox_status";
            this.textBox_status.ReadOnly = true;
            // 
            // button_run
            // 
            this.button_run.AccessibleDescription = null;
            this.button_run.AccessibleName = null;
            resources.ApplyResources(this.button_run, "button_run");
            this.button_run.BackgroundImage = null;
            this.button_run.Font = null;
            this.button_run.Name = "button_run";
            this.button_run.UseVisualStyleBackColor = true;
            this.button_run.Click += new System.EventHandler(this.button_run_Click);
            // 
            // checkBox_run_ge
            // 
            this.checkBox_run_ge.AccessibleDescription = null;
            this.checkBox_run_ge.AccessibleName = null;
            resources.ApplyResources(this.checkBox_run_ge, "checkBox_run_ge");
            this.checkBox_run_ge.BackgroundImage = null;
            this.checkBox_run_ge.Checked = true;
            this.checkBox_run_ge.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_run_ge.Font = null;
            this.checkBox_run_ge.Name = "checkBox_run_ge";
            this.checkBox_run_ge.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.AccessibleDescription = null;
            this.groupBox4.AccessibleName = null;
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.BackgroundImage = null;
            this.groupBox4.Controls.Add(this.checkBox_run_ge);
            this.groupBox4.Controls.Add(this.button_run);
            this.groupBox4.Font = null;
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // pictureBox_color
            // 
            this.pictureBox_color.AccessibleDescription = null;
            this.pictureBox_color.AccessibleName = null;
            resources.ApplyResources(this.pictureBox_color, "pictureBox_color");
            this.pictureBox_color.BackColor = System.Drawing.Color.Red;
            this.pictureBox_color.BackgroundImage = null;
            this.pictureBox_color.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox_color.Font = null;
            this.pictureBox_color.ImageLocation = null;
            this.pictureBox_color.Name = "pictureBox_color";
            this.pictureBox_color.TabStop = false;
            // 
            // button_color
            // 
            this.button_color.AccessibleDescription = null;
            this.button_color.AccessibleName = null;
            resources.ApplyResources(this.button_color, "button_color");
            this.button_color.BackgroundImage = null;
            this.button_color.Font = null;
            this.button_color.Name = "button_color";
            this.button_color.UseVisualStyleBackColor = true;
            this.button_color.Click += new System.EventHandler(this.button_color_Click);
            // 
            // radioButton_linepattern1
            // 
            this.radioButton_linepattern1.AccessibleDescription = null;
            this.radioButton_linepattern1.AccessibleName = null;
            resources.ApplyResources(this.radioButton_linepattern1, "radioButton_linepattern1");
            this.radioButton_linepattern1.BackgroundImage = null;
            this.radioButton_linepattern1.Checked = true;
            this.radioButton_linepattern1.Font = null;
            this.radioButton_linepattern1.Name = "radioButton_linepattern1";
            this.radioButton_linepattern1.TabStop = true;
            this.radioButton_linepattern1.UseVisualStyleBackColor = true;
            // 
            // radioButton_linepattern2
            // 
            this.radioButton_linepattern2.AccessibleDescription = null;
            this.radioButton_linepattern2.AccessibleName = null;
            resources.ApplyResources(this.radioButton_linepattern2, "radioButton_linepattern2");
            this.radioButton_linepattern2.BackgroundImage = null;
            this.radioButton_linepattern2.Font = null;
            this.radioButton_linepattern2.Name = "radioButton_linepattern2";
            this.radioButton_linepattern2.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.AccessibleDescription = null;
            this.groupBox3.AccessibleName = null;
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.BackgroundImage = null;
            this.groupBox3.Controls.Add(this.comboBox_altitudeMode);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.trackBar_opacity);
            this.groupBox3.Controls.Add(this.trackBar_lineweight);
            this.groupBox3.Controls.Add(this.radioButton_linepattern2);
            this.groupBox3.Controls.Add(this.radioButton_linepattern1);
            this.groupBox3.Controls.Add(this.button_color);
            this.groupBox3.Controls.Add(this.pictureBox_color);
            this.groupBox3.Font = null;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // comboBox_altitudeMode
            // 
            this.comboBox_altitudeMode.AccessibleDescription = null;
            this.comboBox_altitudeMode.AccessibleName = null;
            resources.ApplyResources(this.comboBox_altitudeMode, "comboBox_altitudeMode");
            this.comboBox_altitudeMode.BackgroundImage = null;
            this.comboBox_altitudeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_altitudeMode.Font = null;
            this.comboBox_altitudeMode.FormattingEnabled = true;
            this.comboBox_altitudeMode.Items.AddRange(new object[] {
            resources.GetString("comboBox_altitudeMode.Items"),
            resources.GetString("comboBox_altitudeMode.Items1")});
            this.comboBox_altitudeMode.Name = "comboBox_altitudeMode";
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = null;
            this.label5.Name = "label5";
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Font = null;
            this.label4.Name = "label4";
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.label3.Name = "label3";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // trackBar_opacity
            // 
            this.trackBar_opacity.AccessibleDescription = null;
            this.trackBar_opacity.AccessibleName = null;
            resources.ApplyResources(this.trackBar_opacity, "trackBar_opacity");
            this.trackBar_opacity.BackgroundImage = null;
            this.trackBar_opacity.Font = null;
            this.trackBar_opacity.Maximum = 100;
            this.trackBar_opacity.Name = "trackBar_opacity";
            this.trackBar_opacity.Value = 100;
            // 
            // trackBar_lineweight
            // 
            this.trackBar_lineweight.AccessibleDescription = null;
            this.trackBar_lineweight.AccessibleName = null;
            resources.ApplyResources(this.trackBar_lineweight, "trackBar_lineweight");
            this.trackBar_lineweight.BackgroundImage = null;
            this.trackBar_lineweight.Font = null;
            this.trackBar_lineweight.Maximum = 16;
            this.trackBar_lineweight.Minimum = 1;
            this.trackBar_lineweight.Name = "trackBar_lineweight";
            this.trackBar_lineweight.Value = 1;
            // 
            // textBox_dstFile
            // 
            this.textBox_dstFile.AccessibleDescription = null;
            this.textBox_dstFile.AccessibleName = null;
            resources.ApplyResources(this.textBox_dstFile, "textBox_dstFile");
            this.textBox_dstFile.BackgroundImage = null;
            this.textBox_dstFile.Font = null;
            this.textBox_dstFile.Name = "textBox_dstFile";
            // 
            // button_dstFile
            // 
            this.button_dstFile.AccessibleDescription = null;
            this.button_dstFile.AccessibleName = null;
            resources.ApplyResources(this.button_dstFile, "button_dstFile");
            this.button_dstFile.BackgroundImage = null;
            this.button_dstFile.Font = null;
            this.button_dstFile.Name = "button_dstFile";
            this.button_dstFile.UseVisualStyleBackColor = true;
            this.button_dstFile.Click += new System.EventHandler(this.button_dstFile_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.AccessibleDescription = null;
            this.groupBox2.AccessibleName = null;
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.BackgroundImage = null;
            this.groupBox2.Controls.Add(this.radioButton_kmz);
            this.groupBox2.Controls.Add(this.button_dstFile);
            this.groupBox2.Controls.Add(this.radioButton_kml);
            this.groupBox2.Controls.Add(this.textBox_dstFile);
            this.groupBox2.Font = null;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // radioButton_kmz
            // 
            this.radioButton_kmz.AccessibleDescription = null;
            this.radioButton_kmz.AccessibleName = null;
            resources.ApplyResources(this.radioButton_kmz, "radioButton_kmz");
            this.radioButton_kmz.BackgroundImage = null;
            this.radioButton_kmz.Font = null;
            this.radioButton_kmz.Name = "radioButton_kmz";
            this.radioButton_kmz.UseVisualStyleBackColor = true;
            this.radioButton_kmz.CheckedChanged += new System.EventHandler(this.radioButton_kmz_CheckedChanged);
            // 
            // radioButton_kml
            // 
            this.radioButton_kml.AccessibleDescription = null;
            this.radioButton_kml.AccessibleName = null;
            resources.ApplyResources(this.radioButton_kml, "radioButton_kml");
            this.radioButton_kml.BackgroundImage = null;
            this.radioButton_kml.Checked = true;
            this.radioButton_kml.Font = null;
            this.radioButton_kml.Name = "radioButton_kml";
            this.radioButton_kml.TabStop = true;
            this.radioButton_kml.UseVisualStyleBackColor = true;
            this.radioButton_kml.CheckedChanged += new System.EventHandler(this.radioButton_kml_CheckedChanged);
            // 
            // textBox_srcFile
            // 
            this.textBox_srcFile.AccessibleDescription = null;
            this.textBox_srcFile.AccessibleName = null;
            resources.ApplyResources(this.textBox_srcFile, "textBox_srcFile");
            this.textBox_srcFile.BackgroundImage = null;
            this.textBox_srcFile.Font = null;
            this.textBox_srcFile.Name = "textBox_srcFile";
            // 
            // button_srcFile
            // 
            this.button_srcFile.AccessibleDescription = null;
            this.button_srcFile.AccessibleName = null;
            resources.ApplyResources(this.button_srcFile, "button_srcFile");
            this.button_srcFile.BackgroundImage = null;
            this.button_srcFile.Name = "button_srcFile";
            this.button_srcFile.UseVisualStyleBackColor = true;
            this.button_srcFile.Click += new System.EventHandler(this.button_srcFile_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = null;
            this.groupBox1.AccessibleName = null;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.button_srcFile);
            this.groupBox1.Controls.Add(this.textBox_srcFile);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // Form1
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BackgroundImage = null;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.linkLabel_help);
            this.Controls.Add(this.linkLabel);
            this.Controls.Add(this.textBox_status);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_color)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_opacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_lineweight)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Resources.ResourceManager rm;
        private trk2kml.Properties.Settings settings;
        private System.Drawing.Color line_color;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel linkLabel_help;
        private System.Windows.Forms.Button button_srcWptFile;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox textBox_srcwptFile;
        private System.Windows.Forms.LinkLabel linkLabel;
        private System.Windows.Forms.TextBox textBox_status;
        private System.Windows.Forms.Button button_run;
        private System.Windows.Forms.CheckBox checkBox_run_ge;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.PictureBox pictureBox_color;
        private System.Windows.Forms.Button button_color;
        private System.Windows.Forms.RadioButton radioButton_linepattern1;
        private System.Windows.Forms.RadioButton radioButton_linepattern2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBox_dstFile;
        private System.Windows.Forms.Button button_dstFile;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBox_srcFile;
        private System.Windows.Forms.Button button_srcFile;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton_kmz;
        private System.Windows.Forms.RadioButton radioButton_kml;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TrackBar trackBar_opacity;
        private System.Windows.Forms.TrackBar trackBar_lineweight;
        private System.Windows.Forms.ComboBox comboBox_altitudeMode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
    }
}
