namespace App.Terminal
{
	partial class PasswordDialog
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;		// component を IContainer にした 領域。 System.ComponentModel を参照
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		public System.Windows.Forms.TextBox TextBoxUser;
		public System.Windows.Forms.TextBox TextBoxPassword;
		private System.Windows.Forms.Button button_cancel;
		private System.Windows.Forms.Button Button_ok;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordDialog));
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.TextBoxUser = new System.Windows.Forms.TextBox();
			this.TextBoxPassword = new System.Windows.Forms.TextBox();
			this.button_cancel = new System.Windows.Forms.Button();
			this.Button_ok = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 30);
			this.label1.Name = global::Resources.StringDecoder.GetString84();
			this.label1.Size = new System.Drawing.Size(153, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = global::Resources.StringDecoder.GetString864();
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 70);
			this.label2.Name = global::Resources.StringDecoder.GetString86();
			this.label2.Size = new System.Drawing.Size(60, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = global::Resources.StringDecoder.GetString865();
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 109);
			this.label3.Name = global::Resources.StringDecoder.GetString88();
			this.label3.Size = new System.Drawing.Size(56, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = global::Resources.StringDecoder.GetString208();
			// 
			// TextBoxUser
			// 
			this.TextBoxUser.Location = new System.Drawing.Point(93, 70);
			this.TextBoxUser.Name = global::Resources.StringDecoder.GetString193();
			this.TextBoxUser.Size = new System.Drawing.Size(128, 20);
			this.TextBoxUser.TabIndex = 0;
			// 
			// TextBoxPassword
			// 
			this.TextBoxPassword.Location = new System.Drawing.Point(93, 101);
			this.TextBoxPassword.Name = global::Resources.StringDecoder.GetString195();
			this.TextBoxPassword.PasswordChar = '*';
			this.TextBoxPassword.Size = new System.Drawing.Size(128, 20);
			this.TextBoxPassword.TabIndex = 1;
			// 
			// button_cancel
			// 
			this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_cancel.Location = new System.Drawing.Point(36, 179);
			this.button_cancel.Name = global::Resources.StringDecoder.GetString82();
			this.button_cancel.Size = new System.Drawing.Size(75, 23);
			this.button_cancel.TabIndex = 4;
			this.button_cancel.Text = global::Resources.StringDecoder.GetString83();
			this.button_cancel.UseVisualStyleBackColor = true;
			this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
			// 
			// Button_ok
			// 
			this.Button_ok.Location = new System.Drawing.Point(146, 179);
			this.Button_ok.Name = global::Resources.StringDecoder.GetString866();
			this.Button_ok.Size = new System.Drawing.Size(75, 23);
			this.Button_ok.TabIndex = 3;
			this.Button_ok.Text = global::Resources.StringDecoder.GetString867();
			this.Button_ok.UseVisualStyleBackColor = true;
			this.Button_ok.Click += new System.EventHandler(this.button_ok_Click);
			// 
			// PasswordDialog
			// 
			this.AcceptButton = this.Button_ok;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button_cancel;
			this.ClientSize = new System.Drawing.Size(253, 222);
			this.Controls.Add(this.Button_ok);
			this.Controls.Add(this.button_cancel);
			this.Controls.Add(this.TextBoxPassword);
			this.Controls.Add(this.TextBoxUser);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(global::Resources.StringDecoder.GetString96())));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = global::Resources.StringDecoder.GetString868();
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = global::Resources.StringDecoder.GetString869();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
