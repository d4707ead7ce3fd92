#region Using directives

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Net.Sockets;
using System.Resources;
using System.Windows.Forms;
using Telnet.toolstrip;

#endregion

namespace App.Terminal {
	// ===================================================================================
	// telnet/SSH client
	// ===================================================================================

	#region Class: Form1 - Main form for telnet client

	public partial class MainForm : Form {
		#region Windows Form Designer generated code

		/// <summary>
		/// Builds the menus, toolbar buttons and status labels; layout stays suspended until all
		/// properties are set, then runs once.
		/// </summary>
		private void InitializeComponent() {
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof (MainForm));
			printDocument = new PrintDocument();
			printDialog = new PrintDialog();
			pageSetupDialog = new PageSetupDialog();
			printPreviewDialog = new PrintPreviewDialog();
			menuStrip1 = new MenuStrip();
			fileToolStripMenuItem1 = new ToolStripMenuItem();
			toolStripSeparator = new ToolStripSeparator();
			toolStripSeparator1 = new ToolStripSeparator();
			newSessionToolStripMenuItem = new ToolStripMenuItem();
			connectToolStripMenuItem = new ToolStripMenuItem();
			disconnectToolStripMenuItem = new ToolStripMenuItem();
			pagesetupToolStripMenuItem = new ToolStripMenuItem();
			printToolStripMenuItem = new ToolStripMenuItem();
			printPreviewToolStripMenuItem = new ToolStripMenuItem();
			mailToolStripMenuItem1 = new ToolStripMenuItem();
			toolStripSeparator2 = new ToolStripSeparator();
			exitToolStripMenuItem1 = new ToolStripMenuItem();
			logfileToolStripMenuItem = new ToolStripMenuItem();
			saveToFileToolStripMenuItem = new ToolStripMenuItem();
			readFromFileToolStripMenuItem = new ToolStripMenuItem();
			editToolStripMenuItem = new ToolStripMenuItem();
			toolStripSeparator3 = new ToolStripSeparator();
			copyToolStripMenuItem = new ToolStripMenuItem();
			pasteToolStripMenuItem = new ToolStripMenuItem();
			appendToolStripMenuItem = new ToolStripMenuItem();
			selectAllToolStripMenuItem = new ToolStripMenuItem();
			toolStripSeparator4 = new ToolStripSeparator();
			ctrlCvAsCopypasteToolStripMenuItem = new ToolStripMenuItem();
			viewToolStripMenuItem = new ToolStripMenuItem();
			statusBarToolStripMenuItem = new ToolStripMenuItem();
			toolBarToolStripMenuItem = new ToolStripMenuItem();
			scrollBarToolStripMenuItem = new ToolStripMenuItem();
			toolsToolStripMenuItem = new ToolStripMenuItem();
			optionsToolStripMenuItem = new ToolStripMenuItem();
			customizeToolStripMenuItem = new ToolStripMenuItem();
			keyboardLayoutToolStripMenuItem = new ToolStripMenuItem();
			licenseToolStripMenuItem = new ToolStripMenuItem();
			configurationToolStripMenuItem = new ToolStripMenuItem();
			importToolStripMenuItem = new ToolStripMenuItem();
			exportToolStripMenuItem = new ToolStripMenuItem();
			resetToolStripMenuItem = new ToolStripMenuItem();
			detailsToolStripMenuItem = new ToolStripMenuItem();
			saveShortcutToolStripMenuItem = new ToolStripMenuItem();
			helpToolStripMenuItem = new ToolStripMenuItem();
			contentsToolStripMenuItem = new ToolStripMenuItem();
			toolStripSeparator5 = new ToolStripSeparator();
			aboutToolStripMenuItem = new ToolStripMenuItem();
			newSessionToolStripMenuItem1 = new ToolStripMenuItem();
			statusStrip1 = new StatusStrip();
			StatusMessage = new ToolStripStatusLabel();
			status_online = new ToolStripStatusLabel();
			status_xcor = new ToolStripStatusLabel();
			status_ctrl = new ToolStripStatusLabel();
			status_shift = new ToolStripStatusLabel();
			vScrollBar1 = new telnet.janscroll();
			toolStrip1 = new ToolStrip();
			connectToolStripButton = new ToolStripButton();
			disconnectToolStripButton = new ToolStripButton();
			printToolStripButton = new ToolStripButton();
			toolStripSeparator6 = new ToolStripSeparator();
			copyToolStripButton = new ToolStripButton();
			pasteToolStripButton = new ToolStripButton();
			toolStripSeparator7 = new ToolStripSeparator();
			helpToolStripButton = new ToolStripButton();
			f1ToolStripButton = new ToolStripButton();
			f2ToolStripButton = new ToolStripButton();
			f3ToolStripButton = new ToolStripButton();
			f4ToolStripButton = new ToolStripButton();
			f5ToolStripButton = new ToolStripButton();
			f6ToolStripButton = new ToolStripButton();
			f7ToolStripButton = new ToolStripButton();
			f8ToolStripButton = new ToolStripButton();
			f9ToolStripButton = new ToolStripButton();
			f10ToolStripButton = new ToolStripButton();
			f11ToolStripButton = new ToolStripButton();
			f12ToolStripButton = new ToolStripButton();
			f13ToolStripButton = new ToolStripButton();
			f14ToolStripButton = new ToolStripButton();
			f15ToolStripButton = new ToolStripButton();
			f16ToolStripButton = new ToolStripButton();
			f17ToolStripButton = new ToolStripButton();
			f18ToolStripButton = new ToolStripButton();
			f19ToolStripButton = new ToolStripButton();
			f20ToolStripButton = new ToolStripButton();
			customizeToolStrip1 = new ToolBarCustomizer(components);
			menuStrip1.SuspendLayout();
			statusStrip1.SuspendLayout();
			SuspendLayout();
			//
			// printDocument
			//
			printDocument.BeginPrint += printDocument_BeginPrint;
			printDocument.EndPrint += printDocument_EndPrint;
			printDocument.PrintPage += printDocument_PrintPage;
			printDocument.QueryPageSettings += printDocument_QueryPageSettings;
			//
			// printPreviewDialog
			//
			printPreviewDialog.AutoScrollMargin = new Size(0, 0);
			printPreviewDialog.AutoScrollMinSize = new Size(0, 0);
			printPreviewDialog.ClientSize = new Size(400, 300);
			printPreviewDialog.Enabled = true;
			printPreviewDialog.Icon = ((Icon) (resources.GetObject("printPreviewDialog.Icon")));
			printPreviewDialog.Name = "printPreviewDialog1";
			printPreviewDialog.Visible = false;
			printPreviewDialog.MouseEnter += ShowmenuInfo;
			printPreviewDialog.MouseLeave += ClearmenuInfo;
			//
			// menuStrip1
			//
			menuStrip1.Items.AddRange(new ToolStripItem[] {
			                                              	fileToolStripMenuItem1,
			                                              	editToolStripMenuItem,
			                                              	viewToolStripMenuItem,
			                                              	toolsToolStripMenuItem,
			                                              	helpToolStripMenuItem
			                                              });
			menuStrip1.Location = new System.Drawing.Point(0, 0);
			menuStrip1.Name = "menuStrip1";
			menuStrip1.Size = new Size(673, 24);
			menuStrip1.TabIndex = 0;
			menuStrip1.Text = "menuStrip1";
			//
			// fileToolStripMenuItem1
			//
			fileToolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] {
			                                                                  	toolStripSeparator,
			                                                                  	toolStripSeparator1,
			                                                                  	newSessionToolStripMenuItem,
			                                                                  	connectToolStripMenuItem,
			                                                                  	disconnectToolStripMenuItem,
			                                                                  	pagesetupToolStripMenuItem,
			                                                                  	printToolStripMenuItem,
			                                                                  	printPreviewToolStripMenuItem,
			                                                                  	mailToolStripMenuItem1,
			                                                                  	logfileToolStripMenuItem,
			                                                                  	toolStripSeparator2,
			                                                                  	exitToolStripMenuItem1
			                                                                  });
			fileToolStripMenuItem1.Name = "fileToolStripMenuItem1";
			fileToolStripMenuItem1.Size = new Size(35, 20);
			fileToolStripMenuItem1.Text = "&File";
			fileToolStripMenuItem1.Click += fileToolStripMenuItem1_Click;
			//
			// toolStripSeparator
			//
			toolStripSeparator.Name = "toolStripSeparator";
			toolStripSeparator.Size = new Size(165, 6);
			//
			// toolStripSeparator1
			//
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new Size(165, 6);
			//
			// newSessionToolStripMenuItem
			//
			newSessionToolStripMenuItem.Image = ((Image) (resources.GetObject("newSessionToolStripMenuItem.Image")));
			newSessionToolStripMenuItem.Name = "newSessionToolStripMenuItem";
			newSessionToolStripMenuItem.Size = new Size(168, 22);
			newSessionToolStripMenuItem.Text = "&Edit/New Session...";
			newSessionToolStripMenuItem.MouseEnter += ShowmenuInfo;
			newSessionToolStripMenuItem.MouseLeave += ClearmenuInfo;
			//
			// connectToolStripMenuItem
			//
			connectToolStripMenuItem.Image = ((Image) (resources.GetObject("connectToolStripMenuItem.Image"))); // image
			connectToolStripMenuItem.ImageTransparentColor = Color.Fuchsia; // image transparent color
			connectToolStripMenuItem.Name = "connectToolStripMenuItem";
			connectToolStripMenuItem.Size = new Size(168, 22);
			connectToolStripMenuItem.Text = "&Connect...";
			connectToolStripMenuItem.MouseEnter += ShowmenuInfo;
			connectToolStripMenuItem.MouseLeave += ClearmenuInfo;
			//
			// disconnectToolStripMenuItem
			//
			disconnectToolStripMenuItem.Image = ((Image) (resources.GetObject("disconnectToolStripMenuItem.Image")));
			disconnectToolStripMenuItem.Name = "disconnectToolStripMenuItem";
			disconnectToolStripMenuItem.Size = new Size(168, 22);
			disconnectToolStripMenuItem.Text = "&Disconnect";
			disconnectToolStripMenuItem.Click += menuDisconnect_Click;
			disconnectToolStripMenuItem.MouseEnter += ShowmenuInfo;
			disconnectToolStripMenuItem.MouseLeave += ClearmenuInfo;
			//
			// pagesetupToolStripMenuItem
			//
			pagesetupToolStripMenuItem.Image = ((Image) (resources.GetObject("pagesetupToolStripMenuItem.Image"))); // image
			pagesetupToolStripMenuItem.ImageTransparentColor = Color.Magenta; // image transparent color
			pagesetupToolStripMenuItem.Name = "pagesetupToolStripMenuItem";
			pagesetupToolStripMenuItem.Size = new Size(168, 22);
			pagesetupToolStripMenuItem.Text = "Page Setup...";
			pagesetupToolStripMenuItem.Click += pageSetupButton_Click;
			pagesetupToolStripMenuItem.MouseEnter += ShowmenuInfo;
			pagesetupToolStripMenuItem.MouseLeave += ClearmenuInfo;
			//
			// printToolStripMenuItem
			//
			printToolStripMenuItem.Image = ((Image) (resources.GetObject("printToolStripMenuItem.Image"))); // image
			printToolStripMenuItem.ImageTransparentColor = Color.Magenta; // image transparent color
			printToolStripMenuItem.Name = "printToolStripMenuItem";
			printToolStripMenuItem.Size = new Size(168, 22);
			printToolStripMenuItem.Text = "&Print";
			printToolStripMenuItem.Click += printButton_Click;
			printToolStripMenuItem.MouseEnter += ShowmenuInfo;
			printToolStripMenuItem.MouseLeave += ClearmenuInfo;
			//
			// printPreviewToolStripMenuItem
			//
			printPreviewToolStripMenuItem.Image = ((Image)(resources.GetObject("printPreviewToolStripMenuItem.Image")));
			printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
			printPreviewToolStripMenuItem.Size = new Size(168, 22);
			printPreviewToolStripMenuItem.Text = "Print Preview...";
			printPreviewToolStripMenuItem.Click += printPreviewDialogButton_Click;
			printPreviewToolStripMenuItem.MouseEnter += ShowmenuInfo;
			printPreviewToolStripMenuItem.MouseLeave += ClearmenuInfo;
			//
			// mailToolStripMenuItem1
			//
			mailToolStripMenuItem1.Image = ((Image) (resources.GetObject("mailToolStripMenuItem1.Image"))); // image
			mailToolStripMenuItem1.ImageTransparentColor = Color.Fuchsia; // image transparent color
			mailToolStripMenuItem1.Name = "mailToolStripMenuItem1";
			mailToolStripMenuItem1.Size = new Size(168, 22);
			mailToolStripMenuItem1.Text = "M&ail...";
			mailToolStripMenuItem1.MouseEnter += ShowmenuInfo;
			mailToolStripMenuItem1.MouseLeave += ClearmenuInfo;
			//
			// toolStripSeparator2
			//
			toolStripSeparator2.Name = "toolStripSeparator2";
			toolStripSeparator2.Size = new Size(165, 6);
			//
			// exitToolStripMenuItem1
			//
			exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
			exitToolStripMenuItem1.Size = new Size(168, 22);
			exitToolStripMenuItem1.Text = "E&xit";
			exitToolStripMenuItem1.MouseEnter += ShowmenuInfo;
			exitToolStripMenuItem1.MouseLeave += ClearmenuInfo;
			//
			// logfileToolStripMenuItem
			//
			logfileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
			                                                                    	saveToFileToolStripMenuItem,
			                                                                    	readFromFileToolStripMenuItem
			                                                                    });
			logfileToolStripMenuItem.Name = "logfileToolStripMenuItem";
			logfileToolStripMenuItem.Size = new Size(168, 22);
			logfileToolStripMenuItem.Text = "Logfile";
			logfileToolStripMenuItem.MouseEnter += ShowmenuInfo;
			logfileToolStripMenuItem.MouseLeave += ClearmenuInfo;
			//
			// saveToFileToolStripMenuItem
			//
			saveToFileToolStripMenuItem.Name = "saveToFileToolStripMenuItem";
			saveToFileToolStripMenuItem.Size = new Size(153, 22);
			saveToFileToolStripMenuItem.Text = "&Save to file...";
			saveToFileToolStripMenuItem.Click += saveToFileToolStripMenuItem_Click;
			saveToFileToolStripMenuItem.MouseEnter += ShowmenuInfo;
			saveToFileToolStripMenuItem.MouseLeave += ClearmenuInfo;
			//
			// readFromFileToolStripMenuItem
			//
			readFromFileToolStripMenuItem.Name = "readFromFileToolStripMenuItem";
			readFromFileToolStripMenuItem.Size = new Size(153, 22);
			readFromFileToolStripMenuItem.Text = "&Read from file...";
			readFromFileToolStripMenuItem.Click += readfromFileToolStripMenuItem_Click;
			readFromFileToolStripMenuItem.MouseEnter += ShowmenuInfo;
			readFromFileToolStripMenuItem.MouseLeave += ClearmenuInfo;
			//
			// editToolStripMenuItem
			//
			editToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
			                                                                 	toolStripSeparator3,
			                                                                 	copyToolStripMenuItem,
			                                                                 	pasteToolStripMenuItem,
			                                                                 	appendToolStripMenuItem,
			                                                                 	selectAllToolStripMenuItem,
			                                                                 	toolStripSeparator4,
			                                                                 	ctrlCvAsCopypasteToolStripMenuItem
			                                                                 });
			editToolStripMenuItem.Name = "editToolStripMenuItem";
			editToolStripMenuItem.Size = new Size(37, 20);
			editToolStripMenuItem.Text = "&Edit";
			//
			// toolStripSeparator3
			//
			toolStripSeparator3.Name = "toolStripSeparator3";
			toolStripSeparator3.Size = new Size(181, 6);
			//
			// copyToolStripMenuItem
			//
			copyToolStripMenuItem.Image = ((Image) (resources.GetObject("copyToolStripMenuItem.Image"))); // image
			copyToolStripMenuItem.ImageTransparentColor = Color.Magenta; // image transparent color
			copyToolStripMenuItem.Name = "copyToolStripMenuItem";
			copyToolStripMenuItem.Size = new Size(184, 22);
			copyToolStripMenuItem.Text = "&Copy";
			copyToolStripMenuItem.Click += copyToolStripButton_Click;
			copyToolStripMenuItem.MouseEnter += ShowmenuInfo;
			copyToolStripMenuItem.MouseLeave += ClearmenuInfo;
			//
			// pasteToolStripMenuItem
			//
			pasteToolStripMenuItem.Image = ((Image) (resources.GetObject("pasteToolStripMenuItem.Image"))); // image
			pasteToolStripMenuItem.ImageTransparentColor = Color.Magenta; // image transparent color
			pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
			pasteToolStripMenuItem.Size = new Size(184, 22);
			pasteToolStripMenuItem.Text = "&Paste";
			pasteToolStripMenuItem.Click += pasteToolStripButton_Click;
			pasteToolStripMenuItem.MouseEnter += ShowmenuInfo;
			pasteToolStripMenuItem.MouseLeave += ClearmenuInfo;
			//
			// appendToolStripMenuItem
			//
			appendToolStripMenuItem.Name = "appendToolStripMenuItem";
			appendToolStripMenuItem.Size = new Size(184, 22);
			appendToolStripMenuItem.Text = "&Append";
			appendToolStripMenuItem.Click += appendToolStripMenuItem_Click;
			appendToolStripMenuItem.MouseEnter += ShowmenuInfo;
			appendToolStripMenuItem.MouseLeave += ClearmenuInfo;
			//
			// selectAllToolStripMenuItem
			//
			selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
			selectAllToolStripMenuItem.Size = new Size(184, 22);
			selectAllToolStripMenuItem.Text = "&Select All";
			selectAllToolStripMenuItem.Click += selectAllToolStripMenuItem_Click;
			selectAllToolStripMenuItem.MouseEnter += ShowmenuInfo;
			selectAllToolStripMenuItem.MouseLeave += ClearmenuInfo;
			//
			// toolStripSeparator4
			//
			toolStripSeparator4.Name = "toolStripSeparator4";
			toolStripSeparator4.Size = new Size(181, 6);
			//
			// ctrlCvAsCopypasteToolStripMenuItem
			//
			ctrlCvAsCopypasteToolStripMenuItem.CheckOnClick = true;
			ctrlCvAsCopypasteToolStripMenuItem.Name = "ctrlCvAsCopypasteToolStripMenuItem";
			ctrlCvAsCopypasteToolStripMenuItem.Size = new Size(184, 22);
			ctrlCvAsCopypasteToolStripMenuItem.Text = "C&trl c+v as copy/paste";
			ctrlCvAsCopypasteToolStripMenuItem.Click += ctrlCvAsCopypasteToolStripMenuItem_Click;
			ctrlCvAsCopypasteToolStripMenuItem.MouseEnter += ShowmenuInfo;
			ctrlCvAsCopypasteToolStripMenuItem.MouseLeave += ClearmenuInfo;
			//
			// viewToolStripMenuItem
			//
			viewToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
			                                                                 	statusBarToolStripMenuItem,
			                                                                 	toolBarToolStripMenuItem,
			                                                                 	scrollBarToolStripMenuItem
			                                                                 });
			viewToolStripMenuItem.Name = "viewToolStripMenuItem";
			viewToolStripMenuItem.Size = new Size(41, 20);
			viewToolStripMenuItem.Text = "&View";
			//
			// statusBarToolStripMenuItem
			//
			statusBarToolStripMenuItem.Name = "statusBarToolStripMenuItem";
			statusBarToolStripMenuItem.Size = new Size(124, 22);
			statusBarToolStripMenuItem.Text = "&Status bar";
			statusBarToolStripMenuItem.MouseEnter += ShowmenuInfo;
			statusBarToolStripMenuItem.MouseLeave += ClearmenuInfo;
			//
			// toolBarToolStripMenuItem
			//
			toolBarToolStripMenuItem.Name = "toolBarToolStripMenuItem";
			toolBarToolStripMenuItem.Size = new Size(124, 22);
			toolBarToolStripMenuItem.Text = "&Tool bar";
			toolBarToolStripMenuItem.MouseEnter += ShowmenuInfo;
			toolBarToolStripMenuItem.MouseLeave += ClearmenuInfo;
			//
			// scrollBarToolStripMenuItem
			//
			scrollBarToolStripMenuItem.Name = "scrollBarToolStripMenuItem";
			scrollBarToolStripMenuItem.Size = new Size(124, 22);
			scrollBarToolStripMenuItem.Text = "S&croll bar";
			scrollBarToolStripMenuItem.MouseEnter += ShowmenuInfo;
			scrollBarToolStripMenuItem.MouseLeave += ClearmenuInfo;
			//
			// toolsToolStripMenuItem
			//
			toolsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
			                                                                  	optionsToolStripMenuItem,
			                                                                  	customizeToolStripMenuItem,
			                                                                  	keyboardLayoutToolStripMenuItem,
			                                                                  	licenseToolStripMenuItem,
			                                                                  	configurationToolStripMenuItem,
			                                                                  	saveShortcutToolStripMenuItem
			                                                                  });
			toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
			toolsToolStripMenuItem.Size = new Size(44, 20);
			toolsToolStripMenuItem.Text = "&Tools";
			//
			// optionsToolStripMenuItem
			//
			optionsToolStripMenuItem.Image = ((Image) (resources.GetObject("optionsToolStripMenuItem.Image"))); // image
			optionsToolStripMenuItem.ImageTransparentColor = Color.Black; // image transparent color
			optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
			optionsToolStripMenuItem.Size = new Size(172, 22);
			optionsToolStripMenuItem.Text = "&Options...";
			optionsToolStripMenuItem.Click += optionsToolStripMenuItem_Click;
			optionsToolStripMenuItem.MouseEnter += ShowmenuInfo;
			optionsToolStripMenuItem.MouseLeave += ClearmenuInfo;
			//
			// customizeToolStripMenuItem
			//
			customizeToolStripMenuItem.Image = ((Image) (resources.GetObject("customizeToolStripMenuItem.Image"))); // image
			customizeToolStripMenuItem.ImageTransparentColor = Color.Fuchsia; // image transparent color
			customizeToolStripMenuItem.Name = "customizeToolStripMenuItem";
			customizeToolStripMenuItem.Size = new Size(172, 22);
			customizeToolStripMenuItem.Text = "&Customize toolbar...";
			customizeToolStripMenuItem.MouseEnter += ShowmenuInfo;
			customizeToolStripMenuItem.MouseLeave += ClearmenuInfo;
			//
			// keyboardLayoutToolStripMenuItem
			//
			keyboardLayoutToolStripMenuItem.Image = ((Image)(resources.GetObject("keyboardLayoutToolStripMenuItem.Image")));
			keyboardLayoutToolStripMenuItem.Name = "keyboardLayoutToolStripMenuItem";
			keyboardLayoutToolStripMenuItem.Size = new Size(172, 22);
			keyboardLayoutToolStripMenuItem.Text = "&Keyboard layout...";
			keyboardLayoutToolStripMenuItem.Click += keyboardLayoutToolStripMenuItem_Click;
			keyboardLayoutToolStripMenuItem.MouseEnter += ShowmenuInfo;
			keyboardLayoutToolStripMenuItem.MouseLeave += ClearmenuInfo;
			//
			// licenseToolStripMenuItem
			//
			licenseToolStripMenuItem.Image = ((Image) (resources.GetObject("licenseToolStripMenuItem.Image"))); // image
			licenseToolStripMenuItem.ImageTransparentColor = Color.Fuchsia; // image transparent color
			licenseToolStripMenuItem.Name = "licenseToolStripMenuItem";
			licenseToolStripMenuItem.Size = new Size(172, 22);
			licenseToolStripMenuItem.Text = "&License...";
			licenseToolStripMenuItem.Click += licenseToolStripMenuItem_Click;
			licenseToolStripMenuItem.MouseEnter += ShowmenuInfo;
			licenseToolStripMenuItem.MouseLeave += ClearmenuInfo;
			//
			// configurationToolStripMenuItem
			//
			configurationToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
			                                                                          	importToolStripMenuItem,
			                                                                          	exportToolStripMenuItem,
			                                                                          	resetToolStripMenuItem,
			                                                                          	detailsToolStripMenuItem
			                                                                          });
            configurationToolStripMenuItem.Image = ((Image)(resources.GetObject("configurationToolStripMenuItem.Image")));
            configurationToolStripMenuItem.Name = "configurationToolStripMenuItem";
			configurationToolStripMenuItem.Size = new Size(172, 22);
			configurationToolStripMenuItem.Text = "Configuration";
			configurationToolStripMenuItem.MouseEnter += ShowmenuInfo;
			configurationToolStripMenuItem.MouseLeave += ClearmenuInfo;
			//
			// importToolStripMenuItem
			//
			importToolStripMenuItem.Image = ((Image) (resources.GetObject("importToolStripMenuItem.Image"))); // image
			importToolStripMenuItem.Name = "importToolStripMenuItem";
			importToolStripMenuItem.Size = new Size(118, 22);
			importToolStripMenuItem.Text = "Import...";
			importToolStripMenuItem.Click += importToolStripMenuItem_Click;
			importToolStripMenuItem.MouseEnter += ShowmenuInfo;
			importToolStripMenuItem.MouseLeave += ClearmenuInfo;
			//
			// exportToolStripMenuItem
			//
			exportToolStripMenuItem.Image = ((Image) (resources.GetObject("exportToolStripMenuItem.Image"))); // image
			exportToolStripMenuItem.Name = "exportToolStripMenuItem";
			exportToolStripMenuItem.Size = new Size(118, 22);
			exportToolStripMenuItem.Text = "Export...";
			exportToolStripMenuItem.Click += exportToolStripMenuItem_Click;
			exportToolStripMenuItem.MouseEnter += ShowmenuInfo;
			exportToolStripMenuItem.MouseLeave += ClearmenuInfo;
			//
			// resetToolStripMenuItem
			//
			resetToolStripMenuItem.Image = ((Image)(resources.GetObject("resetToolStripMenuItem.Image")));
			resetToolStripMenuItem.Name = "resetToolStripMenuItem";
			resetToolStripMenuItem.Size = new Size(118, 22);
			resetToolStripMenuItem.Text = "Reset...";
			resetToolStripMenuItem.Click += resetToolStripMenuItem_Click;
			resetToolStripMenuItem.MouseEnter += ShowmenuInfo;
			resetToolStripMenuItem.MouseLeave += ClearmenuInfo;
			//
			// detailsToolStripMenuItem
			//
			detailsToolStripMenuItem.Name = "detailsToolStripMenuItem";
			detailsToolStripMenuItem.Size = new Size(118, 22);
			detailsToolStripMenuItem.Text = "Details...";
			detailsToolStripMenuItem.Click += detailsToolStripMenuItem_Click;
			//
			// saveShortcutToolStripMenuItem
			//
			saveShortcutToolStripMenuItem.Image = ((Image) (resources.GetObject("saveShortcutToolStripMenuItem.Image"))); // image
			saveShortcutToolStripMenuItem.ImageTransparentColor = Color.Fuchsia; // image transparent color
			saveShortcutToolStripMenuItem.Name = "saveShortcutToolStripMenuItem";
			saveShortcutToolStripMenuItem.Size = new Size(172, 22);
			saveShortcutToolStripMenuItem.Text = "&Save shortcut...";
			saveShortcutToolStripMenuItem.Click += saveShortcutToolStripMenuItem_Click;
			saveShortcutToolStripMenuItem.MouseEnter += ShowmenuInfo;
			saveShortcutToolStripMenuItem.MouseLeave += ClearmenuInfo;
			//
			// helpToolStripMenuItem
			//
			helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
			                                                                 	contentsToolStripMenuItem,
			                                                                 	toolStripSeparator5,
			                                                                 	aboutToolStripMenuItem
			                                                                 });
			helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			helpToolStripMenuItem.Size = new Size(40, 20);
			helpToolStripMenuItem.Text = "&Help";
			helpToolStripMenuItem.MouseEnter += ShowmenuInfo;
			helpToolStripMenuItem.MouseLeave += ClearmenuInfo;
			//
			// contentsToolStripMenuItem
			//
			contentsToolStripMenuItem.Image = ((Image) (resources.GetObject("contentsToolStripMenuItem.Image"))); // image
			contentsToolStripMenuItem.ImageTransparentColor = Color.Fuchsia; // image transparent color
			contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
			contentsToolStripMenuItem.Size = new Size(115, 22);
			contentsToolStripMenuItem.Text = "&Help...";
			contentsToolStripMenuItem.Click += contentsToolStripMenuItem_Click;
			contentsToolStripMenuItem.MouseEnter += ShowmenuInfo;
			contentsToolStripMenuItem.MouseLeave += ClearmenuInfo;
			//
			// toolStripSeparator5
			//
			toolStripSeparator5.Name = "toolStripSeparator5";
			toolStripSeparator5.Size = new Size(112, 6);
			//
			// aboutToolStripMenuItem
			//
			aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			aboutToolStripMenuItem.Size = new Size(115, 22);
			aboutToolStripMenuItem.Text = "&About...";
			aboutToolStripMenuItem.MouseEnter += ShowmenuInfo;
			aboutToolStripMenuItem.MouseLeave += ClearmenuInfo;
			//
			// newSessionToolStripMenuItem1
			//
			newSessionToolStripMenuItem1.Name = "newSessionToolStripMenuItem1";
			newSessionToolStripMenuItem1.Size = new Size(155, 22);
			newSessionToolStripMenuItem1.Text = "new session...";
			newSessionToolStripMenuItem1.MouseEnter += ShowmenuInfo;
			newSessionToolStripMenuItem1.MouseLeave += ClearmenuInfo;
			//
			// statusStrip1
			//
			statusStrip1.BackColor = SystemColors.Menu;
			statusStrip1.Items.AddRange(new ToolStripItem[] {
			                                                	StatusMessage,
			                                                	status_online,
			                                                	status_xcor,
			                                                	status_ctrl,
			                                                	status_shift
			                                                });
			statusStrip1.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
			statusStrip1.Location = new System.Drawing.Point(0, 384);
			statusStrip1.Name = "statusStrip1";
			statusStrip1.ShowItemToolTips = true;
			statusStrip1.Size = new Size(673, 22);
			statusStrip1.TabIndex = 5;
			//
			// StatusMessage
			//
			StatusMessage.AutoSize = false;
			StatusMessage.Name = "StatusMessage";
			StatusMessage.Size = new Size(360, 17);
			StatusMessage.Spring = true;
			StatusMessage.Text = "                                                                                    ";
			StatusMessage.TextAlign = ContentAlignment.MiddleLeft;
			//
			// status_online
			//
			status_online.AutoSize = false;
			status_online.BorderSides =
				((ToolStripStatusLabelBorderSides)
				 ((((ToolStripStatusLabelBorderSides.Left | ToolStripStatusLabelBorderSides.Top) |
				    ToolStripStatusLabelBorderSides.Right) | ToolStripStatusLabelBorderSides.Bottom)));
			status_online.BorderStyle = Border3DStyle.SunkenOuter;
			status_online.Name = "status_online";
			status_online.Size = new Size(80, 17);
			status_online.Spring = true;
			status_online.Text = "                                  ";
			status_online.ToolTipText = "Connection status";
			status_online.Click += status_online_Click;
			//
			// status_xcor
			//
			status_xcor.AutoSize = false;
			status_xcor.BorderSides =
				((ToolStripStatusLabelBorderSides)
				 ((((ToolStripStatusLabelBorderSides.Left | ToolStripStatusLabelBorderSides.Top) |
				    ToolStripStatusLabelBorderSides.Right) | ToolStripStatusLabelBorderSides.Bottom)));
			status_xcor.BorderStyle = Border3DStyle.SunkenOuter;
			status_xcor.Name = "status_xcor";
			status_xcor.Size = new Size(60, 17);
			status_xcor.Spring = true;
			status_xcor.Text = "                       ";
			status_xcor.ToolTipText = "Cursor position (y,x)";
			//
			// status_ctrl
			//
			status_ctrl.AutoSize = false;
			status_ctrl.BorderSides =
				((ToolStripStatusLabelBorderSides)
				 ((((ToolStripStatusLabelBorderSides.Left | ToolStripStatusLabelBorderSides.Top) |
				    ToolStripStatusLabelBorderSides.Right) | ToolStripStatusLabelBorderSides.Bottom)));
			status_ctrl.BorderStyle = Border3DStyle.SunkenOuter;
			status_ctrl.Name = "status_ctrl";
			status_ctrl.Size = new Size(40, 17);
			status_ctrl.Spring = true;
			status_ctrl.Text = "       ";
			status_ctrl.ToolTipText = "Ctrl key state";
			//
			// status_shift
			//
			status_shift.AutoSize = false;
			status_shift.BorderSides =
				((ToolStripStatusLabelBorderSides)
				 ((((ToolStripStatusLabelBorderSides.Left | ToolStripStatusLabelBorderSides.Top) |
				    ToolStripStatusLabelBorderSides.Right) | ToolStripStatusLabelBorderSides.Bottom)));
			status_shift.BorderStyle = Border3DStyle.SunkenOuter;
			status_shift.Name = "status_shift";
			status_shift.Size = new Size(40, 17);
			status_shift.Spring = true;
			status_shift.Text = "      ";
			status_shift.ToolTipText = "Shift key state";
			//
			// vScrollBar1
			//
			vScrollBar1.Location = new System.Drawing.Point(657, 49);
			vScrollBar1.Name = "vScrollBar1";
			vScrollBar1.Size = new Size(16, 335);
			vScrollBar1.TabIndex = 3;
			//
			// toolStrip1
			//
			toolStrip1.Location = new System.Drawing.Point(0, 24);
			toolStrip1.Name = "toolStrip1";
			toolStrip1.Size = new Size(673, 25);
			toolStrip1.TabIndex = 6;
			toolStrip1.Text = "toolStrip1";
			//
			// connectToolStripButton
			//
			connectToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			connectToolStripButton.Image = ((Image)(resources.GetObject("connectToolStripButton.Image")));
			connectToolStripButton.ImageTransparentColor = Color.Magenta;
			connectToolStripButton.Name = "connectToolStripButton";
			connectToolStripButton.Size = new Size(23, 22);
			connectToolStripButton.Text = "Connect";
			connectToolStripButton.Click += menuConnect_Click;
			//
			// disconnectToolStripButton
			//
			disconnectToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			disconnectToolStripButton.Image = ((Image)(resources.GetObject("disconnectToolStripButton.Image")));
			disconnectToolStripButton.ImageTransparentColor = Color.Magenta;
			disconnectToolStripButton.Name = "disconnectToolStripButton";
			disconnectToolStripButton.Size = new Size(23, 22);
			disconnectToolStripButton.Text = "Disconnect";
			disconnectToolStripButton.Click += menuDisconnect_Click;
			//
			// printToolStripButton
			//
			printToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			printToolStripButton.Image = ((Image)(resources.GetObject("printToolStripButton.Image")));
			printToolStripButton.ImageTransparentColor = Color.Magenta;
			printToolStripButton.Name = "printToolStripButton";
			printToolStripButton.Size = new Size(23, 22);
			printToolStripButton.Text = "&Print";
			printToolStripButton.Click += printButton_Click;
			//
			// toolStripSeparator6
			//
			toolStripSeparator6.Name = "toolStripSeparator6";
			toolStripSeparator6.Size = new Size(6, 25);
			//
			// copyToolStripButton
			//
			copyToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			copyToolStripButton.Image = ((Image)(resources.GetObject("copyToolStripButton.Image")));
			copyToolStripButton.ImageTransparentColor = Color.Magenta;
			copyToolStripButton.Name = "copyToolStripButton";
			copyToolStripButton.Size = new Size(23, 22);
			copyToolStripButton.Text = "&Copy";
			copyToolStripButton.Click += copyToolStripButton_Click;
			//
			// pasteToolStripButton
			//
			pasteToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			pasteToolStripButton.Image = ((Image)(resources.GetObject("pasteToolStripButton.Image")));
			pasteToolStripButton.ImageTransparentColor = Color.Magenta;
			pasteToolStripButton.Name = "pasteToolStripButton";
			pasteToolStripButton.Size = new Size(23, 22);
			pasteToolStripButton.Text = "&Paste";
			pasteToolStripButton.Click += pasteToolStripButton_Click;
			//
			// toolStripSeparator7
			//
			toolStripSeparator7.Name = "toolStripSeparator7";
			toolStripSeparator7.Size = new Size(6, 25);
			//
			// helpToolStripButton
			//
			helpToolStripButton.Image = ((Image)(resources.GetObject("helpToolStripButton.Image")));
			helpToolStripButton.ImageTransparentColor = Color.Magenta;
			helpToolStripButton.Name = "helpToolStripButton";
			helpToolStripButton.Size = new Size(48, 22);
			helpToolStripButton.Text = "Help";
			helpToolStripButton.Click += contentsToolStripMenuItem_Click;
			//
			// f1ToolStripButton
			//
			f1ToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
			f1ToolStripButton.ImageTransparentColor = Color.Magenta;
			f1ToolStripButton.Name = "f1ToolStripButton";
			f1ToolStripButton.Size = new Size(23, 22);
			f1ToolStripButton.Text = "F1";
			f1ToolStripButton.Click += ToolStripButton_Click;
			//
			// f2ToolStripButton
			//
			f2ToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
			f2ToolStripButton.ImageTransparentColor = Color.Magenta;
			f2ToolStripButton.Name = "f2ToolStripButton";
			f2ToolStripButton.Size = new Size(23, 22);
			f2ToolStripButton.Text = "F2";
			f2ToolStripButton.Click += ToolStripButton_Click;
			//
			// f3ToolStripButton
			//
			f3ToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
			f3ToolStripButton.ImageTransparentColor = Color.Magenta;
			f3ToolStripButton.Name = "f3ToolStripButton";
			f3ToolStripButton.Size = new Size(23, 22);
			f3ToolStripButton.Text = "F3";
			f3ToolStripButton.Click += ToolStripButton_Click;
			//
			// f4ToolStripButton
			//
			f4ToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
			f4ToolStripButton.ImageTransparentColor = Color.Magenta;
			f4ToolStripButton.Name = "f4ToolStripButton";
			f4ToolStripButton.Size = new Size(23, 22);
			f4ToolStripButton.Text = "F4";
			f4ToolStripButton.Click += ToolStripButton_Click;
			//
			// f5ToolStripButton
			//
			f5ToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
			f5ToolStripButton.ImageTransparentColor = Color.Magenta;
			f5ToolStripButton.Name = "f5ToolStripButton";
			f5ToolStripButton.Size = new Size(23, 22);
			f5ToolStripButton.Text = "F5";
			f5ToolStripButton.Click += ToolStripButton_Click;
			//
			// f6ToolStripButton
			//
			f6ToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
			f6ToolStripButton.ImageTransparentColor = Color.Magenta;
			f6ToolStripButton.Name = "f6ToolStripButton";
			f6ToolStripButton.Size = new Size(23, 22);
			f6ToolStripButton.Text = "F6";
			f6ToolStripButton.Click += ToolStripButton_Click;
			//
			// f7ToolStripButton
			//
			f7ToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
			f7ToolStripButton.ImageTransparentColor = Color.Magenta;
			f7ToolStripButton.Name = "f7ToolStripButton";
			f7ToolStripButton.Size = new Size(23, 22);
			f7ToolStripButton.Text = "F7";
			f7ToolStripButton.Click += ToolStripButton_Click;
			//
			// f8ToolStripButton
			//
			f8ToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
			f8ToolStripButton.ImageTransparentColor = Color.Magenta;
			f8ToolStripButton.Name = "f8ToolStripButton";
			f8ToolStripButton.Size = new Size(23, 22);
			f8ToolStripButton.Text = "F8";
			f8ToolStripButton.Click += ToolStripButton_Click;
			//
			// f9ToolStripButton
			//
			f9ToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
			f9ToolStripButton.ImageTransparentColor = Color.Magenta;
			f9ToolStripButton.Name = "f9ToolStripButton";
			f9ToolStripButton.Size = new Size(23, 22);
			f9ToolStripButton.Text = "F9";
			f9ToolStripButton.Click += ToolStripButton_Click;
			//
			// f10ToolStripButton
			//
			f10ToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
			f10ToolStripButton.ImageTransparentColor = Color.Magenta;
			f10ToolStripButton.Name = "f10ToolStripButton";
			f10ToolStripButton.Size = new Size(29, 22);
			f10ToolStripButton.Text = "F10";
			f10ToolStripButton.Click += ToolStripButton_Click;
			//
			// f11ToolStripButton
			//
			f11ToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
			f11ToolStripButton.ImageTransparentColor = Color.Magenta;
			f11ToolStripButton.Name = "f11ToolStripButton";
			f11ToolStripButton.Size = new Size(29, 22);
			f11ToolStripButton.Text = "F11";
			f11ToolStripButton.Click += ToolStripButton_Click;
			//
			// f12ToolStripButton
			//
			f12ToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
			f12ToolStripButton.ImageTransparentColor = Color.Magenta;
			f12ToolStripButton.Name = "f12ToolStripButton";
			f12ToolStripButton.Size = new Size(29, 22);
			f12ToolStripButton.Text = "F12";
			f12ToolStripButton.Click += ToolStripButton_Click;
			//
			// f13ToolStripButton
			//
			f13ToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
			f13ToolStripButton.ImageTransparentColor = Color.Magenta;
			f13ToolStripButton.Name = "f13ToolStripButton";
			f13ToolStripButton.Size = new Size(29, 22);
			f13ToolStripButton.Text = "F13";
			f13ToolStripButton.Click += ToolStripButton_Click;
			//
			// f14ToolStripButton
			//
			f14ToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
			f14ToolStripButton.ImageTransparentColor = Color.Magenta;
			f14ToolStripButton.Name = "f14ToolStripButton";
			f14ToolStripButton.Size = new Size(29, 22);
			f14ToolStripButton.Text = "F14";
			f14ToolStripButton.Click += ToolStripButton_Click;
			//
			// f15ToolStripButton
			//
			f15ToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
			f15ToolStripButton.ImageTransparentColor = Color.Magenta;
			f15ToolStripButton.Name = "f15ToolStripButton";
			f15ToolStripButton.Size = new Size(29, 22);
			f15ToolStripButton.Text = "F15";
			f15ToolStripButton.Click += ToolStripButton_Click;
			//
			// f16ToolStripButton
			//
			f16ToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
			f16ToolStripButton.ImageTransparentColor = Color.Magenta;
			f16ToolStripButton.Name = "f16ToolStripButton";
			f16ToolStripButton.Size = new Size(29, 22);
			f16ToolStripButton.Text = "F16";
			f16ToolStripButton.Click += ToolStripButton_Click;
			//
			// f17ToolStripButton
			//
			f17ToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
			f17ToolStripButton.ImageTransparentColor = Color.Magenta;
			f17ToolStripButton.Name = "f17ToolStripButton";
			f17ToolStripButton.Size = new Size(29, 22);
			f17ToolStripButton.Text = "F17";
			f17ToolStripButton.Click += ToolStripButton_Click;
			//
			// f18ToolStripButton
			//
			f18ToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
			f18ToolStripButton.ImageTransparentColor = Color.Magenta;
			f18ToolStripButton.Name = "f18ToolStripButton";
			f18ToolStripButton.Size = new Size(29, 22);
			f18ToolStripButton.Text = "F18";
			f18ToolStripButton.Click += ToolStripButton_Click;
			//
			// f19ToolStripButton
			//
			f19ToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
			f19ToolStripButton.ImageTransparentColor = Color.Magenta;
			f19ToolStripButton.Name = "f19ToolStripButton";
			f19ToolStripButton.Size = new Size(29, 22);
			f19ToolStripButton.Text = "F19";
			f19ToolStripButton.Click += ToolStripButton_Click;
			//
			// f20ToolStripButton
			//
			f20ToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
			f20ToolStripButton.ImageTransparentColor = Color.Magenta;
			f20ToolStripButton.Name = "f20ToolStripButton";
			f20ToolStripButton.Size = new Size(29, 22);
			f20ToolStripButton.Text = "F20";
			f20ToolStripButton.Click += ToolStripButton_Click;
			//
			// customizeToolStrip1
			//
			customizeToolStrip1.SelectedToolStrip = null;
			customizeToolStrip1.ToolStrips = null;
			customizeToolStrip1.SelectedToolStripChanged += customizeToolStrip1_SelectedToolStripChanged;
			//
			// Form1
			//
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ScreenBackColor = SystemColors.Desktop;
			ClientSize = new Size(673, 406);
			Controls.Add(toolStrip1);
			Controls.Add(vScrollBar1);
			Controls.Add(statusStrip1);
			Controls.Add(menuStrip1);
			Icon = ((Icon) (resources.GetObject("$this.Icon")));
			MainMenuStrip = menuStrip1;
			Name = "Form1";
			StartPosition = FormStartPosition.Manual;
			Text = "Telnet/SSH";
			FormClosing += MainForm_FormClosing;
			Load += MainForm_Load;
			Shown += MainForm_Shown;
			Paint += MainForm_Paint;
			menuStrip1.ResumeLayout(false);
			menuStrip1.PerformLayout();
			statusStrip1.ResumeLayout(false);
			statusStrip1.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion
	}

	#endregion
}
