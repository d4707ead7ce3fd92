namespace telnet
{
    partial class Form1
    {
        /// <summary>
        /// Obvezna spremenljivka načrtovalca.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Počisti vse uporabljene vire.
        /// </summary>
        /// <param name="disposing">true, če je treba upravljane vire odstraniti; sicer false.</param>
        protected override void Dispose(bool disposing)
        {
            do_save_toolbar();
            telnet.Properties.Settings.Default.Save();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Metoda, ki je potrebna za podporo načrtovalca. Ne spreminjajte
        /// vsebine te metode v urejevalniku kode.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.printPageSetupDialog = new System.Windows.Forms.PageSetupDialog();
            this.splitName = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newSessionToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.closeSessionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.characterSetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.screenModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sessionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scrollBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.monitorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generalInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.networkInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.licenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mailToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.connectToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.disconnectToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.copyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.pasteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.f1ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.f2ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.f3ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.f4ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.f5ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.f6ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.f7ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.f8ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.f9ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.f10ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.f15ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.f16ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.f17ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.f18ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.f19ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.f20ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.f11ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.f12ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.f13ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.f14ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disconnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dummyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EDITToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeTitleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoScrollToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.SizingGrip = false;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoToolTip = true;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.AutoToolTip = true;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.AutoToolTip = true;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            resources.ApplyResources(this.toolStripStatusLabel3, "toolStripStatusLabel3");
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.AutoToolTip = true;
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            resources.ApplyResources(this.toolStripStatusLabel4, "toolStripStatusLabel4");
            // 
            // printDocument
            // 
            this.printDocument.DocumentName = "Mocha Telnet Document";
            this.printDocument.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument_EndPrint);
            this.printDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument_BeginPrint);
            // 
            // printPageSetupDialog
            // 
            this.printPageSetupDialog.Document = this.printDocument;
            // 
            // splitName
            // 
            resources.ApplyResources(this.splitName, "splitName");
            this.splitName.Name = "splitName";
            this.splitName.Tag = "0";
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.sessionsToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.windowToolStripMenuItem,
            this.monitorToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.infoToolStripMenuItem,
            this.licenseToolStripMenuItem,
            this.mailToolStripMenuItem1,
            this.aboutToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newSessionToolStripMenuItem1,
            this.closeSessionToolStripMenuItem,
            this.customizeToolStripMenuItem,
            this.printToolStripMenuItem,
            this.characterSetToolStripMenuItem,
            this.screenModeToolStripMenuItem,
            this.exitToolStripMenuItem1});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // newSessionToolStripMenuItem1
            // 
            this.newSessionToolStripMenuItem1.Name = "newSessionToolStripMenuItem1";
            resources.ApplyResources(this.newSessionToolStripMenuItem1, "newSessionToolStripMenuItem1");
            // 
            // closeSessionToolStripMenuItem
            // 
            this.closeSessionToolStripMenuItem.Name = "closeSessionToolStripMenuItem";
            resources.ApplyResources(this.closeSessionToolStripMenuItem, "closeSessionToolStripMenuItem");
            // 
            // customizeToolStripMenuItem
            // 
            this.customizeToolStripMenuItem.Name = "customizeToolStripMenuItem";
            resources.ApplyResources(this.customizeToolStripMenuItem, "customizeToolStripMenuItem");
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            resources.ApplyResources(this.printToolStripMenuItem, "printToolStripMenuItem");
            // 
            // characterSetToolStripMenuItem
            // 
            this.characterSetToolStripMenuItem.Name = "characterSetToolStripMenuItem";
            resources.ApplyResources(this.characterSetToolStripMenuItem, "characterSetToolStripMenuItem");
            // 
            // screenModeToolStripMenuItem
            // 
            this.screenModeToolStripMenuItem.Name = "screenModeToolStripMenuItem";
            resources.ApplyResources(this.screenModeToolStripMenuItem, "screenModeToolStripMenuItem");
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            resources.ApplyResources(this.exitToolStripMenuItem1, "exitToolStripMenuItem1");
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            resources.ApplyResources(this.editToolStripMenuItem, "editToolStripMenuItem");
            // 
            // sessionsToolStripMenuItem
            // 
            this.sessionsToolStripMenuItem.Name = "sessionsToolStripMenuItem";
            resources.ApplyResources(this.sessionsToolStripMenuItem, "sessionsToolStripMenuItem");
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusBarToolStripMenuItem,
            this.toolBarToolStripMenuItem,
            this.scrollBarToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            resources.ApplyResources(this.viewToolStripMenuItem, "viewToolStripMenuItem");
            // 
            // statusBarToolStripMenuItem
            // 
            this.statusBarToolStripMenuItem.Name = "statusBarToolStripMenuItem";
            resources.ApplyResources(this.statusBarToolStripMenuItem, "statusBarToolStripMenuItem");
            // 
            // toolBarToolStripMenuItem
            // 
            this.toolBarToolStripMenuItem.Name = "toolBarToolStripMenuItem";
            resources.ApplyResources(this.toolBarToolStripMenuItem, "toolBarToolStripMenuItem");
            // 
            // scrollBarToolStripMenuItem
            // 
            this.scrollBarToolStripMenuItem.Name = "scrollBarToolStripMenuItem";
            resources.ApplyResources(this.scrollBarToolStripMenuItem, "scrollBarToolStripMenuItem");
            // 
            // windowToolStripMenuItem
            // 
            this.windowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newWindowToolStripMenuItem});
            this.windowToolStripMenuItem.Name = "windowToolStripMenuItem";
            resources.ApplyResources(this.windowToolStripMenuItem, "windowToolStripMenuItem");
            // 
            // newWindowToolStripMenuItem
            // 
            this.newWindowToolStripMenuItem.Name = "newWindowToolStripMenuItem";
            resources.ApplyResources(this.newWindowToolStripMenuItem, "newWindowToolStripMenuItem");
            // 
            // monitorToolStripMenuItem
            // 
            this.monitorToolStripMenuItem.Name = "monitorToolStripMenuItem";
            resources.ApplyResources(this.monitorToolStripMenuItem, "monitorToolStripMenuItem");
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            resources.ApplyResources(this.optionsToolStripMenuItem, "optionsToolStripMenuItem");
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.generalInfoToolStripMenuItem,
            this.networkInfoToolStripMenuItem});
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            resources.ApplyResources(this.infoToolStripMenuItem, "infoToolStripMenuItem");
            // 
            // generalInfoToolStripMenuItem
            // 
            this.generalInfoToolStripMenuItem.Name = "generalInfoToolStripMenuItem";
            resources.ApplyResources(this.generalInfoToolStripMenuItem, "generalInfoToolStripMenuItem");
            // 
            // networkInfoToolStripMenuItem
            // 
            this.networkInfoToolStripMenuItem.Name = "networkInfoToolStripMenuItem";
            resources.ApplyResources(this.networkInfoToolStripMenuItem, "networkInfoToolStripMenuItem");
            // 
            // licenseToolStripMenuItem
            // 
            this.licenseToolStripMenuItem.Name = "licenseToolStripMenuItem";
            resources.ApplyResources(this.licenseToolStripMenuItem, "licenseToolStripMenuItem");
            // 
            // mailToolStripMenuItem1
            // 
            this.mailToolStripMenuItem1.Name = "mailToolStripMenuItem1";
            resources.ApplyResources(this.mailToolStripMenuItem1, "mailToolStripMenuItem1");
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::telnet.Properties.Resources.toolbarButtonBackG;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectToolStripButton,
            this.disconnectToolStripButton,
            this.toolStripSeparator5,
            this.printToolStripButton,
            this.toolStripSeparator7,
            this.toolStripSeparator,
            this.f1ToolStripButton,
            this.f2ToolStripButton,
            this.f3ToolStripButton,
            this.f4ToolStripButton,
            this.f5ToolStripButton,
            this.f6ToolStripButton,
            this.f7ToolStripButton,
            this.f8ToolStripButton,
            this.f9ToolStripButton,
            this.f10ToolStripButton,
            this.f15ToolStripButton,
            this.f16ToolStripButton,
            this.toolStripSeparator1,
            this.toolStripSeparator2,
            this.f17ToolStripButton,
            this.f18ToolStripButton,
            this.f19ToolStripButton,
            this.f20ToolStripButton,
            this.toolStripSeparator3,
            this.f11ToolStripButton,
            this.f12ToolStripButton,
            this.f13ToolStripButton,
            this.f14ToolStripButton,
            this.helpToolStripButton,
            this.toolStripSeparator4,
            this.copyToolStripButton,
            this.pasteToolStripButton});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // connectToolStripButton
            // 
            this.connectToolStripButton.BackgroundImage = global::telnet.Properties.Resources.toolbarButtonBackG;
            this.connectToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.connectToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("connectToolStripButton.Image")));
            resources.ApplyResources(this.connectToolStripButton, "connectToolStripButton");
            this.connectToolStripButton.Name = "connectToolStripButton";
            // 
            // disconnectToolStripButton
            // 
            this.disconnectToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.disconnectToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("disconnectToolStripButton.Image")));
            resources.ApplyResources(this.disconnectToolStripButton, "disconnectToolStripButton");
            this.disconnectToolStripButton.Name = "disconnectToolStripButton";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // printToolStripButton
            // 
            this.printToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.printToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripButton.Image")));
            resources.ApplyResources(this.printToolStripButton, "printToolStripButton");
            this.printToolStripButton.Name = "printToolStripButton";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // copyToolStripButton
            // 
            this.copyToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.copyToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripButton.Image")));
            resources.ApplyResources(this.copyToolStripButton, "copyToolStripButton");
            this.copyToolStripButton.Name = "copyToolStripButton";
            // 
            // pasteToolStripButton
            // 
            this.pasteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.pasteToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("pasteToolStripButton.Image")));
            resources.ApplyResources(this.pasteToolStripButton, "pasteToolStripButton");
            this.pasteToolStripButton.Name = "pasteToolStripButton";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            // 
            // f1ToolStripButton
            // 
            this.f1ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.f1ToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("f1ToolStripButton.Image")));
            resources.ApplyResources(this.f1ToolStripButton, "f1ToolStripButton");
            this.f1ToolStripButton.Name = "f1ToolStripButton";
            // 
            // f2ToolStripButton
            // 
            this.f2ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.f2ToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("f2ToolStripButton.Image")));
            resources.ApplyResources(this.f2ToolStripButton, "f2ToolStripButton");
            this.f2ToolStripButton.Name = "f2ToolStripButton";
            // 
            // f3ToolStripButton
            // 
            this.f3ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.f3ToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("f3ToolStripButton.Image")));
            resources.ApplyResources(this.f3ToolStripButton, "f3ToolStripButton");
            this.f3ToolStripButton.Name = "f3ToolStripButton";
            // 
            // f4ToolStripButton
            // 
            this.f4ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.f4ToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("f4ToolStripButton.Image")));
            resources.ApplyResources(this.f4ToolStripButton, "f4ToolStripButton");
            this.f4ToolStripButton.Name = "f4ToolStripButton";
            // 
            // f5ToolStripButton
            // 
            this.f5ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.f5ToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("f5ToolStripButton.Image")));
            resources.ApplyResources(this.f5ToolStripButton, "f5ToolStripButton");
            this.f5ToolStripButton.Name = "f5ToolStripButton";
            // 
            // f6ToolStripButton
            // 
            this.f6ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.f6ToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("f6ToolStripButton.Image")));
            resources.ApplyResources(this.f6ToolStripButton, "f6ToolStripButton");
            this.f6ToolStripButton.Name = "f6ToolStripButton";
            // 
            // f7ToolStripButton
            // 
            this.f7ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.f7ToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("f7ToolStripButton.Image")));
            resources.ApplyResources(this.f7ToolStripButton, "f7ToolStripButton");
            this.f7ToolStripButton.Name = "f7ToolStripButton";
            // 
            // f8ToolStripButton
            // 
            this.f8ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.f8ToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("f8ToolStripButton.Image")));
            resources.ApplyResources(this.f8ToolStripButton, "f8ToolStripButton");
            this.f8ToolStripButton.Name = "f8ToolStripButton";
            // 
            // f9ToolStripButton
            // 
            this.f9ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.f9ToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("f9ToolStripButton.Image")));
            resources.ApplyResources(this.f9ToolStripButton, "f9ToolStripButton");
            this.f9ToolStripButton.Name = "f9ToolStripButton";
            // 
            // f10ToolStripButton
            // 
            this.f10ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.f10ToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("f10ToolStripButton.Image")));
            resources.ApplyResources(this.f10ToolStripButton, "f10ToolStripButton");
            this.f10ToolStripButton.Name = "f10ToolStripButton";
            // 
            // f15ToolStripButton
            // 
            this.f15ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.f15ToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("f15ToolStripButton.Image")));
            resources.ApplyResources(this.f15ToolStripButton, "f15ToolStripButton");
            this.f15ToolStripButton.Name = "f15ToolStripButton";
            // 
            // f16ToolStripButton
            // 
            this.f16ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.f16ToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("f16ToolStripButton.Image")));
            resources.ApplyResources(this.f16ToolStripButton, "f16ToolStripButton");
            this.f16ToolStripButton.Name = "f16ToolStripButton";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // f17ToolStripButton
            // 
            this.f17ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.f17ToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("f17ToolStripButton.Image")));
            resources.ApplyResources(this.f17ToolStripButton, "f17ToolStripButton");
            this.f17ToolStripButton.Name = "f17ToolStripButton";
            // 
            // f18ToolStripButton
            // 
            this.f18ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.f18ToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("f18ToolStripButton.Image")));
            resources.ApplyResources(this.f18ToolStripButton, "f18ToolStripButton");
            this.f18ToolStripButton.Name = "f18ToolStripButton";
            // 
            // f19ToolStripButton
            // 
            this.f19ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.f19ToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("f19ToolStripButton.Image")));
            resources.ApplyResources(this.f19ToolStripButton, "f19ToolStripButton");
            this.f19ToolStripButton.Name = "f19ToolStripButton";
            // 
            // f20ToolStripButton
            // 
            this.f20ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.f20ToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("f20ToolStripButton.Image")));
            resources.ApplyResources(this.f20ToolStripButton, "f20ToolStripButton");
            this.f20ToolStripButton.Name = "f20ToolStripButton";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // f11ToolStripButton
            // 
            this.f11ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.f11ToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("f11ToolStripButton.Image")));
            resources.ApplyResources(this.f11ToolStripButton, "f11ToolStripButton");
            this.f11ToolStripButton.Name = "f11ToolStripButton";
            // 
            // f12ToolStripButton
            // 
            this.f12ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.f12ToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("f12ToolStripButton.Image")));
            resources.ApplyResources(this.f12ToolStripButton, "f12ToolStripButton");
            this.f12ToolStripButton.Name = "f12ToolStripButton";
            // 
            // f13ToolStripButton
            // 
            this.f13ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.f13ToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("f13ToolStripButton.Image")));
            resources.ApplyResources(this.f13ToolStripButton, "f13ToolStripButton");
            this.f13ToolStripButton.Name = "f13ToolStripButton";
            // 
            // f14ToolStripButton
            // 
            this.f14ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.f14ToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("f14ToolStripButton.Image")));
            resources.ApplyResources(this.f14ToolStripButton, "f14ToolStripButton");
            this.f14ToolStripButton.Name = "f14ToolStripButton";
            // 
            // helpToolStripButton
            // 
            this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.helpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripButton.Image")));
            resources.ApplyResources(this.helpToolStripButton, "helpToolStripButton");
            this.helpToolStripButton.Name = "helpToolStripButton";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // vScrollBar1
            // 
            resources.ApplyResources(this.vScrollBar1, "vScrollBar1");
            this.vScrollBar1.Name = "vScrollBar1";
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectToolStripMenuItem,
            this.disconnectToolStripMenuItem,
            this.dummyToolStripMenuItem,
            this.EDITToolStripMenuItem,
            this.changeTitleToolStripMenuItem,
            this.fTextToolStripMenuItem,
            this.autoScrollToolStripMenuItem,
            this.importToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.resetToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            resources.ApplyResources(this.contextMenuStrip, "contextMenuStrip");
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.OnclickCMenu);
            // 
            // connectToolStripMenuItem
            // 
            this.connectToolStripMenuItem.Name = "connectToolStripMenuItem";
            resources.ApplyResources(this.connectToolStripMenuItem, "connectToolStripMenuItem");
            // 
            // disconnectToolStripMenuItem
            // 
            this.disconnectToolStripMenuItem.Name = "disconnectToolStripMenuItem";
            resources.ApplyResources(this.disconnectToolStripMenuItem, "disconnectToolStripMenuItem");
            // 
            // dummyToolStripMenuItem
            // 
            this.dummyToolStripMenuItem.Name = "dummyToolStripMenuItem";
            resources.ApplyResources(this.dummyToolStripMenuItem, "dummyToolStripMenuItem");
            // 
            // EDITToolStripMenuItem
            // 
            this.EDITToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.clearToolStripMenuItem});
            this.EDITToolStripMenuItem.Name = "EDITToolStripMenuItem";
            resources.ApplyResources(this.EDITToolStripMenuItem, "EDITToolStripMenuItem");
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            resources.ApplyResources(this.copyToolStripMenuItem, "copyToolStripMenuItem");
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            resources.ApplyResources(this.pasteToolStripMenuItem, "pasteToolStripMenuItem");
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            resources.ApplyResources(this.clearToolStripMenuItem, "clearToolStripMenuItem");
            // 
            // changeTitleToolStripMenuItem
            // 
            this.changeTitleToolStripMenuItem.Name = "changeTitleToolStripMenuItem";
            resources.ApplyResources(this.changeTitleToolStripMenuItem, "changeTitleToolStripMenuItem");
            // 
            // fTextToolStripMenuItem
            // 
            this.fTextToolStripMenuItem.CheckOnClick = true;
            this.fTextToolStripMenuItem.Name = "fTextToolStripMenuItem";
            resources.ApplyResources(this.fTextToolStripMenuItem, "fTextToolStripMenuItem");
            this.fTextToolStripMenuItem.Tag = "";
            // 
            // autoScrollToolStripMenuItem
            // 
            this.autoScrollToolStripMenuItem.CheckOnClick = true;
            this.autoScrollToolStripMenuItem.Name = "autoScrollToolStripMenuItem";
            resources.ApplyResources(this.autoScrollToolStripMenuItem, "autoScrollToolStripMenuItem");
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            resources.ApplyResources(this.importToolStripMenuItem, "importToolStripMenuItem");
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            resources.ApplyResources(this.exportToolStripMenuItem, "exportToolStripMenuItem");
            // 
            // resetToolStripMenuItem
            // 
            this.resetToolStripMenuItem.Name = "resetToolStripMenuItem";
            resources.ApplyResources(this.resetToolStripMenuItem, "resetToolStripMenuItem");
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ContextMenuStrip = this.contextMenuStrip;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.splitName);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.vScrollBar1);
            this.ForeColor = System.Drawing.Color.Black;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.TransparencyKey = System.Drawing.Color.Gray;
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Drawing.Printing.PrintDocument printDocument;
        private System.Windows.Forms.PageSetupDialog printPageSetupDialog;
        private System.Windows.Forms.Button splitName;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeSessionToolStripMenuItem;
        private System.Windows.Forms.VScrollBar vScrollBar1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton f1ToolStripButton;
        private System.Windows.Forms.ToolStripButton f2ToolStripButton;
        private System.Windows.Forms.ToolStripButton f3ToolStripButton;
        private System.Windows.Forms.ToolStripButton f5ToolStripButton;
        private System.Windows.Forms.ToolStripButton f7ToolStripButton;
        private System.Windows.Forms.ToolStripButton f9ToolStripButton;
        private System.Windows.Forms.ToolStripButton f17ToolStripButton;
        private System.Windows.Forms.ToolStripButton f18ToolStripButton;
        private System.Windows.Forms.ToolStripButton f19ToolStripButton;
        private System.Windows.Forms.ToolStripButton f20ToolStripButton;
        private System.Windows.Forms.ToolStripButton f4ToolStripButton;
        private System.Windows.Forms.ToolStripButton f6ToolStripButton;
        private System.Windows.Forms.ToolStripButton f8ToolStripButton;
        private System.Windows.Forms.ToolStripButton f10ToolStripButton;
        private System.Windows.Forms.ToolStripButton f11ToolStripButton;
        private System.Windows.Forms.ToolStripButton f12ToolStripButton;
        private System.Windows.Forms.ToolStripButton f13ToolStripButton;
        private System.Windows.Forms.ToolStripButton f14ToolStripButton;
        private System.Windows.Forms.ToolStripButton f15ToolStripButton;
        private System.Windows.Forms.ToolStripButton f16ToolStripButton;
        private System.Windows.Forms.ToolStripButton helpToolStripButton;
        private System.Windows.Forms.ToolStripButton connectToolStripButton;
        private System.Windows.Forms.ToolStripButton disconnectToolStripButton;
        private System.Windows.Forms.ToolStripButton printToolStripButton;
        private System.Windows.Forms.ToolStripButton copyToolStripButton;
        private System.Windows.Forms.ToolStripButton pasteToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disconnectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EDITToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeTitleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mailToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem newSessionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newSessionToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sessionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statusBarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolBarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scrollBarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem monitorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem characterSetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem screenModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dummyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generalInfoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem networkInfoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem licenseToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem fTextToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoScrollToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetToolStripMenuItem;
    }
}
