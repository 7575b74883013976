namespace Power_Control
{
   partial class Config_alm
   {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Method required for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Config_alm));
         this.tabControlAlm = new System.Windows.Forms.TabControl();
         this.tabPageReles = new System.Windows.Forms.TabPage();
         this.progressBarCarre = new System.Windows.Forms.ProgressBar();
         this.dataGridViewReles = new System.Windows.Forms.DataGridView();
         this.buttonLimp_reles = new System.Windows.Forms.Button();
         this.buttonApl_reles = new System.Windows.Forms.Button();
         this.tabPageSever = new System.Windows.Forms.TabPage();
         this.buttonApl_sever = new System.Windows.Forms.Button();
         this.dataGridViewSeveri = new System.Windows.Forms.DataGridView();
         this.tabPageReser = new System.Windows.Forms.TabPage();
         this.panelTipo_ent_reser = new System.Windows.Forms.Panel();
         this.comboBoxTp_ent_res8 = new System.Windows.Forms.ComboBox();
         this.comboBoxTp_ent_res7 = new System.Windows.Forms.ComboBox();
         this.comboBoxTp_ent_res6 = new System.Windows.Forms.ComboBox();
         this.comboBoxTp_ent_res5 = new System.Windows.Forms.ComboBox();
         this.comboBoxTp_ent_res4 = new System.Windows.Forms.ComboBox();
         this.comboBoxTp_ent_res3 = new System.Windows.Forms.ComboBox();
         this.comboBoxTp_ent_res2 = new System.Windows.Forms.ComboBox();
         this.comboBoxTp_ent_res1 = new System.Windows.Forms.ComboBox();
         this.label10 = new System.Windows.Forms.Label();
         this.label11 = new System.Windows.Forms.Label();
         this.label12 = new System.Windows.Forms.Label();
         this.label13 = new System.Windows.Forms.Label();
         this.label14 = new System.Windows.Forms.Label();
         this.label15 = new System.Windows.Forms.Label();
         this.label16 = new System.Windows.Forms.Label();
         this.label17 = new System.Windows.Forms.Label();
         this.label18 = new System.Windows.Forms.Label();
         this.buttonApl_reser = new System.Windows.Forms.Button();
         this.panelSime_mod = new System.Windows.Forms.Panel();
         this.label9 = new System.Windows.Forms.Label();
         this.textBoxRes8 = new System.Windows.Forms.TextBox();
         this.label7 = new System.Windows.Forms.Label();
         this.textBoxRes7 = new System.Windows.Forms.TextBox();
         this.label6 = new System.Windows.Forms.Label();
         this.textBoxRes6 = new System.Windows.Forms.TextBox();
         this.label5 = new System.Windows.Forms.Label();
         this.textBoxRes5 = new System.Windows.Forms.TextBox();
         this.label4 = new System.Windows.Forms.Label();
         this.textBoxRes4 = new System.Windows.Forms.TextBox();
         this.label3 = new System.Windows.Forms.Label();
         this.textBoxRes3 = new System.Windows.Forms.TextBox();
         this.label2 = new System.Windows.Forms.Label();
         this.textBoxRes2 = new System.Windows.Forms.TextBox();
         this.label1 = new System.Windows.Forms.Label();
         this.textBoxRes1 = new System.Windows.Forms.TextBox();
         this.label45 = new System.Windows.Forms.Label();
         this.tabPageBuzina = new System.Windows.Forms.TabPage();
         this.buttonLimp_buz = new System.Windows.Forms.Button();
         this.panelTemp_Buz = new System.Windows.Forms.Panel();
         this.label8 = new System.Windows.Forms.Label();
         this.label21 = new System.Windows.Forms.Label();
         this.comboBoxTemp_buz = new System.Windows.Forms.ComboBox();
         this.buttonApl_buz = new System.Windows.Forms.Button();
         this.dataGridViewBuzina = new System.Windows.Forms.DataGridView();
         this.tabPageGerador = new System.Windows.Forms.TabPage();
         this.buttonApl_Gera = new System.Windows.Forms.Button();
         this.panelGerador = new System.Windows.Forms.Panel();
         this.checkBoxHab_gera = new System.Windows.Forms.CheckBox();
         this.radioButtonRes8 = new System.Windows.Forms.RadioButton();
         this.radioButtonRes7 = new System.Windows.Forms.RadioButton();
         this.radioButtonRes6 = new System.Windows.Forms.RadioButton();
         this.radioButtonRes5 = new System.Windows.Forms.RadioButton();
         this.radioButtonRes4 = new System.Windows.Forms.RadioButton();
         this.radioButtonRes3 = new System.Windows.Forms.RadioButton();
         this.radioButtonRes2 = new System.Windows.Forms.RadioButton();
         this.radioButtonRes1 = new System.Windows.Forms.RadioButton();
         this.label19 = new System.Windows.Forms.Label();
         this.timerAtua = new System.Windows.Forms.Timer(this.components);
         this.timerAlrm = new System.Windows.Forms.Timer(this.components);
         this.tabControlAlm.SuspendLayout();
         this.tabPageReles.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dataGridViewReles)).BeginInit();
         this.tabPageSever.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSeveri)).BeginInit();
         this.tabPageReser.SuspendLayout();
         this.panelTipo_ent_reser.SuspendLayout();
         this.panelSime_mod.SuspendLayout();
         this.tabPageBuzina.SuspendLayout();
         this.panelTemp_Buz.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBuzina)).BeginInit();
         this.tabPageGerador.SuspendLayout();
         this.panelGerador.SuspendLayout();
         this.SuspendLayout();
         // 
         // tabControlAlm
         // 
         this.tabControlAlm.Controls.Add(this.tabPageReles);
         this.tabControlAlm.Controls.Add(this.tabPageSever);
         this.tabControlAlm.Controls.Add(this.tabPageReser);
         this.tabControlAlm.Controls.Add(this.tabPageBuzina);
         this.tabControlAlm.Controls.Add(this.tabPageGerador);
         this.tabControlAlm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.tabControlAlm.Location = new System.Drawing.Point(12, 12);
         this.tabControlAlm.Name = "tabControlAlm";
         this.tabControlAlm.SelectedIndex = 0;
         this.tabControlAlm.Size = new System.Drawing.Size(643, 388);
         this.tabControlAlm.TabIndex = 0;
         // 
         // tabPageReles
         // 
         this.tabPageReles.BackColor = System.Drawing.Color.Gainsboro;
         this.tabPageReles.Controls.Add(this.progressBarCarre);
         this.tabPageReles.Controls.Add(this.dataGridViewReles);
         this.tabPageReles.Controls.Add(this.buttonLimp_reles);
         this.tabPageReles.Controls.Add(this.buttonApl_reles);
         this.tabPageReles.Location = new System.Drawing.Point(4, 22);
         this.tabPageReles.Name = "tabPageReles";
         this.tabPageReles.Padding = new System.Windows.Forms.Padding(3);
         this.tabPageReles.Size = new System.Drawing.Size(635, 362);
         this.tabPageReles.TabIndex = 0;
         this.tabPageReles.Text = "Relés";
         this.tabPageReles.Click += new System.EventHandler(this.tabPageReles_Click);
         // 
         // progressBarCarre
         // 
         this.progressBarCarre.Location = new System.Drawing.Point(20, 318);
         this.progressBarCarre.Maximum = 5;
         this.progressBarCarre.Name = "progressBarCarre";
         this.progressBarCarre.Size = new System.Drawing.Size(219, 23);
         this.progressBarCarre.Step = 5;
         this.progressBarCarre.TabIndex = 45;
         this.progressBarCarre.Value = 1;
         this.progressBarCarre.Click += new System.EventHandler(this.progressBarCarre_Click);
         // 
         // dataGridViewReles
         // 
         this.dataGridViewReles.AllowUserToAddRows = false;
         this.dataGridViewReles.AllowUserToResizeColumns = false;
         this.dataGridViewReles.AllowUserToResizeRows = false;
         this.dataGridViewReles.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.dataGridViewReles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
         this.dataGridViewReles.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
         this.dataGridViewReles.Location = new System.Drawing.Point(6, 6);
         this.dataGridViewReles.Name = "dataGridViewReles";
         this.dataGridViewReles.RowHeadersVisible = false;
         this.dataGridViewReles.Size = new System.Drawing.Size(622, 294);
         this.dataGridViewReles.TabIndex = 0;
         // 
         // buttonLimp_reles
         // 
         this.buttonLimp_reles.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.buttonLimp_reles.Location = new System.Drawing.Point(407, 318);
         this.buttonLimp_reles.Name = "buttonLimp_reles";
         this.buttonLimp_reles.Size = new System.Drawing.Size(125, 28);
         this.buttonLimp_reles.TabIndex = 49;
         this.buttonLimp_reles.Text = "Limpar Todos";
         this.buttonLimp_reles.UseVisualStyleBackColor = true;
         this.buttonLimp_reles.Click += new System.EventHandler(this.buttonLimp_reles_Click);
         // 
         // buttonApl_reles
         // 
         this.buttonApl_reles.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.buttonApl_reles.Location = new System.Drawing.Point(538, 318);
         this.buttonApl_reles.Name = "buttonApl_reles";
         this.buttonApl_reles.Size = new System.Drawing.Size(90, 28);
         this.buttonApl_reles.TabIndex = 48;
         this.buttonApl_reles.Text = "Aplicar";
         this.buttonApl_reles.UseVisualStyleBackColor = true;
         this.buttonApl_reles.Click += new System.EventHandler(this.buttonApl_reles_Click);
         // 
         // tabPageSever
         // 
         this.tabPageSever.BackColor = System.Drawing.Color.Gainsboro;
         this.tabPageSever.Controls.Add(this.buttonApl_sever);
         this.tabPageSever.Controls.Add(this.dataGridViewSeveri);
         this.tabPageSever.Location = new System.Drawing.Point(4, 22);
         this.tabPageSever.Name = "tabPageSever";
         this.tabPageSever.Padding = new System.Windows.Forms.Padding(3);
         this.tabPageSever.Size = new System.Drawing.Size(635, 362);
         this.tabPageSever.TabIndex = 1;
         this.tabPageSever.Text = "Severidades";
         this.tabPageSever.Click += new System.EventHandler(this.tabPageSever_Click);
         // 
         // buttonApl_sever
         // 
         this.buttonApl_sever.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.buttonApl_sever.Location = new System.Drawing.Point(538, 318);
         this.buttonApl_sever.Name = "buttonApl_sever";
         this.buttonApl_sever.Size = new System.Drawing.Size(90, 28);
         this.buttonApl_sever.TabIndex = 50;
         this.buttonApl_sever.Text = "Aplicar";
         this.buttonApl_sever.UseVisualStyleBackColor = true;
         this.buttonApl_sever.Click += new System.EventHandler(this.buttonApl_sever_Click);
         // 
         // dataGridViewSeveri
         // 
         this.dataGridViewSeveri.AllowUserToAddRows = false;
         this.dataGridViewSeveri.AllowUserToResizeColumns = false;
         this.dataGridViewSeveri.AllowUserToResizeRows = false;
         this.dataGridViewSeveri.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.dataGridViewSeveri.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
         this.dataGridViewSeveri.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
         this.dataGridViewSeveri.Location = new System.Drawing.Point(111, 6);
         this.dataGridViewSeveri.Name = "dataGridViewSeveri";
         this.dataGridViewSeveri.RowHeadersVisible = false;
         this.dataGridViewSeveri.Size = new System.Drawing.Size(421, 294);
         this.dataGridViewSeveri.TabIndex = 1;
         // 
         // tabPageReser
         // 
         this.tabPageReser.BackColor = System.Drawing.Color.Gainsboro;
         this.tabPageReser.Controls.Add(this.panelTipo_ent_reser);
         this.tabPageReser.Controls.Add(this.buttonApl_reser);
         this.tabPageReser.Controls.Add(this.panelSime_mod);
         this.tabPageReser.Location = new System.Drawing.Point(4, 22);
         this.tabPageReser.Name = "tabPageReser";
         this.tabPageReser.Padding = new System.Windows.Forms.Padding(3);
         this.tabPageReser.Size = new System.Drawing.Size(635, 362);
         this.tabPageReser.TabIndex = 2;
         this.tabPageReser.Text = "Reservas";
         this.tabPageReser.Click += new System.EventHandler(this.tabPageReser_Click);
         // 
         // panelTipo_ent_reser
         // 
         this.panelTipo_ent_reser.BackColor = System.Drawing.Color.Silver;
         this.panelTipo_ent_reser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.panelTipo_ent_reser.Controls.Add(this.comboBoxTp_ent_res8);
         this.panelTipo_ent_reser.Controls.Add(this.comboBoxTp_ent_res7);
         this.panelTipo_ent_reser.Controls.Add(this.comboBoxTp_ent_res6);
         this.panelTipo_ent_reser.Controls.Add(this.comboBoxTp_ent_res5);
         this.panelTipo_ent_reser.Controls.Add(this.comboBoxTp_ent_res4);
         this.panelTipo_ent_reser.Controls.Add(this.comboBoxTp_ent_res3);
         this.panelTipo_ent_reser.Controls.Add(this.comboBoxTp_ent_res2);
         this.panelTipo_ent_reser.Controls.Add(this.comboBoxTp_ent_res1);
         this.panelTipo_ent_reser.Controls.Add(this.label10);
         this.panelTipo_ent_reser.Controls.Add(this.label11);
         this.panelTipo_ent_reser.Controls.Add(this.label12);
         this.panelTipo_ent_reser.Controls.Add(this.label13);
         this.panelTipo_ent_reser.Controls.Add(this.label14);
         this.panelTipo_ent_reser.Controls.Add(this.label15);
         this.panelTipo_ent_reser.Controls.Add(this.label16);
         this.panelTipo_ent_reser.Controls.Add(this.label17);
         this.panelTipo_ent_reser.Controls.Add(this.label18);
         this.panelTipo_ent_reser.Location = new System.Drawing.Point(339, 6);
         this.panelTipo_ent_reser.Name = "panelTipo_ent_reser";
         this.panelTipo_ent_reser.Size = new System.Drawing.Size(290, 295);
         this.panelTipo_ent_reser.TabIndex = 52;
         this.panelTipo_ent_reser.Visible = false;
         // 
         // comboBoxTp_ent_res8
         // 
         this.comboBoxTp_ent_res8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.comboBoxTp_ent_res8.FormattingEnabled = true;
         this.comboBoxTp_ent_res8.Items.AddRange(new object[] {
            "Contato Seco",
            "Tensão"});
         this.comboBoxTp_ent_res8.Location = new System.Drawing.Point(117, 252);
         this.comboBoxTp_ent_res8.Margin = new System.Windows.Forms.Padding(4);
         this.comboBoxTp_ent_res8.Name = "comboBoxTp_ent_res8";
         this.comboBoxTp_ent_res8.Size = new System.Drawing.Size(130, 21);
         this.comboBoxTp_ent_res8.TabIndex = 60;
         // 
         // comboBoxTp_ent_res7
         // 
         this.comboBoxTp_ent_res7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.comboBoxTp_ent_res7.FormattingEnabled = true;
         this.comboBoxTp_ent_res7.Items.AddRange(new object[] {
            "Contato Seco",
            "Tensão"});
         this.comboBoxTp_ent_res7.Location = new System.Drawing.Point(117, 223);
         this.comboBoxTp_ent_res7.Margin = new System.Windows.Forms.Padding(4);
         this.comboBoxTp_ent_res7.Name = "comboBoxTp_ent_res7";
         this.comboBoxTp_ent_res7.Size = new System.Drawing.Size(130, 21);
         this.comboBoxTp_ent_res7.TabIndex = 59;
         // 
         // comboBoxTp_ent_res6
         // 
         this.comboBoxTp_ent_res6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.comboBoxTp_ent_res6.FormattingEnabled = true;
         this.comboBoxTp_ent_res6.Items.AddRange(new object[] {
            "Contato Seco",
            "Tensão"});
         this.comboBoxTp_ent_res6.Location = new System.Drawing.Point(117, 196);
         this.comboBoxTp_ent_res6.Margin = new System.Windows.Forms.Padding(4);
         this.comboBoxTp_ent_res6.Name = "comboBoxTp_ent_res6";
         this.comboBoxTp_ent_res6.Size = new System.Drawing.Size(130, 21);
         this.comboBoxTp_ent_res6.TabIndex = 58;
         // 
         // comboBoxTp_ent_res5
         // 
         this.comboBoxTp_ent_res5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.comboBoxTp_ent_res5.FormattingEnabled = true;
         this.comboBoxTp_ent_res5.Items.AddRange(new object[] {
            "Contato Seco",
            "Tensão"});
         this.comboBoxTp_ent_res5.Location = new System.Drawing.Point(117, 167);
         this.comboBoxTp_ent_res5.Margin = new System.Windows.Forms.Padding(4);
         this.comboBoxTp_ent_res5.Name = "comboBoxTp_ent_res5";
         this.comboBoxTp_ent_res5.Size = new System.Drawing.Size(130, 21);
         this.comboBoxTp_ent_res5.TabIndex = 57;
         // 
         // comboBoxTp_ent_res4
         // 
         this.comboBoxTp_ent_res4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.comboBoxTp_ent_res4.FormattingEnabled = true;
         this.comboBoxTp_ent_res4.Items.AddRange(new object[] {
            "Contato Seco",
            "Tensão"});
         this.comboBoxTp_ent_res4.Location = new System.Drawing.Point(117, 139);
         this.comboBoxTp_ent_res4.Margin = new System.Windows.Forms.Padding(4);
         this.comboBoxTp_ent_res4.Name = "comboBoxTp_ent_res4";
         this.comboBoxTp_ent_res4.Size = new System.Drawing.Size(130, 21);
         this.comboBoxTp_ent_res4.TabIndex = 56;
         // 
         // comboBoxTp_ent_res3
         // 
         this.comboBoxTp_ent_res3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.comboBoxTp_ent_res3.FormattingEnabled = true;
         this.comboBoxTp_ent_res3.Items.AddRange(new object[] {
            "Contato Seco",
            "Tensão"});
         this.comboBoxTp_ent_res3.Location = new System.Drawing.Point(117, 111);
         this.comboBoxTp_ent_res3.Margin = new System.Windows.Forms.Padding(4);
         this.comboBoxTp_ent_res3.Name = "comboBoxTp_ent_res3";
         this.comboBoxTp_ent_res3.Size = new System.Drawing.Size(130, 21);
         this.comboBoxTp_ent_res3.TabIndex = 55;
         // 
         // comboBoxTp_ent_res2
         // 
         this.comboBoxTp_ent_res2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.comboBoxTp_ent_res2.FormattingEnabled = true;
         this.comboBoxTp_ent_res2.Items.AddRange(new object[] {
            "Contato Seco",
            "Tensão"});
         this.comboBoxTp_ent_res2.Location = new System.Drawing.Point(117, 83);
         this.comboBoxTp_ent_res2.Margin = new System.Windows.Forms.Padding(4);
         this.comboBoxTp_ent_res2.Name = "comboBoxTp_ent_res2";
         this.comboBoxTp_ent_res2.Size = new System.Drawing.Size(130, 21);
         this.comboBoxTp_ent_res2.TabIndex = 54;
         // 
         // comboBoxTp_ent_res1
         // 
         this.comboBoxTp_ent_res1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.comboBoxTp_ent_res1.FormattingEnabled = true;
         this.comboBoxTp_ent_res1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.comboBoxTp_ent_res1.Items.AddRange(new object[] {
            "Contato Seco",
            "Tensão"});
         this.comboBoxTp_ent_res1.Location = new System.Drawing.Point(117, 56);
         this.comboBoxTp_ent_res1.Margin = new System.Windows.Forms.Padding(4);
         this.comboBoxTp_ent_res1.Name = "comboBoxTp_ent_res1";
         this.comboBoxTp_ent_res1.Size = new System.Drawing.Size(130, 21);
         this.comboBoxTp_ent_res1.TabIndex = 53;
         // 
         // label10
         // 
         this.label10.AutoSize = true;
         this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label10.Location = new System.Drawing.Point(78, 15);
         this.label10.Name = "label10";
         this.label10.Size = new System.Drawing.Size(137, 20);
         this.label10.TabIndex = 52;
         this.label10.Text = "Tipo de Entrada";
         // 
         // label11
         // 
         this.label11.AutoSize = true;
         this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label11.Location = new System.Drawing.Point(29, 252);
         this.label11.Name = "label11";
         this.label11.Size = new System.Drawing.Size(82, 17);
         this.label11.TabIndex = 50;
         this.label11.Text = "Reserva 8";
         // 
         // label12
         // 
         this.label12.AutoSize = true;
         this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label12.Location = new System.Drawing.Point(29, 224);
         this.label12.Name = "label12";
         this.label12.Size = new System.Drawing.Size(82, 17);
         this.label12.TabIndex = 48;
         this.label12.Text = "Reserva 7";
         // 
         // label13
         // 
         this.label13.AutoSize = true;
         this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label13.Location = new System.Drawing.Point(29, 196);
         this.label13.Name = "label13";
         this.label13.Size = new System.Drawing.Size(82, 17);
         this.label13.TabIndex = 46;
         this.label13.Text = "Reserva 6";
         // 
         // label14
         // 
         this.label14.AutoSize = true;
         this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label14.Location = new System.Drawing.Point(29, 168);
         this.label14.Name = "label14";
         this.label14.Size = new System.Drawing.Size(82, 17);
         this.label14.TabIndex = 44;
         this.label14.Text = "Reserva 5";
         // 
         // label15
         // 
         this.label15.AutoSize = true;
         this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label15.Location = new System.Drawing.Point(29, 140);
         this.label15.Name = "label15";
         this.label15.Size = new System.Drawing.Size(82, 17);
         this.label15.TabIndex = 42;
         this.label15.Text = "Reserva 4";
         // 
         // label16
         // 
         this.label16.AutoSize = true;
         this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label16.Location = new System.Drawing.Point(29, 112);
         this.label16.Name = "label16";
         this.label16.Size = new System.Drawing.Size(82, 17);
         this.label16.TabIndex = 40;
         this.label16.Text = "Reserva 3";
         // 
         // label17
         // 
         this.label17.AutoSize = true;
         this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label17.Location = new System.Drawing.Point(29, 84);
         this.label17.Name = "label17";
         this.label17.Size = new System.Drawing.Size(82, 17);
         this.label17.TabIndex = 38;
         this.label17.Text = "Reserva 2";
         // 
         // label18
         // 
         this.label18.AutoSize = true;
         this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label18.Location = new System.Drawing.Point(29, 56);
         this.label18.Name = "label18";
         this.label18.Size = new System.Drawing.Size(82, 17);
         this.label18.TabIndex = 36;
         this.label18.Text = "Reserva 1";
         // 
         // buttonApl_reser
         // 
         this.buttonApl_reser.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.buttonApl_reser.Location = new System.Drawing.Point(538, 318);
         this.buttonApl_reser.Name = "buttonApl_reser";
         this.buttonApl_reser.Size = new System.Drawing.Size(90, 28);
         this.buttonApl_reser.TabIndex = 50;
         this.buttonApl_reser.Text = "Aplicar";
         this.buttonApl_reser.UseVisualStyleBackColor = true;
         this.buttonApl_reser.Click += new System.EventHandler(this.buttonApl_reser_Click);
         // 
         // panelSime_mod
         // 
         this.panelSime_mod.BackColor = System.Drawing.Color.Silver;
         this.panelSime_mod.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.panelSime_mod.Controls.Add(this.label9);
         this.panelSime_mod.Controls.Add(this.textBoxRes8);
         this.panelSime_mod.Controls.Add(this.label7);
         this.panelSime_mod.Controls.Add(this.textBoxRes7);
         this.panelSime_mod.Controls.Add(this.label6);
         this.panelSime_mod.Controls.Add(this.textBoxRes6);
         this.panelSime_mod.Controls.Add(this.label5);
         this.panelSime_mod.Controls.Add(this.textBoxRes5);
         this.panelSime_mod.Controls.Add(this.label4);
         this.panelSime_mod.Controls.Add(this.textBoxRes4);
         this.panelSime_mod.Controls.Add(this.label3);
         this.panelSime_mod.Controls.Add(this.textBoxRes3);
         this.panelSime_mod.Controls.Add(this.label2);
         this.panelSime_mod.Controls.Add(this.textBoxRes2);
         this.panelSime_mod.Controls.Add(this.label1);
         this.panelSime_mod.Controls.Add(this.textBoxRes1);
         this.panelSime_mod.Controls.Add(this.label45);
         this.panelSime_mod.Location = new System.Drawing.Point(6, 6);
         this.panelSime_mod.Name = "panelSime_mod";
         this.panelSime_mod.Size = new System.Drawing.Size(290, 295);
         this.panelSime_mod.TabIndex = 45;
         // 
         // label9
         // 
         this.label9.AutoSize = true;
         this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label9.Location = new System.Drawing.Point(91, 15);
         this.label9.Name = "label9";
         this.label9.Size = new System.Drawing.Size(89, 20);
         this.label9.TabIndex = 52;
         this.label9.Text = "Descrição";
         // 
         // textBoxRes8
         // 
         this.textBoxRes8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.textBoxRes8.Location = new System.Drawing.Point(117, 252);
         this.textBoxRes8.Margin = new System.Windows.Forms.Padding(4);
         this.textBoxRes8.MaxLength = 10;
         this.textBoxRes8.Name = "textBoxRes8";
         this.textBoxRes8.Size = new System.Drawing.Size(130, 20);
         this.textBoxRes8.TabIndex = 51;
         this.textBoxRes8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.textBoxRes8.Visible = false;
         this.textBoxRes8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxRes8_KeyUp);
         // 
         // label7
         // 
         this.label7.AutoSize = true;
         this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label7.Location = new System.Drawing.Point(29, 252);
         this.label7.Name = "label7";
         this.label7.Size = new System.Drawing.Size(82, 17);
         this.label7.TabIndex = 50;
         this.label7.Text = "Reserva 8";
         this.label7.Visible = false;
         // 
         // textBoxRes7
         // 
         this.textBoxRes7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.textBoxRes7.Location = new System.Drawing.Point(117, 224);
         this.textBoxRes7.Margin = new System.Windows.Forms.Padding(4);
         this.textBoxRes7.MaxLength = 10;
         this.textBoxRes7.Name = "textBoxRes7";
         this.textBoxRes7.Size = new System.Drawing.Size(130, 20);
         this.textBoxRes7.TabIndex = 49;
         this.textBoxRes7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.textBoxRes7.Visible = false;
         this.textBoxRes7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxRes7_KeyUp);
         // 
         // label6
         // 
         this.label6.AutoSize = true;
         this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label6.Location = new System.Drawing.Point(29, 224);
         this.label6.Name = "label6";
         this.label6.Size = new System.Drawing.Size(82, 17);
         this.label6.TabIndex = 48;
         this.label6.Text = "Reserva 7";
         this.label6.Visible = false;
         // 
         // textBoxRes6
         // 
         this.textBoxRes6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.textBoxRes6.Location = new System.Drawing.Point(117, 196);
         this.textBoxRes6.Margin = new System.Windows.Forms.Padding(4);
         this.textBoxRes6.MaxLength = 10;
         this.textBoxRes6.Name = "textBoxRes6";
         this.textBoxRes6.Size = new System.Drawing.Size(130, 20);
         this.textBoxRes6.TabIndex = 47;
         this.textBoxRes6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.textBoxRes6.Visible = false;
         this.textBoxRes6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxRes6_KeyUp);
         // 
         // label5
         // 
         this.label5.AutoSize = true;
         this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label5.Location = new System.Drawing.Point(29, 196);
         this.label5.Name = "label5";
         this.label5.Size = new System.Drawing.Size(82, 17);
         this.label5.TabIndex = 46;
         this.label5.Text = "Reserva 6";
         this.label5.Visible = false;
         // 
         // textBoxRes5
         // 
         this.textBoxRes5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.textBoxRes5.Location = new System.Drawing.Point(117, 168);
         this.textBoxRes5.Margin = new System.Windows.Forms.Padding(4);
         this.textBoxRes5.MaxLength = 10;
         this.textBoxRes5.Name = "textBoxRes5";
         this.textBoxRes5.Size = new System.Drawing.Size(130, 20);
         this.textBoxRes5.TabIndex = 45;
         this.textBoxRes5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.textBoxRes5.Visible = false;
         this.textBoxRes5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxRes5_KeyUp);
         // 
         // label4
         // 
         this.label4.AutoSize = true;
         this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label4.Location = new System.Drawing.Point(29, 168);
         this.label4.Name = "label4";
         this.label4.Size = new System.Drawing.Size(82, 17);
         this.label4.TabIndex = 44;
         this.label4.Text = "Reserva 5";
         this.label4.Visible = false;
         // 
         // textBoxRes4
         // 
         this.textBoxRes4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.textBoxRes4.Location = new System.Drawing.Point(117, 140);
         this.textBoxRes4.Margin = new System.Windows.Forms.Padding(4);
         this.textBoxRes4.MaxLength = 10;
         this.textBoxRes4.Name = "textBoxRes4";
         this.textBoxRes4.Size = new System.Drawing.Size(130, 20);
         this.textBoxRes4.TabIndex = 43;
         this.textBoxRes4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.textBoxRes4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxRes4_KeyUp);
         // 
         // label3
         // 
         this.label3.AutoSize = true;
         this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label3.Location = new System.Drawing.Point(29, 140);
         this.label3.Name = "label3";
         this.label3.Size = new System.Drawing.Size(82, 17);
         this.label3.TabIndex = 42;
         this.label3.Text = "Reserva 4";
         // 
         // textBoxRes3
         // 
         this.textBoxRes3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.textBoxRes3.Location = new System.Drawing.Point(117, 112);
         this.textBoxRes3.Margin = new System.Windows.Forms.Padding(4);
         this.textBoxRes3.MaxLength = 10;
         this.textBoxRes3.Name = "textBoxRes3";
         this.textBoxRes3.Size = new System.Drawing.Size(130, 20);
         this.textBoxRes3.TabIndex = 41;
         this.textBoxRes3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.textBoxRes3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxRes3_KeyUp);
         // 
         // label2
         // 
         this.label2.AutoSize = true;
         this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label2.Location = new System.Drawing.Point(29, 112);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size(82, 17);
         this.label2.TabIndex = 40;
         this.label2.Text = "Reserva 3";
         // 
         // textBoxRes2
         // 
         this.textBoxRes2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.textBoxRes2.Location = new System.Drawing.Point(117, 84);
         this.textBoxRes2.Margin = new System.Windows.Forms.Padding(4);
         this.textBoxRes2.MaxLength = 10;
         this.textBoxRes2.Name = "textBoxRes2";
         this.textBoxRes2.Size = new System.Drawing.Size(130, 20);
         this.textBoxRes2.TabIndex = 39;
         this.textBoxRes2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.textBoxRes2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxRes2_KeyUp);
         // 
         // label1
         // 
         this.label1.AutoSize = true;
         this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label1.Location = new System.Drawing.Point(29, 84);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(82, 17);
         this.label1.TabIndex = 38;
         this.label1.Text = "Reserva 2";
         // 
         // textBoxRes1
         // 
         this.textBoxRes1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.textBoxRes1.Location = new System.Drawing.Point(117, 56);
         this.textBoxRes1.Margin = new System.Windows.Forms.Padding(4);
         this.textBoxRes1.MaxLength = 10;
         this.textBoxRes1.Name = "textBoxRes1";
         this.textBoxRes1.Size = new System.Drawing.Size(130, 20);
         this.textBoxRes1.TabIndex = 37;
         this.textBoxRes1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.textBoxRes1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxRes1_KeyUp);
         // 
         // label45
         // 
         this.label45.AutoSize = true;
         this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label45.Location = new System.Drawing.Point(29, 56);
         this.label45.Name = "label45";
         this.label45.Size = new System.Drawing.Size(82, 17);
         this.label45.TabIndex = 36;
         this.label45.Text = "Reserva 1";
         // 
         // tabPageBuzina
         // 
         this.tabPageBuzina.BackColor = System.Drawing.Color.Gainsboro;
         this.tabPageBuzina.Controls.Add(this.buttonLimp_buz);
         this.tabPageBuzina.Controls.Add(this.panelTemp_Buz);
         this.tabPageBuzina.Controls.Add(this.buttonApl_buz);
         this.tabPageBuzina.Controls.Add(this.dataGridViewBuzina);
         this.tabPageBuzina.Location = new System.Drawing.Point(4, 22);
         this.tabPageBuzina.Name = "tabPageBuzina";
         this.tabPageBuzina.Padding = new System.Windows.Forms.Padding(3);
         this.tabPageBuzina.Size = new System.Drawing.Size(635, 362);
         this.tabPageBuzina.TabIndex = 3;
         this.tabPageBuzina.Text = "Buzina";
         this.tabPageBuzina.Click += new System.EventHandler(this.tabPageBuzina_Click);
         // 
         // buttonLimp_buz
         // 
         this.buttonLimp_buz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.buttonLimp_buz.Location = new System.Drawing.Point(407, 318);
         this.buttonLimp_buz.Name = "buttonLimp_buz";
         this.buttonLimp_buz.Size = new System.Drawing.Size(125, 28);
         this.buttonLimp_buz.TabIndex = 56;
         this.buttonLimp_buz.Text = "Limpar Todos";
         this.buttonLimp_buz.UseVisualStyleBackColor = true;
         this.buttonLimp_buz.Click += new System.EventHandler(this.buttonLimp_buz_Click);
         // 
         // panelTemp_Buz
         // 
         this.panelTemp_Buz.BackColor = System.Drawing.Color.Silver;
         this.panelTemp_Buz.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.panelTemp_Buz.Controls.Add(this.label8);
         this.panelTemp_Buz.Controls.Add(this.label21);
         this.panelTemp_Buz.Controls.Add(this.comboBoxTemp_buz);
         this.panelTemp_Buz.Location = new System.Drawing.Point(319, 96);
         this.panelTemp_Buz.Name = "panelTemp_Buz";
         this.panelTemp_Buz.Size = new System.Drawing.Size(291, 110);
         this.panelTemp_Buz.TabIndex = 55;
         // 
         // label8
         // 
         this.label8.AutoSize = true;
         this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label8.Location = new System.Drawing.Point(189, 63);
         this.label8.Name = "label8";
         this.label8.Size = new System.Drawing.Size(76, 17);
         this.label8.TabIndex = 51;
         this.label8.Text = "Minuto(s)";
         // 
         // label21
         // 
         this.label21.AutoSize = true;
         this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label21.Location = new System.Drawing.Point(56, 14);
         this.label21.Name = "label21";
         this.label21.Size = new System.Drawing.Size(177, 17);
         this.label21.TabIndex = 50;
         this.label21.Text = "Tempo de acionamento";
         // 
         // comboBoxTemp_buz
         // 
         this.comboBoxTemp_buz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.comboBoxTemp_buz.FormattingEnabled = true;
         this.comboBoxTemp_buz.Items.AddRange(new object[] {
            "Sempre Ligada",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "20",
            "30",
            "40",
            "50",
            "60",
            "70",
            "80",
            "90",
            "100",
            "110",
            "120"});
         this.comboBoxTemp_buz.Location = new System.Drawing.Point(49, 62);
         this.comboBoxTemp_buz.Name = "comboBoxTemp_buz";
         this.comboBoxTemp_buz.Size = new System.Drawing.Size(134, 21);
         this.comboBoxTemp_buz.TabIndex = 49;
         // 
         // buttonApl_buz
         // 
         this.buttonApl_buz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.buttonApl_buz.Location = new System.Drawing.Point(538, 318);
         this.buttonApl_buz.Name = "buttonApl_buz";
         this.buttonApl_buz.Size = new System.Drawing.Size(90, 28);
         this.buttonApl_buz.TabIndex = 53;
         this.buttonApl_buz.Text = "Aplicar";
         this.buttonApl_buz.UseVisualStyleBackColor = true;
         this.buttonApl_buz.Click += new System.EventHandler(this.buttonApl_buz_Click);
         // 
         // dataGridViewBuzina
         // 
         this.dataGridViewBuzina.AllowUserToAddRows = false;
         this.dataGridViewBuzina.AllowUserToResizeColumns = false;
         this.dataGridViewBuzina.AllowUserToResizeRows = false;
         this.dataGridViewBuzina.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.dataGridViewBuzina.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
         this.dataGridViewBuzina.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
         this.dataGridViewBuzina.Location = new System.Drawing.Point(6, 6);
         this.dataGridViewBuzina.Name = "dataGridViewBuzina";
         this.dataGridViewBuzina.RowHeadersVisible = false;
         this.dataGridViewBuzina.Size = new System.Drawing.Size(281, 294);
         this.dataGridViewBuzina.TabIndex = 52;
         // 
         // tabPageGerador
         // 
         this.tabPageGerador.BackColor = System.Drawing.Color.Gainsboro;
         this.tabPageGerador.Controls.Add(this.buttonApl_Gera);
         this.tabPageGerador.Controls.Add(this.panelGerador);
         this.tabPageGerador.Location = new System.Drawing.Point(4, 22);
         this.tabPageGerador.Name = "tabPageGerador";
         this.tabPageGerador.Padding = new System.Windows.Forms.Padding(3);
         this.tabPageGerador.Size = new System.Drawing.Size(635, 362);
         this.tabPageGerador.TabIndex = 4;
         this.tabPageGerador.Text = "Gerador";
         this.tabPageGerador.Click += new System.EventHandler(this.tabPageGerador_Click);
         // 
         // buttonApl_Gera
         // 
         this.buttonApl_Gera.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.buttonApl_Gera.Location = new System.Drawing.Point(538, 318);
         this.buttonApl_Gera.Name = "buttonApl_Gera";
         this.buttonApl_Gera.Size = new System.Drawing.Size(90, 28);
         this.buttonApl_Gera.TabIndex = 57;
         this.buttonApl_Gera.Text = "Aplicar";
         this.buttonApl_Gera.UseVisualStyleBackColor = true;
         this.buttonApl_Gera.Click += new System.EventHandler(this.buttonApl_Gera_Click);
         // 
         // panelGerador
         // 
         this.panelGerador.BackColor = System.Drawing.Color.Silver;
         this.panelGerador.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.panelGerador.Controls.Add(this.checkBoxHab_gera);
         this.panelGerador.Controls.Add(this.radioButtonRes8);
         this.panelGerador.Controls.Add(this.radioButtonRes7);
         this.panelGerador.Controls.Add(this.radioButtonRes6);
         this.panelGerador.Controls.Add(this.radioButtonRes5);
         this.panelGerador.Controls.Add(this.radioButtonRes4);
         this.panelGerador.Controls.Add(this.radioButtonRes3);
         this.panelGerador.Controls.Add(this.radioButtonRes2);
         this.panelGerador.Controls.Add(this.radioButtonRes1);
         this.panelGerador.Controls.Add(this.label19);
         this.panelGerador.Location = new System.Drawing.Point(6, 6);
         this.panelGerador.Name = "panelGerador";
         this.panelGerador.Size = new System.Drawing.Size(622, 294);
         this.panelGerador.TabIndex = 56;
         // 
         // checkBoxHab_gera
         // 
         this.checkBoxHab_gera.AutoSize = true;
         this.checkBoxHab_gera.Location = new System.Drawing.Point(229, 257);
         this.checkBoxHab_gera.Name = "checkBoxHab_gera";
         this.checkBoxHab_gera.Size = new System.Drawing.Size(160, 17);
         this.checkBoxHab_gera.TabIndex = 62;
         this.checkBoxHab_gera.Text = "Habilita Alarme Gerador";
         this.checkBoxHab_gera.UseVisualStyleBackColor = true;
         this.checkBoxHab_gera.CheckedChanged += new System.EventHandler(this.checkBoxHab_gera_CheckedChanged);
         // 
         // radioButtonRes8
         // 
         this.radioButtonRes8.AutoSize = true;
         this.radioButtonRes8.Location = new System.Drawing.Point(376, 186);
         this.radioButtonRes8.Margin = new System.Windows.Forms.Padding(8);
         this.radioButtonRes8.Name = "radioButtonRes8";
         this.radioButtonRes8.Size = new System.Drawing.Size(54, 17);
         this.radioButtonRes8.TabIndex = 61;
         this.radioButtonRes8.TabStop = true;
         this.radioButtonRes8.Text = "Res8";
         this.radioButtonRes8.UseVisualStyleBackColor = true;
         this.radioButtonRes8.CheckedChanged += new System.EventHandler(this.radioButtonRes8_CheckedChanged);
         // 
         // radioButtonRes7
         // 
         this.radioButtonRes7.AutoSize = true;
         this.radioButtonRes7.Location = new System.Drawing.Point(376, 153);
         this.radioButtonRes7.Margin = new System.Windows.Forms.Padding(8);
         this.radioButtonRes7.Name = "radioButtonRes7";
         this.radioButtonRes7.Size = new System.Drawing.Size(54, 17);
         this.radioButtonRes7.TabIndex = 60;
         this.radioButtonRes7.TabStop = true;
         this.radioButtonRes7.Text = "Res7";
         this.radioButtonRes7.UseVisualStyleBackColor = true;
         this.radioButtonRes7.CheckedChanged += new System.EventHandler(this.radioButtonRes7_CheckedChanged);
         // 
         // radioButtonRes6
         // 
         this.radioButtonRes6.AutoSize = true;
         this.radioButtonRes6.Location = new System.Drawing.Point(376, 120);
         this.radioButtonRes6.Margin = new System.Windows.Forms.Padding(8);
         this.radioButtonRes6.Name = "radioButtonRes6";
         this.radioButtonRes6.Size = new System.Drawing.Size(54, 17);
         this.radioButtonRes6.TabIndex = 59;
         this.radioButtonRes6.TabStop = true;
         this.radioButtonRes6.Text = "Res6";
         this.radioButtonRes6.UseVisualStyleBackColor = true;
         this.radioButtonRes6.CheckedChanged += new System.EventHandler(this.radioButtonRes6_CheckedChanged);
         // 
         // radioButtonRes5
         // 
         this.radioButtonRes5.AutoSize = true;
         this.radioButtonRes5.Location = new System.Drawing.Point(376, 87);
         this.radioButtonRes5.Margin = new System.Windows.Forms.Padding(8);
         this.radioButtonRes5.Name = "radioButtonRes5";
         this.radioButtonRes5.Size = new System.Drawing.Size(54, 17);
         this.radioButtonRes5.TabIndex = 58;
         this.radioButtonRes5.TabStop = true;
         this.radioButtonRes5.Text = "Res5";
         this.radioButtonRes5.UseVisualStyleBackColor = true;
         this.radioButtonRes5.CheckedChanged += new System.EventHandler(this.radioButtonRes5_CheckedChanged);
         // 
         // radioButtonRes4
         // 
         this.radioButtonRes4.AutoSize = true;
         this.radioButtonRes4.Location = new System.Drawing.Point(158, 186);
         this.radioButtonRes4.Margin = new System.Windows.Forms.Padding(8);
         this.radioButtonRes4.Name = "radioButtonRes4";
         this.radioButtonRes4.Size = new System.Drawing.Size(54, 17);
         this.radioButtonRes4.TabIndex = 57;
         this.radioButtonRes4.TabStop = true;
         this.radioButtonRes4.Text = "Res4";
         this.radioButtonRes4.UseVisualStyleBackColor = true;
         this.radioButtonRes4.CheckedChanged += new System.EventHandler(this.radioButtonRes4_CheckedChanged);
         // 
         // radioButtonRes3
         // 
         this.radioButtonRes3.AutoSize = true;
         this.radioButtonRes3.Location = new System.Drawing.Point(158, 153);
         this.radioButtonRes3.Margin = new System.Windows.Forms.Padding(8);
         this.radioButtonRes3.Name = "radioButtonRes3";
         this.radioButtonRes3.Size = new System.Drawing.Size(54, 17);
         this.radioButtonRes3.TabIndex = 56;
         this.radioButtonRes3.TabStop = true;
         this.radioButtonRes3.Text = "Res3";
         this.radioButtonRes3.UseVisualStyleBackColor = true;
         this.radioButtonRes3.CheckedChanged += new System.EventHandler(this.radioButtonRes3_CheckedChanged);
         // 
         // radioButtonRes2
         // 
         this.radioButtonRes2.AutoSize = true;
         this.radioButtonRes2.Location = new System.Drawing.Point(158, 120);
         this.radioButtonRes2.Margin = new System.Windows.Forms.Padding(8);
         this.radioButtonRes2.Name = "radioButtonRes2";
         this.radioButtonRes2.Size = new System.Drawing.Size(54, 17);
         this.radioButtonRes2.TabIndex = 55;
         this.radioButtonRes2.TabStop = true;
         this.radioButtonRes2.Text = "Res2";
         this.radioButtonRes2.UseVisualStyleBackColor = true;
         this.radioButtonRes2.CheckedChanged += new System.EventHandler(this.radioButtonRes2_CheckedChanged);
         // 
         // radioButtonRes1
         // 
         this.radioButtonRes1.AutoSize = true;
         this.radioButtonRes1.Location = new System.Drawing.Point(158, 87);
         this.radioButtonRes1.Margin = new System.Windows.Forms.Padding(8);
         this.radioButtonRes1.Name = "radioButtonRes1";
         this.radioButtonRes1.Size = new System.Drawing.Size(54, 17);
         this.radioButtonRes1.TabIndex = 54;
         this.radioButtonRes1.TabStop = true;
         this.radioButtonRes1.Text = "Res1";
         this.radioButtonRes1.UseVisualStyleBackColor = true;
         this.radioButtonRes1.CheckedChanged += new System.EventHandler(this.radioButtonRe1_CheckedChanged);
         // 
         // label19
         // 
         this.label19.AutoSize = true;
         this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label19.Location = new System.Drawing.Point(243, 22);
         this.label19.Name = "label19";
         this.label19.Size = new System.Drawing.Size(136, 20);
         this.label19.TabIndex = 53;
         this.label19.Text = "Alarme Gerador";
         // 
         // timerAtua
         // 
         this.timerAtua.Interval = 300;
         this.timerAtua.Tick += new System.EventHandler(this.timerAtua_Tick);
         // 
         // timerAlrm
         // 
         this.timerAlrm.Enabled = true;
         this.timerAlrm.Interval = 50;
         this.timerAlrm.Tick += new System.EventHandler(this.timerAlrm_Tick);
         // 
         // Config_alm
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.Gray;
         this.ClientSize = new System.Drawing.Size(670, 412);
         this.Controls.Add(this.tabControlAlm);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.Name = "Config_alm";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = " ---- Alarmes ----";
         this.Click += new System.EventHandler(this.Config_alm_Click);
         this.tabControlAlm.ResumeLayout(false);
         this.tabPageReles.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.dataGridViewReles)).EndInit();
         this.tabPageSever.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSeveri)).EndInit();
         this.tabPageReser.ResumeLayout(false);
         this.panelTipo_ent_reser.ResumeLayout(false);
         this.panelTipo_ent_reser.PerformLayout();
         this.panelSime_mod.ResumeLayout(false);
         this.panelSime_mod.PerformLayout();
         this.tabPageBuzina.ResumeLayout(false);
         this.panelTemp_Buz.ResumeLayout(false);
         this.panelTemp_Buz.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBuzina)).EndInit();
         this.tabPageGerador.ResumeLayout(false);
         this.panelGerador.ResumeLayout(false);
         this.panelGerador.PerformLayout();
         this.ResumeLayout(false);

      }

      private System.Windows.Forms.TabControl tabControlAlm;
      private System.Windows.Forms.TabPage tabPageReles;
      private System.Windows.Forms.ProgressBar progressBarCarre;
      private System.Windows.Forms.DataGridView dataGridViewReles;
      private System.Windows.Forms.Button buttonLimp_reles;
      private System.Windows.Forms.Button buttonApl_reles;
      private System.Windows.Forms.TabPage tabPageSever;
      private System.Windows.Forms.Button buttonApl_sever;
      private System.Windows.Forms.DataGridView dataGridViewSeveri;
      private System.Windows.Forms.TabPage tabPageReser;
      private System.Windows.Forms.Panel panelTipo_ent_reser;
      private System.Windows.Forms.ComboBox comboBoxTp_ent_res8;
      private System.Windows.Forms.ComboBox comboBoxTp_ent_res7;
      private System.Windows.Forms.ComboBox comboBoxTp_ent_res6;
      private System.Windows.Forms.ComboBox comboBoxTp_ent_res5;
      private System.Windows.Forms.ComboBox comboBoxTp_ent_res4;
      private System.Windows.Forms.ComboBox comboBoxTp_ent_res3;
      private System.Windows.Forms.ComboBox comboBoxTp_ent_res2;
      private System.Windows.Forms.ComboBox comboBoxTp_ent_res1;
      private System.Windows.Forms.Label label10;
      private System.Windows.Forms.Label label11;
      private System.Windows.Forms.Label label12;
      private System.Windows.Forms.Label label13;
      private System.Windows.Forms.Label label14;
      private System.Windows.Forms.Label label15;
      private System.Windows.Forms.Label label16;
      private System.Windows.Forms.Label label17;
      private System.Windows.Forms.Label label18;
      private System.Windows.Forms.Button buttonApl_reser;
      private System.Windows.Forms.Panel panelSime_mod;
      private System.Windows.Forms.Label label9;
      private System.Windows.Forms.TextBox textBoxRes8;
      private System.Windows.Forms.Label label7;
      private System.Windows.Forms.TextBox textBoxRes7;
      private System.Windows.Forms.Label label6;
      private System.Windows.Forms.TextBox textBoxRes6;
      private System.Windows.Forms.Label label5;
      private System.Windows.Forms.TextBox textBoxRes5;
      private System.Windows.Forms.Label label4;
      private System.Windows.Forms.TextBox textBoxRes4;
      private System.Windows.Forms.Label label3;
      private System.Windows.Forms.TextBox textBoxRes3;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.TextBox textBoxRes2;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.TextBox textBoxRes1;
      private System.Windows.Forms.Label label45;
      private System.Windows.Forms.TabPage tabPageBuzina;
      private System.Windows.Forms.Button buttonLimp_buz;
      private System.Windows.Forms.Panel panelTemp_Buz;
      private System.Windows.Forms.Label label8;
      private System.Windows.Forms.Label label21;
      private System.Windows.Forms.ComboBox comboBoxTemp_buz;
      private System.Windows.Forms.Button buttonApl_buz;
      private System.Windows.Forms.DataGridView dataGridViewBuzina;
      private System.Windows.Forms.TabPage tabPageGerador;
      private System.Windows.Forms.Button buttonApl_Gera;
      private System.Windows.Forms.Panel panelGerador;
      private System.Windows.Forms.CheckBox checkBoxHab_gera;
      private System.Windows.Forms.RadioButton radioButtonRes8;
      private System.Windows.Forms.RadioButton radioButtonRes7;
      private System.Windows.Forms.RadioButton radioButtonRes6;
      private System.Windows.Forms.RadioButton radioButtonRes5;
      private System.Windows.Forms.RadioButton radioButtonRes4;
      private System.Windows.Forms.RadioButton radioButtonRes3;
      private System.Windows.Forms.RadioButton radioButtonRes2;
      private System.Windows.Forms.RadioButton radioButtonRes1;
      private System.Windows.Forms.Label label19;
      private System.Windows.Forms.Timer timerAtua;
      private System.Windows.Forms.Timer timerAlrm;
   }
}
