namespace GalvaLix
{
    partial class FMain
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem btnBeenden;
        private System.Windows.Forms.ToolStripMenuItem btnMinimieren;
        private System.Windows.Forms.ToolStripStatusLabel statusCreator;
        private System.Windows.Forms.TabControl tab;
        private System.Windows.Forms.TabPage tabOverview;
        private System.Windows.Forms.TabPage tabConfig;
        private System.Windows.Forms.GroupBox grpScanner2;
        private System.Windows.Forms.GroupBox grpScanner1;
        private System.Windows.Forms.GroupBox grpGlobal;
        private System.Windows.Forms.Label lblUrl;
        private System.Windows.Forms.TextBox edtUrl;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnConfigSave;
        private System.Windows.Forms.Button btnConfigCancel;
        private System.Windows.Forms.Button btnCheckGlobal;
        private System.Windows.Forms.TextBox edtToken;
        private System.Windows.Forms.Label lblToken;
        private System.Windows.Forms.ComboBox cobScanner1Port;
        private System.Windows.Forms.TextBox edtScanner1Bautrate;
        private System.Windows.Forms.Label lblScanner1Bautrate;
        private System.Windows.Forms.Label lblScanner1Port;
        private System.Windows.Forms.ComboBox cobScanner2Port;
        private System.Windows.Forms.TextBox edtScanner2Bautrate;
        private System.Windows.Forms.Label lblScanner2Port;
        private System.Windows.Forms.Label lblScanner2Bautrate;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ToolStripStatusLabel statusScanner1;
        private System.Windows.Forms.ToolStripStatusLabel statusScanner2;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.Label lblScanner2ZefTyp;
        private System.Windows.Forms.ComboBox cobScanner2ZefTyp;
        private System.Windows.Forms.Label lblScanner1ZefTyp;
        private System.Windows.Forms.ComboBox cobScanner1ZefTyp;
        private System.Windows.Forms.DataGridViewImageColumn colStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn Zeitpunkt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nachricht;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FMain));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusCreator = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusScanner1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusScanner2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.btnBeenden = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMinimieren = new System.Windows.Forms.ToolStripMenuItem();
            this.tab = new System.Windows.Forms.TabControl();
            this.tabOverview = new System.Windows.Forms.TabPage();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.colStatus = new System.Windows.Forms.DataGridViewImageColumn();
            this.Zeitpunkt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nachricht = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabConfig = new System.Windows.Forms.TabPage();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnConfigSave = new System.Windows.Forms.Button();
            this.btnConfigCancel = new System.Windows.Forms.Button();
            this.grpScanner2 = new System.Windows.Forms.GroupBox();
            this.lblScanner2ZefTyp = new System.Windows.Forms.Label();
            this.cobScanner2Port = new System.Windows.Forms.ComboBox();
            this.cobScanner2ZefTyp = new System.Windows.Forms.ComboBox();
            this.edtScanner2Bautrate = new System.Windows.Forms.TextBox();
            this.lblScanner2Port = new System.Windows.Forms.Label();
            this.lblScanner2Bautrate = new System.Windows.Forms.Label();
            this.grpScanner1 = new System.Windows.Forms.GroupBox();
            this.lblScanner1ZefTyp = new System.Windows.Forms.Label();
            this.cobScanner1ZefTyp = new System.Windows.Forms.ComboBox();
            this.edtScanner1Bautrate = new System.Windows.Forms.TextBox();
            this.lblScanner1Bautrate = new System.Windows.Forms.Label();
            this.lblScanner1Port = new System.Windows.Forms.Label();
            this.cobScanner1Port = new System.Windows.Forms.ComboBox();
            this.grpGlobal = new System.Windows.Forms.GroupBox();
            this.btnCheckGlobal = new System.Windows.Forms.Button();
            this.edtToken = new System.Windows.Forms.TextBox();
            this.lblToken = new System.Windows.Forms.Label();
            this.lblUrl = new System.Windows.Forms.Label();
            this.edtUrl = new System.Windows.Forms.TextBox();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.statusStrip.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.tab.SuspendLayout();
            this.tabOverview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.tabConfig.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.grpScanner2.SuspendLayout();
            this.grpScanner1.SuspendLayout();
            this.grpGlobal.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusCreator,
            this.statusScanner1,
            this.statusScanner2});
            this.statusStrip.Location = new System.Drawing.Point(0, 338);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(503, 22);
            this.statusStrip.TabIndex = 0;
            this.statusStrip.Text = "statusStrip1";
            // 
            // statusCreator
            // 
            this.statusCreator.Name = "statusCreator";
            this.statusCreator.Size = new System.Drawing.Size(182, 17);
            this.statusCreator.Text = "©2021 GalbeRix Solutions GmbH    ";
            // 
            // statusScanner1
            // 
            this.statusScanner1.Image = global::GalvaLix.Properties.Resources.nav_plain_yellow;
            this.statusScanner1.Name = "statusScanner1";
            this.statusScanner1.Size = new System.Drawing.Size(71, 17);
            this.statusScanner1.Text = "Scanner1";
            // 
            // statusScanner2
            // 
            this.statusScanner2.Image = global::GalvaLix.Properties.Resources.nav_plain_yellow;
            this.statusScanner2.Name = "statusScanner2";
            this.statusScanner2.Size = new System.Drawing.Size(71, 17);
            this.statusScanner2.Text = "Scanner2";
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnBeenden,
            this.btnMinimieren});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(503, 24);
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "menuStrip1";
            // 
            // btnBeenden
            // 
            this.btnBeenden.Name = "btnBeenden";
            this.btnBeenden.Size = new System.Drawing.Size(65, 20);
            this.btnBeenden.Text = "Beenden";
            this.btnBeenden.Click += new System.EventHandler(this.btnBeenden_Click);
            // 
            // btnMinimieren
            // 
            this.btnMinimieren.Name = "btnMinimieren";
            this.btnMinimieren.Size = new System.Drawing.Size(80, 20);
            this.btnMinimieren.Text = "Minimieren";
            this.btnMinimieren.Click += new System.EventHandler(this.btnMinimieren_Click);
            // 
            // tab
            // 
            this.tab.Controls.Add(this.tabOverview);
            this.tab.Controls.Add(this.tabConfig);
            this.tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab.Location = new System.Drawing.Point(0, 24);
            this.tab.Name = "tab";
            this.tab.SelectedIndex = 0;
            this.tab.Size = new System.Drawing.Size(503, 314);
            this.tab.TabIndex = 2;
            this.tab.SelectedIndexChanged += new System.EventHandler(this.tab_SelectedIndexChanged);
            // 
            // tabOverview
            // 
            this.tabOverview.Controls.Add(this.dataGridView);
            this.tabOverview.Location = new System.Drawing.Point(4, 24);
            this.tabOverview.Name = "tabOverview";
            this.tabOverview.Padding = new System.Windows.Forms.Padding(3);
            this.tabOverview.Size = new System.Drawing.Size(495, 286);
            this.tabOverview.TabIndex = 1;
            this.tabOverview.Text = "Übersicht";
            this.tabOverview.UseVisualStyleBackColor = true;
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colStatus,
            this.Zeitpunkt,
            this.Nachricht});
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView.Location = new System.Drawing.Point(3, 3);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.RowTemplate.Height = 25;
            this.dataGridView.ShowEditingIcon = false;
            this.dataGridView.Size = new System.Drawing.Size(489, 280);
            this.dataGridView.TabIndex = 1;
            // 
            // colStatus
            // 
            this.colStatus.HeaderText = "";
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            this.colStatus.ToolTipText = "Status";
            this.colStatus.Width = 25;
            // 
            // Zeitpunkt
            // 
            this.Zeitpunkt.HeaderText = "Zeitpunkt";
            this.Zeitpunkt.Name = "Zeitpunkt";
            this.Zeitpunkt.ReadOnly = true;
            this.Zeitpunkt.Width = 115;
            // 
            // Nachricht
            // 
            this.Nachricht.HeaderText = "Nachricht";
            this.Nachricht.Name = "Nachricht";
            this.Nachricht.ReadOnly = true;
            this.Nachricht.Width = 345;
            // 
            // tabConfig
            // 
            this.tabConfig.Controls.Add(this.pnlBottom);
            this.tabConfig.Controls.Add(this.grpScanner2);
            this.tabConfig.Controls.Add(this.grpScanner1);
            this.tabConfig.Controls.Add(this.grpGlobal);
            this.tabConfig.Location = new System.Drawing.Point(4, 24);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tabConfig.Size = new System.Drawing.Size(495, 299);
            this.tabConfig.TabIndex = 2;
            this.tabConfig.Text = "Einstellungen";
            this.tabConfig.UseVisualStyleBackColor = true;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnConfigSave);
            this.pnlBottom.Controls.Add(this.btnConfigCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(3, 266);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(489, 30);
            this.pnlBottom.TabIndex = 3;
            // 
            // btnConfigSave
            // 
            this.btnConfigSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfigSave.Location = new System.Drawing.Point(292, 3);
            this.btnConfigSave.Name = "btnConfigSave";
            this.btnConfigSave.Size = new System.Drawing.Size(90, 23);
            this.btnConfigSave.TabIndex = 1;
            this.btnConfigSave.Text = "Speichern";
            this.btnConfigSave.UseVisualStyleBackColor = true;
            this.btnConfigSave.Click += new System.EventHandler(this.btnConfigSave_Click);
            // 
            // btnConfigCancel
            // 
            this.btnConfigCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfigCancel.Location = new System.Drawing.Point(388, 3);
            this.btnConfigCancel.Name = "btnConfigCancel";
            this.btnConfigCancel.Size = new System.Drawing.Size(90, 23);
            this.btnConfigCancel.TabIndex = 0;
            this.btnConfigCancel.Text = "neu laden";
            this.btnConfigCancel.UseVisualStyleBackColor = true;
            this.btnConfigCancel.Click += new System.EventHandler(this.btnConfigCancel_Click);
            // 
            // grpScanner2
            // 
            this.grpScanner2.Controls.Add(this.lblScanner2ZefTyp);
            this.grpScanner2.Controls.Add(this.cobScanner2Port);
            this.grpScanner2.Controls.Add(this.cobScanner2ZefTyp);
            this.grpScanner2.Controls.Add(this.edtScanner2Bautrate);
            this.grpScanner2.Controls.Add(this.lblScanner2Port);
            this.grpScanner2.Controls.Add(this.lblScanner2Bautrate);
            this.grpScanner2.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpScanner2.Location = new System.Drawing.Point(3, 158);
            this.grpScanner2.Name = "grpScanner2";
            this.grpScanner2.Size = new System.Drawing.Size(489, 62);
            this.grpScanner2.TabIndex = 2;
            this.grpScanner2.TabStop = false;
            this.grpScanner2.Text = "Scanner 2";
            // 
            // lblScanner2ZefTyp
            // 
            this.lblScanner2ZefTyp.AutoSize = true;
            this.lblScanner2ZefTyp.Location = new System.Drawing.Point(308, 25);
            this.lblScanner2ZefTyp.Name = "lblScanner2ZefTyp";
            this.lblScanner2ZefTyp.Size = new System.Drawing.Size(74, 15);
            this.lblScanner2ZefTyp.TabIndex = 7;
            this.lblScanner2ZefTyp.Text = "Buchungsart";
            // 
            // cobScanner2Port
            // 
            this.cobScanner2Port.FormattingEnabled = true;
            this.cobScanner2Port.Location = new System.Drawing.Point(55, 22);
            this.cobScanner2Port.Name = "cobScanner2Port";
            this.cobScanner2Port.Size = new System.Drawing.Size(109, 23);
            this.cobScanner2Port.TabIndex = 5;
            // 
            // cobScanner2ZefTyp
            // 
            this.cobScanner2ZefTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobScanner2ZefTyp.FormattingEnabled = true;
            this.cobScanner2ZefTyp.Items.AddRange(new object[] {
            "",
            "Kommen",
            "Gehen",
            "Toggle"});
            this.cobScanner2ZefTyp.Location = new System.Drawing.Point(390, 22);
            this.cobScanner2ZefTyp.Name = "cobScanner2ZefTyp";
            this.cobScanner2ZefTyp.Size = new System.Drawing.Size(81, 23);
            this.cobScanner2ZefTyp.TabIndex = 6;
            // 
            // edtScanner2Bautrate
            // 
            this.edtScanner2Bautrate.Location = new System.Drawing.Point(227, 22);
            this.edtScanner2Bautrate.Name = "edtScanner2Bautrate";
            this.edtScanner2Bautrate.Size = new System.Drawing.Size(72, 23);
            this.edtScanner2Bautrate.TabIndex = 8;
            this.edtScanner2Bautrate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblScanner2Port
            // 
            this.lblScanner2Port.AutoSize = true;
            this.lblScanner2Port.Location = new System.Drawing.Point(20, 25);
            this.lblScanner2Port.Name = "lblScanner2Port";
            this.lblScanner2Port.Size = new System.Drawing.Size(29, 15);
            this.lblScanner2Port.TabIndex = 6;
            this.lblScanner2Port.Text = "Port";
            // 
            // lblScanner2Bautrate
            // 
            this.lblScanner2Bautrate.AutoSize = true;
            this.lblScanner2Bautrate.Location = new System.Drawing.Point(170, 25);
            this.lblScanner2Bautrate.Name = "lblScanner2Bautrate";
            this.lblScanner2Bautrate.Size = new System.Drawing.Size(51, 15);
            this.lblScanner2Bautrate.TabIndex = 7;
            this.lblScanner2Bautrate.Text = "Bautrate";
            // 
            // grpScanner1
            // 
            this.grpScanner1.Controls.Add(this.lblScanner1ZefTyp);
            this.grpScanner1.Controls.Add(this.cobScanner1ZefTyp);
            this.grpScanner1.Controls.Add(this.edtScanner1Bautrate);
            this.grpScanner1.Controls.Add(this.lblScanner1Bautrate);
            this.grpScanner1.Controls.Add(this.lblScanner1Port);
            this.grpScanner1.Controls.Add(this.cobScanner1Port);
            this.grpScanner1.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpScanner1.Location = new System.Drawing.Point(3, 103);
            this.grpScanner1.Name = "grpScanner1";
            this.grpScanner1.Size = new System.Drawing.Size(489, 55);
            this.grpScanner1.TabIndex = 1;
            this.grpScanner1.TabStop = false;
            this.grpScanner1.Text = "Scanner 1";
            // 
            // lblScanner1ZefTyp
            // 
            this.lblScanner1ZefTyp.AutoSize = true;
            this.lblScanner1ZefTyp.Location = new System.Drawing.Point(308, 25);
            this.lblScanner1ZefTyp.Name = "lblScanner1ZefTyp";
            this.lblScanner1ZefTyp.Size = new System.Drawing.Size(74, 15);
            this.lblScanner1ZefTyp.TabIndex = 5;
            this.lblScanner1ZefTyp.Text = "Buchungsart";
            // 
            // cobScanner1ZefTyp
            // 
            this.cobScanner1ZefTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobScanner1ZefTyp.FormattingEnabled = true;
            this.cobScanner1ZefTyp.Items.AddRange(new object[] {
            "",
            "Kommen",
            "Gehen",
            "Toggle"});
            this.cobScanner1ZefTyp.Location = new System.Drawing.Point(390, 22);
            this.cobScanner1ZefTyp.Name = "cobScanner1ZefTyp";
            this.cobScanner1ZefTyp.Size = new System.Drawing.Size(81, 23);
            this.cobScanner1ZefTyp.TabIndex = 4;
            // 
            // edtScanner1Bautrate
            // 
            this.edtScanner1Bautrate.Location = new System.Drawing.Point(227, 22);
            this.edtScanner1Bautrate.Name = "edtScanner1Bautrate";
            this.edtScanner1Bautrate.Size = new System.Drawing.Size(72, 23);
            this.edtScanner1Bautrate.TabIndex = 3;
            this.edtScanner1Bautrate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblScanner1Bautrate
            // 
            this.lblScanner1Bautrate.AutoSize = true;
            this.lblScanner1Bautrate.Location = new System.Drawing.Point(170, 25);
            this.lblScanner1Bautrate.Name = "lblScanner1Bautrate";
            this.lblScanner1Bautrate.Size = new System.Drawing.Size(51, 15);
            this.lblScanner1Bautrate.TabIndex = 2;
            this.lblScanner1Bautrate.Text = "Bautrate";
            // 
            // lblScanner1Port
            // 
            this.lblScanner1Port.AutoSize = true;
            this.lblScanner1Port.Location = new System.Drawing.Point(20, 25);
            this.lblScanner1Port.Name = "lblScanner1Port";
            this.lblScanner1Port.Size = new System.Drawing.Size(29, 15);
            this.lblScanner1Port.TabIndex = 1;
            this.lblScanner1Port.Text = "Port";
            // 
            // cobScanner1Port
            // 
            this.cobScanner1Port.FormattingEnabled = true;
            this.cobScanner1Port.Location = new System.Drawing.Point(55, 22);
            this.cobScanner1Port.Name = "cobScanner1Port";
            this.cobScanner1Port.Size = new System.Drawing.Size(109, 23);
            this.cobScanner1Port.TabIndex = 0;
            // 
            // grpGlobal
            // 
            this.grpGlobal.Controls.Add(this.btnCheckGlobal);
            this.grpGlobal.Controls.Add(this.edtToken);
            this.grpGlobal.Controls.Add(this.lblToken);
            this.grpGlobal.Controls.Add(this.lblUrl);
            this.grpGlobal.Controls.Add(this.edtUrl);
            this.grpGlobal.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpGlobal.Location = new System.Drawing.Point(3, 3);
            this.grpGlobal.Name = "grpGlobal";
            this.grpGlobal.Size = new System.Drawing.Size(489, 100);
            this.grpGlobal.TabIndex = 0;
            this.grpGlobal.TabStop = false;
            this.grpGlobal.Text = "Grundeinstellungen";
            // 
            // btnCheckGlobal
            // 
            this.btnCheckGlobal.Location = new System.Drawing.Point(396, 25);
            this.btnCheckGlobal.Name = "btnCheckGlobal";
            this.btnCheckGlobal.Size = new System.Drawing.Size(75, 55);
            this.btnCheckGlobal.TabIndex = 4;
            this.btnCheckGlobal.Text = "Testen";
            this.btnCheckGlobal.UseVisualStyleBackColor = true;
            this.btnCheckGlobal.Click += new System.EventHandler(this.btnCheckGlobal_Click);
            // 
            // edtToken
            // 
            this.edtToken.Location = new System.Drawing.Point(55, 57);
            this.edtToken.Name = "edtToken";
            this.edtToken.Size = new System.Drawing.Size(335, 23);
            this.edtToken.TabIndex = 3;
            // 
            // lblToken
            // 
            this.lblToken.AutoSize = true;
            this.lblToken.Location = new System.Drawing.Point(11, 60);
            this.lblToken.Name = "lblToken";
            this.lblToken.Size = new System.Drawing.Size(38, 15);
            this.lblToken.TabIndex = 2;
            this.lblToken.Text = "Token";
            // 
            // lblUrl
            // 
            this.lblUrl.AutoSize = true;
            this.lblUrl.Location = new System.Drawing.Point(6, 28);
            this.lblUrl.Name = "lblUrl";
            this.lblUrl.Size = new System.Drawing.Size(43, 15);
            this.lblUrl.TabIndex = 1;
            this.lblUrl.Text = "API Url";
            // 
            // edtUrl
            // 
            this.edtUrl.Location = new System.Drawing.Point(55, 25);
            this.edtUrl.Name = "edtUrl";
            this.edtUrl.Size = new System.Drawing.Size(335, 23);
            this.edtUrl.TabIndex = 0;
            // 
            // notifyIcon
            // 
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "SEVisit CheckIn";
            this.notifyIcon.Visible = true;
            this.notifyIcon.BalloonTipClicked += new System.EventHandler(this.notifyIcon_BalloonTipClicked);
            this.notifyIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);
            // 
            // FMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 360);
            this.Controls.Add(this.tab);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SEVisit CheckIn";
            this.Resize += new System.EventHandler(this.FMain_Resize);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.tab.ResumeLayout(false);
            this.tabOverview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.tabConfig.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.grpScanner2.ResumeLayout(false);
            this.grpScanner2.PerformLayout();
            this.grpScanner1.ResumeLayout(false);
            this.grpScanner1.PerformLayout();
            this.grpGlobal.ResumeLayout(false);
            this.grpGlobal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
