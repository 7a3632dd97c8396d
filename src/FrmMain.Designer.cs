namespace DalvaBex.InterfaceTest
{
    partial class FrmMain
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpInterfaces = new System.Windows.Forms.GroupBox();
            this.lsvInterfaces = new System.Windows.Forms.ListView();
            this.chdSerial = new System.Windows.Forms.ColumnHeader();
            this.chdStatus = new System.Windows.Forms.ColumnHeader();
            this.chdVersion = new System.Windows.Forms.ColumnHeader();
            this.chdMode = new System.Windows.Forms.ColumnHeader();
            this.pnlInterfaceCommands = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSendConfig = new System.Windows.Forms.Button();
            this.btnStoreConfig = new System.Windows.Forms.Button();
            this.btnOpen = new System.Windows.Forms.Button();
            this.grpFaders = new System.Windows.Forms.GroupBox();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnLastChannels = new System.Windows.Forms.Button();
            this.btnFirstChannels = new System.Windows.Forms.Button();
            this.btnPrevChannels = new System.Windows.Forms.Button();
            this.btnNextChannels = new System.Windows.Forms.Button();
            this.ctrlFaderAll = new DalvaBex.InterfaceTest.CtrlFader();
            this.ctrlFader12 = new DalvaBex.InterfaceTest.CtrlFader();
            this.ctrlFader11 = new DalvaBex.InterfaceTest.CtrlFader();
            this.ctrlFader10 = new DalvaBex.InterfaceTest.CtrlFader();
            this.ctrlFader9 = new DalvaBex.InterfaceTest.CtrlFader();
            this.ctrlFader8 = new DalvaBex.InterfaceTest.CtrlFader();
            this.ctrlFader7 = new DalvaBex.InterfaceTest.CtrlFader();
            this.ctrlFader6 = new DalvaBex.InterfaceTest.CtrlFader();
            this.ctrlFader5 = new DalvaBex.InterfaceTest.CtrlFader();
            this.ctrlFader4 = new DalvaBex.InterfaceTest.CtrlFader();
            this.ctrlFader3 = new DalvaBex.InterfaceTest.CtrlFader();
            this.ctrlFader2 = new DalvaBex.InterfaceTest.CtrlFader();
            this.ctrlFader1 = new DalvaBex.InterfaceTest.CtrlFader();
            this.grpInput = new System.Windows.Forms.GroupBox();
            this.lsbInputs = new System.Windows.Forms.ListBox();
            this.grpConfiguration = new System.Windows.Forms.GroupBox();
            this.lblMode = new System.Windows.Forms.Label();
            this.cmbInterfaceMode = new System.Windows.Forms.ComboBox();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.pnlLeftFill = new System.Windows.Forms.Panel();
            this.grpInterfaces.SuspendLayout();
            this.pnlInterfaceCommands.SuspendLayout();
            this.grpFaders.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.grpInput.SuspendLayout();
            this.grpConfiguration.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlLeftFill.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpInterfaces
            // 
            this.grpInterfaces.Controls.Add(this.lsvInterfaces);
            this.grpInterfaces.Controls.Add(this.pnlInterfaceCommands);
            this.grpInterfaces.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpInterfaces.Location = new System.Drawing.Point(0, 0);
            this.grpInterfaces.Name = "grpInterfaces";
            this.grpInterfaces.Size = new System.Drawing.Size(680, 166);
            this.grpInterfaces.TabIndex = 1;
            this.grpInterfaces.TabStop = false;
            this.grpInterfaces.Text = "Interfaces";
            // 
            // lsvInterfaces
            // 
            this.lsvInterfaces.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chdSerial,
            this.chdStatus,
            this.chdVersion,
            this.chdMode});
            this.lsvInterfaces.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsvInterfaces.FullRowSelect = true;
            this.lsvInterfaces.GridLines = true;
            this.lsvInterfaces.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lsvInterfaces.HideSelection = false;
            this.lsvInterfaces.LabelWrap = false;
            this.lsvInterfaces.Location = new System.Drawing.Point(3, 16);
            this.lsvInterfaces.MultiSelect = false;
            this.lsvInterfaces.Name = "lsvInterfaces";
            this.lsvInterfaces.ShowGroups = false;
            this.lsvInterfaces.Size = new System.Drawing.Size(674, 108);
            this.lsvInterfaces.TabIndex = 0;
            this.lsvInterfaces.UseCompatibleStateImageBehavior = false;
            this.lsvInterfaces.View = System.Windows.Forms.View.Details;
            this.lsvInterfaces.SelectedIndexChanged += new System.EventHandler(this.OnInterfacesSelectedIndexChanged);
            // 
            // chdSerial
            // 
            this.chdSerial.Text = "Serial";
            this.chdSerial.Width = 120;
            // 
            // chdStatus
            // 
            this.chdStatus.Text = "Status";
            this.chdStatus.Width = 80;
            // 
            // chdVersion
            // 
            this.chdVersion.DisplayIndex = 3;
            this.chdVersion.Text = "Version";
            this.chdVersion.Width = 50;
            // 
            // chdMode
            // 
            this.chdMode.DisplayIndex = 2;
            this.chdMode.Text = "Mode";
            this.chdMode.Width = 150;
            // 
            // pnlInterfaceCommands
            // 
            this.pnlInterfaceCommands.Controls.Add(this.btnClose);
            this.pnlInterfaceCommands.Controls.Add(this.btnSendConfig);
            this.pnlInterfaceCommands.Controls.Add(this.btnStoreConfig);
            this.pnlInterfaceCommands.Controls.Add(this.btnOpen);
            this.pnlInterfaceCommands.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlInterfaceCommands.Enabled = false;
            this.pnlInterfaceCommands.Location = new System.Drawing.Point(3, 124);
            this.pnlInterfaceCommands.Name = "pnlInterfaceCommands";
            this.pnlInterfaceCommands.Size = new System.Drawing.Size(674, 39);
            this.pnlInterfaceCommands.TabIndex = 3;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(102, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 26);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.OnBtnCloseClick);
            // 
            // btnSendConfig
            // 
            this.btnSendConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSendConfig.Enabled = false;
            this.btnSendConfig.Location = new System.Drawing.Point(482, 3);
            this.btnSendConfig.Name = "btnSendConfig";
            this.btnSendConfig.Size = new System.Drawing.Size(90, 26);
            this.btnSendConfig.TabIndex = 4;
            this.btnSendConfig.Text = "Send config";
            this.btnSendConfig.UseVisualStyleBackColor = true;
            // 
            // btnStoreConfig
            // 
            this.btnStoreConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStoreConfig.Enabled = false;
            this.btnStoreConfig.Location = new System.Drawing.Point(578, 3);
            this.btnStoreConfig.Name = "btnStoreConfig";
            this.btnStoreConfig.Size = new System.Drawing.Size(90, 26);
            this.btnStoreConfig.TabIndex = 3;
            this.btnStoreConfig.Text = "Store config";
            this.btnStoreConfig.UseVisualStyleBackColor = true;
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(6, 3);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(90, 26);
            this.btnOpen.TabIndex = 2;
            this.btnOpen.Text = "Open";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.OnBtnOpenClick);
            // 
            // grpFaders
            // 
            this.grpFaders.Controls.Add(this.pnlButtons);
            this.grpFaders.Controls.Add(this.ctrlFaderAll);
            this.grpFaders.Controls.Add(this.ctrlFader12);
            this.grpFaders.Controls.Add(this.ctrlFader11);
            this.grpFaders.Controls.Add(this.ctrlFader10);
            this.grpFaders.Controls.Add(this.ctrlFader9);
            this.grpFaders.Controls.Add(this.ctrlFader8);
            this.grpFaders.Controls.Add(this.ctrlFader7);
            this.grpFaders.Controls.Add(this.ctrlFader6);
            this.grpFaders.Controls.Add(this.ctrlFader5);
            this.grpFaders.Controls.Add(this.ctrlFader4);
            this.grpFaders.Controls.Add(this.ctrlFader3);
            this.grpFaders.Controls.Add(this.ctrlFader2);
            this.grpFaders.Controls.Add(this.ctrlFader1);
            this.grpFaders.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpFaders.Enabled = false;
            this.grpFaders.Location = new System.Drawing.Point(0, 251);
            this.grpFaders.Name = "grpFaders";
            this.grpFaders.Size = new System.Drawing.Size(680, 321);
            this.grpFaders.TabIndex = 3;
            this.grpFaders.TabStop = false;
            this.grpFaders.Text = "Faders";
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnLastChannels);
            this.pnlButtons.Controls.Add(this.btnFirstChannels);
            this.pnlButtons.Controls.Add(this.btnPrevChannels);
            this.pnlButtons.Controls.Add(this.btnNextChannels);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlButtons.Location = new System.Drawing.Point(543, 16);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(89, 302);
            this.pnlButtons.TabIndex = 13;
            // 
            // btnLastChannels
            // 
            this.btnLastChannels.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLastChannels.Location = new System.Drawing.Point(6, 94);
            this.btnLastChannels.Name = "btnLastChannels";
            this.btnLastChannels.Size = new System.Drawing.Size(77, 23);
            this.btnLastChannels.TabIndex = 3;
            this.btnLastChannels.Text = "-->|";
            this.btnLastChannels.UseVisualStyleBackColor = true;
            this.btnLastChannels.Click += new System.EventHandler(this.OnBtnLastChannelsClick);
            // 
            // btnFirstChannels
            // 
            this.btnFirstChannels.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFirstChannels.Location = new System.Drawing.Point(6, 181);
            this.btnFirstChannels.Name = "btnFirstChannels";
            this.btnFirstChannels.Size = new System.Drawing.Size(77, 23);
            this.btnFirstChannels.TabIndex = 2;
            this.btnFirstChannels.Text = "|<--";
            this.btnFirstChannels.UseVisualStyleBackColor = true;
            this.btnFirstChannels.Click += new System.EventHandler(this.OnBtnFirstChannelsClick);
            // 
            // btnPrevChannels
            // 
            this.btnPrevChannels.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrevChannels.Location = new System.Drawing.Point(6, 152);
            this.btnPrevChannels.Name = "btnPrevChannels";
            this.btnPrevChannels.Size = new System.Drawing.Size(77, 23);
            this.btnPrevChannels.TabIndex = 1;
            this.btnPrevChannels.Text = "<--";
            this.btnPrevChannels.UseVisualStyleBackColor = true;
            this.btnPrevChannels.Click += new System.EventHandler(this.OnBtnPrevChannelsClick);
            // 
            // btnNextChannels
            // 
            this.btnNextChannels.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNextChannels.Location = new System.Drawing.Point(6, 123);
            this.btnNextChannels.Name = "btnNextChannels";
            this.btnNextChannels.Size = new System.Drawing.Size(77, 23);
            this.btnNextChannels.TabIndex = 0;
            this.btnNextChannels.Text = "-->";
            this.btnNextChannels.UseVisualStyleBackColor = true;
            this.btnNextChannels.Click += new System.EventHandler(this.OnBtnNextChannelsClick);
            // 
            // ctrlFaderAll
            // 
            this.ctrlFaderAll.DmxChannel = ((short)(0));
            this.ctrlFaderAll.DmxValue = ((byte)(0));
            this.ctrlFaderAll.Dock = System.Windows.Forms.DockStyle.Right;
            this.ctrlFaderAll.Location = new System.Drawing.Point(632, 16);
            this.ctrlFaderAll.MaximumSize = new System.Drawing.Size(45, 500);
            this.ctrlFaderAll.MinimumSize = new System.Drawing.Size(45, 250);
            this.ctrlFaderAll.Name = "ctrlFaderAll";
            this.ctrlFaderAll.Size = new System.Drawing.Size(45, 302);
            this.ctrlFaderAll.TabIndex = 12;
            this.ctrlFaderAll.DmxValueChanged += new System.EventHandler(this.OnDmxChannelChanged);
            // 
            // ctrlFader12
            // 
            this.ctrlFader12.DmxChannel = ((short)(0));
            this.ctrlFader12.DmxValue = ((byte)(0));
            this.ctrlFader12.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctrlFader12.Location = new System.Drawing.Point(498, 16);
            this.ctrlFader12.MaximumSize = new System.Drawing.Size(45, 500);
            this.ctrlFader12.MinimumSize = new System.Drawing.Size(45, 250);
            this.ctrlFader12.Name = "ctrlFader12";
            this.ctrlFader12.Size = new System.Drawing.Size(45, 302);
            this.ctrlFader12.TabIndex = 11;
            this.ctrlFader12.DmxValueChanged += new System.EventHandler(this.OnDmxChannelChanged);
            // 
            // ctrlFader11
            // 
            this.ctrlFader11.DmxChannel = ((short)(0));
            this.ctrlFader11.DmxValue = ((byte)(0));
            this.ctrlFader11.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctrlFader11.Location = new System.Drawing.Point(453, 16);
            this.ctrlFader11.MaximumSize = new System.Drawing.Size(45, 500);
            this.ctrlFader11.MinimumSize = new System.Drawing.Size(45, 250);
            this.ctrlFader11.Name = "ctrlFader11";
            this.ctrlFader11.Size = new System.Drawing.Size(45, 302);
            this.ctrlFader11.TabIndex = 10;
            this.ctrlFader11.DmxValueChanged += new System.EventHandler(this.OnDmxChannelChanged);
            // 
            // ctrlFader10
            // 
            this.ctrlFader10.DmxChannel = ((short)(0));
            this.ctrlFader10.DmxValue = ((byte)(0));
            this.ctrlFader10.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctrlFader10.Location = new System.Drawing.Point(408, 16);
            this.ctrlFader10.MaximumSize = new System.Drawing.Size(45, 500);
            this.ctrlFader10.MinimumSize = new System.Drawing.Size(45, 250);
            this.ctrlFader10.Name = "ctrlFader10";
            this.ctrlFader10.Size = new System.Drawing.Size(45, 302);
            this.ctrlFader10.TabIndex = 9;
            this.ctrlFader10.DmxValueChanged += new System.EventHandler(this.OnDmxChannelChanged);
            // 
            // ctrlFader9
            // 
            this.ctrlFader9.DmxChannel = ((short)(0));
            this.ctrlFader9.DmxValue = ((byte)(0));
            this.ctrlFader9.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctrlFader9.Location = new System.Drawing.Point(363, 16);
            this.ctrlFader9.MaximumSize = new System.Drawing.Size(45, 500);
            this.ctrlFader9.MinimumSize = new System.Drawing.Size(45, 250);
            this.ctrlFader9.Name = "ctrlFader9";
            this.ctrlFader9.Size = new System.Drawing.Size(45, 302);
            this.ctrlFader9.TabIndex = 8;
            this.ctrlFader9.DmxValueChanged += new System.EventHandler(this.OnDmxChannelChanged);
            // 
            // ctrlFader8
            // 
            this.ctrlFader8.DmxChannel = ((short)(0));
            this.ctrlFader8.DmxValue = ((byte)(0));
            this.ctrlFader8.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctrlFader8.Location = new System.Drawing.Point(318, 16);
            this.ctrlFader8.MaximumSize = new System.Drawing.Size(45, 500);
            this.ctrlFader8.MinimumSize = new System.Drawing.Size(45, 250);
            this.ctrlFader8.Name = "ctrlFader8";
            this.ctrlFader8.Size = new System.Drawing.Size(45, 302);
            this.ctrlFader8.TabIndex = 7;
            this.ctrlFader8.DmxValueChanged += new System.EventHandler(this.OnDmxChannelChanged);
            // 
            // ctrlFader7
            // 
            this.ctrlFader7.DmxChannel = ((short)(0));
            this.ctrlFader7.DmxValue = ((byte)(0));
            this.ctrlFader7.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctrlFader7.Location = new System.Drawing.Point(273, 16);
            this.ctrlFader7.MaximumSize = new System.Drawing.Size(45, 500);
            this.ctrlFader7.MinimumSize = new System.Drawing.Size(45, 250);
            this.ctrlFader7.Name = "ctrlFader7";
            this.ctrlFader7.Size = new System.Drawing.Size(45, 302);
            this.ctrlFader7.TabIndex = 6;
            this.ctrlFader7.DmxValueChanged += new System.EventHandler(this.OnDmxChannelChanged);
            // 
            // ctrlFader6
            // 
            this.ctrlFader6.DmxChannel = ((short)(0));
            this.ctrlFader6.DmxValue = ((byte)(0));
            this.ctrlFader6.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctrlFader6.Location = new System.Drawing.Point(228, 16);
            this.ctrlFader6.MaximumSize = new System.Drawing.Size(45, 500);
            this.ctrlFader6.MinimumSize = new System.Drawing.Size(45, 250);
            this.ctrlFader6.Name = "ctrlFader6";
            this.ctrlFader6.Size = new System.Drawing.Size(45, 302);
            this.ctrlFader6.TabIndex = 5;
            this.ctrlFader6.DmxValueChanged += new System.EventHandler(this.OnDmxChannelChanged);
            // 
            // ctrlFader5
            // 
            this.ctrlFader5.DmxChannel = ((short)(0));
            this.ctrlFader5.DmxValue = ((byte)(0));
            this.ctrlFader5.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctrlFader5.Location = new System.Drawing.Point(183, 16);
            this.ctrlFader5.MaximumSize = new System.Drawing.Size(45, 500);
            this.ctrlFader5.MinimumSize = new System.Drawing.Size(45, 250);
            this.ctrlFader5.Name = "ctrlFader5";
            this.ctrlFader5.Size = new System.Drawing.Size(45, 302);
            this.ctrlFader5.TabIndex = 4;
            this.ctrlFader5.DmxValueChanged += new System.EventHandler(this.OnDmxChannelChanged);
            // 
            // ctrlFader4
            // 
            this.ctrlFader4.DmxChannel = ((short)(0));
            this.ctrlFader4.DmxValue = ((byte)(0));
            this.ctrlFader4.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctrlFader4.Location = new System.Drawing.Point(138, 16);
            this.ctrlFader4.MaximumSize = new System.Drawing.Size(45, 500);
            this.ctrlFader4.MinimumSize = new System.Drawing.Size(45, 250);
            this.ctrlFader4.Name = "ctrlFader4";
            this.ctrlFader4.Size = new System.Drawing.Size(45, 302);
            this.ctrlFader4.TabIndex = 3;
            this.ctrlFader4.DmxValueChanged += new System.EventHandler(this.OnDmxChannelChanged);
            // 
            // ctrlFader3
            // 
            this.ctrlFader3.DmxChannel = ((short)(0));
            this.ctrlFader3.DmxValue = ((byte)(0));
            this.ctrlFader3.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctrlFader3.Location = new System.Drawing.Point(93, 16);
            this.ctrlFader3.MaximumSize = new System.Drawing.Size(45, 500);
            this.ctrlFader3.MinimumSize = new System.Drawing.Size(45, 250);
            this.ctrlFader3.Name = "ctrlFader3";
            this.ctrlFader3.Size = new System.Drawing.Size(45, 302);
            this.ctrlFader3.TabIndex = 2;
            this.ctrlFader3.DmxValueChanged += new System.EventHandler(this.OnDmxChannelChanged);
            // 
            // ctrlFader2
            // 
            this.ctrlFader2.DmxChannel = ((short)(0));
            this.ctrlFader2.DmxValue = ((byte)(0));
            this.ctrlFader2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctrlFader2.Location = new System.Drawing.Point(48, 16);
            this.ctrlFader2.MaximumSize = new System.Drawing.Size(45, 500);
            this.ctrlFader2.MinimumSize = new System.Drawing.Size(45, 250);
            this.ctrlFader2.Name = "ctrlFader2";
            this.ctrlFader2.Size = new System.Drawing.Size(45, 302);
            this.ctrlFader2.TabIndex = 1;
            this.ctrlFader2.DmxValueChanged += new System.EventHandler(this.OnDmxChannelChanged);
            // 
            // ctrlFader1
            // 
            this.ctrlFader1.DmxChannel = ((short)(0));
            this.ctrlFader1.DmxValue = ((byte)(0));
            this.ctrlFader1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctrlFader1.Location = new System.Drawing.Point(3, 16);
            this.ctrlFader1.MaximumSize = new System.Drawing.Size(45, 500);
            this.ctrlFader1.MinimumSize = new System.Drawing.Size(45, 250);
            this.ctrlFader1.Name = "ctrlFader1";
            this.ctrlFader1.Size = new System.Drawing.Size(45, 302);
            this.ctrlFader1.TabIndex = 0;
            this.ctrlFader1.DmxValueChanged += new System.EventHandler(this.OnDmxChannelChanged);
            // 
            // grpInput
            // 
            this.grpInput.Controls.Add(this.lsbInputs);
            this.grpInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpInput.Location = new System.Drawing.Point(0, 0);
            this.grpInput.Name = "grpInput";
            this.grpInput.Size = new System.Drawing.Size(164, 572);
            this.grpInput.TabIndex = 4;
            this.grpInput.TabStop = false;
            this.grpInput.Text = "InputMonitors";
            // 
            // lsbInputs
            // 
            this.lsbInputs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsbInputs.FormattingEnabled = true;
            this.lsbInputs.Location = new System.Drawing.Point(3, 16);
            this.lsbInputs.Name = "lsbInputs";
            this.lsbInputs.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lsbInputs.Size = new System.Drawing.Size(158, 553);
            this.lsbInputs.TabIndex = 0;
            // 
            // grpConfiguration
            // 
            this.grpConfiguration.Controls.Add(this.lblMode);
            this.grpConfiguration.Controls.Add(this.cmbInterfaceMode);
            this.grpConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpConfiguration.Enabled = false;
            this.grpConfiguration.Location = new System.Drawing.Point(0, 166);
            this.grpConfiguration.Name = "grpConfiguration";
            this.grpConfiguration.Size = new System.Drawing.Size(680, 85);
            this.grpConfiguration.TabIndex = 2;
            this.grpConfiguration.TabStop = false;
            this.grpConfiguration.Text = "Configuration";
            // 
            // lblMode
            // 
            this.lblMode.Location = new System.Drawing.Point(12, 25);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(60, 14);
            this.lblMode.TabIndex = 4;
            this.lblMode.Text = "Mode";
            // 
            // cmbInterfaceMode
            // 
            this.cmbInterfaceMode.FormattingEnabled = true;
            this.cmbInterfaceMode.Location = new System.Drawing.Point(89, 22);
            this.cmbInterfaceMode.Name = "cmbInterfaceMode";
            this.cmbInterfaceMode.Size = new System.Drawing.Size(210, 21);
            this.cmbInterfaceMode.TabIndex = 3;
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.grpInput);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(680, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(164, 572);
            this.pnlRight.TabIndex = 6;
            // 
            // pnlLeftFill
            // 
            this.pnlLeftFill.Controls.Add(this.grpConfiguration);
            this.pnlLeftFill.Controls.Add(this.grpInterfaces);
            this.pnlLeftFill.Controls.Add(this.grpFaders);
            this.pnlLeftFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLeftFill.Location = new System.Drawing.Point(0, 0);
            this.pnlLeftFill.Name = "pnlLeftFill";
            this.pnlLeftFill.Size = new System.Drawing.Size(680, 572);
            this.pnlLeftFill.TabIndex = 7;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 572);
            this.Controls.Add(this.pnlLeftFill);
            this.Controls.Add(this.pnlRight);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimumSize = new System.Drawing.Size(850, 600);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DalvaBex InterfaceTest";
            this.grpInterfaces.ResumeLayout(false);
            this.pnlInterfaceCommands.ResumeLayout(false);
            this.grpFaders.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.grpInput.ResumeLayout(false);
            this.grpConfiguration.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.pnlLeftFill.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox lsbInputs;
        private System.Windows.Forms.Panel pnlLeftFill;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.ColumnHeader chdVersion;
        private System.Windows.Forms.ComboBox cmbInterfaceMode;
        private System.Windows.Forms.Label lblMode;
        private System.Windows.Forms.Button btnStoreConfig;
        private System.Windows.Forms.Button btnSendConfig;
        private System.Windows.Forms.ColumnHeader chdMode;
        private System.Windows.Forms.GroupBox grpConfiguration;
        private System.Windows.Forms.GroupBox grpInput;
        private System.Windows.Forms.GroupBox grpFaders;
        private System.Windows.Forms.Panel pnlInterfaceCommands;
        private System.Windows.Forms.ColumnHeader chdStatus;
        private System.Windows.Forms.ColumnHeader chdSerial;
        private System.Windows.Forms.ListView lsvInterfaces;
        private System.Windows.Forms.GroupBox grpInterfaces;
        private CtrlFader ctrlFaderAll;
        private CtrlFader ctrlFader12;
        private CtrlFader ctrlFader11;
        private CtrlFader ctrlFader10;
        private CtrlFader ctrlFader9;
        private CtrlFader ctrlFader8;
        private CtrlFader ctrlFader7;
        private CtrlFader ctrlFader6;
        private CtrlFader ctrlFader5;
        private CtrlFader ctrlFader4;
        private CtrlFader ctrlFader3;
        private CtrlFader ctrlFader2;
        private CtrlFader ctrlFader1;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnLastChannels;
        private System.Windows.Forms.Button btnFirstChannels;
        private System.Windows.Forms.Button btnPrevChannels;
        private System.Windows.Forms.Button btnNextChannels;
    }
}
