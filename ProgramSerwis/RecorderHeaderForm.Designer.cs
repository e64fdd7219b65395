namespace ProgramSerwis
{
    partial class RecorderHeaderForm
    {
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
            this.lbNumerrejestratora = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.cbFormulaZmiana = new System.Windows.Forms.CheckBox();
            this.cbQuasarZmiana = new System.Windows.Forms.CheckBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.cbZmianaBuzzer = new System.Windows.Forms.CheckBox();
            this.btnZapiszHeader = new System.Windows.Forms.Button();
            this.btnZakończ = new System.Windows.Forms.Button();
            this.groupBox18.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbNumerrejestratora
            // 
            this.lbNumerrejestratora.AutoSize = true;
            this.lbNumerrejestratora.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbNumerrejestratora.Location = new System.Drawing.Point(12, 12);
            this.lbNumerrejestratora.Name = "lbNumerrejestratora";
            this.lbNumerrejestratora.Size = new System.Drawing.Size(130, 16);
            this.lbNumerrejestratora.TabIndex = 0;
            this.lbNumerrejestratora.Text = "Numer rejestratora:";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9.75F);
            this.richTextBox1.Location = new System.Drawing.Point(12, 36);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(460, 300);
            this.richTextBox1.TabIndex = 1;
            this.richTextBox1.Text = "";
            this.richTextBox1.WordWrap = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(484, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(264, 45);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ustawienia";
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(484, 63);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(264, 45);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Czasy i filtry";
            // 
            // groupBox6
            // 
            this.groupBox6.Location = new System.Drawing.Point(484, 114);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(264, 45);
            this.groupBox6.TabIndex = 4;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "GPRS";
            // 
            // groupBox11
            // 
            this.groupBox11.Location = new System.Drawing.Point(484, 165);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(264, 45);
            this.groupBox11.TabIndex = 5;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Liczniki";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.cbFormulaZmiana);
            this.groupBox18.Controls.Add(this.cbQuasarZmiana);
            this.groupBox18.Location = new System.Drawing.Point(484, 216);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(264, 45);
            this.groupBox18.TabIndex = 6;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Formula / Quasar";
            // 
            // cbFormulaZmiana
            // 
            this.cbFormulaZmiana.AutoSize = true;
            this.cbFormulaZmiana.Location = new System.Drawing.Point(10, 19);
            this.cbFormulaZmiana.Name = "cbFormulaZmiana";
            this.cbFormulaZmiana.Size = new System.Drawing.Size(63, 17);
            this.cbFormulaZmiana.TabIndex = 0;
            this.cbFormulaZmiana.Text = "Formula";
            this.cbFormulaZmiana.UseVisualStyleBackColor = true;
            // 
            // cbQuasarZmiana
            // 
            this.cbQuasarZmiana.AutoSize = true;
            this.cbQuasarZmiana.Location = new System.Drawing.Point(130, 19);
            this.cbQuasarZmiana.Name = "cbQuasarZmiana";
            this.cbQuasarZmiana.Size = new System.Drawing.Size(60, 17);
            this.cbQuasarZmiana.TabIndex = 1;
            this.cbQuasarZmiana.Text = "Quasar";
            this.cbQuasarZmiana.UseVisualStyleBackColor = true;
            // 
            // groupBox19
            // 
            this.groupBox19.Location = new System.Drawing.Point(484, 267);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(264, 45);
            this.groupBox19.TabIndex = 7;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Header";
            // 
            // cbZmianaBuzzer
            // 
            this.cbZmianaBuzzer.AutoSize = true;
            this.cbZmianaBuzzer.Location = new System.Drawing.Point(484, 318);
            this.cbZmianaBuzzer.Name = "cbZmianaBuzzer";
            this.cbZmianaBuzzer.Size = new System.Drawing.Size(98, 17);
            this.cbZmianaBuzzer.TabIndex = 8;
            this.cbZmianaBuzzer.Text = "Zmiana buzzera";
            this.cbZmianaBuzzer.UseVisualStyleBackColor = true;
            // 
            // btnZapiszHeader
            // 
            this.btnZapiszHeader.Location = new System.Drawing.Point(592, 348);
            this.btnZapiszHeader.Name = "btnZapiszHeader";
            this.btnZapiszHeader.Size = new System.Drawing.Size(75, 25);
            this.btnZapiszHeader.TabIndex = 9;
            this.btnZapiszHeader.Text = "Zapisz";
            this.btnZapiszHeader.UseVisualStyleBackColor = true;
            // 
            // btnZakończ
            // 
            this.btnZakończ.Location = new System.Drawing.Point(673, 348);
            this.btnZakończ.Name = "btnZakończ";
            this.btnZakończ.Size = new System.Drawing.Size(75, 25);
            this.btnZakończ.TabIndex = 10;
            this.btnZakończ.Text = "Zakończ";
            this.btnZakończ.UseVisualStyleBackColor = true;
            this.btnZakończ.Click += new System.EventHandler(this.btnZakończ_Click);
            // 
            // RecorderHeaderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 385);
            this.Controls.Add(this.lbNumerrejestratora);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.groupBox18);
            this.Controls.Add(this.groupBox19);
            this.Controls.Add(this.cbZmianaBuzzer);
            this.Controls.Add(this.btnZapiszHeader);
            this.Controls.Add(this.btnZakończ);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RecorderHeaderForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Header";
            this.Load += new System.EventHandler(this.Header_Load);
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
