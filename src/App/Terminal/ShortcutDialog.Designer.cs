namespace App.Terminal
{
	partial class ShortcutDialog
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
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
		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShortcutDialog));
			this.button_cancel = new System.Windows.Forms.Button();
			this.toolTip = new System.Windows.Forms.ToolTip( this.components);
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
			this.button_cancel.Name = global::Resources.StringDecoder.GetString82();
			this.button_cancel.Size = new System.Drawing.Size(75, 23);
			this.button_cancel.TabIndex = 16;
			this.button_cancel.Text = global::Resources.StringDecoder.GetString83();
			this.button_cancel.UseVisualStyleBackColor = true;
			this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
			// 
			// textBox_path
			// 
			this.textBox_path.Location = new System.Drawing.Point(38, 25);
			this.textBox_path.Name = global::Resources.StringDecoder.GetString820();
			this.textBox_path.ReadOnly = true;
			this.textBox_path.Size = new System.Drawing.Size(314, 20);
			this.textBox_path.TabIndex = 88;
			this.toolTip.SetToolTip(this.textBox_path, global::Resources.StringDecoder.GetString821());
			
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(295, 455);
			this.button1.Name = global::Resources.StringDecoder.GetString684();
			this.button1.Size = new System.Drawing.Size(154, 23);
			this.button1.TabIndex = 13;
			this.button1.Text = global::Resources.StringDecoder.GetString822();
			this.toolTip.SetToolTip(this.button1, global::Resources.StringDecoder.GetString823());
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.make_shortcut_Click);
			// 
			// textBox_title
			// 
			this.textBox_title.Location = new System.Drawing.Point(38, 73);
			this.textBox_title.Name = global::Resources.StringDecoder.GetString824();
			this.textBox_title.Size = new System.Drawing.Size(314, 20);
			this.textBox_title.TabIndex = 0;
			this.toolTip.SetToolTip(this.textBox_title, global::Resources.StringDecoder.GetString825());
			// 
			// textBox_description
			// 
			this.textBox_description.Location = new System.Drawing.Point(38, 130);
			this.textBox_description.Name = global::Resources.StringDecoder.GetString826();
			this.textBox_description.Size = new System.Drawing.Size(314, 20);
			this.textBox_description.TabIndex = 1;
			this.toolTip.SetToolTip(this.textBox_description, global::Resources.StringDecoder.GetString827());
			// 
			// textBox_parameter
			// 
			this.textBox_parameter.Enabled = false;
			this.textBox_parameter.Location = new System.Drawing.Point(125, 394);
			this.textBox_parameter.Name = global::Resources.StringDecoder.GetString828();
			this.textBox_parameter.ReadOnly = true;
			this.textBox_parameter.Size = new System.Drawing.Size(314, 20);
			this.textBox_parameter.TabIndex = 12;
			this.toolTip.SetToolTip(this.textBox_parameter, global::Resources.StringDecoder.GetString829());
			// 
			// comboBox_sessionnames
			// 
			this.comboBox_sessionnames.FormattingEnabled = true;
			this.comboBox_sessionnames.Location = new System.Drawing.Point(62, 191);
			this.comboBox_sessionnames.Name = global::Resources.StringDecoder.GetString830();
			this.comboBox_sessionnames.Size = new System.Drawing.Size(314, 21);
			this.comboBox_sessionnames.TabIndex = 3;
			this.toolTip.SetToolTip(this.comboBox_sessionnames, global::Resources.StringDecoder.GetString831());
			this.comboBox_sessionnames.SelectedIndexChanged += new System.EventHandler(this.comboBox_name_SelectedIndexChanged);
			// 
			// textBox_ip
			// 
			this.textBox_ip.Location = new System.Drawing.Point(145, 231);
			this.textBox_ip.Name = global::Resources.StringDecoder.GetString167();
			this.textBox_ip.Size = new System.Drawing.Size(207, 20);
			this.textBox_ip.TabIndex = 4;
			this.toolTip.SetToolTip(this.textBox_ip, global::Resources.StringDecoder.GetString832());
			this.textBox_ip.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			// 
			// textBox_port
			// 
			this.textBox_port.Location = new System.Drawing.Point(145, 259);
			this.textBox_port.Name = global::Resources.StringDecoder.GetString188();
			this.textBox_port.Size = new System.Drawing.Size(85, 20);
			this.textBox_port.TabIndex = 5;
			this.toolTip.SetToolTip(this.textBox_port, global::Resources.StringDecoder.GetString189());
			this.textBox_port.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			// 
			// checkBox_toolbar
			// 
			this.checkBox_toolbar.AutoSize = true;
			this.checkBox_toolbar.Location = new System.Drawing.Point(41, 290);
			this.checkBox_toolbar.Name = global::Resources.StringDecoder.GetString833();
			this.checkBox_toolbar.Size = new System.Drawing.Size(75, 17);
			this.checkBox_toolbar.TabIndex = 7;
			this.checkBox_toolbar.Text = global::Resources.StringDecoder.GetString834();
			this.toolTip.SetToolTip(this.checkBox_toolbar, global::Resources.StringDecoder.GetString835());
			this.checkBox_toolbar.UseVisualStyleBackColor = true;
			this.checkBox_toolbar.CheckedChanged += new System.EventHandler(this.checkBox_Changed);
			// 
			// checkBox_menubar
			// 
			this.checkBox_menubar.AutoSize = true;
			this.checkBox_menubar.Location = new System.Drawing.Point(145, 290);
			this.checkBox_menubar.Name = global::Resources.StringDecoder.GetString836();
			this.checkBox_menubar.Size = new System.Drawing.Size(85, 17);
			this.checkBox_menubar.TabIndex = 8;
			this.checkBox_menubar.Text = global::Resources.StringDecoder.GetString837();
			this.toolTip.SetToolTip(this.checkBox_menubar, global::Resources.StringDecoder.GetString838());
			this.checkBox_menubar.UseVisualStyleBackColor = true;
			this.checkBox_menubar.CheckedChanged += new System.EventHandler(this.checkBox_Changed);
			// 
			// checkBox_secure
			// 
			this.checkBox_secure.AutoSize = true;
			this.checkBox_secure.Location = new System.Drawing.Point(41, 313);
			this.checkBox_secure.Name = global::Resources.StringDecoder.GetString839();
			this.checkBox_secure.Size = new System.Drawing.Size(221, 17);
			this.checkBox_secure.TabIndex = 9;
			this.checkBox_secure.Text = global::Resources.StringDecoder.GetString840();
			this.toolTip.SetToolTip(this.checkBox_secure, global::Resources.StringDecoder.GetString841());
			this.checkBox_secure.UseVisualStyleBackColor = true;
			this.checkBox_secure.CheckedChanged += new System.EventHandler(this.checkBox_Changed);
			// 
			// checkBox2_restricted
			// 
			this.checkBox2_restricted.AutoSize = true;
			this.checkBox2_restricted.Location = new System.Drawing.Point(41, 336);
			this.checkBox2_restricted.Name = global::Resources.StringDecoder.GetString842();
			this.checkBox2_restricted.Size = new System.Drawing.Size(240, 17);
			this.checkBox2_restricted.TabIndex = 10;
			this.checkBox2_restricted.Text = global::Resources.StringDecoder.GetString843();
			this.toolTip.SetToolTip(this.checkBox2_restricted, global::Resources.StringDecoder.GetString844());
			this.checkBox2_restricted.UseVisualStyleBackColor = true;
			this.checkBox2_restricted.CheckedChanged += new System.EventHandler(this.checkBox_Changed);
			// 
			// textBox_window_title
			// 
			this.textBox_window_title.Location = new System.Drawing.Point(205, 359);
			this.textBox_window_title.Name = global::Resources.StringDecoder.GetString845();
			this.textBox_window_title.Size = new System.Drawing.Size(234, 20);
			this.textBox_window_title.TabIndex = 11;
			this.toolTip.SetToolTip(this.textBox_window_title, global::Resources.StringDecoder.GetString846());
			this.textBox_window_title.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			// 
			// checkBox_use_session
			// 
			this.checkBox_use_session.AutoSize = true;
			this.checkBox_use_session.Location = new System.Drawing.Point(41, 194);
			this.checkBox_use_session.Name = global::Resources.StringDecoder.GetString847();
			this.checkBox_use_session.Size = new System.Drawing.Size(15, 14);
			this.checkBox_use_session.TabIndex = 2;
			this.toolTip.SetToolTip(this.checkBox_use_session, global::Resources.StringDecoder.GetString848());
			this.checkBox_use_session.UseVisualStyleBackColor = true;
			this.checkBox_use_session.CheckedChanged += new System.EventHandler(this.checkBox_use_session_CheckedChanged);
			// 
			// button_programs
			// 
			this.button_programs.Location = new System.Drawing.Point(125, 455);
			this.button_programs.Name = global::Resources.StringDecoder.GetString849();
			this.button_programs.Size = new System.Drawing.Size(156, 23);
			this.button_programs.TabIndex = 14;
			this.button_programs.Text = global::Resources.StringDecoder.GetString850();
			this.toolTip.SetToolTip(this.button_programs, global::Resources.StringDecoder.GetString851());
			this.button_programs.UseVisualStyleBackColor = true;
			this.button_programs.Click += new System.EventHandler(this.button_programs_Click);
			// 
			// checkBox_ssh2
			// 
			this.checkBox_ssh2.AutoSize = true;
			this.checkBox_ssh2.Location = new System.Drawing.Point(246, 261);
			this.checkBox_ssh2.Name = global::Resources.StringDecoder.GetString852();
			this.checkBox_ssh2.Size = new System.Drawing.Size(54, 17);
			this.checkBox_ssh2.TabIndex = 6;
			this.checkBox_ssh2.Text = global::Resources.StringDecoder.GetString175();
			this.toolTip.SetToolTip(this.checkBox_ssh2, global::Resources.StringDecoder.GetString853());
			this.checkBox_ssh2.UseVisualStyleBackColor = true;
			this.checkBox_ssh2.CheckedChanged += new System.EventHandler(this.checkBox_Changed);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(35, 9);
			this.label1.Name = global::Resources.StringDecoder.GetString84();
			this.label1.Size = new System.Drawing.Size(41, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = global::Resources.StringDecoder.GetString854();
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(35, 57);
			this.label2.Name = global::Resources.StringDecoder.GetString86();
			this.label2.Size = new System.Drawing.Size(368, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = global::Resources.StringDecoder.GetString855();
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(35, 105);
			this.label3.Name = global::Resources.StringDecoder.GetString88();
			this.label3.Size = new System.Drawing.Size(344, 13);
			this.label3.TabIndex = 6;
			this.label3.Text = global::Resources.StringDecoder.GetString856();
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(41, 401);
			this.label4.Name = global::Resources.StringDecoder.GetString92();
			this.label4.Size = new System.Drawing.Size(58, 13);
			this.label4.TabIndex = 8;
			this.label4.Text = global::Resources.StringDecoder.GetString857();
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(35, 168);
			this.label5.Name = global::Resources.StringDecoder.GetString94();
			this.label5.Size = new System.Drawing.Size(376, 13);
			this.label5.TabIndex = 10;
			this.label5.Text = global::Resources.StringDecoder.GetString858();
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(38, 231);
			this.label6.Name = global::Resources.StringDecoder.GetString143();
			this.label6.Size = new System.Drawing.Size(85, 13);
			this.label6.TabIndex = 12;
			this.label6.Text = global::Resources.StringDecoder.GetString859();
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(38, 259);
			this.label7.Name = global::Resources.StringDecoder.GetString144();
			this.label7.Size = new System.Drawing.Size(54, 13);
			this.label7.TabIndex = 14;
			this.label7.Text = global::Resources.StringDecoder.GetString860();
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(41, 360);
			this.label8.Name = global::Resources.StringDecoder.GetString145();
			this.label8.Size = new System.Drawing.Size(158, 13);
			this.label8.TabIndex = 20;
			this.label8.Text = global::Resources.StringDecoder.GetString861();
			// 
			// button_help
			// 
			this.button_help.Location = new System.Drawing.Point(17, 422);
			this.button_help.Name = global::Resources.StringDecoder.GetString205();
			this.button_help.Size = new System.Drawing.Size(75, 23);
			this.button_help.TabIndex = 15;
			this.button_help.Text = global::Resources.StringDecoder.GetString206();
			this.button_help.UseVisualStyleBackColor = true;
			this.button_help.Click += new System.EventHandler(this.button_help_Click);
			// 
			// ShortcutDialog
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
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(global::Resources.StringDecoder.GetString96())));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = global::Resources.StringDecoder.GetString862();
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = global::Resources.StringDecoder.GetString863();
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.shortcutdialog_HelpRequested);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
