namespace _dravaTixFirmwareUpdater.View
{
    partial class UpdatePrompt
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
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UpdatePrompt";
            this.Size = new System.Drawing.Size(798, 610);
            this.VisibleChanged += new System.EventHandler(this.UpdatePrompt_VisibleChanged);
            this.ResumeLayout(false);
        }
    }
}
