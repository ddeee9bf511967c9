namespace WinFormsApp1
{
    partial class Form1
    {
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::WinFormsApp1.Form1));
            this.tableLayoutPanel1 = new global::System.Windows.Forms.TableLayoutPanel();
            this.menuStrip1 = new global::System.Windows.Forms.MenuStrip();
            this.transferToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.transportToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.transferSpokenToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem1 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.selectAllToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.copyAllToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.cancelToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.minimizeToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.lastActiveToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.boxToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.previousToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new global::System.Windows.Forms.Panel();
            this.splitContainer1 = new global::System.Windows.Forms.SplitContainer();
            this.richTextBox1 = new global::System.Windows.Forms.RichTextBox();
            this.richTextBox2 = new global::System.Windows.Forms.RichTextBox();
            this.menuStrip2 = new global::System.Windows.Forms.MenuStrip();
            this.fontToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.expandToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.contractToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.changeToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.showMenuToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.refocusToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.transparentToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.opaqueToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.defaultSizeToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.translucencyToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.visuallyImpairedToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.highContrastToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.refocusToolStripMenuItem1 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.configureToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.colorsToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.legacyToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.antiHeadacheToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.mediumToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.silverToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.lightToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.minimalToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.chooseColorsToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.refocusToolStripMenuItem2 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.exitMinimizeToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.resetToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.alwaysLowercaseToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.keepPreviousClipboardToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.programmingOptionsToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.enableTabToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.saveConfigurationToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.loadConfigurationToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.windowsPastingToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.speedSendkeysToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.targetDelayToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem30 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem22 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem23 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem24 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.pastingDelayToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem32 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem31 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem25 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem26 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem27 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem28 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem29 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.refocusToolStripMenuItem4 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.caseToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.lowerToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.upperToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.camelToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.pascalToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.snakeToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.kebabToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.hTMLToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.capitalizeEverythingToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.normalizeSentenceToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.completeFunctionToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.completeFunctionPythonToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.refocusToolStripMenuItem3 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.getTextToolStripMenuItem1 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.copyOnlyToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.compressToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.concatenateToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toNotepadToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.refocusToolStripMenuItem5 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.SKtoolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.StickytoolStripMenuItem1 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.speechToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.readAllToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.pauseToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.resumeToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.stopToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.configureToolStripMenuItem1 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.cancelTransferSpokenToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.refocusToolStripMenuItem7 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.holdOnToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.withholdToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new global::System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.label1 = new global::System.Windows.Forms.Label();
            this.menuStrip3 = new global::System.Windows.Forms.MenuStrip();
            this.boldToolStripMenuItem1 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.italicsToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.notItalicsToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.underlineToolStripMenuItem1 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.notUnderlineToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.strikeToolStripMenuItem1 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.no_strikeToolStripMenuItem1 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new global::System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.splitContainer1).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.menuStrip2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuStrip3.SuspendLayout();
            this.SuspendLayout();

            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 63.90524f));
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 8.084398f));
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 28.01036f));
            this.tableLayoutPanel1.Controls.Add(this.menuStrip1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.menuStrip2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.statusStrip1, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.label1, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.menuStrip3, 0, 3);
            this.tableLayoutPanel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new global::System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new global::System.Windows.Forms.Padding(1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 28f));
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 28f));
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 28f));
            this.tableLayoutPanel1.Size = new global::System.Drawing.Size(856, 301);
            this.tableLayoutPanel1.TabIndex = 5;

            this.tableLayoutPanel1.SetColumnSpan(this.menuStrip1, 3);
            this.menuStrip1.Font = new global::System.Drawing.Font("Segoe UI", 10f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point);
            this.menuStrip1.ImageScalingSize = new global::System.Drawing.Size(24, 24);
            this.menuStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[]
            {
                this.transferToolStripMenuItem,
                this.transportToolStripMenuItem,
                this.transferSpokenToolStripMenuItem,
                this.editToolStripMenuItem,
                this.cancelToolStripMenuItem,
                this.minimizeToolStripMenuItem,
                this.lastActiveToolStripMenuItem,
                this.helpToolStripMenuItem,
                this.toolStripMenuItem1,
                this.boxToolStripMenuItem,
                this.previousToolStripMenuItem,
                this.exitToolStripMenuItem
            });
            this.menuStrip1.Location = new global::System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new global::System.Windows.Forms.Padding(5, 1, 0, 1);
            this.menuStrip1.ShowItemToolTips = true;
            this.menuStrip1.Size = new global::System.Drawing.Size(856, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";

            this.transferToolStripMenuItem.Name = "transferToolStripMenuItem";
            this.transferToolStripMenuItem.Size = new global::System.Drawing.Size(69, 23);
            this.transferToolStripMenuItem.Text = "Transfer";
            this.transferToolStripMenuItem.ToolTipText = "Transfer the text and close (minimize)";
            this.transferToolStripMenuItem.Click += new global::System.EventHandler(this.transferToolStripMenuItem_Click);

            this.transportToolStripMenuItem.Name = "transportToolStripMenuItem";
            this.transportToolStripMenuItem.Size = new global::System.Drawing.Size(79, 23);
            this.transportToolStripMenuItem.Text = "Transport";
            this.transportToolStripMenuItem.ToolTipText = "Transfers the text, the box will remain open";
            this.transportToolStripMenuItem.Click += new global::System.EventHandler(this.transportToolStripMenuItem_Click);

            this.transferSpokenToolStripMenuItem.Name = "transferSpokenToolStripMenuItem";
            this.transferSpokenToolStripMenuItem.Size = new global::System.Drawing.Size(118, 23);
            this.transferSpokenToolStripMenuItem.Text = "Transfer Spoken";
            this.transferSpokenToolStripMenuItem.ToolTipText = "Speaks the dictation, then asks for a confirmation before transferring.";
            this.transferSpokenToolStripMenuItem.Click += new global::System.EventHandler(this.transferSpokenToolStripMenuItem_Click);

            this.editToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[]
            {
                this.undoToolStripMenuItem1,
                this.redoToolStripMenuItem,
                this.selectAllToolStripMenuItem,
                this.copyToolStripMenuItem,
                this.copyAllToolStripMenuItem
            });
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new global::System.Drawing.Size(44, 23);
            this.editToolStripMenuItem.Text = "Edit";
            this.undoToolStripMenuItem1.Name = "undoToolStripMenuItem1";
            this.undoToolStripMenuItem1.Size = new global::System.Drawing.Size(164, 24);
            this.undoToolStripMenuItem1.Text = "Undo";
            this.undoToolStripMenuItem1.Click += new global::System.EventHandler(this.undoToolStripMenuItem1_Click);
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.Size = new global::System.Drawing.Size(164, 24);
            this.redoToolStripMenuItem.Text = "Redo";
            this.redoToolStripMenuItem.Click += new global::System.EventHandler(this.redoToolStripMenuItem_Click);
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new global::System.Drawing.Size(164, 24);
            this.selectAllToolStripMenuItem.Text = "Select All";
            this.selectAllToolStripMenuItem.Click += new global::System.EventHandler(this.selectAllToolStripMenuItem_Click);
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new global::System.Drawing.Size(164, 24);
            this.copyToolStripMenuItem.Text = "Copy Selected";
            this.copyToolStripMenuItem.Click += new global::System.EventHandler(this.copyToolStripMenuItem_Click);
            this.copyAllToolStripMenuItem.Name = "copyAllToolStripMenuItem";
            this.copyAllToolStripMenuItem.Size = new global::System.Drawing.Size(164, 24);
            this.copyAllToolStripMenuItem.Text = "Copy All";
            this.copyAllToolStripMenuItem.Click += new global::System.EventHandler(this.copyAllToolStripMenuItem_Click);

            this.cancelToolStripMenuItem.Name = "cancelToolStripMenuItem";
            this.cancelToolStripMenuItem.Size = new global::System.Drawing.Size(61, 23);
            this.cancelToolStripMenuItem.Text = "Cancel";
            this.cancelToolStripMenuItem.ToolTipText = "Clears any text, minimizes the dictation box.";
            this.cancelToolStripMenuItem.Click += new global::System.EventHandler(this.cancelToolStripMenuItem_Click);

            this.minimizeToolStripMenuItem.Name = "minimizeToolStripMenuItem";
            this.minimizeToolStripMenuItem.Size = new global::System.Drawing.Size(76, 23);
            this.minimizeToolStripMenuItem.Text = "Minimize";
            this.minimizeToolStripMenuItem.ToolTipText = "Keeps any text, but minimizes the box.";
            this.minimizeToolStripMenuItem.Click += new global::System.EventHandler(this.minimizeToolStripMenuItem_Click);

            this.lastActiveToolStripMenuItem.Name = "lastActiveToolStripMenuItem";
            this.lastActiveToolStripMenuItem.Size = new global::System.Drawing.Size(87, 23);
            this.lastActiveToolStripMenuItem.Text = "Last Active";
            this.lastActiveToolStripMenuItem.ToolTipText = "Get the last active window title/info.";
            this.lastActiveToolStripMenuItem.Click += new global::System.EventHandler(this.lastActiveToolStripMenuItem_Click);

            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new global::System.Drawing.Size(49, 23);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.ToolTipText = "Presents a PDF help file for this application.";
            this.helpToolStripMenuItem.Click += new global::System.EventHandler(this.helpToolStripMenuItem_Click);

            this.toolStripMenuItem1.BackColor = global::System.Drawing.Color.White;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new global::System.Drawing.Size(49, 23);
            this.toolStripMenuItem1.Text = "Dual";
            this.toolStripMenuItem1.ToolTipText = "Toggle duel mode on/off. ";
            this.toolStripMenuItem1.Click += new global::System.EventHandler(this.toolStripMenuItem1_Click);

            this.boxToolStripMenuItem.Name = "boxToolStripMenuItem";
            this.boxToolStripMenuItem.Size = new global::System.Drawing.Size(55, 23);
            this.boxToolStripMenuItem.Text = "Box 1";
            this.boxToolStripMenuItem.ToolTipText = "Switch to box number.";
            this.boxToolStripMenuItem.Click += new global::System.EventHandler(this.boxToolStripMenuItem_Click);

            this.previousToolStripMenuItem.Name = "previousToolStripMenuItem";
            this.previousToolStripMenuItem.Size = new global::System.Drawing.Size(73, 23);
            this.previousToolStripMenuItem.Text = "Previous";
            this.previousToolStripMenuItem.ToolTipText = "Get the backup of previous dictations.";
            this.previousToolStripMenuItem.Click += new global::System.EventHandler(this.previousToolStripMenuItem_Click);

            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new global::System.Drawing.Size(42, 23);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.ToolTipText = "Completely closes this application.";
            this.exitToolStripMenuItem.Click += new global::System.EventHandler(this.exitToolStripMenuItem_Click);

            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 3);
            this.panel1.Controls.Add(this.splitContainer1);
            this.panel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new global::System.Drawing.Point(7, 34);
            this.panel1.Margin = new global::System.Windows.Forms.Padding(7, 6, 7, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new global::System.Drawing.Size(842, 205);
            this.panel1.TabIndex = 6;

            this.splitContainer1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new global::System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new global::System.Windows.Forms.Padding(1);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = global::System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.richTextBox1);
            this.splitContainer1.Panel2.Controls.Add(this.richTextBox2);
            this.splitContainer1.Size = new global::System.Drawing.Size(842, 205);
            this.splitContainer1.SplitterDistance = 94;
            this.splitContainer1.SplitterWidth = 9;
            this.splitContainer1.TabIndex = 1;
            this.splitContainer1.SplitterMoved += new global::System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);

            this.richTextBox1.AcceptsTab = true;
            this.richTextBox1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.EnableAutoDragDrop = true;
            this.richTextBox1.Font = new global::System.Drawing.Font("Segoe UI", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point);
            this.richTextBox1.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.richTextBox1.Location = new global::System.Drawing.Point(0, 0);
            this.richTextBox1.Margin = new global::System.Windows.Forms.Padding(8);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ShowSelectionMargin = true;
            this.richTextBox1.Size = new global::System.Drawing.Size(842, 94);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            this.richTextBox1.Click += new global::System.EventHandler(this.richTextBox1_Click);
            this.richTextBox1.TextChanged += new global::System.EventHandler(this.richTextBox1_TextChanged);

            this.richTextBox2.AcceptsTab = true;
            this.richTextBox2.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.richTextBox2.EnableAutoDragDrop = true;
            this.richTextBox2.Font = new global::System.Drawing.Font("Segoe UI", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point);
            this.richTextBox2.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.richTextBox2.Location = new global::System.Drawing.Point(0, 0);
            this.richTextBox2.Margin = new global::System.Windows.Forms.Padding(8);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.ShowSelectionMargin = true;
            this.richTextBox2.Size = new global::System.Drawing.Size(842, 102);
            this.richTextBox2.TabIndex = 1;
            this.richTextBox2.Text = "";
            this.richTextBox2.Click += new global::System.EventHandler(this.richTextBox2_Click);

            this.tableLayoutPanel1.SetColumnSpan(this.menuStrip2, 2);
            this.menuStrip2.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.menuStrip2.Font = new global::System.Drawing.Font("Segoe UI", 10f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point);
            this.menuStrip2.ImageScalingSize = new global::System.Drawing.Size(24, 24);
            this.menuStrip2.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[]
            {
                this.fontToolStripMenuItem,
                this.viewToolStripMenuItem,
                this.configureToolStripMenuItem,
                this.caseToolStripMenuItem,
                this.undoToolStripMenuItem,
                this.toolsToolStripMenuItem,
                this.SKtoolStripMenuItem,
                this.StickytoolStripMenuItem1,
                this.speechToolStripMenuItem,
                this.holdOnToolStripMenuItem,
                this.withholdToolStripMenuItem
            });
            this.menuStrip2.Location = new global::System.Drawing.Point(0, 245);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Padding = new global::System.Windows.Forms.Padding(5, 1, 0, 1);
            this.menuStrip2.ShowItemToolTips = true;
            this.menuStrip2.Size = new global::System.Drawing.Size(616, 28);
            this.menuStrip2.Stretch = false;
            this.menuStrip2.TabIndex = 5;
            this.menuStrip2.Text = "menuStrip2";
            this.menuStrip2.ItemClicked += new global::System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip2_ItemClicked);

            this.fontToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[]
            {
                this.expandToolStripMenuItem,
                this.contractToolStripMenuItem,
                this.changeToolStripMenuItem,
                this.showMenuToolStripMenuItem,
                this.refocusToolStripMenuItem
            });
            this.fontToolStripMenuItem.Name = "fontToolStripMenuItem";
            this.fontToolStripMenuItem.Size = new global::System.Drawing.Size(49, 26);
            this.fontToolStripMenuItem.Text = "Font";
            this.fontToolStripMenuItem.ToolTipText = "various font changes available";
            this.expandToolStripMenuItem.Name = "expandToolStripMenuItem";
            this.expandToolStripMenuItem.Size = new global::System.Drawing.Size(151, 24);
            this.expandToolStripMenuItem.Text = "Expand";
            this.expandToolStripMenuItem.ToolTipText = "increases the size of text by three point";
            this.expandToolStripMenuItem.Click += new global::System.EventHandler(this.expandToolStripMenuItem_Click);
            this.contractToolStripMenuItem.Name = "contractToolStripMenuItem";
            this.contractToolStripMenuItem.Size = new global::System.Drawing.Size(151, 24);
            this.contractToolStripMenuItem.Text = "Contract";
            this.contractToolStripMenuItem.ToolTipText = "decreases the size of the text by three points";
            this.contractToolStripMenuItem.Click += new global::System.EventHandler(this.contractToolStripMenuItem_Click);
            this.changeToolStripMenuItem.Name = "changeToolStripMenuItem";
            this.changeToolStripMenuItem.Size = new global::System.Drawing.Size(151, 24);
            this.changeToolStripMenuItem.Text = "Change";
            this.changeToolStripMenuItem.ToolTipText = "opens the font box";
            this.changeToolStripMenuItem.Click += new global::System.EventHandler(this.changeToolStripMenuItem_Click);
            this.showMenuToolStripMenuItem.Name = "showMenuToolStripMenuItem";
            this.showMenuToolStripMenuItem.Size = new global::System.Drawing.Size(151, 24);
            this.showMenuToolStripMenuItem.Text = "Show Menu";
            this.showMenuToolStripMenuItem.ToolTipText = "Displays/enables the set of font modification options menu.";
            this.showMenuToolStripMenuItem.Click += new global::System.EventHandler(this.showMenuToolStripMenuItem_Click);
            this.refocusToolStripMenuItem.Name = "refocusToolStripMenuItem";
            this.refocusToolStripMenuItem.Size = new global::System.Drawing.Size(151, 24);
            this.refocusToolStripMenuItem.Text = "Refocus";
            this.refocusToolStripMenuItem.ToolTipText = "return focus to the text box";

            this.viewToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[]
            {
                this.transparentToolStripMenuItem,
                this.opaqueToolStripMenuItem,
                this.defaultSizeToolStripMenuItem,
                this.translucencyToolStripMenuItem,
                this.visuallyImpairedToolStripMenuItem,
                this.highContrastToolStripMenuItem,
                this.refocusToolStripMenuItem1
            });
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new global::System.Drawing.Size(50, 26);
            this.viewToolStripMenuItem.Text = "View";
            this.transparentToolStripMenuItem.Name = "transparentToolStripMenuItem";
            this.transparentToolStripMenuItem.Size = new global::System.Drawing.Size(182, 24);
            this.transparentToolStripMenuItem.Text = "Transparent";
            this.transparentToolStripMenuItem.ToolTipText = "provide see-through viewing in the text box region";
            this.transparentToolStripMenuItem.Click += new global::System.EventHandler(this.transparentToolStripMenuItem_Click);
            this.opaqueToolStripMenuItem.Name = "opaqueToolStripMenuItem";
            this.opaqueToolStripMenuItem.Size = new global::System.Drawing.Size(182, 24);
            this.opaqueToolStripMenuItem.Text = "Opaque";
            this.opaqueToolStripMenuItem.ToolTipText = "makes the window opaque";
            this.opaqueToolStripMenuItem.Click += new global::System.EventHandler(this.opaqueToolStripMenuItem_Click);
            this.defaultSizeToolStripMenuItem.Name = "defaultSizeToolStripMenuItem";
            this.defaultSizeToolStripMenuItem.Size = new global::System.Drawing.Size(182, 24);
            this.defaultSizeToolStripMenuItem.Text = "Default Size";
            this.defaultSizeToolStripMenuItem.ToolTipText = "return the box to the default size";
            this.translucencyToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[]
            {
                this.toolStripMenuItem2,
                this.toolStripMenuItem3,
                this.toolStripMenuItem4,
                this.toolStripMenuItem5,
                this.toolStripMenuItem6,
                this.toolStripMenuItem7,
                this.toolStripMenuItem8,
                this.toolStripMenuItem9
            });
            this.translucencyToolStripMenuItem.Name = "translucencyToolStripMenuItem";
            this.translucencyToolStripMenuItem.Size = new global::System.Drawing.Size(182, 24);
            this.translucencyToolStripMenuItem.Text = "Translucency";
            this.translucencyToolStripMenuItem.ToolTipText = "percentages of translucency are the options, 90 means 90% opaque";
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new global::System.Drawing.Size(94, 24);
            this.toolStripMenuItem2.Text = "90";
            this.toolStripMenuItem2.Click += new global::System.EventHandler(this.toolStripMenuItem2_Click);
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new global::System.Drawing.Size(94, 24);
            this.toolStripMenuItem3.Text = "80";
            this.toolStripMenuItem3.Click += new global::System.EventHandler(this.toolStripMenuItem3_Click);
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new global::System.Drawing.Size(94, 24);
            this.toolStripMenuItem4.Text = "70";
            this.toolStripMenuItem4.Click += new global::System.EventHandler(this.toolStripMenuItem4_Click);
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new global::System.Drawing.Size(94, 24);
            this.toolStripMenuItem5.Text = "60";
            this.toolStripMenuItem5.Click += new global::System.EventHandler(this.toolStripMenuItem5_Click);
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new global::System.Drawing.Size(94, 24);
            this.toolStripMenuItem6.Text = "50";
            this.toolStripMenuItem6.Click += new global::System.EventHandler(this.toolStripMenuItem6_Click);
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new global::System.Drawing.Size(94, 24);
            this.toolStripMenuItem7.Text = "40";
            this.toolStripMenuItem7.Click += new global::System.EventHandler(this.toolStripMenuItem7_Click);
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new global::System.Drawing.Size(94, 24);
            this.toolStripMenuItem8.Text = "30";
            this.toolStripMenuItem8.Click += new global::System.EventHandler(this.toolStripMenuItem8_Click);
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new global::System.Drawing.Size(94, 24);
            this.toolStripMenuItem9.Text = "20";
            this.toolStripMenuItem9.Click += new global::System.EventHandler(this.toolStripMenuItem9_Click);
            this.visuallyImpairedToolStripMenuItem.Name = "visuallyImpairedToolStripMenuItem";
            this.visuallyImpairedToolStripMenuItem.Size = new global::System.Drawing.Size(182, 24);
            this.visuallyImpairedToolStripMenuItem.Text = "Visually Impaired";
            this.visuallyImpairedToolStripMenuItem.ToolTipText = "maximizes the screen, also large font";
            this.visuallyImpairedToolStripMenuItem.Click += new global::System.EventHandler(this.visuallyImpairedToolStripMenuItem_Click);
            this.highContrastToolStripMenuItem.Name = "highContrastToolStripMenuItem";
            this.highContrastToolStripMenuItem.Size = new global::System.Drawing.Size(182, 24);
            this.highContrastToolStripMenuItem.Text = "High Contrast";
            this.highContrastToolStripMenuItem.ToolTipText = "sets high contrast coloring";
            this.highContrastToolStripMenuItem.Click += new global::System.EventHandler(this.highContrastToolStripMenuItem_Click);
            this.refocusToolStripMenuItem1.Name = "refocusToolStripMenuItem1";
            this.refocusToolStripMenuItem1.Size = new global::System.Drawing.Size(182, 24);
            this.refocusToolStripMenuItem1.Text = "Refocus";
            this.refocusToolStripMenuItem1.ToolTipText = "returns focus to the text box";
            this.refocusToolStripMenuItem1.Click += new global::System.EventHandler(this.refocusToolStripMenuItem1_Click);

            this.configureToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[]
            {
                this.colorsToolStripMenuItem,
                this.exitMinimizeToolStripMenuItem,
                this.resetToolStripMenuItem,
                this.alwaysLowercaseToolStripMenuItem,
                this.keepPreviousClipboardToolStripMenuItem,
                this.programmingOptionsToolStripMenuItem,
                this.enableTabToolStripMenuItem,
                this.saveConfigurationToolStripMenuItem,
                this.loadConfigurationToolStripMenuItem,
                this.windowsPastingToolStripMenuItem,
                this.speedSendkeysToolStripMenuItem,
                this.targetDelayToolStripMenuItem,
                this.pastingDelayToolStripMenuItem,
                this.refocusToolStripMenuItem4
            });
            this.configureToolStripMenuItem.Name = "configureToolStripMenuItem";
            this.configureToolStripMenuItem.Size = new global::System.Drawing.Size(81, 26);
            this.configureToolStripMenuItem.Text = "Configure";
            this.configureToolStripMenuItem.ToolTipText = "if configure/exit minimize option is not set, will close the program, otherwise minimizes";
            this.colorsToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[]
            {
                this.legacyToolStripMenuItem,
                this.antiHeadacheToolStripMenuItem,
                this.mediumToolStripMenuItem,
                this.silverToolStripMenuItem,
                this.lightToolStripMenuItem,
                this.minimalToolStripMenuItem,
                this.chooseColorsToolStripMenuItem,
                this.refocusToolStripMenuItem2
            });
            this.colorsToolStripMenuItem.Name = "colorsToolStripMenuItem";
            this.colorsToolStripMenuItem.Size = new global::System.Drawing.Size(227, 24);
            this.colorsToolStripMenuItem.Text = "Colors";
            this.colorsToolStripMenuItem.ToolTipText = "various color themes";
            this.legacyToolStripMenuItem.Name = "legacyToolStripMenuItem";
            this.legacyToolStripMenuItem.Size = new global::System.Drawing.Size(169, 24);
            this.legacyToolStripMenuItem.Text = "Legacy";
            this.legacyToolStripMenuItem.Click += new global::System.EventHandler(this.legacyToolStripMenuItem_Click);
            this.antiHeadacheToolStripMenuItem.Name = "antiHeadacheToolStripMenuItem";
            this.antiHeadacheToolStripMenuItem.Size = new global::System.Drawing.Size(169, 24);
            this.antiHeadacheToolStripMenuItem.Text = "Anti-Headache";
            this.antiHeadacheToolStripMenuItem.Click += new global::System.EventHandler(this.antiHeadacheToolStripMenuItem_Click);
            this.mediumToolStripMenuItem.Name = "mediumToolStripMenuItem";
            this.mediumToolStripMenuItem.Size = new global::System.Drawing.Size(169, 24);
            this.mediumToolStripMenuItem.Text = "Medium";
            this.mediumToolStripMenuItem.Click += new global::System.EventHandler(this.mediumToolStripMenuItem_Click);
            this.silverToolStripMenuItem.Name = "silverToolStripMenuItem";
            this.silverToolStripMenuItem.Size = new global::System.Drawing.Size(169, 24);
            this.silverToolStripMenuItem.Text = "Silver";
            this.silverToolStripMenuItem.Click += new global::System.EventHandler(this.silverToolStripMenuItem_Click);
            this.lightToolStripMenuItem.Name = "lightToolStripMenuItem";
            this.lightToolStripMenuItem.Size = new global::System.Drawing.Size(169, 24);
            this.lightToolStripMenuItem.Text = "Light";
            this.lightToolStripMenuItem.Click += new global::System.EventHandler(this.lightToolStripMenuItem_Click);
            this.minimalToolStripMenuItem.Name = "minimalToolStripMenuItem";
            this.minimalToolStripMenuItem.Size = new global::System.Drawing.Size(169, 24);
            this.minimalToolStripMenuItem.Text = "Minimal";
            this.minimalToolStripMenuItem.Click += new global::System.EventHandler(this.minimalToolStripMenuItem_Click);
            this.chooseColorsToolStripMenuItem.Name = "chooseColorsToolStripMenuItem";
            this.chooseColorsToolStripMenuItem.Size = new global::System.Drawing.Size(169, 24);
            this.chooseColorsToolStripMenuItem.Text = "Choose Colors";
            this.chooseColorsToolStripMenuItem.Click += new global::System.EventHandler(this.chooseColorsToolStripMenuItem_Click);
            this.refocusToolStripMenuItem2.Name = "refocusToolStripMenuItem2";
            this.refocusToolStripMenuItem2.Size = new global::System.Drawing.Size(169, 24);
            this.refocusToolStripMenuItem2.Text = "Refocus";
            this.refocusToolStripMenuItem2.Click += new global::System.EventHandler(this.refocusToolStripMenuItem2_Click);
            this.exitMinimizeToolStripMenuItem.Name = "exitMinimizeToolStripMenuItem";
            this.exitMinimizeToolStripMenuItem.Size = new global::System.Drawing.Size(227, 24);
            this.exitMinimizeToolStripMenuItem.Text = "Exit Minimize";
            this.exitMinimizeToolStripMenuItem.ToolTipText = "if set, upon accidentally minimize the box, for faster recovery";
            this.exitMinimizeToolStripMenuItem.Click += new global::System.EventHandler(this.exitMinimizeToolStripMenuItem_Click);
            this.resetToolStripMenuItem.Name = "resetToolStripMenuItem";
            this.resetToolStripMenuItem.Size = new global::System.Drawing.Size(227, 24);
            this.resetToolStripMenuItem.Text = "Reset";
            this.resetToolStripMenuItem.ToolTipText = "resets to the original factory settings";
            this.resetToolStripMenuItem.Click += new global::System.EventHandler(this.resetToolStripMenuItem_Click);
            this.alwaysLowercaseToolStripMenuItem.Name = "alwaysLowercaseToolStripMenuItem";
            this.alwaysLowercaseToolStripMenuItem.Size = new global::System.Drawing.Size(227, 24);
            this.alwaysLowercaseToolStripMenuItem.Text = "Always Lowercase";
            this.alwaysLowercaseToolStripMenuItem.ToolTipText = "always force lowercase";
            this.alwaysLowercaseToolStripMenuItem.Click += new global::System.EventHandler(this.alwaysLowercaseToolStripMenuItem_Click);
            this.keepPreviousClipboardToolStripMenuItem.Name = "keepPreviousClipboardToolStripMenuItem";
            this.keepPreviousClipboardToolStripMenuItem.Size = new global::System.Drawing.Size(227, 24);
            this.keepPreviousClipboardToolStripMenuItem.Text = "Keep Previous Clipboard";
            this.keepPreviousClipboardToolStripMenuItem.ToolTipText = "When enabled, original clipboard entries will be restored upon exit/cancel.";
            this.keepPreviousClipboardToolStripMenuItem.Click += new global::System.EventHandler(this.keepPreviousClipboardToolStripMenuItem_Click);
            this.programmingOptionsToolStripMenuItem.Name = "programmingOptionsToolStripMenuItem";
            this.programmingOptionsToolStripMenuItem.Size = new global::System.Drawing.Size(227, 24);
            this.programmingOptionsToolStripMenuItem.Text = "Programming Options";
            this.programmingOptionsToolStripMenuItem.ToolTipText = "Primarily enables additional case options.";
            this.programmingOptionsToolStripMenuItem.Click += new global::System.EventHandler(this.programmingOptionsToolStripMenuItem_Click);
            this.enableTabToolStripMenuItem.Name = "enableTabToolStripMenuItem";
            this.enableTabToolStripMenuItem.Size = new global::System.Drawing.Size(227, 24);
            this.enableTabToolStripMenuItem.Text = "Enable Tab";
            this.enableTabToolStripMenuItem.ToolTipText = "Allows for the Tab character to be inserted in the text box, this will prevent you from tabbing from field to field when enabled.";
            this.enableTabToolStripMenuItem.Click += new global::System.EventHandler(this.enableTabToolStripMenuItem_Click);
            this.saveConfigurationToolStripMenuItem.Name = "saveConfigurationToolStripMenuItem";
            this.saveConfigurationToolStripMenuItem.Size = new global::System.Drawing.Size(227, 24);
            this.saveConfigurationToolStripMenuItem.Text = "Save Configuration";
            this.saveConfigurationToolStripMenuItem.ToolTipText = "saves all of the various configuration settings for your convenience.";
            this.saveConfigurationToolStripMenuItem.Click += new global::System.EventHandler(this.saveConfigurationToolStripMenuItem_Click);
            this.loadConfigurationToolStripMenuItem.Name = "loadConfigurationToolStripMenuItem";
            this.loadConfigurationToolStripMenuItem.Size = new global::System.Drawing.Size(227, 24);
            this.loadConfigurationToolStripMenuItem.Text = "Load Configuration";
            this.loadConfigurationToolStripMenuItem.ToolTipText = "Loads the saved configuration settings.";
            this.loadConfigurationToolStripMenuItem.Click += new global::System.EventHandler(this.loadConfigurationToolStripMenuItem_Click);
            this.windowsPastingToolStripMenuItem.Name = "windowsPastingToolStripMenuItem";
            this.windowsPastingToolStripMenuItem.Size = new global::System.Drawing.Size(227, 24);
            this.windowsPastingToolStripMenuItem.Text = "Windows Pasting";
            this.windowsPastingToolStripMenuItem.ToolTipText = "when off, uses internal copy/pasting, otherwise, uses control-C, control-V method..";
            this.windowsPastingToolStripMenuItem.Click += new global::System.EventHandler(this.windowsPastingToolStripMenuItem_Click);
            this.speedSendkeysToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[]
            {
                this.toolStripMenuItem10,
                this.toolStripMenuItem17,
                this.toolStripMenuItem18,
                this.toolStripMenuItem19,
                this.toolStripMenuItem20
            });
            this.speedSendkeysToolStripMenuItem.Name = "speedSendkeysToolStripMenuItem";
            this.speedSendkeysToolStripMenuItem.Size = new global::System.Drawing.Size(227, 24);
            this.speedSendkeysToolStripMenuItem.Text = "Speed Sendkeys";
            this.speedSendkeysToolStripMenuItem.ToolTipText = "Set the delay speed between each character sent when using SendKeys.";
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new global::System.Drawing.Size(180, 24);
            this.toolStripMenuItem10.Text = "10";
            this.toolStripMenuItem10.Click += new global::System.EventHandler(this.toolStripMenuItem10_Click);
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new global::System.Drawing.Size(180, 24);
            this.toolStripMenuItem17.Text = "50";
            this.toolStripMenuItem17.Click += new global::System.EventHandler(this.toolStripMenuItem17_Click);
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new global::System.Drawing.Size(180, 24);
            this.toolStripMenuItem18.Text = "100";
            this.toolStripMenuItem18.Click += new global::System.EventHandler(this.toolStripMenuItem18_Click);
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new global::System.Drawing.Size(180, 24);
            this.toolStripMenuItem19.Text = "150";
            this.toolStripMenuItem19.Click += new global::System.EventHandler(this.toolStripMenuItem19_Click);
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new global::System.Drawing.Size(180, 24);
            this.toolStripMenuItem20.Text = "200";
            this.toolStripMenuItem20.Click += new global::System.EventHandler(this.toolStripMenuItem20_Click);
            this.targetDelayToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[]
            {
                this.toolStripMenuItem30,
                this.toolStripMenuItem12,
                this.toolStripMenuItem13,
                this.toolStripMenuItem14,
                this.toolStripMenuItem15,
                this.toolStripMenuItem21,
                this.toolStripMenuItem22,
                this.toolStripMenuItem23,
                this.toolStripMenuItem24
            });
            this.targetDelayToolStripMenuItem.Name = "targetDelayToolStripMenuItem";
            this.targetDelayToolStripMenuItem.Size = new global::System.Drawing.Size(227, 24);
            this.targetDelayToolStripMenuItem.Text = "Target Delay";
            this.targetDelayToolStripMenuItem.ToolTipText = "Delay required to acquire the target give more time to acquire by increasing the number.";
            this.toolStripMenuItem30.Name = "toolStripMenuItem30";
            this.toolStripMenuItem30.Size = new global::System.Drawing.Size(180, 24);
            this.toolStripMenuItem30.Text = "100";
            this.toolStripMenuItem30.Click += new global::System.EventHandler(this.toolStripMenuItem30_Click);
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new global::System.Drawing.Size(180, 24);
            this.toolStripMenuItem12.Text = "200";
            this.toolStripMenuItem12.Click += new global::System.EventHandler(this.toolStripMenuItem12_Click);
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new global::System.Drawing.Size(180, 24);
            this.toolStripMenuItem13.Text = "400";
            this.toolStripMenuItem13.Click += new global::System.EventHandler(this.toolStripMenuItem13_Click);
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new global::System.Drawing.Size(180, 24);
            this.toolStripMenuItem14.Text = "600";
            this.toolStripMenuItem14.Click += new global::System.EventHandler(this.toolStripMenuItem14_Click);
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new global::System.Drawing.Size(180, 24);
            this.toolStripMenuItem15.Text = "800";
            this.toolStripMenuItem15.Click += new global::System.EventHandler(this.toolStripMenuItem15_Click);
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new global::System.Drawing.Size(180, 24);
            this.toolStripMenuItem21.Text = "1000";
            this.toolStripMenuItem21.Click += new global::System.EventHandler(this.toolStripMenuItem21_Click);
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Size = new global::System.Drawing.Size(180, 24);
            this.toolStripMenuItem22.Text = "1200";
            this.toolStripMenuItem22.Click += new global::System.EventHandler(this.toolStripMenuItem22_Click);
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            this.toolStripMenuItem23.Size = new global::System.Drawing.Size(180, 24);
            this.toolStripMenuItem23.Text = "1400";
            this.toolStripMenuItem23.Click += new global::System.EventHandler(this.toolStripMenuItem23_Click);
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            this.toolStripMenuItem24.Size = new global::System.Drawing.Size(180, 24);
            this.toolStripMenuItem24.Text = "1600";
            this.toolStripMenuItem24.Click += new global::System.EventHandler(this.toolStripMenuItem24_Click);
            this.pastingDelayToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[]
            {
                this.toolStripMenuItem32,
                this.toolStripMenuItem31,
                this.toolStripMenuItem25,
                this.toolStripMenuItem26,
                this.toolStripMenuItem27,
                this.toolStripMenuItem28,
                this.toolStripMenuItem29
            });
            this.pastingDelayToolStripMenuItem.Name = "pastingDelayToolStripMenuItem";
            this.pastingDelayToolStripMenuItem.Size = new global::System.Drawing.Size(227, 24);
            this.pastingDelayToolStripMenuItem.Text = "Pasting Delay";
            this.pastingDelayToolStripMenuItem.ToolTipText = "Delay required to paste the text into the target – time before returning to the db.";
            this.toolStripMenuItem32.Name = "toolStripMenuItem32";
            this.toolStripMenuItem32.Size = new global::System.Drawing.Size(110, 24);
            this.toolStripMenuItem32.Text = "50";
            this.toolStripMenuItem32.Click += new global::System.EventHandler(this.toolStripMenuItem32_Click);
            this.toolStripMenuItem31.Name = "toolStripMenuItem31";
            this.toolStripMenuItem31.Size = new global::System.Drawing.Size(110, 24);
            this.toolStripMenuItem31.Text = "100";
            this.toolStripMenuItem31.Click += new global::System.EventHandler(this.toolStripMenuItem31_Click);
            this.toolStripMenuItem25.Name = "toolStripMenuItem25";
            this.toolStripMenuItem25.Size = new global::System.Drawing.Size(110, 24);
            this.toolStripMenuItem25.Text = "400";
            this.toolStripMenuItem25.Click += new global::System.EventHandler(this.toolStripMenuItem25_Click);
            this.toolStripMenuItem26.Name = "toolStripMenuItem26";
            this.toolStripMenuItem26.Size = new global::System.Drawing.Size(110, 24);
            this.toolStripMenuItem26.Text = "600";
            this.toolStripMenuItem26.Click += new global::System.EventHandler(this.toolStripMenuItem26_Click);
            this.toolStripMenuItem27.Name = "toolStripMenuItem27";
            this.toolStripMenuItem27.Size = new global::System.Drawing.Size(110, 24);
            this.toolStripMenuItem27.Text = "800";
            this.toolStripMenuItem27.Click += new global::System.EventHandler(this.toolStripMenuItem27_Click);
            this.toolStripMenuItem28.Name = "toolStripMenuItem28";
            this.toolStripMenuItem28.Size = new global::System.Drawing.Size(110, 24);
            this.toolStripMenuItem28.Text = "1000";
            this.toolStripMenuItem28.Click += new global::System.EventHandler(this.toolStripMenuItem28_Click);
            this.toolStripMenuItem29.Name = "toolStripMenuItem29";
            this.toolStripMenuItem29.Size = new global::System.Drawing.Size(110, 24);
            this.toolStripMenuItem29.Text = "1200";
            this.toolStripMenuItem29.Click += new global::System.EventHandler(this.toolStripMenuItem29_Click);
            this.refocusToolStripMenuItem4.Name = "refocusToolStripMenuItem4";
            this.refocusToolStripMenuItem4.Size = new global::System.Drawing.Size(227, 24);
            this.refocusToolStripMenuItem4.Text = "Refocus";
            this.refocusToolStripMenuItem4.ToolTipText = "Returns focus to the text box";
            this.refocusToolStripMenuItem4.Click += new global::System.EventHandler(this.refocusToolStripMenuItem4_Click);

            this.caseToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[]
            {
                this.lowerToolStripMenuItem,
                this.upperToolStripMenuItem,
                this.camelToolStripMenuItem,
                this.pascalToolStripMenuItem,
                this.snakeToolStripMenuItem,
                this.kebabToolStripMenuItem,
                this.hTMLToolStripMenuItem,
                this.capitalizeEverythingToolStripMenuItem,
                this.normalizeSentenceToolStripMenuItem,
                this.completeFunctionToolStripMenuItem,
                this.completeFunctionPythonToolStripMenuItem,
                this.refocusToolStripMenuItem3
            });
            this.caseToolStripMenuItem.Name = "caseToolStripMenuItem";
            this.caseToolStripMenuItem.Size = new global::System.Drawing.Size(50, 26);
            this.caseToolStripMenuItem.Text = "Case";
            this.caseToolStripMenuItem.ToolTipText = "various case options available";
            this.lowerToolStripMenuItem.Name = "lowerToolStripMenuItem";
            this.lowerToolStripMenuItem.Size = new global::System.Drawing.Size(242, 24);
            this.lowerToolStripMenuItem.Text = "Lower";
            this.lowerToolStripMenuItem.ToolTipText = "all words are placed in lowercase";
            this.lowerToolStripMenuItem.Click += new global::System.EventHandler(this.lowerToolStripMenuItem_Click);
            this.upperToolStripMenuItem.Name = "upperToolStripMenuItem";
            this.upperToolStripMenuItem.Size = new global::System.Drawing.Size(242, 24);
            this.upperToolStripMenuItem.Text = "Upper";
            this.upperToolStripMenuItem.ToolTipText = "all words are placed in uppercase";
            this.upperToolStripMenuItem.Click += new global::System.EventHandler(this.upperToolStripMenuItem_Click);
            this.camelToolStripMenuItem.Name = "camelToolStripMenuItem";
            this.camelToolStripMenuItem.Size = new global::System.Drawing.Size(242, 24);
            this.camelToolStripMenuItem.Text = "Camel";
            this.camelToolStripMenuItem.ToolTipText = "first letter of first word lowercase,, subsequent words capitalized, all spaces removed";
            this.camelToolStripMenuItem.Visible = false;
            this.camelToolStripMenuItem.Click += new global::System.EventHandler(this.camelToolStripMenuItem_Click);
            this.pascalToolStripMenuItem.Name = "pascalToolStripMenuItem";
            this.pascalToolStripMenuItem.Size = new global::System.Drawing.Size(242, 24);
            this.pascalToolStripMenuItem.Text = "Pascal";
            this.pascalToolStripMenuItem.ToolTipText = "all words capitalized, all spaces removed";
            this.pascalToolStripMenuItem.Visible = false;
            this.pascalToolStripMenuItem.Click += new global::System.EventHandler(this.pascalToolStripMenuItem_Click);
            this.snakeToolStripMenuItem.Name = "snakeToolStripMenuItem";
            this.snakeToolStripMenuItem.Size = new global::System.Drawing.Size(242, 24);
            this.snakeToolStripMenuItem.Text = "Snake";
            this.snakeToolStripMenuItem.ToolTipText = "all spaces are replaced by an underscore";
            this.snakeToolStripMenuItem.Click += new global::System.EventHandler(this.snakeToolStripMenuItem_Click);
            this.kebabToolStripMenuItem.Name = "kebabToolStripMenuItem";
            this.kebabToolStripMenuItem.Size = new global::System.Drawing.Size(242, 24);
            this.kebabToolStripMenuItem.Text = "Kebab";
            this.kebabToolStripMenuItem.ToolTipText = "all spaces are replaced by a hyphen";
            this.kebabToolStripMenuItem.Visible = false;
            this.kebabToolStripMenuItem.Click += new global::System.EventHandler(this.kebabToolStripMenuItem_Click);
            this.hTMLToolStripMenuItem.Name = "hTMLToolStripMenuItem";
            this.hTMLToolStripMenuItem.Size = new global::System.Drawing.Size(242, 24);
            this.hTMLToolStripMenuItem.Text = "HTML";
            this.hTMLToolStripMenuItem.ToolTipText = "Formats potential HTML code to a pretty format.";
            this.hTMLToolStripMenuItem.Visible = false;
            this.hTMLToolStripMenuItem.Click += new global::System.EventHandler(this.hTMLToolStripMenuItem_Click);
            this.capitalizeEverythingToolStripMenuItem.Name = "capitalizeEverythingToolStripMenuItem";
            this.capitalizeEverythingToolStripMenuItem.Size = new global::System.Drawing.Size(242, 24);
            this.capitalizeEverythingToolStripMenuItem.Text = "Capitalize Everything";
            this.capitalizeEverythingToolStripMenuItem.ToolTipText = "all words are capitalized";
            this.capitalizeEverythingToolStripMenuItem.Click += new global::System.EventHandler(this.capitalizeEverythingToolStripMenuItem_Click);
            this.normalizeSentenceToolStripMenuItem.Name = "normalizeSentenceToolStripMenuItem";
            this.normalizeSentenceToolStripMenuItem.Size = new global::System.Drawing.Size(242, 24);
            this.normalizeSentenceToolStripMenuItem.Text = "Normalize Sentence";
            this.normalizeSentenceToolStripMenuItem.ToolTipText = "first letter of sentences are capitalized";
            this.normalizeSentenceToolStripMenuItem.Click += new global::System.EventHandler(this.normalizeSentenceToolStripMenuItem_Click);
            this.completeFunctionToolStripMenuItem.Name = "completeFunctionToolStripMenuItem";
            this.completeFunctionToolStripMenuItem.Size = new global::System.Drawing.Size(242, 24);
            this.completeFunctionToolStripMenuItem.Text = "Complete Function C";
            this.completeFunctionToolStripMenuItem.ToolTipText = "and parentheses embraces after function name";
            this.completeFunctionToolStripMenuItem.Visible = false;
            this.completeFunctionToolStripMenuItem.Click += new global::System.EventHandler(this.completeFunctionToolStripMenuItem_Click);
            this.completeFunctionPythonToolStripMenuItem.Name = "completeFunctionPythonToolStripMenuItem";
            this.completeFunctionPythonToolStripMenuItem.Size = new global::System.Drawing.Size(242, 24);
            this.completeFunctionPythonToolStripMenuItem.Text = "Complete Function Python";
            this.completeFunctionPythonToolStripMenuItem.ToolTipText = "add parentheses and braces after definition  name";
            this.completeFunctionPythonToolStripMenuItem.Visible = false;
            this.completeFunctionPythonToolStripMenuItem.Click += new global::System.EventHandler(this.completeFunctionPythonToolStripMenuItem_Click);
            this.refocusToolStripMenuItem3.Name = "refocusToolStripMenuItem3";
            this.refocusToolStripMenuItem3.Size = new global::System.Drawing.Size(242, 24);
            this.refocusToolStripMenuItem3.Text = "Refocus";
            this.refocusToolStripMenuItem3.ToolTipText = "returns the focus to the text box";
            this.refocusToolStripMenuItem3.Click += new global::System.EventHandler(this.refocusToolStripMenuItem3_Click);
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.Size = new global::System.Drawing.Size(55, 26);
            this.undoToolStripMenuItem.Text = "Undo";
            this.undoToolStripMenuItem.ToolTipText = "when shown, the last change can be undone";
            this.undoToolStripMenuItem.Visible = false;
            this.undoToolStripMenuItem.Click += new global::System.EventHandler(this.undoToolStripMenuItem_Click);

            this.toolsToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[]
            {
                this.getTextToolStripMenuItem1,
                this.copyOnlyToolStripMenuItem,
                this.compressToolStripMenuItem,
                this.concatenateToolStripMenuItem,
                this.toNotepadToolStripMenuItem,
                this.refocusToolStripMenuItem5
            });
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new global::System.Drawing.Size(52, 26);
            this.toolsToolStripMenuItem.Text = "Tools";
            this.getTextToolStripMenuItem1.Name = "getTextToolStripMenuItem1";
            this.getTextToolStripMenuItem1.Size = new global::System.Drawing.Size(155, 24);
            this.getTextToolStripMenuItem1.Text = "Get Text";
            this.getTextToolStripMenuItem1.ToolTipText = "will copy everything that is highlighted in the last active window";
            this.getTextToolStripMenuItem1.Click += new global::System.EventHandler(this.getTextToolStripMenuItem1_Click);
            this.copyOnlyToolStripMenuItem.Name = "copyOnlyToolStripMenuItem";
            this.copyOnlyToolStripMenuItem.Size = new global::System.Drawing.Size(155, 24);
            this.copyOnlyToolStripMenuItem.Text = "Copy Only";
            this.copyOnlyToolStripMenuItem.ToolTipText = "places everything into the clipboard";
            this.copyOnlyToolStripMenuItem.Click += new global::System.EventHandler(this.copyOnlyToolStripMenuItem_Click);
            this.compressToolStripMenuItem.Name = "compressToolStripMenuItem";
            this.compressToolStripMenuItem.Size = new global::System.Drawing.Size(155, 24);
            this.compressToolStripMenuItem.Text = "Compress";
            this.compressToolStripMenuItem.ToolTipText = "removes extra spaces";
            this.compressToolStripMenuItem.Click += new global::System.EventHandler(this.compressToolStripMenuItem_Click);
            this.concatenateToolStripMenuItem.Name = "concatenateToolStripMenuItem";
            this.concatenateToolStripMenuItem.Size = new global::System.Drawing.Size(155, 24);
            this.concatenateToolStripMenuItem.Text = "Concatenate";
            this.concatenateToolStripMenuItem.ToolTipText = "Removes all spaces";
            this.concatenateToolStripMenuItem.Click += new global::System.EventHandler(this.concatenateToolStripMenuItem_Click);
            this.toNotepadToolStripMenuItem.Name = "toNotepadToolStripMenuItem";
            this.toNotepadToolStripMenuItem.Size = new global::System.Drawing.Size(155, 24);
            this.toNotepadToolStripMenuItem.Text = "To Notepad";
            this.toNotepadToolStripMenuItem.ToolTipText = "Opens up a new notepad window, copy  the text to that application";
            this.toNotepadToolStripMenuItem.Click += new global::System.EventHandler(this.toNotepadToolStripMenuItem_Click);
            this.refocusToolStripMenuItem5.Name = "refocusToolStripMenuItem5";
            this.refocusToolStripMenuItem5.Size = new global::System.Drawing.Size(155, 24);
            this.refocusToolStripMenuItem5.Text = "Refocus";
            this.refocusToolStripMenuItem5.ToolTipText = "returns focus to text box";
            this.refocusToolStripMenuItem5.Click += new global::System.EventHandler(this.refocusToolStripMenuItem5_Click);

            this.SKtoolStripMenuItem.Name = "SKtoolStripMenuItem";
            this.SKtoolStripMenuItem.Size = new global::System.Drawing.Size(79, 26);
            this.SKtoolStripMenuItem.Text = "SendKeys";
            this.SKtoolStripMenuItem.ToolTipText = "Transfers the contents using the send key method, some applications can be pasted into. Use this option for that case.";
            this.SKtoolStripMenuItem.Click += new global::System.EventHandler(this.SKtoolStripMenuItem_Click);

            this.StickytoolStripMenuItem1.Name = "StickytoolStripMenuItem1";
            this.StickytoolStripMenuItem1.Size = new global::System.Drawing.Size(56, 26);
            this.StickytoolStripMenuItem1.Text = "Sticky";
            this.StickytoolStripMenuItem1.ToolTipText = "If green, enabled, will only transfer text to the window title shown to the right.";
            this.StickytoolStripMenuItem1.Click += new global::System.EventHandler(this.StickytoolStripMenuItem1_Click);

            this.speechToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[]
            {
                this.readAllToolStripMenuItem,
                this.pauseToolStripMenuItem,
                this.resumeToolStripMenuItem,
                this.stopToolStripMenuItem,
                this.configureToolStripMenuItem1,
                this.cancelTransferSpokenToolStripMenuItem,
                this.refocusToolStripMenuItem7
            });
            this.speechToolStripMenuItem.Name = "speechToolStripMenuItem";
            this.speechToolStripMenuItem.Size = new global::System.Drawing.Size(64, 26);
            this.speechToolStripMenuItem.Text = "Speech";
            this.readAllToolStripMenuItem.Name = "readAllToolStripMenuItem";
            this.readAllToolStripMenuItem.Size = new global::System.Drawing.Size(219, 24);
            this.readAllToolStripMenuItem.Text = "Read";
            this.readAllToolStripMenuItem.ToolTipText = "Reads the dictation shown in the box.";
            this.readAllToolStripMenuItem.Click += new global::System.EventHandler(this.readAllToolStripMenuItem_Click);
            this.pauseToolStripMenuItem.Name = "pauseToolStripMenuItem";
            this.pauseToolStripMenuItem.Size = new global::System.Drawing.Size(219, 24);
            this.pauseToolStripMenuItem.Text = "Pause";
            this.pauseToolStripMenuItem.ToolTipText = "Temporarily pauses the reading.";
            this.pauseToolStripMenuItem.Click += new global::System.EventHandler(this.pauseToolStripMenuItem_Click);
            this.resumeToolStripMenuItem.Name = "resumeToolStripMenuItem";
            this.resumeToolStripMenuItem.Size = new global::System.Drawing.Size(219, 24);
            this.resumeToolStripMenuItem.Text = "Resume";
            this.resumeToolStripMenuItem.ToolTipText = "Resumes the reading.";
            this.resumeToolStripMenuItem.Click += new global::System.EventHandler(this.resumeToolStripMenuItem_Click);
            this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
            this.stopToolStripMenuItem.Size = new global::System.Drawing.Size(219, 24);
            this.stopToolStripMenuItem.Text = "Stop";
            this.stopToolStripMenuItem.ToolTipText = "Stops the reading, essentially closing the process.";
            this.stopToolStripMenuItem.Click += new global::System.EventHandler(this.stopToolStripMenuItem_Click);
            this.configureToolStripMenuItem1.Name = "configureToolStripMenuItem1";
            this.configureToolStripMenuItem1.Size = new global::System.Drawing.Size(219, 24);
            this.configureToolStripMenuItem1.Text = "Configure";
            this.configureToolStripMenuItem1.Click += new global::System.EventHandler(this.configureToolStripMenuItem1_Click);
            this.cancelTransferSpokenToolStripMenuItem.Name = "cancelTransferSpokenToolStripMenuItem";
            this.cancelTransferSpokenToolStripMenuItem.Size = new global::System.Drawing.Size(219, 24);
            this.cancelTransferSpokenToolStripMenuItem.Text = "Cancel Transfer Spoken";
            this.cancelTransferSpokenToolStripMenuItem.ToolTipText = "If transfer spoken was chosen, this resets the menu.";
            this.cancelTransferSpokenToolStripMenuItem.Click += new global::System.EventHandler(this.cancelTransferSpokenToolStripMenuItem_Click);
            this.refocusToolStripMenuItem7.Name = "refocusToolStripMenuItem7";
            this.refocusToolStripMenuItem7.Size = new global::System.Drawing.Size(219, 24);
            this.refocusToolStripMenuItem7.Text = "Refocus";

            this.holdOnToolStripMenuItem.Name = "holdOnToolStripMenuItem";
            this.holdOnToolStripMenuItem.Size = new global::System.Drawing.Size(73, 26);
            this.holdOnToolStripMenuItem.Text = "Hold On";
            this.holdOnToolStripMenuItem.Visible = false;
            this.holdOnToolStripMenuItem.Click += new global::System.EventHandler(this.holdOnToolStripMenuItem_Click);

            this.withholdToolStripMenuItem.Name = "withholdToolStripMenuItem";
            this.withholdToolStripMenuItem.Size = new global::System.Drawing.Size(77, 26);
            this.withholdToolStripMenuItem.Text = "Withhold";
            this.withholdToolStripMenuItem.ToolTipText = "Do NOT add extra space at the end of the string being transferred.";
            this.withholdToolStripMenuItem.Click += new global::System.EventHandler(this.withholdToolStripMenuItem_Click);

            this.statusStrip1.ImageScalingSize = new global::System.Drawing.Size(24, 24);
            this.statusStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] { this.toolStripStatusLabel1 });
            this.statusStrip1.Location = new global::System.Drawing.Point(616, 279);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new global::System.Windows.Forms.Padding(1, 0, 15, 0);
            this.statusStrip1.Size = new global::System.Drawing.Size(240, 22);
            this.statusStrip1.TabIndex = 12;
            this.statusStrip1.Text = "statusStrip1";
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new global::System.Drawing.Size(0, 17);

            this.label1.AutoSize = true;
            this.label1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new global::System.Drawing.Font("Segoe UI", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point);
            this.label1.Location = new global::System.Drawing.Point(618, 245);
            this.label1.Margin = new global::System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(236, 28);
            this.label1.TabIndex = 10;

            this.tableLayoutPanel1.SetColumnSpan(this.menuStrip3, 2);
            this.menuStrip3.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.menuStrip3.Font = new global::System.Drawing.Font("Segoe UI", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point);
            this.menuStrip3.ImageScalingSize = new global::System.Drawing.Size(24, 24);
            this.menuStrip3.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[]
            {
                this.boldToolStripMenuItem1,
                this.toolStripMenuItem16,
                this.italicsToolStripMenuItem,
                this.notItalicsToolStripMenuItem,
                this.underlineToolStripMenuItem1,
                this.notUnderlineToolStripMenuItem,
                this.strikeToolStripMenuItem1,
                this.no_strikeToolStripMenuItem1
            });
            this.menuStrip3.Location = new global::System.Drawing.Point(0, 257);
            this.menuStrip3.Name = "menuStrip3";
            this.menuStrip3.Padding = new global::System.Windows.Forms.Padding(7, 1, 0, 1);
            this.menuStrip3.Size = new global::System.Drawing.Size(561, 24);
            this.menuStrip3.Stretch = false;
            this.menuStrip3.TabIndex = 11;
            this.menuStrip3.Text = "menuStrip3";
            this.menuStrip3.Visible = false;

            this.boldToolStripMenuItem1.Name = "boldToolStripMenuItem1";
            this.boldToolStripMenuItem1.Size = new global::System.Drawing.Size(43, 22);
            this.boldToolStripMenuItem1.Text = "Bold";
            this.boldToolStripMenuItem1.Click += new global::System.EventHandler(this.boldToolStripMenuItem1_Click);

            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new global::System.Drawing.Size(66, 22);
            this.toolStripMenuItem16.Text = "Not Bold";
            this.toolStripMenuItem16.Click += new global::System.EventHandler(this.toolStripMenuItem16_Click);

            this.italicsToolStripMenuItem.Name = "italicsToolStripMenuItem";
            this.italicsToolStripMenuItem.Size = new global::System.Drawing.Size(49, 22);
            this.italicsToolStripMenuItem.Text = "Italics";
            this.italicsToolStripMenuItem.Click += new global::System.EventHandler(this.italicsToolStripMenuItem_Click);

            this.notItalicsToolStripMenuItem.Name = "notItalicsToolStripMenuItem";
            this.notItalicsToolStripMenuItem.Size = new global::System.Drawing.Size(72, 22);
            this.notItalicsToolStripMenuItem.Text = "Not Italics";
            this.notItalicsToolStripMenuItem.Click += new global::System.EventHandler(this.notItalicsToolStripMenuItem_Click);

            this.underlineToolStripMenuItem1.Name = "underlineToolStripMenuItem1";
            this.underlineToolStripMenuItem1.Size = new global::System.Drawing.Size(70, 22);
            this.underlineToolStripMenuItem1.Text = "Underline";
            this.underlineToolStripMenuItem1.Click += new global::System.EventHandler(this.underlineToolStripMenuItem1_Click);

            this.notUnderlineToolStripMenuItem.Name = "notUnderlineToolStripMenuItem";
            this.notUnderlineToolStripMenuItem.Size = new global::System.Drawing.Size(93, 22);
            this.notUnderlineToolStripMenuItem.Text = "Not Underline";
            this.notUnderlineToolStripMenuItem.Click += new global::System.EventHandler(this.notUnderlineToolStripMenuItem_Click);

            this.strikeToolStripMenuItem1.Name = "strikeToolStripMenuItem1";
            this.strikeToolStripMenuItem1.Size = new global::System.Drawing.Size(48, 22);
            this.strikeToolStripMenuItem1.Text = "Strike";
            this.strikeToolStripMenuItem1.Click += new global::System.EventHandler(this.strikeToolStripMenuItem1_Click);

            this.no_strikeToolStripMenuItem1.Name = "no_strikeToolStripMenuItem1";
            this.no_strikeToolStripMenuItem1.Size = new global::System.Drawing.Size(71, 22);
            this.no_strikeToolStripMenuItem1.Text = "Not Strike";
            this.no_strikeToolStripMenuItem1.Click += new global::System.EventHandler(this.no_strikeToolStripMenuItem1_Click);

            this.toolTip1.IsBalloon = true;
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(8f, 19f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(856, 301);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new global::System.Windows.Forms.Padding(1);
            this.MinimumSize = new global::System.Drawing.Size(678, 219);
            this.Name = "Form1";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "dictation box";
            this.TransparencyKey = global::System.Drawing.Color.FromArgb(255, 128, 255);
            this.Activated += new global::System.EventHandler(this.Form1_Activated);
            this.Deactivate += new global::System.EventHandler(this.Form1_Deactivate);
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new global::System.EventHandler(this.Form1_Load);

            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)this.splitContainer1).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip3.ResumeLayout(false);
            this.menuStrip3.PerformLayout();
            this.ResumeLayout(false);
        }

        private global::System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private global::System.Windows.Forms.MenuStrip menuStrip1;
        private global::System.Windows.Forms.ToolStripMenuItem transferToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem transportToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem transferSpokenToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem redoToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem copyAllToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem cancelToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem minimizeToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem lastActiveToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem boxToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem previousToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private global::System.Windows.Forms.Panel panel1;
        private global::System.Windows.Forms.SplitContainer splitContainer1;
        private global::System.Windows.Forms.RichTextBox richTextBox1;
        private global::System.Windows.Forms.RichTextBox richTextBox2;
        private global::System.Windows.Forms.MenuStrip menuStrip2;
        private global::System.Windows.Forms.ToolStripMenuItem fontToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem expandToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem contractToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem changeToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem showMenuToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem refocusToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem transparentToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem opaqueToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem defaultSizeToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem translucencyToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private global::System.Windows.Forms.ToolStripMenuItem visuallyImpairedToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem highContrastToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem refocusToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem configureToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem colorsToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem legacyToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem antiHeadacheToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem mediumToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem silverToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem lightToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem minimalToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem chooseColorsToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem refocusToolStripMenuItem2;
        private global::System.Windows.Forms.ToolStripMenuItem exitMinimizeToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem resetToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem alwaysLowercaseToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem keepPreviousClipboardToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem programmingOptionsToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem enableTabToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem saveConfigurationToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem loadConfigurationToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem windowsPastingToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem speedSendkeysToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem20;
        private global::System.Windows.Forms.ToolStripMenuItem targetDelayToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem30;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem21;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem22;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem23;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem24;
        private global::System.Windows.Forms.ToolStripMenuItem pastingDelayToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem32;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem31;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem25;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem26;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem27;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem28;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem29;
        private global::System.Windows.Forms.ToolStripMenuItem refocusToolStripMenuItem4;
        private global::System.Windows.Forms.ToolStripMenuItem caseToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem lowerToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem upperToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem camelToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem pascalToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem snakeToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem kebabToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem hTMLToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem capitalizeEverythingToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem normalizeSentenceToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem completeFunctionToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem completeFunctionPythonToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem refocusToolStripMenuItem3;
        private global::System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem getTextToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem copyOnlyToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem compressToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem concatenateToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem toNotepadToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem refocusToolStripMenuItem5;
        private global::System.Windows.Forms.ToolStripMenuItem SKtoolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem StickytoolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem speechToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem readAllToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem pauseToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem resumeToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem configureToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem cancelTransferSpokenToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem refocusToolStripMenuItem7;
        private global::System.Windows.Forms.ToolStripMenuItem holdOnToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem withholdToolStripMenuItem;
        private global::System.Windows.Forms.StatusStrip statusStrip1;
        private global::System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private global::System.Windows.Forms.Label label1;
        private global::System.Windows.Forms.MenuStrip menuStrip3;
        private global::System.Windows.Forms.ToolStripMenuItem boldToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private global::System.Windows.Forms.ToolStripMenuItem italicsToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem notItalicsToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem underlineToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem notUnderlineToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem strikeToolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem no_strikeToolStripMenuItem1;
        private global::System.Windows.Forms.ToolTip toolTip1;
    }
}
