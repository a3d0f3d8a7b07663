namespace oAlert2003 {
    public partial class UtilityForm : System.Windows.Forms.Form {
        private System.Windows.Forms.PictureBox onPicBox;

        private System.Windows.Forms.PictureBox offPicBox;

        private System.Windows.Forms.PictureBox okPicBox;

        private System.Windows.Forms.PictureBox failPicBox;

        private System.Windows.Forms.PictureBox partialOkPicBox;

        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UtilityForm));
            this.offPicBox = new System.Windows.Forms.PictureBox();
            this.onPicBox = new System.Windows.Forms.PictureBox();
            this.okPicBox = new System.Windows.Forms.PictureBox();
            this.failPicBox = new System.Windows.Forms.PictureBox();
            this.partialOkPicBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.offPicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onPicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.okPicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.failPicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partialOkPicBox)).BeginInit();
            this.SuspendLayout();
            // 
            // offPicBox
            // 
            this.offPicBox.Image = ((System.Drawing.Image)(resources.GetObject("offPicBox.Image")));
            this.offPicBox.Location = new System.Drawing.Point(69, 0);
            this.offPicBox.Name = "offPicBox";
            this.offPicBox.Size = new System.Drawing.Size(28, 28);
            this.offPicBox.TabIndex = 1;
            this.offPicBox.TabStop = false;
            // 
            // onPicBox
            // 
            this.onPicBox.Image = ((System.Drawing.Image)(resources.GetObject("onPicBox.Image")));
            this.onPicBox.Location = new System.Drawing.Point(0, 0);
            this.onPicBox.Name = "onPicBox";
            this.onPicBox.Size = new System.Drawing.Size(37, 28);
            this.onPicBox.TabIndex = 0;
            this.onPicBox.TabStop = false;
            // 
            // okPicBox
            // 
            this.okPicBox.Image = ((System.Drawing.Image)(resources.GetObject("okPicBox.Image")));
            this.okPicBox.Location = new System.Drawing.Point(0, 81);
            this.okPicBox.Name = "okPicBox";
            this.okPicBox.Size = new System.Drawing.Size(37, 30);
            this.okPicBox.TabIndex = 2;
            this.okPicBox.TabStop = false;
            // 
            // failPicBox
            // 
            this.failPicBox.Image = ((System.Drawing.Image)(resources.GetObject("failPicBox.Image")));
            this.failPicBox.Location = new System.Drawing.Point(69, 81);
            this.failPicBox.Name = "failPicBox";
            this.failPicBox.Size = new System.Drawing.Size(28, 30);
            this.failPicBox.TabIndex = 3;
            this.failPicBox.TabStop = false;
            // 
            // partialOkPicBox
            // 
            this.partialOkPicBox.Image = ((System.Drawing.Image)(resources.GetObject("partialOkPicBox.Image")));
            this.partialOkPicBox.Location = new System.Drawing.Point(128, 81);
            this.partialOkPicBox.Name = "partialOkPicBox";
            this.partialOkPicBox.Size = new System.Drawing.Size(27, 30);
            this.partialOkPicBox.TabIndex = 4;
            this.partialOkPicBox.TabStop = false;
            // 
            // UtilityForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 260);
            this.Controls.Add(this.partialOkPicBox);
            this.Controls.Add(this.failPicBox);
            this.Controls.Add(this.okPicBox);
            this.Controls.Add(this.offPicBox);
            this.Controls.Add(this.onPicBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UtilityForm";
            this.Text = "UtilityForm";
            ((System.ComponentModel.ISupportInitialize)(this.offPicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onPicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.okPicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.failPicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partialOkPicBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
