namespace CyveTro
{
    partial class settings_window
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
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.numericUpDown_ip1 = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown_ip2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_ip4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_ip3 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDown_ms = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBoxpassive = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ip2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ip4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ip3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(13, 227);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "&OK";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(94, 227);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "&Cancel";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_ip1
            // 
            this.numericUpDown_ip1.Location = new System.Drawing.Point(13, 33);
            this.numericUpDown_ip1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_ip1.Name = "numericUpDown_ip1";
            this.numericUpDown_ip1.Size = new System.Drawing.Size(47, 20);
            this.numericUpDown_ip1.TabIndex = 2;
            this.numericUpDown_ip1.Value = new decimal(new int[] {
            192,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Local IP-Adress:";
            // 
            // numericUpDown_ip2
            // 
            this.numericUpDown_ip2.Location = new System.Drawing.Point(66, 33);
            this.numericUpDown_ip2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_ip2.Name = "numericUpDown_ip2";
            this.numericUpDown_ip2.Size = new System.Drawing.Size(47, 20);
            this.numericUpDown_ip2.TabIndex = 4;
            // 
            // numericUpDown_ip4
            // 
            this.numericUpDown_ip4.Location = new System.Drawing.Point(172, 33);
            this.numericUpDown_ip4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_ip4.Name = "numericUpDown_ip4";
            this.numericUpDown_ip4.Size = new System.Drawing.Size(47, 20);
            this.numericUpDown_ip4.TabIndex = 6;
            // 
            // numericUpDown_ip3
            // 
            this.numericUpDown_ip3.Location = new System.Drawing.Point(119, 33);
            this.numericUpDown_ip3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_ip3.Name = "numericUpDown_ip3";
            this.numericUpDown_ip3.Size = new System.Drawing.Size(47, 20);
            this.numericUpDown_ip3.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "ms between send:";
            // 
            // numericUpDown_ms
            // 
            this.numericUpDown_ms.Location = new System.Drawing.Point(13, 75);
            this.numericUpDown_ms.Name = "numericUpDown_ms";
            this.numericUpDown_ms.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown_ms.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(97, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "(restart necessary)";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(13, 114);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown1.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 98);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "ms between GUI update:";
            // 
            // checkBoxpassive
            // 
            this.checkBoxpassive.AutoSize = true;
            this.checkBoxpassive.Location = new System.Drawing.Point(13, 141);
            this.checkBoxpassive.Name = "checkBoxpassive";
            this.checkBoxpassive.Size = new System.Drawing.Size(213, 17);
            this.checkBoxpassive.TabIndex = 12;
            this.checkBoxpassive.Text = "Passive Mode (change requires restart!)";
            this.checkBoxpassive.UseVisualStyleBackColor = true;
            // 
            // settings_window
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.checkBoxpassive);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericUpDown_ms);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericUpDown_ip4);
            this.Controls.Add(this.numericUpDown_ip3);
            this.Controls.Add(this.numericUpDown_ip2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDown_ip1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Name = "settings_window";
            this.Text = "settings_window";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ip2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ip4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ip3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.NumericUpDown numericUpDown_ip1;
        public System.Windows.Forms.NumericUpDown numericUpDown_ip2;
        public System.Windows.Forms.NumericUpDown numericUpDown_ip4;
        public System.Windows.Forms.NumericUpDown numericUpDown_ip3;
        public System.Windows.Forms.NumericUpDown numericUpDown_ms;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.CheckBox checkBoxpassive;
    }
}
