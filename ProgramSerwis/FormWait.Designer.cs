namespace ProgramSerwis
{
    partial class FormWait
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
            this.lbTekst = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbTekst
            // 
            this.lbTekst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbTekst.Location = new System.Drawing.Point(10, 10);
            this.lbTekst.Name = "lbTekst";
            this.lbTekst.Size = new System.Drawing.Size(320, 70);
            this.lbTekst.TabIndex = 0;
            this.lbTekst.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormWait
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 90);
            this.Controls.Add(this.lbTekst);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormWait";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Komunikat";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbTekst;
    }
}
