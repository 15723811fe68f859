namespace CyveTro
{
    partial class Dock_Drive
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.send_trans_recorder = new System.Windows.Forms.CheckBox();
            this.send_frt_force = new System.Windows.Forms.CheckBox();
            this.send_close_main_cb = new System.Windows.Forms.CheckBox();
            this.send_frt_detection = new System.Windows.Forms.CheckBox();
            this.send_filter_on = new System.Windows.Forms.CheckBox();
            this.send_interl_master = new System.Windows.Forms.CheckBox();
            this.send_release_pwm = new System.Windows.Forms.CheckBox();
            this.send_reset = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.send_brake_power = new System.Windows.Forms.NumericUpDown();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.val_power_app = new System.Windows.Forms.Label();
            this.val_power_act = new System.Windows.Forms.Label();
            this.val_power_react = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.button_precharge = new System.Windows.Forms.Button();
            this.button_grid_on = new System.Windows.Forms.Button();
            this.button_motor_on = new System.Windows.Forms.Button();
            this.checkBox_precharge2 = new System.Windows.Forms.CheckBox();
            this.checkBox_grid = new System.Windows.Forms.CheckBox();
            this.checkBox_motor = new System.Windows.Forms.CheckBox();
            this.button_grid_off = new System.Windows.Forms.Button();
            this.button_motor_off = new System.Windows.Forms.Button();
            this.checkBox_precharge1 = new System.Windows.Forms.CheckBox();
            this.checkBox_send_PLC = new System.Windows.Forms.CheckBox();
            this.checkBox_send_grid = new System.Windows.Forms.CheckBox();
            this.checkBox_send_motor = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.send_brake_power)).BeginInit();
            this.SuspendLayout();
            // 
            // send_trans_recorder
            // 
            this.send_trans_recorder.AutoSize = true;
            this.send_trans_recorder.Checked = true;
            this.send_trans_recorder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.send_trans_recorder.Location = new System.Drawing.Point(94, 207);
            this.send_trans_recorder.Name = "send_trans_recorder";
            this.send_trans_recorder.Size = new System.Drawing.Size(96, 17);
            this.send_trans_recorder.TabIndex = 82;
            this.send_trans_recorder.Text = "Transient Rec.";
            this.send_trans_recorder.UseVisualStyleBackColor = true;
            this.send_trans_recorder.CheckedChanged += new System.EventHandler(this.prepare_send_data);
            // 
            // send_frt_force
            // 
            this.send_frt_force.AutoSize = true;
            this.send_frt_force.Location = new System.Drawing.Point(4, 207);
            this.send_frt_force.Name = "send_frt_force";
            this.send_frt_force.Size = new System.Drawing.Size(77, 17);
            this.send_frt_force.TabIndex = 81;
            this.send_frt_force.Text = "FRT Force";
            this.send_frt_force.UseVisualStyleBackColor = true;
            this.send_frt_force.CheckedChanged += new System.EventHandler(this.prepare_send_data);
            // 
            // send_close_main_cb
            // 
            this.send_close_main_cb.AutoSize = true;
            this.send_close_main_cb.Location = new System.Drawing.Point(94, 190);
            this.send_close_main_cb.Name = "send_close_main_cb";
            this.send_close_main_cb.Size = new System.Drawing.Size(95, 17);
            this.send_close_main_cb.TabIndex = 80;
            this.send_close_main_cb.Text = "Close Main CB";
            this.send_close_main_cb.UseVisualStyleBackColor = true;
            this.send_close_main_cb.CheckedChanged += new System.EventHandler(this.prepare_send_data);
            // 
            // send_frt_detection
            // 
            this.send_frt_detection.AutoSize = true;
            this.send_frt_detection.Location = new System.Drawing.Point(4, 190);
            this.send_frt_detection.Name = "send_frt_detection";
            this.send_frt_detection.Size = new System.Drawing.Size(82, 17);
            this.send_frt_detection.TabIndex = 79;
            this.send_frt_detection.Text = "FRT Detect";
            this.send_frt_detection.UseVisualStyleBackColor = true;
            this.send_frt_detection.CheckedChanged += new System.EventHandler(this.prepare_send_data);
            // 
            // send_filter_on
            // 
            this.send_filter_on.AutoSize = true;
            this.send_filter_on.Location = new System.Drawing.Point(94, 173);
            this.send_filter_on.Name = "send_filter_on";
            this.send_filter_on.Size = new System.Drawing.Size(63, 17);
            this.send_filter_on.TabIndex = 78;
            this.send_filter_on.Text = "Filter on";
            this.send_filter_on.UseVisualStyleBackColor = true;
            this.send_filter_on.CheckedChanged += new System.EventHandler(this.prepare_send_data);
            // 
            // send_interl_master
            // 
            this.send_interl_master.AutoSize = true;
            this.send_interl_master.Location = new System.Drawing.Point(4, 173);
            this.send_interl_master.Name = "send_interl_master";
            this.send_interl_master.Size = new System.Drawing.Size(87, 17);
            this.send_interl_master.TabIndex = 77;
            this.send_interl_master.Text = "Interl. Master";
            this.send_interl_master.UseVisualStyleBackColor = true;
            this.send_interl_master.CheckedChanged += new System.EventHandler(this.prepare_send_data);
            // 
            // send_release_pwm
            // 
            this.send_release_pwm.AutoSize = true;
            this.send_release_pwm.Location = new System.Drawing.Point(94, 156);
            this.send_release_pwm.Name = "send_release_pwm";
            this.send_release_pwm.Size = new System.Drawing.Size(95, 17);
            this.send_release_pwm.TabIndex = 74;
            this.send_release_pwm.Text = "Release PWM";
            this.send_release_pwm.UseVisualStyleBackColor = true;
            this.send_release_pwm.CheckedChanged += new System.EventHandler(this.prepare_send_data);
            // 
            // send_reset
            // 
            this.send_reset.AutoSize = true;
            this.send_reset.Location = new System.Drawing.Point(4, 156);
            this.send_reset.Name = "send_reset";
            this.send_reset.Size = new System.Drawing.Size(54, 17);
            this.send_reset.TabIndex = 73;
            this.send_reset.Text = "Reset";
            this.send_reset.UseVisualStyleBackColor = true;
            this.send_reset.CheckedChanged += new System.EventHandler(this.prepare_send_data);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(1, 133);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 13);
            this.label3.TabIndex = 72;
            this.label3.Text = "Brake Power";
            // 
            // send_brake_power
            // 
            this.send_brake_power.DecimalPlaces = 1;
            this.send_brake_power.Location = new System.Drawing.Point(94, 131);
            this.send_brake_power.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.send_brake_power.Name = "send_brake_power";
            this.send_brake_power.Size = new System.Drawing.Size(95, 20);
            this.send_brake_power.TabIndex = 71;
            this.send_brake_power.ValueChanged += new System.EventHandler(this.decimal_ValueChanged);
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Location = new System.Drawing.Point(4, 229);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(185, 94);
            this.checkedListBox1.TabIndex = 92;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(42, 326);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 13);
            this.label7.TabIndex = 93;
            this.label7.Text = "apparent";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(92, 326);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 13);
            this.label8.TabIndex = 94;
            this.label8.Text = "active";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(144, 326);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 13);
            this.label9.TabIndex = 95;
            this.label9.Text = "reactive";
            // 
            // val_power_app
            // 
            this.val_power_app.AutoSize = true;
            this.val_power_app.Location = new System.Drawing.Point(42, 339);
            this.val_power_app.Name = "val_power_app";
            this.val_power_app.Size = new System.Drawing.Size(13, 13);
            this.val_power_app.TabIndex = 96;
            this.val_power_app.Text = "0";
            // 
            // val_power_act
            // 
            this.val_power_act.AutoSize = true;
            this.val_power_act.Location = new System.Drawing.Point(91, 339);
            this.val_power_act.Name = "val_power_act";
            this.val_power_act.Size = new System.Drawing.Size(13, 13);
            this.val_power_act.TabIndex = 97;
            this.val_power_act.Text = "0";
            // 
            // val_power_react
            // 
            this.val_power_react.AutoSize = true;
            this.val_power_react.Location = new System.Drawing.Point(144, 339);
            this.val_power_react.Name = "val_power_react";
            this.val_power_react.Size = new System.Drawing.Size(13, 13);
            this.val_power_react.TabIndex = 98;
            this.val_power_react.Text = "0";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(1, 339);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(37, 13);
            this.label13.TabIndex = 99;
            this.label13.Text = "Power";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1, 326);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 13);
            this.label4.TabIndex = 131;
            this.label4.Text = "0";
            // 
            // button_precharge
            // 
            this.button_precharge.Location = new System.Drawing.Point(6, 21);
            this.button_precharge.Name = "button_precharge";
            this.button_precharge.Size = new System.Drawing.Size(29, 23);
            this.button_precharge.TabIndex = 132;
            this.button_precharge.Text = "I";
            this.button_precharge.UseVisualStyleBackColor = true;
            // 
            // button_grid_on
            // 
            this.button_grid_on.Location = new System.Drawing.Point(6, 47);
            this.button_grid_on.Name = "button_grid_on";
            this.button_grid_on.Size = new System.Drawing.Size(29, 23);
            this.button_grid_on.TabIndex = 133;
            this.button_grid_on.Text = "I";
            this.button_grid_on.UseVisualStyleBackColor = true;
            // 
            // button_motor_on
            // 
            this.button_motor_on.Location = new System.Drawing.Point(6, 74);
            this.button_motor_on.Name = "button_motor_on";
            this.button_motor_on.Size = new System.Drawing.Size(29, 23);
            this.button_motor_on.TabIndex = 134;
            this.button_motor_on.Text = "I";
            this.button_motor_on.UseVisualStyleBackColor = true;
            // 
            // checkBox_precharge2
            // 
            this.checkBox_precharge2.AutoSize = true;
            this.checkBox_precharge2.Location = new System.Drawing.Point(76, 25);
            this.checkBox_precharge2.Name = "checkBox_precharge2";
            this.checkBox_precharge2.Size = new System.Drawing.Size(75, 17);
            this.checkBox_precharge2.TabIndex = 135;
            this.checkBox_precharge2.Text = "Precharge";
            this.checkBox_precharge2.UseVisualStyleBackColor = true;
            // 
            // checkBox_grid
            // 
            this.checkBox_grid.AutoSize = true;
            this.checkBox_grid.Location = new System.Drawing.Point(76, 51);
            this.checkBox_grid.Name = "checkBox_grid";
            this.checkBox_grid.Size = new System.Drawing.Size(45, 17);
            this.checkBox_grid.TabIndex = 136;
            this.checkBox_grid.Text = "Grid";
            this.checkBox_grid.UseVisualStyleBackColor = true;
            // 
            // checkBox_motor
            // 
            this.checkBox_motor.AutoSize = true;
            this.checkBox_motor.Location = new System.Drawing.Point(76, 78);
            this.checkBox_motor.Name = "checkBox_motor";
            this.checkBox_motor.Size = new System.Drawing.Size(53, 17);
            this.checkBox_motor.TabIndex = 137;
            this.checkBox_motor.Text = "Motor";
            this.checkBox_motor.UseVisualStyleBackColor = true;
            // 
            // button_grid_off
            // 
            this.button_grid_off.Location = new System.Drawing.Point(40, 47);
            this.button_grid_off.Name = "button_grid_off";
            this.button_grid_off.Size = new System.Drawing.Size(29, 23);
            this.button_grid_off.TabIndex = 139;
            this.button_grid_off.Text = "O";
            this.button_grid_off.UseVisualStyleBackColor = true;
            // 
            // button_motor_off
            // 
            this.button_motor_off.Location = new System.Drawing.Point(40, 74);
            this.button_motor_off.Name = "button_motor_off";
            this.button_motor_off.Size = new System.Drawing.Size(29, 23);
            this.button_motor_off.TabIndex = 140;
            this.button_motor_off.Text = "O";
            this.button_motor_off.UseVisualStyleBackColor = true;
            // 
            // checkBox_precharge1
            // 
            this.checkBox_precharge1.AutoSize = true;
            this.checkBox_precharge1.Location = new System.Drawing.Point(48, 26);
            this.checkBox_precharge1.Name = "checkBox_precharge1";
            this.checkBox_precharge1.Size = new System.Drawing.Size(15, 14);
            this.checkBox_precharge1.TabIndex = 141;
            this.checkBox_precharge1.UseVisualStyleBackColor = true;
            // 
            // checkBox_send_PLC
            // 
            this.checkBox_send_PLC.AutoSize = true;
            this.checkBox_send_PLC.Location = new System.Drawing.Point(9, 3);
            this.checkBox_send_PLC.Name = "checkBox_send_PLC";
            this.checkBox_send_PLC.Size = new System.Drawing.Size(72, 17);
            this.checkBox_send_PLC.TabIndex = 142;
            this.checkBox_send_PLC.Text = "send PLC";
            this.checkBox_send_PLC.UseVisualStyleBackColor = true;
            // 
            // checkBox_send_grid
            // 
            this.checkBox_send_grid.AutoSize = true;
            this.checkBox_send_grid.Location = new System.Drawing.Point(79, 3);
            this.checkBox_send_grid.Name = "checkBox_send_grid";
            this.checkBox_send_grid.Size = new System.Drawing.Size(45, 17);
            this.checkBox_send_grid.TabIndex = 143;
            this.checkBox_send_grid.Text = "Grid";
            this.checkBox_send_grid.UseVisualStyleBackColor = true;
            // 
            // checkBox_send_motor
            // 
            this.checkBox_send_motor.AutoSize = true;
            this.checkBox_send_motor.Location = new System.Drawing.Point(127, 3);
            this.checkBox_send_motor.Name = "checkBox_send_motor";
            this.checkBox_send_motor.Size = new System.Drawing.Size(53, 17);
            this.checkBox_send_motor.TabIndex = 144;
            this.checkBox_send_motor.Text = "Motor";
            this.checkBox_send_motor.UseVisualStyleBackColor = true;
            // 
            // Dock_Drive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(195, 472);
            this.Controls.Add(this.checkBox_send_motor);
            this.Controls.Add(this.checkBox_send_grid);
            this.Controls.Add(this.checkBox_send_PLC);
            this.Controls.Add(this.checkBox_precharge1);
            this.Controls.Add(this.button_motor_off);
            this.Controls.Add(this.button_grid_off);
            this.Controls.Add(this.checkBox_motor);
            this.Controls.Add(this.checkBox_grid);
            this.Controls.Add(this.checkBox_precharge2);
            this.Controls.Add(this.button_motor_on);
            this.Controls.Add(this.button_grid_on);
            this.Controls.Add(this.button_precharge);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.val_power_react);
            this.Controls.Add(this.val_power_act);
            this.Controls.Add(this.val_power_app);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.checkedListBox1);
            this.Controls.Add(this.send_trans_recorder);
            this.Controls.Add(this.send_frt_force);
            this.Controls.Add(this.send_close_main_cb);
            this.Controls.Add(this.send_frt_detection);
            this.Controls.Add(this.send_filter_on);
            this.Controls.Add(this.send_interl_master);
            this.Controls.Add(this.send_release_pwm);
            this.Controls.Add(this.send_reset);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.send_brake_power);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Dock_Drive";
            ((System.ComponentModel.ISupportInitialize)(this.send_brake_power)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.CheckBox send_trans_recorder;
        private System.Windows.Forms.CheckBox send_frt_force;
        private System.Windows.Forms.CheckBox send_close_main_cb;
        private System.Windows.Forms.CheckBox send_frt_detection;
        private System.Windows.Forms.CheckBox send_filter_on;
        private System.Windows.Forms.CheckBox send_interl_master;
        private System.Windows.Forms.CheckBox send_release_pwm;
        private System.Windows.Forms.CheckBox send_reset;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown send_brake_power;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label val_power_app;
        private System.Windows.Forms.Label val_power_act;
        private System.Windows.Forms.Label val_power_react;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button_precharge;
        private System.Windows.Forms.Button button_grid_on;
        private System.Windows.Forms.Button button_motor_on;
        private System.Windows.Forms.CheckBox checkBox_precharge2;
        private System.Windows.Forms.CheckBox checkBox_grid;
        private System.Windows.Forms.CheckBox checkBox_motor;
        private System.Windows.Forms.Button button_grid_off;
        private System.Windows.Forms.Button button_motor_off;
        private System.Windows.Forms.CheckBox checkBox_precharge1;
        private System.Windows.Forms.CheckBox checkBox_send_PLC;
        private System.Windows.Forms.CheckBox checkBox_send_grid;
        private System.Windows.Forms.CheckBox checkBox_send_motor;
    }
}
