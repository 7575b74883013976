#pragma warning disable 1591

namespace Power_Control
{
    partial class Config_acesso
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Power_Control.Config_acesso));
            this.tabControlAcesso = new System.Windows.Forms.TabControl();
            this.tabPageInterface = new System.Windows.Forms.TabPage();
            this.panelInterface = new System.Windows.Forms.Panel();
            this.progressBarCarre = new System.Windows.Forms.ProgressBar();
            this.label37 = new System.Windows.Forms.Label();
            this.checkBoxHab_TRA_3 = new System.Windows.Forms.CheckBox();
            this.buttonApl_Interface = new System.Windows.Forms.Button();
            this.checkBoxHab_TRA_2 = new System.Windows.Forms.CheckBox();
            this.checkBoxHab_TRA_1 = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.numericUpDownAuto_Trava = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBoxTp_Interface = new System.Windows.Forms.ComboBox();
            this.buttonLimp_buz = new System.Windows.Forms.Button();
            this.buttonApl_buz = new System.Windows.Forms.Button();
            this.tabPageTrava1 = new System.Windows.Forms.TabPage();
            this.panelTrava1 = new System.Windows.Forms.Panel();
            this.textBoxTR1_Card10 = new System.Windows.Forms.TextBox();
            this.buttonApl_Trava_1 = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxTR1_Card9 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxTR1_Card8 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxTR1_Card7 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxTR1_Card6 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxTR1_Card5 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxTR1_Card4 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxTR1_Card3 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxTR1_Card2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxTR1_Card1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPageTrava2 = new System.Windows.Forms.TabPage();
            this.panelTrava2 = new System.Windows.Forms.Panel();
            this.textBoxTR2_Card10 = new System.Windows.Forms.TextBox();
            this.buttonApl_Trava_2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxTR2_Card9 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxTR2_Card8 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxTR2_Card7 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxTR2_Card6 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBoxTR2_Card5 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBoxTR2_Card4 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBoxTR2_Card3 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBoxTR2_Card2 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBoxTR2_Card1 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.buttonApl_reser = new System.Windows.Forms.Button();
            this.tabPageTrava3 = new System.Windows.Forms.TabPage();
            this.panelTrava3 = new System.Windows.Forms.Panel();
            this.textBoxTR3_Card10 = new System.Windows.Forms.TextBox();
            this.buttonApl_Trava_3 = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.textBoxTR3_Card9 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textBoxTR3_Card8 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBoxTR3_Card7 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textBoxTR3_Card6 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.textBoxTR3_Card5 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.textBoxTR3_Card4 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.textBoxTR3_Card3 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.textBoxTR3_Card2 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.textBoxTR3_Card1 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.timerGrava_Cart = new System.Windows.Forms.Timer(this.components);
            this.timerAtua = new System.Windows.Forms.Timer(this.components);
            this.timerAcc = new System.Windows.Forms.Timer(this.components);
            this.tabControlAcesso.SuspendLayout();
            this.tabPageInterface.SuspendLayout();
            this.panelInterface.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAuto_Trava)).BeginInit();
            this.tabPageTrava1.SuspendLayout();
            this.panelTrava1.SuspendLayout();
            this.tabPageTrava2.SuspendLayout();
            this.panelTrava2.SuspendLayout();
            this.tabPageTrava3.SuspendLayout();
            this.panelTrava3.SuspendLayout();
            this.SuspendLayout();

            // 

            // tabControlAcesso
            // 
            this.tabControlAcesso.Controls.Add(this.tabPageInterface);
            this.tabControlAcesso.Controls.Add(this.tabPageTrava1);
            this.tabControlAcesso.Controls.Add(this.tabPageTrava2);
            this.tabControlAcesso.Controls.Add(this.tabPageTrava3);

            this.tabControlAcesso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)
            (((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlAcesso.Location = new System.Drawing.Point(12, 12);
            this.tabControlAcesso.Name = "tabControlAcesso";
            this.tabControlAcesso.SelectedIndex = 0;
            this.tabControlAcesso.Size = new System.Drawing.Size(495, 321);
            this.tabControlAcesso.TabIndex = 3;

            // 

            // tabPageInterface
            // 
            this.tabPageInterface.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPageInterface.Controls.Add(this.progressBarCarre);
            this.tabPageInterface.Controls.Add(this.panelInterface);
            this.tabPageInterface.Controls.Add(this.buttonLimp_buz);
            this.tabPageInterface.Controls.Add(this.buttonApl_buz);
            this.tabPageInterface.Location = new System.Drawing.Point(4, 22);
            this.tabPageInterface.Name = "tabPageInterface";
            this.tabPageInterface.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageInterface.Size = new System.Drawing.Size(487, 295);
            this.tabPageInterface.TabIndex = 3;
            this.tabPageInterface.Text = "Interface";
            this.tabPageInterface.Click += new System.EventHandler(this.tabPageInterface_Click);

            // 

            // panelInterface
            // 
            this.panelInterface.BackColor = System.Drawing.Color.Silver;
            this.panelInterface.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelInterface.Controls.Add(this.label37);
            this.panelInterface.Controls.Add(this.checkBoxHab_TRA_3);
            this.panelInterface.Controls.Add(this.buttonApl_Interface);
            this.panelInterface.Controls.Add(this.checkBoxHab_TRA_2);
            this.panelInterface.Controls.Add(this.checkBoxHab_TRA_1);
            this.panelInterface.Controls.Add(this.label12);
            this.panelInterface.Controls.Add(this.label8);
            this.panelInterface.Controls.Add(this.numericUpDownAuto_Trava);
            this.panelInterface.Controls.Add(this.label18);
            this.panelInterface.Controls.Add(this.comboBoxTp_Interface);

            this.panelInterface.Location = new System.Drawing.Point(6, 6);
            this.panelInterface.Name = "panelInterface";
            this.panelInterface.Size = new System.Drawing.Size(475, 242);
            this.panelInterface.TabIndex = 57;
            this.panelInterface.Visible = false;

            // 

            // progressBarCarre
            // 
            this.progressBarCarre.Location = new System.Drawing.Point(6, 254);
            this.progressBarCarre.Maximum = 5;
            this.progressBarCarre.Name = "progressBarCarre";
            this.progressBarCarre.Size = new System.Drawing.Size(219, 23);
            this.progressBarCarre.Step = 5;
            this.progressBarCarre.TabIndex = 68;
            this.progressBarCarre.Value = 1;

            // 

            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, ((System.Drawing.FontStyle)
            (((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label37.Location = new System.Drawing.Point(190, 26);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(90, 24);
            this.label37.TabIndex = 67;
            this.label37.Text = "Interface";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 

            // checkBoxHab_TRA_3
            // 
            this.checkBoxHab_TRA_3.AutoSize = true;
            this.checkBoxHab_TRA_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
            ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxHab_TRA_3.Location = new System.Drawing.Point(255, 139);
            this.checkBoxHab_TRA_3.Name = "checkBoxHab_TRA_3";
            this.checkBoxHab_TRA_3.Size = new System.Drawing.Size(117, 17);
            this.checkBoxHab_TRA_3.TabIndex = 66;
            this.checkBoxHab_TRA_3.Text = "Habilita Trava 3";
            this.checkBoxHab_TRA_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxHab_TRA_3.UseVisualStyleBackColor = true;
            this.checkBoxHab_TRA_3.CheckedChanged += new System.EventHandler(this.checkBoxHab_TRA_3_CheckedChanged);

            // 

            // buttonApl_Interface
            // 
            this.buttonApl_Interface.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonApl_Interface.Location = new System.Drawing.Point(255, 173);
            this.buttonApl_Interface.Name = "buttonApl_Interface";
            this.buttonApl_Interface.Size = new System.Drawing.Size(90, 28);
            this.buttonApl_Interface.TabIndex = 58;
            this.buttonApl_Interface.Text = "Aplicar";
            this.buttonApl_Interface.UseVisualStyleBackColor = true;
            this.buttonApl_Interface.Click += new System.EventHandler(this.buttonApl_Interface_Click);

            // 

            // checkBoxHab_TRA_2
            // 
            this.checkBoxHab_TRA_2.AutoSize = true;
            this.checkBoxHab_TRA_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(((
            System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)((0))));
            this.checkBoxHab_TRA_2.Location = new System.Drawing.Point(255, 116);
            this.checkBoxHab_TRA_2.Name = "checkBoxHab_TRA_2";
            this.checkBoxHab_TRA_2.Size = new System.Drawing.Size(117, 17);
            this.checkBoxHab_TRA_2.TabIndex = 65;
            this.checkBoxHab_TRA_2.Text = "Habilita Trava 2";
            this.checkBoxHab_TRA_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxHab_TRA_2.UseVisualStyleBackColor = true;
            this.checkBoxHab_TRA_2.CheckedChanged += new System.EventHandler(this.checkBoxHab_TRA_2_CheckedChanged);







            // checkBoxHab_TRA_1
            // 
            this.checkBoxHab_TRA_1.AutoSize = true;
            this.checkBoxHab_TRA_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)((0))));
            this.checkBoxHab_TRA_1.Location = new System.Drawing.Point(255, 93);
            this.checkBoxHab_TRA_1.Name = "checkBoxHab_TRA_1";
            this.checkBoxHab_TRA_1.Size = new System.Drawing.Size(183, 17);
            this.checkBoxHab_TRA_1.TabIndex = 64;
            this.checkBoxHab_TRA_1.Text = "Habilita Controle de Acesso";
            this.checkBoxHab_TRA_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxHab_TRA_1.UseVisualStyleBackColor = true;
            this.checkBoxHab_TRA_1.CheckedChanged += new System.EventHandler(this.checkBoxHab_TRA_1_CheckedChanged);

            // 

            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(144, 173);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(36, 17);
            this.label12.TabIndex = 63;
            this.label12.Text = "Seg";

            // 

            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, 
                    ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
                    | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(62, 150);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(132, 17);
            this.label8.TabIndex = 58;
            this.label8.Text = "Auto Travamento";

            // 

            // numericUpDownAuto_Trava
            // 
            this.numericUpDownAuto_Trava.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                    ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
                    | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownAuto_Trava.Location = new System.Drawing.Point(83, 170);
            this.numericUpDownAuto_Trava.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numericUpDownAuto_Trava.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownAuto_Trava.Name = "numericUpDownAuto_Trava";
            this.numericUpDownAuto_Trava.ReadOnly = true;
            this.numericUpDownAuto_Trava.Size = new System.Drawing.Size(57, 22);
            this.numericUpDownAuto_Trava.TabIndex = 56;
            this.numericUpDownAuto_Trava.TextAlign =  System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownAuto_Trava.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});

            // 

            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(62, 81);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(132, 17);
            this.label18.TabIndex = 55;
            this.label18.Text = "Tipo de Interface";

            // 

            // comboBoxTp_Interface
            // 
            this.comboBoxTp_Interface.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTp_Interface.FormattingEnabled = true;
            this.comboBoxTp_Interface.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.comboBoxTp_Interface.Items.AddRange(new object[] {
            "Aba Track II",
            "Wiegand 34 bits",
            "Wiegand 26 bits"});
            this.comboBoxTp_Interface.Location = new System.Drawing.Point(62, 102);
            this.comboBoxTp_Interface.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxTp_Interface.Name = "comboBoxTp_Interface";
            this.comboBoxTp_Interface.Size = new System.Drawing.Size(130, 21);
            this.comboBoxTp_Interface.TabIndex = 54;

            // 

            // buttonLimp_buz
            // 
            this.buttonLimp_buz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonLimp_buz.Location = new System.Drawing.Point(407, 318);
            this.buttonLimp_buz.Name = "buttonLimp_buz";
            this.buttonLimp_buz.Size = new System.Drawing.Size(125, 28);
            this.buttonLimp_buz.TabIndex = 56;
            this.buttonLimp_buz.Text = "Limpar Todos";
            this.buttonLimp_buz.UseVisualStyleBackColor = true;

            // 

            // buttonApl_buz
            // 
            this.buttonApl_buz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonApl_buz.Location = new System.Drawing.Point(538, 318);
            this.buttonApl_buz.Name = "buttonApl_buz";
            this.buttonApl_buz.Size = new System.Drawing.Size(90, 28);
            this.buttonApl_buz.TabIndex = 53;
            this.buttonApl_buz.Text = "Aplicar";
            this.buttonApl_buz.UseVisualStyleBackColor = true;

            // 

            // tabPageTrava1
            // 
            this.tabPageTrava1.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPageTrava1.Controls.Add(this.panelTrava1);
            this.tabPageTrava1.Location = new System.Drawing.Point(4, 22);
            this.tabPageTrava1.Name = "tabPageTrava1";
            this.tabPageTrava1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTrava1.Size = new System.Drawing.Size(487, 295);
            this.tabPageTrava1.TabIndex = 4;
            this.tabPageTrava1.Text = "Trava 1";
            this.tabPageTrava1.Click += new System.EventHandler(this.tabPageTrava1_Click);

            // 

            // panelTrava1
            // 
            this.panelTrava1.BackColor = System.Drawing.Color.Silver;
            this.panelTrava1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelTrava1.Controls.Add(this.textBoxTR1_Card10);
            this.panelTrava1.Controls.Add(this.buttonApl_Trava_1);
            this.panelTrava1.Controls.Add(this.label16);
            this.panelTrava1.Controls.Add(this.textBoxTR1_Card9);
            this.panelTrava1.Controls.Add(this.label15);
            this.panelTrava1.Controls.Add(this.textBoxTR1_Card8);
            this.panelTrava1.Controls.Add(this.label14);
            this.panelTrava1.Controls.Add(this.textBoxTR1_Card7);
            this.panelTrava1.Controls.Add(this.label11);
            this.panelTrava1.Controls.Add(this.textBoxTR1_Card6);
            this.panelTrava1.Controls.Add(this.label10);
            this.panelTrava1.Controls.Add(this.textBoxTR1_Card5);
            this.panelTrava1.Controls.Add(this.label9);
            this.panelTrava1.Controls.Add(this.textBoxTR1_Card4);
            this.panelTrava1.Controls.Add(this.label7);
            this.panelTrava1.Controls.Add(this.textBoxTR1_Card3);
            this.panelTrava1.Controls.Add(this.label6);
            this.panelTrava1.Controls.Add(this.textBoxTR1_Card2);
            this.panelTrava1.Controls.Add(this.label5);
            this.panelTrava1.Controls.Add(this.textBoxTR1_Card1);
            this.panelTrava1.Controls.Add(this.label4);
            this.panelTrava1.Controls.Add(this.label3);
            this.panelTrava1.Location = new System.Drawing.Point(6, 6);
            this.panelTrava1.Name = "panelTrava1";
            this.panelTrava1.Size = new System.Drawing.Size(475, 242);
            this.panelTrava1.TabIndex = 54;

            // 

            // textBoxTR1_Card10
            // 
            this.textBoxTR1_Card10.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)((0))));
            this.textBoxTR1_Card10.Location = new System.Drawing.Point(342, 176);
            this.textBoxTR1_Card10.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTR1_Card10.MaxLength = 10;
            this.textBoxTR1_Card10.Name = "textBoxTR1_Card10";
            this.textBoxTR1_Card10.Size = new System.Drawing.Size(98, 20);
            this.textBoxTR1_Card10.TabIndex = 77;
            this.textBoxTR1_Card10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTR1_Card10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTR1_Card10_KeyPress);

            // 

            // buttonApl_Trava_1
            // 
            this.buttonApl_Trava_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonApl_Trava_1.Location = new System.Drawing.Point(350, 203);
            this.buttonApl_Trava_1.Name = "buttonApl_Trava_1";
            this.buttonApl_Trava_1.Size = new System.Drawing.Size(90, 28);
            this.buttonApl_Trava_1.TabIndex = 53;
            this.buttonApl_Trava_1.Text = "Aplicar";
            this.buttonApl_Trava_1.UseVisualStyleBackColor = true;
            this.buttonApl_Trava_1.Click += new System.EventHandler(this.buttonApl_Trava_1_Click);

            // 

            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(233, 179);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(101, 17);
            this.label16.TabIndex = 76;
            this.label16.Text = "Nº Cartão 10";

            // 

            // textBoxTR1_Card9
            // 
            this.textBoxTR1_Card9.Font = new System.Drawing.Font("Arial", 8.25F, 
                    ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
                    | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTR1_Card9.Location = new System.Drawing.Point(342, 148);
            this.textBoxTR1_Card9.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTR1_Card9.MaxLength = 10;
            this.textBoxTR1_Card9.Name = "textBoxTR1_Card9";
            this.textBoxTR1_Card9.Size = new System.Drawing.Size(98, 20);
            this.textBoxTR1_Card9.TabIndex = 75;
            this.textBoxTR1_Card9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTR1_Card9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTR1_Card9_KeyPress);

            // 

            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(233, 151);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(92, 17);
            this.label15.TabIndex = 74;
            this.label15.Text = "Nº Cartão 9";

            // 

            // textBoxTR1_Card8
            // 
            this.textBoxTR1_Card8.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)((0))));
            this.textBoxTR1_Card8.Location = new System.Drawing.Point(342, 120);
            this.textBoxTR1_Card8.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTR1_Card8.MaxLength = 10;
            this.textBoxTR1_Card8.Name = "textBoxTR1_Card8";
            this.textBoxTR1_Card8.Size = new System.Drawing.Size(98, 20);
            this.textBoxTR1_Card8.TabIndex = 73;
            this.textBoxTR1_Card8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTR1_Card8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTR1_Card8_KeyPress);

            // 

            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(233, 123);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(92, 17);
            this.label14.TabIndex = 72;
            this.label14.Text = "Nº Cartão 8";

            // 

            // textBoxTR1_Card7
            // 
            this.textBoxTR1_Card7.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)((0))));
            this.textBoxTR1_Card7.Location = new System.Drawing.Point(342, 92);
            this.textBoxTR1_Card7.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTR1_Card7.MaxLength = 10;
            this.textBoxTR1_Card7.Name = "textBoxTR1_Card7";
            this.textBoxTR1_Card7.Size = new System.Drawing.Size(98, 20);
            this.textBoxTR1_Card7.TabIndex = 71;
            this.textBoxTR1_Card7.TextAlign =  System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTR1_Card7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTR1_Card7_KeyPress);

            // 

            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)((0))));
            this.label11.Location = new System.Drawing.Point(233, 95);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(92, 17);
            this.label11.TabIndex = 70;
            this.label11.Text = "Nº Cartão 7";

            // 

            // textBoxTR1_Card6
            // 
            this.textBoxTR1_Card6.Font = new System.Drawing.Font("Arial", 8.25F,
                    ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold)
                    | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTR1_Card6.Location = new System.Drawing.Point(342, 64);
            this.textBoxTR1_Card6.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTR1_Card6.MaxLength = 10;
            this.textBoxTR1_Card6.Name = "textBoxTR1_Card6";
            this.textBoxTR1_Card6.Size = new System.Drawing.Size(98, 20);
            this.textBoxTR1_Card6.TabIndex = 69;
            this.textBoxTR1_Card6.TextAlign =  System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTR1_Card6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTR1_Card6_KeyPress);

            // 

            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F,
                    ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold)
                    | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(233, 67);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(92, 17);
            this.label10.TabIndex = 68;
            this.label10.Text = "Nº Cartão 6";

            // 

            // textBoxTR1_Card5
            // 
            this.textBoxTR1_Card5.Font = new System.Drawing.Font("Arial", 8.25F, 
                    ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
                    | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTR1_Card5.Location = new System.Drawing.Point(115, 176);
            this.textBoxTR1_Card5.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTR1_Card5.MaxLength = 10;
            this.textBoxTR1_Card5.Name = "textBoxTR1_Card5";
            this.textBoxTR1_Card5.Size = new System.Drawing.Size(98, 20);
            this.textBoxTR1_Card5.TabIndex = 67;
            this.textBoxTR1_Card5.TextAlign =  System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTR1_Card5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTR1_Card5_KeyPress);

            // 

            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)(((
                    System.Drawing.FontStyle.Bold) 
                    | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(14, 177);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(92, 17);
            this.label9.TabIndex = 66;
            this.label9.Text = "Nº Cartão 5";

            // 

            // textBoxTR1_Card4
            // 
            this.textBoxTR1_Card4.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)((0))));
            this.textBoxTR1_Card4.Location = new System.Drawing.Point(115, 148);
            this.textBoxTR1_Card4.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTR1_Card4.MaxLength = 10;
            this.textBoxTR1_Card4.Name = "textBoxTR1_Card4";
            this.textBoxTR1_Card4.Size = new System.Drawing.Size(98, 20);
            this.textBoxTR1_Card4.TabIndex = 65;
            this.textBoxTR1_Card4.TextAlign =  System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTR1_Card4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTR1_Card4_KeyPress);

            // 

            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)((0))));
            this.label7.Location = new System.Drawing.Point(14, 149);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 17);
            this.label7.TabIndex = 64;
            this.label7.Text = "Nº Cartão 4";

            // 

            // textBoxTR1_Card3
            // 
            this.textBoxTR1_Card3.Font = new System.Drawing.Font("Arial", 8.25F, 
                    ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
                    | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)((0))));
            this.textBoxTR1_Card3.Location = new System.Drawing.Point(115, 120);
            this.textBoxTR1_Card3.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTR1_Card3.MaxLength = 10;
            this.textBoxTR1_Card3.Name = "textBoxTR1_Card3";
            this.textBoxTR1_Card3.Size = new System.Drawing.Size(98, 20);
            this.textBoxTR1_Card3.TabIndex = 63;
            this.textBoxTR1_Card3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTR1_Card3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTR1_Card3_KeyPress);

            // 

            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, 
                    ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
                    | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)((0))));
            this.label6.Location = new System.Drawing.Point(14, 121);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 17);
            this.label6.TabIndex = 62;
            this.label6.Text = "Nº Cartão 3";

            // 

            // textBoxTR1_Card2
            // 
            this.textBoxTR1_Card2.Font = new System.Drawing.Font("Arial", 8.25F, 
                    ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
                    | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)((0))));
            this.textBoxTR1_Card2.Location = new System.Drawing.Point(115, 92);
            this.textBoxTR1_Card2.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTR1_Card2.MaxLength = 10;
            this.textBoxTR1_Card2.Name = "textBoxTR1_Card2";
            this.textBoxTR1_Card2.Size = new System.Drawing.Size(98, 20);
            this.textBoxTR1_Card2.TabIndex = 61;
            this.textBoxTR1_Card2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTR1_Card2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTR1_Card2_KeyPress);

            // 

            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)(((
                    System.Drawing.FontStyle.Bold) 
                    | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)((0))));
            this.label5.Location = new System.Drawing.Point(14, 93);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 17);
            this.label5.TabIndex = 60;
            this.label5.Text = "Nº Cartão 2";

            // 

            // textBoxTR1_Card1
            // 
            this.textBoxTR1_Card1.Font = new System.Drawing.Font("Arial", 8.25F,
                    ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold)
                    | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTR1_Card1.Location = new System.Drawing.Point(115, 64);
            this.textBoxTR1_Card1.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTR1_Card1.MaxLength = 10;
            this.textBoxTR1_Card1.Name = "textBoxTR1_Card1";
            this.textBoxTR1_Card1.Size = new System.Drawing.Size(98, 20);
            this.textBoxTR1_Card1.TabIndex = 59;
            this.textBoxTR1_Card1.TextAlign =  System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTR1_Card1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTR1_Card1_KeyPress);

            // 

            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, 
                    ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
                    | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(14, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(92, 17);
            this.label4.TabIndex = 58;
            this.label4.Text = "Nº Cartão 1";

            // 

            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, ((System.Drawing.FontStyle)(((
                    System.Drawing.FontStyle.Bold) 
                    | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label3.Location = new System.Drawing.Point(158, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(154, 24);
            this.label3.TabIndex = 57;
            this.label3.Text = "Acesso Trava 1";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 

            // tabPageTrava2
            // 
            this.tabPageTrava2.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPageTrava2.Controls.Add(this.panelTrava2);
            this.tabPageTrava2.Controls.Add(this.buttonApl_reser);
            this.tabPageTrava2.Location = new System.Drawing.Point(4, 22);
            this.tabPageTrava2.Name = "tabPageTrava2";
            this.tabPageTrava2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTrava2.Size = new System.Drawing.Size(487, 295);
            this.tabPageTrava2.TabIndex = 5;
            this.tabPageTrava2.Text = "Trava 2";
            this.tabPageTrava2.Click += new System.EventHandler(this.tabPageTrava2_Click);

            // 

            // panelTrava2
            // 
            this.panelTrava2.BackColor = System.Drawing.Color.Silver;
            this.panelTrava2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelTrava2.Controls.Add(this.textBoxTR2_Card10);
            this.panelTrava2.Controls.Add(this.buttonApl_Trava_2);
            this.panelTrava2.Controls.Add(this.label1);
            this.panelTrava2.Controls.Add(this.textBoxTR2_Card9);
            this.panelTrava2.Controls.Add(this.label2);
            this.panelTrava2.Controls.Add(this.textBoxTR2_Card8);
            this.panelTrava2.Controls.Add(this.label13);
            this.panelTrava2.Controls.Add(this.textBoxTR2_Card7);
            this.panelTrava2.Controls.Add(this.label17);
            this.panelTrava2.Controls.Add(this.textBoxTR2_Card6);
            this.panelTrava2.Controls.Add(this.label19);
            this.panelTrava2.Controls.Add(this.textBoxTR2_Card5);
            this.panelTrava2.Controls.Add(this.label20);
            this.panelTrava2.Controls.Add(this.textBoxTR2_Card4);
            this.panelTrava2.Controls.Add(this.label21);
            this.panelTrava2.Controls.Add(this.textBoxTR2_Card3);
            this.panelTrava2.Controls.Add(this.label22);
            this.panelTrava2.Controls.Add(this.textBoxTR2_Card2);
            this.panelTrava2.Controls.Add(this.label23);
            this.panelTrava2.Controls.Add(this.textBoxTR2_Card1);
            this.panelTrava2.Controls.Add(this.label24);
            this.panelTrava2.Controls.Add(this.label25);

            this.panelTrava2.Location = new System.Drawing.Point(6, 6);
            this.panelTrava2.Name = "panelTrava2";
            this.panelTrava2.Size = new System.Drawing.Size(475, 242);
            this.panelTrava2.TabIndex = 56;

            // 

            // textBoxTR2_Card10
            // 
            this.textBoxTR2_Card10.Font = new System.Drawing.Font("Arial", 8.25F, 
                    ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
                    | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTR2_Card10.Location = new System.Drawing.Point(342, 176);
            this.textBoxTR2_Card10.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTR2_Card10.MaxLength = 10;
            this.textBoxTR2_Card10.Name = "textBoxTR2_Card10";
            this.textBoxTR2_Card10.Size = new System.Drawing.Size(98, 20);
            this.textBoxTR2_Card10.TabIndex = 77;
            this.textBoxTR2_Card10.TextAlign =  System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTR2_Card10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTR2_Card10_KeyPress);

            // 

            // buttonApl_Trava_2
            // 
            this.buttonApl_Trava_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)((0))));
            this.buttonApl_Trava_2.Location = new System.Drawing.Point(350, 203);
            this.buttonApl_Trava_2.Name = "buttonApl_Trava_2";
            this.buttonApl_Trava_2.Size = new System.Drawing.Size(90, 28);
            this.buttonApl_Trava_2.TabIndex = 55;
            this.buttonApl_Trava_2.Text = "Aplicar";
            this.buttonApl_Trava_2.UseVisualStyleBackColor = true;
            this.buttonApl_Trava_2.Click += new System.EventHandler(this.buttonApl_Trava_2_Click);

            // 

            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, 
                    ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
                    | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)((0))));
            this.label1.Location = new System.Drawing.Point(233, 179);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 17);
            this.label1.TabIndex = 76;
            this.label1.Text = "Nº Cartão 10";

            // 

            // textBoxTR2_Card9
            // 
            this.textBoxTR2_Card9.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)((0))));
            this.textBoxTR2_Card9.Location = new System.Drawing.Point(342, 148);
            this.textBoxTR2_Card9.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTR2_Card9.MaxLength = 10;
            this.textBoxTR2_Card9.Name = "textBoxTR2_Card9";
            this.textBoxTR2_Card9.Size = new System.Drawing.Size(98, 20);
            this.textBoxTR2_Card9.TabIndex = 75;
            this.textBoxTR2_Card9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTR2_Card9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTR2_Card9_KeyPress);

            // 

            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, 
                    ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold)
                    | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(233, 151);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 17);
            this.label2.TabIndex = 74;
            this.label2.Text = "Nº Cartão 9";

            // 

            // textBoxTR2_Card8
            // 
            this.textBoxTR2_Card8.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTR2_Card8.Location = new System.Drawing.Point(342, 120);
            this.textBoxTR2_Card8.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTR2_Card8.MaxLength = 10;
            this.textBoxTR2_Card8.Name = "textBoxTR2_Card8";
            this.textBoxTR2_Card8.Size = new System.Drawing.Size(98, 20);
            this.textBoxTR2_Card8.TabIndex = 73;
            this.textBoxTR2_Card8.TextAlign =  System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTR2_Card8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTR2_Card8_KeyPress);

            // 

            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(233, 123);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(92, 17);
            this.label13.TabIndex = 72;
            this.label13.Text = "Nº Cartão 8";

            // 

            // textBoxTR2_Card7
            // 
            this.textBoxTR2_Card7.Font = new System.Drawing.Font("Arial", 8.25F, 
                    ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
                    | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)((0))));
            this.textBoxTR2_Card7.Location = new System.Drawing.Point(342, 92);
            this.textBoxTR2_Card7.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTR2_Card7.MaxLength = 10;
            this.textBoxTR2_Card7.Name = "textBoxTR2_Card7";
            this.textBoxTR2_Card7.Size = new System.Drawing.Size(98, 20);
            this.textBoxTR2_Card7.TabIndex = 71;
            this.textBoxTR2_Card7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTR2_Card7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTR2_Card7_KeyPress);

            // 

            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)((0))));
            this.label17.Location = new System.Drawing.Point(233, 95);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(92, 17);
            this.label17.TabIndex = 70;
            this.label17.Text = "Nº Cartão 7";

            // 

            // textBoxTR2_Card6
            // 
            this.textBoxTR2_Card6.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTR2_Card6.Location = new System.Drawing.Point(342, 64);
            this.textBoxTR2_Card6.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTR2_Card6.MaxLength = 10;
            this.textBoxTR2_Card6.Name = "textBoxTR2_Card6";
            this.textBoxTR2_Card6.Size = new System.Drawing.Size(98, 20);
            this.textBoxTR2_Card6.TabIndex = 69;
            this.textBoxTR2_Card6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTR2_Card6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTR2_Card6_KeyPress);

            // 

            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, 
                    ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
                    | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(233, 67);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(92, 17);
            this.label19.TabIndex = 68;
            this.label19.Text = "Nº Cartão 6";

            // 

            // textBoxTR2_Card5
            // 
            this.textBoxTR2_Card5.Font = new System.Drawing.Font("Arial", 8.25F, 
                    ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
                    | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTR2_Card5.Location = new System.Drawing.Point(115, 176);
            this.textBoxTR2_Card5.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTR2_Card5.MaxLength = 10;
            this.textBoxTR2_Card5.Name = "textBoxTR2_Card5";
            this.textBoxTR2_Card5.Size = new System.Drawing.Size(98, 20);
            this.textBoxTR2_Card5.TabIndex = 67;
            this.textBoxTR2_Card5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTR2_Card5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTR2_Card5_KeyPress);

            // 

            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)(((
                    System.Drawing.FontStyle.Bold) 
                    | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(14, 177);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(92, 17);
            this.label20.TabIndex = 66;
            this.label20.Text = "Nº Cartão 5";

            // 

            // textBoxTR2_Card4
            // 
            this.textBoxTR2_Card4.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTR2_Card4.Location = new System.Drawing.Point(115, 148);
            this.textBoxTR2_Card4.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTR2_Card4.MaxLength = 10;
            this.textBoxTR2_Card4.Name = "textBoxTR2_Card4";
            this.textBoxTR2_Card4.Size = new System.Drawing.Size(98, 20);
            this.textBoxTR2_Card4.TabIndex = 65;
            this.textBoxTR2_Card4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTR2_Card4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTR2_Card4_KeyPress);

            // 

            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)((0))));
            this.label21.Location = new System.Drawing.Point(14, 149);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(92, 17);
            this.label21.TabIndex = 64;
            this.label21.Text = "Nº Cartão 4";

            // 

            // textBoxTR2_Card3
            // 
            this.textBoxTR2_Card3.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTR2_Card3.Location = new System.Drawing.Point(115, 120);
            this.textBoxTR2_Card3.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTR2_Card3.MaxLength = 10;
            this.textBoxTR2_Card3.Name = "textBoxTR2_Card3";
            this.textBoxTR2_Card3.Size = new System.Drawing.Size(98, 20);
            this.textBoxTR2_Card3.TabIndex = 63;
            this.textBoxTR2_Card3.TextAlign =  System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTR2_Card3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTR2_Card3_KeyPress);

            // 

            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)((0))));
            this.label22.Location = new System.Drawing.Point(14, 121);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(92, 17);
            this.label22.TabIndex = 62;
            this.label22.Text = "Nº Cartão 3";

            // 

            // textBoxTR2_Card2
            // 
            this.textBoxTR2_Card2.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)((0))));
            this.textBoxTR2_Card2.Location = new System.Drawing.Point(115, 92);
            this.textBoxTR2_Card2.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTR2_Card2.MaxLength = 10;
            this.textBoxTR2_Card2.Name = "textBoxTR2_Card2";
            this.textBoxTR2_Card2.Size = new System.Drawing.Size(98, 20);
            this.textBoxTR2_Card2.TabIndex = 61;
            this.textBoxTR2_Card2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTR2_Card2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTR2_Card2_KeyPress);

            // 

            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)((0))));
            this.label23.Location = new System.Drawing.Point(14, 93);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(92, 17);
            this.label23.TabIndex = 60;
            this.label23.Text = "Nº Cartão 2";

            // 

            // textBoxTR2_Card1
            // 
            this.textBoxTR2_Card1.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)((0))));
            this.textBoxTR2_Card1.Location = new System.Drawing.Point(115, 64);
            this.textBoxTR2_Card1.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTR2_Card1.MaxLength = 10;
            this.textBoxTR2_Card1.Name = "textBoxTR2_Card1";
            this.textBoxTR2_Card1.Size = new System.Drawing.Size(98, 20);
            this.textBoxTR2_Card1.TabIndex = 59;
            this.textBoxTR2_Card1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTR2_Card1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTR2_Card1_KeyPress);

            // 

            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(14, 65);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(92, 17);
            this.label24.TabIndex = 58;
            this.label24.Text = "Nº Cartão 1";

            // 

            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label25.Location = new System.Drawing.Point(158, 21);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(154, 24);
            this.label25.TabIndex = 57;
            this.label25.Text = "Acesso Trava 2";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 

            // buttonApl_reser
            // 
            this.buttonApl_reser.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonApl_reser.Location = new System.Drawing.Point(225, 307);
            this.buttonApl_reser.Name = "buttonApl_reser";
            this.buttonApl_reser.Size = new System.Drawing.Size(90, 28);
            this.buttonApl_reser.TabIndex = 51;
            this.buttonApl_reser.Text = "Aplicar";
            this.buttonApl_reser.UseVisualStyleBackColor = true;

            // 

            // tabPageTrava3
            // 
            this.tabPageTrava3.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPageTrava3.Controls.Add(this.panelTrava3);
            this.tabPageTrava3.Location = new System.Drawing.Point(4, 22);
            this.tabPageTrava3.Name = "tabPageTrava3";
            this.tabPageTrava3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTrava3.Size = new System.Drawing.Size(487, 295);
            this.tabPageTrava3.TabIndex = 6;
            this.tabPageTrava3.Text = "Trava 3";
            this.tabPageTrava3.Click += new System.EventHandler(this.tabPageTrava3_Click);

            // 

            // panelTrava3
            // 
            this.panelTrava3.BackColor = System.Drawing.Color.Silver;
            this.panelTrava3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelTrava3.Controls.Add(this.textBoxTR3_Card10);
            this.panelTrava3.Controls.Add(this.buttonApl_Trava_3);
            this.panelTrava3.Controls.Add(this.label26);
            this.panelTrava3.Controls.Add(this.textBoxTR3_Card9);
            this.panelTrava3.Controls.Add(this.label27);
            this.panelTrava3.Controls.Add(this.textBoxTR3_Card8);
            this.panelTrava3.Controls.Add(this.label28);
            this.panelTrava3.Controls.Add(this.textBoxTR3_Card7);
            this.panelTrava3.Controls.Add(this.label29);
            this.panelTrava3.Controls.Add(this.textBoxTR3_Card6);
            this.panelTrava3.Controls.Add(this.label30);
            this.panelTrava3.Controls.Add(this.textBoxTR3_Card5);
            this.panelTrava3.Controls.Add(this.label31);
            this.panelTrava3.Controls.Add(this.textBoxTR3_Card4);
            this.panelTrava3.Controls.Add(this.label32);
            this.panelTrava3.Controls.Add(this.textBoxTR3_Card3);
            this.panelTrava3.Controls.Add(this.label33);
            this.panelTrava3.Controls.Add(this.textBoxTR3_Card2);
            this.panelTrava3.Controls.Add(this.label34);
            this.panelTrava3.Controls.Add(this.textBoxTR3_Card1);
            this.panelTrava3.Controls.Add(this.label35);
            this.panelTrava3.Controls.Add(this.label36);

            this.panelTrava3.Location = new System.Drawing.Point(6, 6);
            this.panelTrava3.Name = "panelTrava3";
            this.panelTrava3.Size = new System.Drawing.Size(475, 242);
            this.panelTrava3.TabIndex = 58;

            // 

            // textBoxTR3_Card10
            // 
            this.textBoxTR3_Card10.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(((
                    System.Drawing.FontStyle.Bold) 
                    | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTR3_Card10.Location = new System.Drawing.Point(342, 176);
            this.textBoxTR3_Card10.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTR3_Card10.MaxLength = 10;
            this.textBoxTR3_Card10.Name = "textBoxTR3_Card10";
            this.textBoxTR3_Card10.Size = new System.Drawing.Size(98, 20);
            this.textBoxTR3_Card10.TabIndex = 77;
            this.textBoxTR3_Card10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTR3_Card10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTR3_Card10_KeyPress);

            // 

            // buttonApl_Trava_3
            // 
            this.buttonApl_Trava_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonApl_Trava_3.Location = new System.Drawing.Point(350, 203);
            this.buttonApl_Trava_3.Name = "buttonApl_Trava_3";
            this.buttonApl_Trava_3.Size = new System.Drawing.Size(90, 28);
            this.buttonApl_Trava_3.TabIndex = 57;
            this.buttonApl_Trava_3.Text = "Aplicar";
            this.buttonApl_Trava_3.UseVisualStyleBackColor = true;
            this.buttonApl_Trava_3.Click += new System.EventHandler(this.buttonApl_Trava_3_Click);

            // 

            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)((0))));
            this.label26.Location = new System.Drawing.Point(233, 179);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(101, 17);
            this.label26.TabIndex = 76;
            this.label26.Text = "Nº Cartão 10";

            // 

            // textBoxTR3_Card9
            // 
            this.textBoxTR3_Card9.Font = new System.Drawing.Font("Arial", 8.25F, 
                    ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
                    | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTR3_Card9.Location = new System.Drawing.Point(342, 148);
            this.textBoxTR3_Card9.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTR3_Card9.MaxLength = 10;
            this.textBoxTR3_Card9.Name = "textBoxTR3_Card9";
            this.textBoxTR3_Card9.Size = new System.Drawing.Size(98, 20);
            this.textBoxTR3_Card9.TabIndex = 75;
            this.textBoxTR3_Card9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTR3_Card9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTR3_Card9_KeyPress);

            // 

            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(233, 151);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(92, 17);
            this.label27.TabIndex = 74;
            this.label27.Text = "Nº Cartão 9";

            // 

            // textBoxTR3_Card8
            // 
            this.textBoxTR3_Card8.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(((
                    System.Drawing.FontStyle.Bold) 
                    | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)((0))));
            this.textBoxTR3_Card8.Location = new System.Drawing.Point(342, 120);
            this.textBoxTR3_Card8.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTR3_Card8.MaxLength = 10;
            this.textBoxTR3_Card8.Name = "textBoxTR3_Card8";
            this.textBoxTR3_Card8.Size = new System.Drawing.Size(98, 20);
            this.textBoxTR3_Card8.TabIndex = 73;
            this.textBoxTR3_Card8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTR3_Card8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTR3_Card8_KeyPress);

            // 

            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)((0))));
            this.label28.Location = new System.Drawing.Point(233, 123);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(92, 17);
            this.label28.TabIndex = 72;
            this.label28.Text = "Nº Cartão 8";

            // 

            // textBoxTR3_Card7
            // 
            this.textBoxTR3_Card7.Font = new System.Drawing.Font("Arial", 8.25F, 
                    ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
                    | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)((0))));
            this.textBoxTR3_Card7.Location = new System.Drawing.Point(342, 92);
            this.textBoxTR3_Card7.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTR3_Card7.MaxLength = 10;
            this.textBoxTR3_Card7.Name = "textBoxTR3_Card7";
            this.textBoxTR3_Card7.Size = new System.Drawing.Size(98, 20);
            this.textBoxTR3_Card7.TabIndex = 71;
            this.textBoxTR3_Card7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTR3_Card7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTR3_Card7_KeyPress);

            // 

            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(233, 95);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(92, 17);
            this.label29.TabIndex = 70;
            this.label29.Text = "Nº Cartão 7";

            // 

            // textBoxTR3_Card6
            // 
            this.textBoxTR3_Card6.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTR3_Card6.Location = new System.Drawing.Point(342, 64);
            this.textBoxTR3_Card6.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTR3_Card6.MaxLength = 10;
            this.textBoxTR3_Card6.Name = "textBoxTR3_Card6";
            this.textBoxTR3_Card6.Size = new System.Drawing.Size(98, 20);
            this.textBoxTR3_Card6.TabIndex = 69;
            this.textBoxTR3_Card6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTR3_Card6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTR3_Card6_KeyPress);

            // 

            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(233, 67);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(92, 17);
            this.label30.TabIndex = 68;
            this.label30.Text = "Nº Cartão 6";

            // 

            // textBoxTR3_Card5
            // 
            this.textBoxTR3_Card5.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTR3_Card5.Location = new System.Drawing.Point(115, 176);
            this.textBoxTR3_Card5.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTR3_Card5.MaxLength = 10;
            this.textBoxTR3_Card5.Name = "textBoxTR3_Card5";
            this.textBoxTR3_Card5.Size = new System.Drawing.Size(98, 20);
            this.textBoxTR3_Card5.TabIndex = 67;
            this.textBoxTR3_Card5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTR3_Card5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTR3_Card5_KeyPress);

            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, 
                    ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
                    | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(14, 177);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(92, 17);
            this.label31.TabIndex = 66;
            this.label31.Text = "Nº Cartão 5";

            // 

            // textBoxTR3_Card4
            // 
            this.textBoxTR3_Card4.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTR3_Card4.Location = new System.Drawing.Point(115, 148);
            this.textBoxTR3_Card4.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTR3_Card4.MaxLength = 10;
            this.textBoxTR3_Card4.Name = "textBoxTR3_Card4";
            this.textBoxTR3_Card4.Size = new System.Drawing.Size(98, 20);
            this.textBoxTR3_Card4.TabIndex = 65;
            this.textBoxTR3_Card4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTR3_Card4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTR3_Card4_KeyPress);

            // 

            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(14, 149);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(92, 17);
            this.label32.TabIndex = 64;
            this.label32.Text = "Nº Cartão 4";

            // 

            // textBoxTR3_Card3
            // 
            this.textBoxTR3_Card3.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTR3_Card3.Location = new System.Drawing.Point(115, 120);
            this.textBoxTR3_Card3.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTR3_Card3.MaxLength = 10;
            this.textBoxTR3_Card3.Name = "textBoxTR3_Card3";
            this.textBoxTR3_Card3.Size = new System.Drawing.Size(98, 20);
            this.textBoxTR3_Card3.TabIndex = 63;
            this.textBoxTR3_Card3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTR3_Card3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTR3_Card3_KeyPress);

            // 

            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(14, 121);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(92, 17);
            this.label33.TabIndex = 62;
            this.label33.Text = "Nº Cartão 3";

            // 

            // textBoxTR3_Card2
            // 
            this.textBoxTR3_Card2.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTR3_Card2.Location = new System.Drawing.Point(115, 92);
            this.textBoxTR3_Card2.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTR3_Card2.MaxLength = 10;
            this.textBoxTR3_Card2.Name = "textBoxTR3_Card2";
            this.textBoxTR3_Card2.Size = new System.Drawing.Size(98, 20);
            this.textBoxTR3_Card2.TabIndex = 61;
            this.textBoxTR3_Card2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTR3_Card2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTR3_Card2_KeyPress);

            // 

            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(14, 93);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(92, 17);
            this.label34.TabIndex = 60;
            this.label34.Text = "Nº Cartão 2";

            // 

            // textBoxTR3_Card1
            // 
            this.textBoxTR3_Card1.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTR3_Card1.Location = new System.Drawing.Point(115, 64);
            this.textBoxTR3_Card1.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTR3_Card1.MaxLength = 10;
            this.textBoxTR3_Card1.Name = "textBoxTR3_Card1";
            this.textBoxTR3_Card1.Size = new System.Drawing.Size(98, 20);
            this.textBoxTR3_Card1.TabIndex = 59;
            this.textBoxTR3_Card1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTR3_Card1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTR3_Card1_KeyPress);

            // 

            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, 
                    ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
                    | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(14, 65);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(92, 17);
            this.label35.TabIndex = 58;
            this.label35.Text = "Nº Cartão 1";

            // 

            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label36.Location = new System.Drawing.Point(158, 21);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(154, 24);
            this.label36.TabIndex = 57;
            this.label36.Text = "Acesso Trava 3";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 

            // timerGrava_Cart
            // 
            this.timerGrava_Cart.Interval = 50;
            this.timerGrava_Cart.Tick += new System.EventHandler(this.timerGrava_Cart_Tick);

            // 

            // timerAtua
            // 
            this.timerAtua.Interval = 300;
            this.timerAtua.Tick += new System.EventHandler(this.timerAtua_Tick);

            // 

            // timerAcc
            // 
            this.timerAcc.Enabled = true;
            this.timerAcc.Interval = 50;
            this.timerAcc.Tick += new System.EventHandler(this.timerAcc_Tick);

            // 

            // Config_acesso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(521, 345);
            this.Controls.Add(this.tabControlAcesso);

            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Config_acesso";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ---- Controle de Acesso ----";
            this.Click += new System.EventHandler(this.Config_acesso_Click);

            // 

            this.tabControlAcesso.ResumeLayout(false);
            this.tabPageInterface.ResumeLayout(false);
            this.panelInterface.ResumeLayout(false);
            this.panelInterface.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAuto_Trava)).EndInit();
            this.tabPageTrava1.ResumeLayout(false);
            this.panelTrava1.ResumeLayout(false);
            this.panelTrava1.PerformLayout();
            this.tabPageTrava2.ResumeLayout(false);
            this.panelTrava2.ResumeLayout(false);
            this.panelTrava2.PerformLayout();
            this.tabPageTrava3.ResumeLayout(false);
            this.panelTrava3.ResumeLayout(false);
            this.panelTrava3.PerformLayout();

            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.TabControl tabControlAcesso;
        private System.Windows.Forms.TabPage tabPageInterface;
        private System.Windows.Forms.Button buttonApl_Interface;
        private System.Windows.Forms.Panel panelInterface;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label8;

        private System.Windows.Forms.NumericUpDown numericUpDownAuto_Trava;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox comboBoxTp_Interface;
        private System.Windows.Forms.Button buttonLimp_buz;
        private System.Windows.Forms.Button buttonApl_buz;
        private System.Windows.Forms.TabPage tabPageTrava1;
        private System.Windows.Forms.Panel panelTrava1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonApl_Trava_1;
        private System.Windows.Forms.TabPage tabPageTrava2;
        private System.Windows.Forms.Button buttonApl_reser;
        private System.Windows.Forms.TabPage tabPageTrava3;

        private System.Windows.Forms.CheckBox checkBoxHab_TRA_3;
        private System.Windows.Forms.CheckBox checkBoxHab_TRA_2;
        private System.Windows.Forms.CheckBox checkBoxHab_TRA_1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxTR1_Card2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxTR1_Card5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxTR1_Card4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxTR1_Card3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxTR1_Card10;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBoxTR1_Card9;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBoxTR1_Card8;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBoxTR1_Card7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxTR1_Card6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxTR1_Card1;
        private System.Windows.Forms.Panel panelTrava2;
        private System.Windows.Forms.TextBox textBoxTR2_Card10;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxTR2_Card9;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxTR2_Card8;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBoxTR2_Card7;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBoxTR2_Card6;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBoxTR2_Card5;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBoxTR2_Card4;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBoxTR2_Card3;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textBoxTR2_Card2;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBoxTR2_Card1;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button buttonApl_Trava_2;
        private System.Windows.Forms.Panel panelTrava3;
        private System.Windows.Forms.TextBox textBoxTR3_Card10;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBoxTR3_Card9;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBoxTR3_Card8;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textBoxTR3_Card7;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox textBoxTR3_Card6;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox textBoxTR3_Card5;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox textBoxTR3_Card4;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox textBoxTR3_Card3;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox textBoxTR3_Card2;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox textBoxTR3_Card1;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Button buttonApl_Trava_3;
        private System.Windows.Forms.Timer timerGrava_Cart;
        private System.Windows.Forms.Timer timerAtua;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ProgressBar progressBarCarre;
        private System.Windows.Forms.Timer timerAcc;

        private char[] trim = new char[246];
    }
}

#pragma warning restore 1591
