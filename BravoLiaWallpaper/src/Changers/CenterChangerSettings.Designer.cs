namespace BravoLia.Wallpaper.Changers
{
    partial class CenterChangerSettings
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
            this.labelLongDescription = new System.Windows.Forms.Label();
            this.backgroundPicker1 = new BravoLia.Wallpaper.Common.BackgroundPicker();
            this.checkBoxSameOfForeground = new System.Windows.Forms.CheckBox();
            this.labelBorder = new System.Windows.Forms.Label();
            this.numericUpDownBorder = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxPreview = new System.Windows.Forms.PictureBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBorder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // labelLongDescription
            // 
            this.labelLongDescription.Location = new System.Drawing.Point(12, 9);
            this.labelLongDescription.Name = "labelLongDescription";
            this.labelLongDescription.Size = new System.Drawing.Size(496, 26);
            this.labelLongDescription.TabIndex = 0;
            // 
            // backgroundPicker1
            // 
            this.backgroundPicker1.Location = new System.Drawing.Point(12, 38);
            this.backgroundPicker1.Name = "backgroundPicker1";
            this.backgroundPicker1.Size = new System.Drawing.Size(164, 298);
            this.backgroundPicker1.TabIndex = 1;
            this.backgroundPicker1.SelectedIndexChanged += new BravoLia.Wallpaper.Common.BackgroundPicker.OnSelectedIndexChanged(this.backgroundPicker1_SelectedIndexChanged);
            // 
            // checkBoxSameOfForeground
            // 
            this.checkBoxSameOfForeground.Location = new System.Drawing.Point(188, 41);
            this.checkBoxSameOfForeground.Name = "checkBoxSameOfForeground";
            this.checkBoxSameOfForeground.Size = new System.Drawing.Size(320, 20);
            this.checkBoxSameOfForeground.TabIndex = 2;
            this.checkBoxSameOfForeground.Text = "Same picture as background, blurred";
            this.checkBoxSameOfForeground.CheckedChanged += new System.EventHandler(this.checkBoxSameOfForeground_CheckedChanged);
            // 
            // labelBorder
            // 
            this.labelBorder.Location = new System.Drawing.Point(185, 69);
            this.labelBorder.Name = "labelBorder";
            this.labelBorder.Size = new System.Drawing.Size(70, 20);
            this.labelBorder.TabIndex = 3;
            this.labelBorder.Text = "Border (%)";
            // 
            // numericUpDownBorder
            // 
            this.numericUpDownBorder.Location = new System.Drawing.Point(261, 67);
            this.numericUpDownBorder.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numericUpDownBorder.Name = "numericUpDownBorder";
            this.numericUpDownBorder.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownBorder.TabIndex = 4;
            this.numericUpDownBorder.ValueChanged += new System.EventHandler(this.numericUpDownBorder_ValueChanged);
            // 
            // pictureBoxPreview
            // 
            this.pictureBoxPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxPreview.Location = new System.Drawing.Point(188, 96);
            this.pictureBoxPreview.Name = "pictureBoxPreview";
            this.pictureBoxPreview.Size = new System.Drawing.Size(320, 240);
            this.pictureBoxPreview.TabIndex = 5;
            this.pictureBoxPreview.TabStop = false;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(352, 348);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(433, 348);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // CenterChangerSettings
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(520, 383);
            this.Controls.Add(this.labelLongDescription);
            this.Controls.Add(this.backgroundPicker1);
            this.Controls.Add(this.checkBoxSameOfForeground);
            this.Controls.Add(this.labelBorder);
            this.Controls.Add(this.numericUpDownBorder);
            this.Controls.Add(this.pictureBoxPreview);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CenterChangerSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBorder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelLongDescription;
        private BravoLia.Wallpaper.Common.BackgroundPicker backgroundPicker1;
        private System.Windows.Forms.CheckBox checkBoxSameOfForeground;
        private System.Windows.Forms.Label labelBorder;
        private System.Windows.Forms.NumericUpDown numericUpDownBorder;
        private System.Windows.Forms.PictureBox pictureBoxPreview;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
