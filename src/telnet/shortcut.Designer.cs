namespace telnet
{
    partial class shortcut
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(shortcut));
            this.button_cancel = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.textBox_path = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox_title = new System.Windows.Forms.TextBox();
            this.textBox_description = new System.Windows.Forms.TextBox();
            this.textBox_parameter = new System.Windows.Forms.TextBox();
            this.comboBox_sessionnames = new System.Windows.Forms.ComboBox();
            this.textBox_ip = new System.Windows.Forms.TextBox();
            this.textBox_port = new System.Windows.Forms.TextBox();
            this.checkBox_toolbar = new System.Windows.Forms.CheckBox();
            this.checkBox_menubar = new System.Windows.Forms.CheckBox();
            this.checkBox_secure = new System.Windows.Forms.CheckBox();
            this.checkBox2_restricted = new System.Windows.Forms.CheckBox();
            this.textBox_window_title = new System.Windows.Forms.TextBox();
            this.checkBox_use_session = new System.Windows.Forms.CheckBox();
            this.button_programs = new System.Windows.Forms.Button();
            this.checkBox_ssh2 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.button_help = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button_cancel
            // 
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(17, 455);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 16;
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // textBox_path
            // 
            this.textBox_path.Location = new System.Drawing.Point(38, 25);
            this.textBox_path.Name = "textBox_path";
            this.textBox_path.ReadOnly = true;
            this.textBox_path.Size = new System.Drawing.Size(314, 20);
            this.textBox_path.TabIndex = 88;
            this.toolTip.SetToolTip(this.textBox_path, "Program file name and Path");
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(295, 455);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(154, 23);
            this.button1.TabIndex = 13;
            this.button1.Text = "Make shortcut to desktop ";
            this.toolTip.SetToolTip(this.button1, "Make a shortcut to the current \nusers private desktop.");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.make_shortcut_Click);
            // 
            // textBox_title
            // 
            this.textBox_title.Location = new System.Drawing.Point(38, 73);
            this.textBox_title.Name = "textBox_title";
            this.textBox_title.Size = new System.Drawing.Size(314, 20);
            this.textBox_title.TabIndex = 0;
            this.toolTip.SetToolTip(this.textBox_title, "Shortcut file name.\nThe name will be shown as a text below the shortcut on the d" +
        "esktop.");
            // 
            // textBox_description
            // 
            this.textBox_description.Location = new System.Drawing.Point(38, 130);
            this.textBox_description.Name = "textBox_description";
            this.textBox_description.Size = new System.Drawing.Size(314, 20);
            this.textBox_description.TabIndex = 1;
            this.toolTip.SetToolTip(this.textBox_description, "An optional help text shown \nwhen the user hover the mouse over a shortcut");
            // 
            // textBox_parameter
            // 
            this.textBox_parameter.Enabled = false;
            this.textBox_parameter.Location = new System.Drawing.Point(125, 394);
            this.textBox_parameter.Name = "textBox_parameter";
            this.textBox_parameter.ReadOnly = true;
            this.textBox_parameter.Size = new System.Drawing.Size(314, 20);
            this.textBox_parameter.TabIndex = 12;
            this.toolTip.SetToolTip(this.textBox_parameter, "Target used in the shortcut.");
            // 
            // comboBox_sessionnames
            // 
            this.comboBox_sessionnames.FormattingEnabled = true;
            this.comboBox_sessionnames.Location = new System.Drawing.Point(62, 191);
            this.comboBox_sessionnames.Name = "comboBox_sessionnames";
            this.comboBox_sessionnames.Size = new System.Drawing.Size(314, 21);
            this.comboBox_sessionnames.TabIndex = 3;
            this.toolTip.SetToolTip(this.comboBox_sessionnames, "A session can be given any name, \nwhich will make it easier to remember it.\nTh" +
        "e session name is also shown in the title bar, \nwhen the session is active ");
            this.comboBox_sessionnames.SelectedIndexChanged += new System.EventHandler(this.comboBox_name_SelectedIndexChanged);
            // 
            // textBox_ip
            // 
            this.textBox_ip.Location = new System.Drawing.Point(145, 231);
            this.textBox_ip.Name = "textBox_ip";
            this.textBox_ip.Size = new System.Drawing.Size(207, 20);
            this.textBox_ip.TabIndex = 4;
            this.toolTip.SetToolTip(this.textBox_ip, "Name of the host. \nEither a TCP/IP address as 203.0.113.2 or a DNS name.");
            this.textBox_ip.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // textBox_port
            // 
            this.textBox_port.Location = new System.Drawing.Point(145, 259);
            this.textBox_port.Name = "textBox_port";
            this.textBox_port.Size = new System.Drawing.Size(85, 20);
            this.textBox_port.TabIndex = 5;
            this.toolTip.SetToolTip(this.textBox_port, "Port number for the session. \nAs default Telnet uses port 23 and SSH port 22 ");
            this.textBox_port.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // checkBox_toolbar
            // 
            this.checkBox_toolbar.AutoSize = true;
            this.checkBox_toolbar.Location = new System.Drawing.Point(41, 290);
            this.checkBox_toolbar.Name = "checkBox_toolbar";
            this.checkBox_toolbar.Size = new System.Drawing.Size(75, 17);
            this.checkBox_toolbar.TabIndex = 7;
            this.checkBox_toolbar.Text = "No toolbar";
            this.toolTip.SetToolTip(this.checkBox_toolbar, "run without a tool bar ");
            this.checkBox_toolbar.UseVisualStyleBackColor = true;
            this.checkBox_toolbar.CheckedChanged += new System.EventHandler(this.checkBox_Changed);
            // 
            // checkBox_menubar
            // 
            this.checkBox_menubar.AutoSize = true;
            this.checkBox_menubar.Location = new System.Drawing.Point(145, 290);
            this.checkBox_menubar.Name = "checkBox_menubar";
            this.checkBox_menubar.Size = new System.Drawing.Size(85, 17);
            this.checkBox_menubar.TabIndex = 8;
            this.checkBox_menubar.Text = "No Menubar";
            this.toolTip.SetToolTip(this.checkBox_menubar, "run without a menu bar ");
            this.checkBox_menubar.UseVisualStyleBackColor = true;
            this.checkBox_menubar.CheckedChanged += new System.EventHandler(this.checkBox_Changed);
            // 
            // checkBox_secure
            // 
            this.checkBox_secure.AutoSize = true;
            this.checkBox_secure.Location = new System.Drawing.Point(41, 313);
            this.checkBox_secure.Name = "checkBox_secure";
            this.checkBox_secure.Size = new System.Drawing.Size(221, 17);
            this.checkBox_secure.TabIndex = 9;
            this.checkBox_secure.Text = "Secure mode (cannot save configuration)";
            this.toolTip.SetToolTip(this.checkBox_secure, "Secure mode. \nNot possible to save the configuration on exit. ");
            this.checkBox_secure.UseVisualStyleBackColor = true;
            this.checkBox_secure.CheckedChanged += new System.EventHandler(this.checkBox_Changed);
            // 
            // checkBox2_restricted
            // 
            this.checkBox2_restricted.AutoSize = true;
            this.checkBox2_restricted.Location = new System.Drawing.Point(41, 336);
            this.checkBox2_restricted.Name = "checkBox2_restricted";
            this.checkBox2_restricted.Size = new System.Drawing.Size(240, 17);
            this.checkBox2_restricted.TabIndex = 10;
            this.checkBox2_restricted.Text = "Restricted to only host given as /H parameter";
            this.toolTip.SetToolTip(this.checkBox2_restricted, "Selection of host to connect is restricted. Use /H option to define the host name" +
        ". ");
            this.checkBox2_restricted.UseVisualStyleBackColor = true;
            this.checkBox2_restricted.CheckedChanged += new System.EventHandler(this.checkBox_Changed);
            // 
            // textBox_window_title
            // 
            this.textBox_window_title.Location = new System.Drawing.Point(205, 359);
            this.textBox_window_title.Name = "textBox_window_title";
            this.textBox_window_title.Size = new System.Drawing.Size(234, 20);
            this.textBox_window_title.TabIndex = 11;
            this.toolTip.SetToolTip(this.textBox_window_title, "Name will be displayed at first position of the title.\nAs default the Host se" +
        "ssion name is displayed. ");
            this.textBox_window_title.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // checkBox_use_session
            // 
            this.checkBox_use_session.AutoSize = true;
            this.checkBox_use_session.Location = new System.Drawing.Point(41, 194);
            this.checkBox_use_session.Name = "checkBox_use_session";
            this.checkBox_use_session.Size = new System.Drawing.Size(15, 14);
            this.checkBox_use_session.TabIndex = 2;
            this.toolTip.SetToolTip(this.checkBox_use_session, "Enable this check box to use \nan already defined session name.");
            this.checkBox_use_session.UseVisualStyleBackColor = true;
            this.checkBox_use_session.CheckedChanged += new System.EventHandler(this.checkBox_use_session_CheckedChanged);
            // 
            // button_programs
            // 
            this.button_programs.Location = new System.Drawing.Point(125, 455);
            this.button_programs.Name = "button_programs";
            this.button_programs.Size = new System.Drawing.Size(156, 23);
            this.button_programs.TabIndex = 14;
            this.button_programs.Text = "Make shortcut to programs ";
            this.toolTip.SetToolTip(this.button_programs, "Make a shortcut to Windows Programs folder, \nwhich is selected from [Start]");
            this.button_programs.UseVisualStyleBackColor = true;
            this.button_programs.Click += new System.EventHandler(this.button_programs_Click);
            // 
            // checkBox_ssh2
            // 
            this.checkBox_ssh2.AutoSize = true;
            this.checkBox_ssh2.Location = new System.Drawing.Point(246, 261);
            this.checkBox_ssh2.Name = "checkBox_ssh2";
            this.checkBox_ssh2.Size = new System.Drawing.Size(54, 17);
            this.checkBox_ssh2.TabIndex = 6;
            this.checkBox_ssh2.Text = "SSH2";
            this.toolTip.SetToolTip(this.checkBox_ssh2, "Enable SSH-2 (Secure Shell) ");
            this.checkBox_ssh2.UseVisualStyleBackColor = true;
            this.checkBox_ssh2.CheckedChanged += new System.EventHandler(this.checkBox_Changed);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Target:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(35, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(368, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Text displayed below the shortcut icon. Also the shortcut file name. (required)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(35, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(344, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Text displayed, when the mouse hover over the shortcut icon. (optional)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(41, 401);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Parameter:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(35, 168);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(376, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Session name: Name for a session, already defined in menu - file - new session";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(38, 231);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Host IP address:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(38, 259);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(54, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Host Port:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(41, 360);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(158, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "Title text for the Telnet Window:";
            // 
            // button_help
            // 
            this.button_help.Location = new System.Drawing.Point(17, 422);
            this.button_help.Name = "button_help";
            this.button_help.Size = new System.Drawing.Size(75, 23);
            this.button_help.TabIndex = 15;
            this.button_help.Text = "Help";
            this.button_help.UseVisualStyleBackColor = true;
            this.button_help.Click += new System.EventHandler(this.button_help_Click);
            // 
            // shortcut
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(472, 509);
            this.Controls.Add(this.button_help);
            this.Controls.Add(this.checkBox_ssh2);
            this.Controls.Add(this.button_programs);
            this.Controls.Add(this.checkBox_use_session);
            this.Controls.Add(this.textBox_window_title);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.checkBox2_restricted);
            this.Controls.Add(this.checkBox_secure);
            this.Controls.Add(this.checkBox_menubar);
            this.Controls.Add(this.checkBox_toolbar);
            this.Controls.Add(this.textBox_port);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBox_ip);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.comboBox_sessionnames);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox_parameter);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox_description);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox_title);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_path);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button_cancel);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "shortcut";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Save Shortcut";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.shortcutdialog_HelpRequested);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_path;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_title;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_description;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_parameter;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox_sessionnames;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_ip;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_port;
        private System.Windows.Forms.CheckBox checkBox_toolbar;
        private System.Windows.Forms.CheckBox checkBox_menubar;
        private System.Windows.Forms.CheckBox checkBox_secure;
        private System.Windows.Forms.CheckBox checkBox2_restricted;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_window_title;
        private System.Windows.Forms.CheckBox checkBox_use_session;
        private System.Windows.Forms.Button button_programs;
        private System.Windows.Forms.CheckBox checkBox_ssh2;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button button_help;
    }
}
