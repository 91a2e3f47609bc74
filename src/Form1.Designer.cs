namespace MPO_Extracter
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBoxCurrentImage = new System.Windows.Forms.PictureBox();
            this.textBoxMPOFile = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonLoad = new System.Windows.Forms.Button();
            this.buttonSaveRight = new System.Windows.Forms.Button();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.buttonNextImage = new System.Windows.Forms.Button();
            this.buttonPreviousImage = new System.Windows.Forms.Button();
            this.buttonFirstImage = new System.Windows.Forms.Button();
            this.buttonLastImage = new System.Windows.Forms.Button();
            this.buttonSaveAll = new System.Windows.Forms.Button();
            this.linkLabelWebsite = new System.Windows.Forms.LinkLabel();
            this.labelImages = new System.Windows.Forms.Label();
            this.labelCurrentImage = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurrentImage)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBoxCurrentImage
            // 
            this.pictureBoxCurrentImage.BackColor = System.Drawing.Color.White;
            this.pictureBoxCurrentImage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxCurrentImage.Location = new System.Drawing.Point(12, 38);
            this.pictureBoxCurrentImage.Name = "pictureBoxCurrentImage";
            this.pictureBoxCurrentImage.Size = new System.Drawing.Size(400, 300);
            this.pictureBoxCurrentImage.TabIndex = 0;
            this.pictureBoxCurrentImage.TabStop = false;
            // 
            // textBoxMPOFile
            // 
            this.textBoxMPOFile.Location = new System.Drawing.Point(68, 12);
            this.textBoxMPOFile.Name = "textBoxMPOFile";
            this.textBoxMPOFile.ReadOnly = true;
            this.textBoxMPOFile.Size = new System.Drawing.Size(463, 20);
            this.textBoxMPOFile.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 31;
            this.label1.Text = "MPO File";
            // 
            // buttonLoad
            // 
            this.buttonLoad.Location = new System.Drawing.Point(537, 9);
            this.buttonLoad.Name = "buttonLoad";
            this.buttonLoad.Size = new System.Drawing.Size(75, 23);
            this.buttonLoad.TabIndex = 1;
            this.buttonLoad.Text = "Load";
            this.buttonLoad.UseVisualStyleBackColor = true;
            this.buttonLoad.Click += new System.EventHandler(this.buttonLoad_Click);
            // 
            // buttonSaveRight
            // 
            this.buttonSaveRight.Enabled = false;
            this.buttonSaveRight.Location = new System.Drawing.Point(419, 315);
            this.buttonSaveRight.Name = "buttonSaveRight";
            this.buttonSaveRight.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveRight.TabIndex = 3;
            this.buttonSaveRight.Text = "Save Image";
            this.buttonSaveRight.UseVisualStyleBackColor = true;
            this.buttonSaveRight.Click += new System.EventHandler(this.buttonSaveRight_Click);
            // 
            // textBoxLog
            // 
            this.textBoxLog.Location = new System.Drawing.Point(12, 344);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ReadOnly = true;
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxLog.Size = new System.Drawing.Size(600, 86);
            this.textBoxLog.TabIndex = 9;
            this.textBoxLog.TextChanged += new System.EventHandler(this.textBoxLog_TextChanged);
            // 
            // buttonNextImage
            // 
            this.buttonNextImage.Enabled = false;
            this.buttonNextImage.Location = new System.Drawing.Point(500, 38);
            this.buttonNextImage.Name = "buttonNextImage";
            this.buttonNextImage.Size = new System.Drawing.Size(75, 23);
            this.buttonNextImage.TabIndex = 32;
            this.buttonNextImage.Text = "Next";
            this.buttonNextImage.UseVisualStyleBackColor = true;
            this.buttonNextImage.Click += new System.EventHandler(this.buttonNextImage_Click);
            // 
            // buttonPreviousImage
            // 
            this.buttonPreviousImage.Enabled = false;
            this.buttonPreviousImage.Location = new System.Drawing.Point(418, 38);
            this.buttonPreviousImage.Name = "buttonPreviousImage";
            this.buttonPreviousImage.Size = new System.Drawing.Size(75, 23);
            this.buttonPreviousImage.TabIndex = 33;
            this.buttonPreviousImage.Text = "Previous";
            this.buttonPreviousImage.UseVisualStyleBackColor = true;
            this.buttonPreviousImage.Click += new System.EventHandler(this.buttonPreviousImage_Click);
            // 
            // buttonFirstImage
            // 
            this.buttonFirstImage.Enabled = false;
            this.buttonFirstImage.Location = new System.Drawing.Point(419, 67);
            this.buttonFirstImage.Name = "buttonFirstImage";
            this.buttonFirstImage.Size = new System.Drawing.Size(75, 23);
            this.buttonFirstImage.TabIndex = 34;
            this.buttonFirstImage.Text = "First";
            this.buttonFirstImage.UseVisualStyleBackColor = true;
            this.buttonFirstImage.Click += new System.EventHandler(this.buttonFirstImage_Click);
            // 
            // buttonLastImage
            // 
            this.buttonLastImage.Enabled = false;
            this.buttonLastImage.Location = new System.Drawing.Point(500, 67);
            this.buttonLastImage.Name = "buttonLastImage";
            this.buttonLastImage.Size = new System.Drawing.Size(75, 23);
            this.buttonLastImage.TabIndex = 35;
            this.buttonLastImage.Text = "Last";
            this.buttonLastImage.UseVisualStyleBackColor = true;
            this.buttonLastImage.Click += new System.EventHandler(this.buttonLastImage_Click);
            // 
            // buttonSaveAll
            // 
            this.buttonSaveAll.Enabled = false;
            this.buttonSaveAll.Location = new System.Drawing.Point(500, 315);
            this.buttonSaveAll.Name = "buttonSaveAll";
            this.buttonSaveAll.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveAll.TabIndex = 36;
            this.buttonSaveAll.Text = "Save All";
            this.buttonSaveAll.UseVisualStyleBackColor = true;
            this.buttonSaveAll.Click += new System.EventHandler(this.buttonSaveAll_Click);
            // 
            // linkLabelWebsite
            // 
            this.linkLabelWebsite.AutoSize = true;
            this.linkLabelWebsite.Location = new System.Drawing.Point(418, 299);
            this.linkLabelWebsite.Name = "linkLabelWebsite";
            this.linkLabelWebsite.Size = new System.Drawing.Size(70, 13);
            this.linkLabelWebsite.TabIndex = 37;
            this.linkLabelWebsite.TabStop = true;
            this.linkLabelWebsite.Text = "Teldavik.Org";
            this.linkLabelWebsite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelWebsite_LinkClicked);
            // 
            // labelImages
            // 
            this.labelImages.AutoSize = true;
            this.labelImages.Location = new System.Drawing.Point(418, 93);
            this.labelImages.Name = "labelImages";
            this.labelImages.Size = new System.Drawing.Size(53, 13);
            this.labelImages.TabIndex = 38;
            this.labelImages.Text = "Images: 0";
            // 
            // labelCurrentImage
            // 
            this.labelCurrentImage.AutoSize = true;
            this.labelCurrentImage.Location = new System.Drawing.Point(418, 106);
            this.labelCurrentImage.Name = "labelCurrentImage";
            this.labelCurrentImage.Size = new System.Drawing.Size(85, 13);
            this.labelCurrentImage.TabIndex = 39;
            this.labelCurrentImage.Text = "Current Image: 0";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Location = new System.Drawing.Point(418, 122);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(194, 174);
            this.groupBox1.TabIndex = 40;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "About";
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.textBox1.Location = new System.Drawing.Point(7, 20);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(181, 148);
            this.textBox1.TabIndex = 0;
            this.textBox1.Text = "MPO To JPG\r\n\r\nMade By Sam \"Teldavik\" Example\r\n\r\nBuild: 0.1\r\nCompiled: 2011-07" +
                "-30/2010";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 442);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelCurrentImage);
            this.Controls.Add(this.labelImages);
            this.Controls.Add(this.linkLabelWebsite);
            this.Controls.Add(this.buttonSaveAll);
            this.Controls.Add(this.buttonLastImage);
            this.Controls.Add(this.buttonFirstImage);
            this.Controls.Add(this.buttonPreviousImage);
            this.Controls.Add(this.buttonNextImage);
            this.Controls.Add(this.textBoxLog);
            this.Controls.Add(this.buttonSaveRight);
            this.Controls.Add(this.buttonLoad);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxMPOFile);
            this.Controls.Add(this.pictureBoxCurrentImage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Form1";
            this.Text = "JPEG File Extracter (For MPO Files)";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurrentImage)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBoxCurrentImage;
        private System.Windows.Forms.TextBox textBoxMPOFile;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonLoad;
        private System.Windows.Forms.Button buttonSaveRight;
        private System.Windows.Forms.TextBox textBoxLog;
        private System.Windows.Forms.Button buttonNextImage;
        private System.Windows.Forms.Button buttonPreviousImage;
        private System.Windows.Forms.Button buttonFirstImage;
        private System.Windows.Forms.Button buttonLastImage;
        private System.Windows.Forms.Button buttonSaveAll;
        private System.Windows.Forms.LinkLabel linkLabelWebsite;
        private System.Windows.Forms.Label labelImages;
        private System.Windows.Forms.Label labelCurrentImage;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox1;
    }
}
