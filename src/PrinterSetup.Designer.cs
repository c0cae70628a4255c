namespace SolteNo
{
    partial class PrinterSetup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrinterSetup));
            this.combo_dropdown_bill = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.combo_dropdown_bil_size = new System.Windows.Forms.ComboBox();
            this.btn_set_bill = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.combo_dropdown_kot = new System.Windows.Forms.ComboBox();
            this.btn_set_kot = new System.Windows.Forms.Button();
            this.combo_dropdown_kot_size = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.btn_test_bill = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // combo_dropdown_bill
            // 
            this.combo_dropdown_bill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_dropdown_bill.FormattingEnabled = true;
            this.combo_dropdown_bill.Location = new System.Drawing.Point(6, 19);
            this.combo_dropdown_bill.Name = "combo_dropdown_bill";
            this.combo_dropdown_bill.Size = new System.Drawing.Size(165, 21);
            this.combo_dropdown_bill.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.combo_dropdown_bil_size);
            this.groupBox1.Controls.Add(this.btn_set_bill);
            this.groupBox1.Controls.Add(this.combo_dropdown_bill);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(351, 54);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Bill Printer";
            // 
            // combo_dropdown_bil_size
            // 
            this.combo_dropdown_bil_size.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_dropdown_bil_size.FormattingEnabled = true;
            this.combo_dropdown_bil_size.Location = new System.Drawing.Point(177, 17);
            this.combo_dropdown_bil_size.Name = "combo_dropdown_bil_size";
            this.combo_dropdown_bil_size.Size = new System.Drawing.Size(81, 21);
            this.combo_dropdown_bil_size.TabIndex = 2;
            // 
            // btn_set_bill
            // 
            this.btn_set_bill.Location = new System.Drawing.Point(264, 17);
            this.btn_set_bill.Name = "btn_set_bill";
            this.btn_set_bill.Size = new System.Drawing.Size(75, 23);
            this.btn_set_bill.TabIndex = 1;
            this.btn_set_bill.Text = "Set";
            this.btn_set_bill.UseVisualStyleBackColor = true;
            this.btn_set_bill.Click += new System.EventHandler(this.btn_set_bill_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.combo_dropdown_kot);
            this.groupBox2.Controls.Add(this.btn_set_kot);
            this.groupBox2.Controls.Add(this.combo_dropdown_kot_size);
            this.groupBox2.Location = new System.Drawing.Point(12, 72);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(351, 60);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "KOT Printer";
            // 
            // combo_dropdown_kot
            // 
            this.combo_dropdown_kot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_dropdown_kot.FormattingEnabled = true;
            this.combo_dropdown_kot.Location = new System.Drawing.Point(6, 25);
            this.combo_dropdown_kot.Name = "combo_dropdown_kot";
            this.combo_dropdown_kot.Size = new System.Drawing.Size(165, 21);
            this.combo_dropdown_kot.TabIndex = 5;
            // 
            // btn_set_kot
            // 
            this.btn_set_kot.Location = new System.Drawing.Point(264, 25);
            this.btn_set_kot.Name = "btn_set_kot";
            this.btn_set_kot.Size = new System.Drawing.Size(75, 23);
            this.btn_set_kot.TabIndex = 4;
            this.btn_set_kot.Text = "Set";
            this.btn_set_kot.UseVisualStyleBackColor = true;
            this.btn_set_kot.Click += new System.EventHandler(this.btn_set_kot_Click);
            // 
            // combo_dropdown_kot_size
            // 
            this.combo_dropdown_kot_size.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_dropdown_kot_size.FormattingEnabled = true;
            this.combo_dropdown_kot_size.Location = new System.Drawing.Point(177, 25);
            this.combo_dropdown_kot_size.Name = "combo_dropdown_kot_size";
            this.combo_dropdown_kot_size.Size = new System.Drawing.Size(81, 21);
            this.combo_dropdown_kot_size.TabIndex = 3;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.trackBar1);
            this.groupBox3.Location = new System.Drawing.Point(12, 143);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(351, 77);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Font Size";
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(12, 19);
            this.trackBar1.Maximum = 20;
            this.trackBar1.Minimum = 7;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(322, 45);
            this.trackBar1.TabIndex = 0;
            this.trackBar1.Value = 7;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // btn_test_bill
            // 
            this.btn_test_bill.Location = new System.Drawing.Point(284, 226);
            this.btn_test_bill.Name = "btn_test_bill";
            this.btn_test_bill.Size = new System.Drawing.Size(75, 23);
            this.btn_test_bill.TabIndex = 10;
            this.btn_test_bill.Text = "Test Bill";
            this.btn_test_bill.UseVisualStyleBackColor = true;
            this.btn_test_bill.Click += new System.EventHandler(this.btn_test_bill_Click);
            // 
            // PrinterSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 254);
            this.Controls.Add(this.btn_test_bill);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PrinterSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Printer Setup";
            this.Load += new System.EventHandler(this.PrinterSetup_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox combo_dropdown_bill;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox combo_dropdown_bil_size;
        private System.Windows.Forms.Button btn_set_bill;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox combo_dropdown_kot;
        private System.Windows.Forms.Button btn_set_kot;
        private System.Windows.Forms.ComboBox combo_dropdown_kot_size;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Button btn_test_bill;
    }
}
