namespace Power_Control
{
    partial class Config_UR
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Config_UR));
            this.buttonApl_retif = new System.Windows.Forms.Button();
            this.panelRetifi = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDown_Par_Seq = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBoxHab_Efici = new System.Windows.Forms.CheckBox();
            this.numericUpDownQtd_urs = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDownTens_flut = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownTens_equ = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownSobr_Intr = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.timerAtua = new System.Windows.Forms.Timer(this.components);
            this.progressBarCarre = new System.Windows.Forms.ProgressBar();
            this.timerUR = new System.Windows.Forms.Timer(this.components);
            this.panelRetifi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Par_Seq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQtd_urs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTens_flut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTens_equ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSobr_Intr)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonApl_retif
            // 
            this.buttonApl_retif.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonApl_retif.Location = new System.Drawing.Point(326, 341);
            this.buttonApl_retif.Name = "buttonApl_retif";
            this.buttonApl_retif.Size = new System.Drawing.Size(90, 28);
            this.buttonApl_retif.TabIndex = 39;
            this.buttonApl_retif.Text = "Aplicar";
            this.buttonApl_retif.UseVisualStyleBackColor = true;
            this.buttonApl_retif.Click += new System.EventHandler(this.buttonApl_retif_Click);
            // 
            // panelRetifi
            // 
            this.panelRetifi.BackColor = System.Drawing.Color.Silver;
            this.panelRetifi.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelRetifi.Controls.Add(this.label6);
            this.panelRetifi.Controls.Add(this.numericUpDown_Par_Seq);
            this.panelRetifi.Controls.Add(this.label7);
            this.panelRetifi.Controls.Add(this.checkBoxHab_Efici);
            this.panelRetifi.Controls.Add(this.numericUpDownQtd_urs);
            this.panelRetifi.Controls.Add(this.label17);
            this.panelRetifi.Controls.Add(this.label5);
            this.panelRetifi.Controls.Add(this.numericUpDownTens_flut);
            this.panelRetifi.Controls.Add(this.label1);
            this.panelRetifi.Controls.Add(this.numericUpDownTens_equ);
            this.panelRetifi.Controls.Add(this.label3);
            this.panelRetifi.Controls.Add(this.numericUpDownSobr_Intr);
            this.panelRetifi.Controls.Add(this.label4);
            this.panelRetifi.Controls.Add(this.label2);
            this.panelRetifi.Controls.Add(this.label14);
            this.panelRetifi.Controls.Add(this.label15);
            this.panelRetifi.Location = new System.Drawing.Point(12, 12);
            this.panelRetifi.Name = "panelRetifi";
            this.panelRetifi.Size = new System.Drawing.Size(404, 292);
            this.panelRetifi.TabIndex = 38;
            this.panelRetifi.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(304, 210);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(16, 18);
            this.label6.TabIndex = 62;
            this.label6.Text = "s";
            // 
            // numericUpDown_Par_Seq
            // 
            this.numericUpDown_Par_Seq.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_Par_Seq.Location = new System.Drawing.Point(247, 208);
            this.numericUpDown_Par_Seq.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_Par_Seq.Name = "numericUpDown_Par_Seq";
            this.numericUpDown_Par_Seq.ReadOnly = true;
            this.numericUpDown_Par_Seq.Size = new System.Drawing.Size(57, 22);
            this.numericUpDown_Par_Seq.TabIndex = 60;
            this.numericUpDown_Par_Seq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown_Par_Seq.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(96, 210);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(145, 17);
            this.label7.TabIndex = 61;
            this.label7.Text = "Partida Sequencial";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxHab_Efici
            // 
            this.checkBoxHab_Efici.AutoSize = true;
            this.checkBoxHab_Efici.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxHab_Efici.Location = new System.Drawing.Point(133, 253);
            this.checkBoxHab_Efici.Name = "checkBoxHab_Efici";
            this.checkBoxHab_Efici.Size = new System.Drawing.Size(129, 17);
            this.checkBoxHab_Efici.TabIndex = 59;
            this.checkBoxHab_Efici.Text = "Habilita Eficiência";
            this.checkBoxHab_Efici.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxHab_Efici.UseVisualStyleBackColor = true;
            // 
            // numericUpDownQtd_urs
            // 
            this.numericUpDownQtd_urs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownQtd_urs.Location = new System.Drawing.Point(247, 171);
            this.numericUpDownQtd_urs.Maximum = new decimal(new int[] {
            48,
            0,
            0,
            0});
            this.numericUpDownQtd_urs.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownQtd_urs.Name = "numericUpDownQtd_urs";
            this.numericUpDownQtd_urs.ReadOnly = true;
            this.numericUpDownQtd_urs.Size = new System.Drawing.Size(57, 22);
            this.numericUpDownQtd_urs.TabIndex = 54;
            this.numericUpDownQtd_urs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownQtd_urs.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(91, 173);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(150, 17);
            this.label17.TabIndex = 53;
            this.label17.Text = "Quantidade de URs";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(304, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 18);
            this.label5.TabIndex = 50;
            this.label5.Text = "V";
            // 
            // numericUpDownTens_flut
            // 
            this.numericUpDownTens_flut.DecimalPlaces = 1;
            this.numericUpDownTens_flut.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownTens_flut.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownTens_flut.Location = new System.Drawing.Point(247, 60);
            this.numericUpDownTens_flut.Maximum = new decimal(new int[] {
            56,
            0,
            0,
            0});
            this.numericUpDownTens_flut.Minimum = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.numericUpDownTens_flut.Name = "numericUpDownTens_flut";
            this.numericUpDownTens_flut.ReadOnly = true;
            this.numericUpDownTens_flut.Size = new System.Drawing.Size(57, 22);
            this.numericUpDownTens_flut.TabIndex = 49;
            this.numericUpDownTens_flut.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownTens_flut.Value = new decimal(new int[] {
            522,
            0,
            0,
            65536});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(304, 99);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 18);
            this.label1.TabIndex = 48;
            this.label1.Text = "V";
            // 
            // numericUpDownTens_equ
            // 
            this.numericUpDownTens_equ.DecimalPlaces = 1;
            this.numericUpDownTens_equ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownTens_equ.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownTens_equ.Location = new System.Drawing.Point(247, 97);
            this.numericUpDownTens_equ.Maximum = new decimal(new int[] {
            584,
            0,
            0,
            65536});
            this.numericUpDownTens_equ.Minimum = new decimal(new int[] {
            480,
            0,
            0,
            65536});
            this.numericUpDownTens_equ.Name = "numericUpDownTens_equ";
            this.numericUpDownTens_equ.ReadOnly = true;
            this.numericUpDownTens_equ.Size = new System.Drawing.Size(57, 22);
            this.numericUpDownTens_equ.TabIndex = 47;
            this.numericUpDownTens_equ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownTens_equ.Value = new decimal(new int[] {
            522,
            0,
            0,
            65536});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(304, 136);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 18);
            this.label3.TabIndex = 46;
            this.label3.Text = "V";
            // 
            // numericUpDownSobr_Intr
            // 
            this.numericUpDownSobr_Intr.DecimalPlaces = 1;
            this.numericUpDownSobr_Intr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownSobr_Intr.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownSobr_Intr.Location = new System.Drawing.Point(247, 134);
            this.numericUpDownSobr_Intr.Maximum = new decimal(new int[] {
            588,
            0,
            0,
            65536});
            this.numericUpDownSobr_Intr.Minimum = new decimal(new int[] {
            522,
            0,
            0,
            65536});
            this.numericUpDownSobr_Intr.Name = "numericUpDownSobr_Intr";
            this.numericUpDownSobr_Intr.ReadOnly = true;
            this.numericUpDownSobr_Intr.Size = new System.Drawing.Size(57, 22);
            this.numericUpDownSobr_Intr.TabIndex = 44;
            this.numericUpDownSobr_Intr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownSobr_Intr.Value = new decimal(new int[] {
            522,
            0,
            0,
            65536});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(65, 137);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(176, 17);
            this.label4.TabIndex = 45;
            this.label4.Text = "Sobretensão Intrínseco";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(63, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(178, 17);
            this.label2.TabIndex = 42;
            this.label2.Text = "Tensão de Equalização";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(80, 62);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(161, 17);
            this.label14.TabIndex = 36;
            this.label14.Text = "Tensão de Flutuação";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label15.Location = new System.Drawing.Point(132, 14);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(131, 24);
            this.label15.TabIndex = 28;
            this.label15.Text = "Retificadores";
            // 
            // timerAtua
            // 
            this.timerAtua.Interval = 300;
            this.timerAtua.Tick += new System.EventHandler(this.timerAtua_Tick);
            // 
            // progressBarCarre
            // 
            this.progressBarCarre.Location = new System.Drawing.Point(12, 346);
            this.progressBarCarre.Maximum = 5;
            this.progressBarCarre.Name = "progressBarCarre";
            this.progressBarCarre.Size = new System.Drawing.Size(219, 23);
            this.progressBarCarre.Step = 5;
            this.progressBarCarre.TabIndex = 46;
            this.progressBarCarre.Value = 1;
            // 
            // timerUR
            // 
            this.timerUR.Enabled = true;
            this.timerUR.Interval = 50;
            this.timerUR.Tick += new System.EventHandler(this.timerUR_Tick);
            // 
            // Config_UR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(428, 381);
            this.Controls.Add(this.progressBarCarre);
            this.Controls.Add(this.buttonApl_retif);
            this.Controls.Add(this.panelRetifi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Config_UR";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ---- Retificadores ----";
            this.Click += new System.EventHandler(this.Config_UR_Click);
            this.panelRetifi.ResumeLayout(false);
            this.panelRetifi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Par_Seq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQtd_urs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTens_flut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTens_equ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSobr_Intr)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button buttonApl_retif;
        private System.Windows.Forms.Panel panelRetifi;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDownSobr_Intr;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericUpDownTens_flut;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownTens_equ;
        private System.Windows.Forms.NumericUpDown numericUpDownQtd_urs;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox checkBoxHab_Efici;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDown_Par_Seq;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Timer timerAtua;
        private System.Windows.Forms.ProgressBar progressBarCarre;
        private System.Windows.Forms.Timer timerUR;
    }
}
