namespace CyveTro
{
    partial class Control_main_window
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
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.acyclicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.runToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.errorResetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transientRecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_send = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_error = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_power = new System.Windows.Forms.ToolStripStatusLabel();
            this.dockPanel1 = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.timer_receive = new System.Windows.Forms.Timer(this.components);
            this.timer_send = new System.Windows.Forms.Timer(this.components);
            this.timer_gui = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem,
            this.acyclicToolStripMenuItem,
            this.runToolStripMenuItem,
            this.errorResetToolStripMenuItem,
            this.transientRecToolStripMenuItem,
            this.logToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(784, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Text = "Settings...";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // acyclicToolStripMenuItem
            // 
            this.acyclicToolStripMenuItem.Name = "acyclicToolStripMenuItem";
            this.acyclicToolStripMenuItem.Text = "Acyclic...";
            this.acyclicToolStripMenuItem.Click += new System.EventHandler(this.acyclicToolStripMenuItem_Click);
            // 
            // runToolStripMenuItem
            // 
            this.runToolStripMenuItem.CheckOnClick = true;
            this.runToolStripMenuItem.Name = "runToolStripMenuItem";
            this.runToolStripMenuItem.Text = "Run";
            this.runToolStripMenuItem.CheckedChanged += new System.EventHandler(this.runToolStripMenuItem_CheckedChanged);
            // 
            // errorResetToolStripMenuItem
            // 
            this.errorResetToolStripMenuItem.CheckOnClick = true;
            this.errorResetToolStripMenuItem.Name = "errorResetToolStripMenuItem";
            this.errorResetToolStripMenuItem.Text = "Error Reset";
            this.errorResetToolStripMenuItem.CheckedChanged += new System.EventHandler(this.errorResetToolStripMenuItem_CheckedChanged);
            // 
            // transientRecToolStripMenuItem
            // 
            this.transientRecToolStripMenuItem.CheckOnClick = true;
            this.transientRecToolStripMenuItem.Name = "transientRecToolStripMenuItem";
            this.transientRecToolStripMenuItem.Text = "Transient Rec.";
            this.transientRecToolStripMenuItem.CheckedChanged += new System.EventHandler(this.transientRecToolStripMenuItem_CheckedChanged);
            // 
            // logToolStripMenuItem
            // 
            this.logToolStripMenuItem.CheckOnClick = true;
            this.logToolStripMenuItem.Name = "logToolStripMenuItem";
            this.logToolStripMenuItem.Text = "Log";
            this.logToolStripMenuItem.CheckedChanged += new System.EventHandler(this.logToolStripMenuItem_CheckedChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_send,
            this.toolStripStatusLabel_error,
            this.toolStripStatusLabel_power});
            this.statusStrip1.Location = new System.Drawing.Point(0, 539);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(784, 22);
            this.statusStrip1.TabIndex = 1;
            // 
            // toolStripStatusLabel_send
            // 
            this.toolStripStatusLabel_send.Name = "toolStripStatusLabel_send";
            this.toolStripStatusLabel_send.Text = "Send: 0";
            // 
            // toolStripStatusLabel_error
            // 
            this.toolStripStatusLabel_error.Name = "toolStripStatusLabel_error";
            this.toolStripStatusLabel_error.Text = "Error: 0";
            // 
            // toolStripStatusLabel_power
            // 
            this.toolStripStatusLabel_power.Name = "toolStripStatusLabel_power";
            this.toolStripStatusLabel_power.Text = "App. Power: 0.0";
            // 
            // dockPanel1
            // 
            this.dockPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel1.Location = new System.Drawing.Point(0, 24);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Size = new System.Drawing.Size(784, 515);
            this.dockPanel1.TabIndex = 2;
            this.dockPanel1.Theme = new WeifenLuo.WinFormsUI.Docking.VS2005Theme();
            // 
            // timer_receive
            // 
            this.timer_receive.Interval = 10;
            this.timer_receive.Tick += new System.EventHandler(this.timer_receive_Tick);
            // 
            // timer_send
            // 
            this.timer_send.Tick += new System.EventHandler(this.timer_send_Tick);
            // 
            // timer_gui
            // 
            this.timer_gui.Tick += new System.EventHandler(this.timer_gui_Tick);
            // 
            // Control_main_window
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Control_main_window";
            this.Text = "CyveTro Control";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Control_main_window_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem acyclicToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem runToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem errorResetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transientRecToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_send;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_error;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_power;
        private WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel1;
        private System.Windows.Forms.Timer timer_receive;
        private System.Windows.Forms.Timer timer_send;
        private System.Windows.Forms.Timer timer_gui;
    }
}
