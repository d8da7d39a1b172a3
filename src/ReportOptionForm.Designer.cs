namespace Valratec
{
    partial class ReportOptionForm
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
            this.lblColumn = new System.Windows.Forms.Label();
            this.txtColumn = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblColumn
            // 
            this.lblColumn.AutoSize = true;
            this.lblColumn.Location = new System.Drawing.Point(12, 15);
            this.lblColumn.Name = "lblColumn";
            this.lblColumn.Text = "ستون کدها";
            // 
            // txtColumn
            // 
            this.txtColumn.Location = new System.Drawing.Point(110, 12);
            this.txtColumn.Name = "txtColumn";
            this.txtColumn.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtColumn.Size = new System.Drawing.Size(260, 20);
            this.txtColumn.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(12, 42);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "گزارش";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ReportOptionForm
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(384, 79);
            this.Controls.Add(this.lblColumn);
            this.Controls.Add(this.txtColumn);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ReportOptionForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش ارسال";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblColumn;
        private System.Windows.Forms.TextBox txtColumn;
        private System.Windows.Forms.Button btnOK;
    }
}
