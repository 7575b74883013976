namespace Power_Control
{
    partial class Resul_Tes_bat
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Resul_Tes_bat));
            this.progressBarCarre = new System.Windows.Forms.ProgressBar();
            this.timerCar_Resul_Tes_Bat = new System.Windows.Forms.Timer(this.components);
            this.dataGridViewUlt_Res_Tes_Bat = new System.Windows.Forms.DataGridView();
            this.buttonGraf_Bat = new System.Windows.Forms.Button();
            this.buttonAtu_Tab = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewUlt_Res_Tes_Bat)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBarCarre
            // 
            this.progressBarCarre.AccessibleName = "";
            this.progressBarCarre.Location = new System.Drawing.Point(12, 264);
            this.progressBarCarre.MarqueeAnimationSpeed = 10;
            this.progressBarCarre.Name = "progressBarCarre";
            this.progressBarCarre.Size = new System.Drawing.Size(963, 28);
            this.progressBarCarre.Step = 100;
            this.progressBarCarre.TabIndex = 37;
            // 
            // timerCar_Resul_Tes_Bat
            // 
            this.timerCar_Resul_Tes_Bat.Interval = 50;
            this.timerCar_Resul_Tes_Bat.Tick += new System.EventHandler(this.timerCar_Resul_Tes_Bat_Tick);
            // 
            // dataGridViewUlt_Res_Tes_Bat
            // 
            this.dataGridViewUlt_Res_Tes_Bat.AllowUserToAddRows = false;
            this.dataGridViewUlt_Res_Tes_Bat.AllowUserToResizeColumns = false;
            this.dataGridViewUlt_Res_Tes_Bat.AllowUserToResizeRows = false;
            this.dataGridViewUlt_Res_Tes_Bat.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewUlt_Res_Tes_Bat.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewUlt_Res_Tes_Bat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewUlt_Res_Tes_Bat.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewUlt_Res_Tes_Bat.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewUlt_Res_Tes_Bat.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewUlt_Res_Tes_Bat.MultiSelect = false;
            this.dataGridViewUlt_Res_Tes_Bat.Name = "dataGridViewUlt_Res_Tes_Bat";
            this.dataGridViewUlt_Res_Tes_Bat.ReadOnly = true;
            this.dataGridViewUlt_Res_Tes_Bat.RowHeadersVisible = false;
            this.dataGridViewUlt_Res_Tes_Bat.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewUlt_Res_Tes_Bat.Size = new System.Drawing.Size(963, 246);
            this.dataGridViewUlt_Res_Tes_Bat.TabIndex = 38;
            this.dataGridViewUlt_Res_Tes_Bat.DoubleClick += new System.EventHandler(this.dataGridViewUlt_Res_Tes_Bat_DoubleClick);
            this.dataGridViewUlt_Res_Tes_Bat.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewUlt_Res_Tes_Bat_CellClick);
            // 
            // buttonGraf_Bat
            // 
            this.buttonGraf_Bat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonGraf_Bat.Location = new System.Drawing.Point(817, 264);
            this.buttonGraf_Bat.Name = "buttonGraf_Bat";
            this.buttonGraf_Bat.Size = new System.Drawing.Size(158, 28);
            this.buttonGraf_Bat.TabIndex = 62;
            this.buttonGraf_Bat.Text = "Gráfico da Bateria";
            this.buttonGraf_Bat.UseVisualStyleBackColor = true;
            this.buttonGraf_Bat.Visible = false;
            this.buttonGraf_Bat.Click += new System.EventHandler(this.buttonGraf_Bat_Click);
            // 
            // buttonAtu_Tab
            // 
            this.buttonAtu_Tab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAtu_Tab.Location = new System.Drawing.Point(657, 264);
            this.buttonAtu_Tab.Name = "buttonAtu_Tab";
            this.buttonAtu_Tab.Size = new System.Drawing.Size(140, 28);
            this.buttonAtu_Tab.TabIndex = 63;
            this.buttonAtu_Tab.Text = "Atualizar Tabela";
            this.buttonAtu_Tab.UseVisualStyleBackColor = true;
            this.buttonAtu_Tab.Visible = false;
            this.buttonAtu_Tab.Click += new System.EventHandler(this.buttonAtu_Tab_Click);
            // 
            // Resul_Tes_bat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(987, 301);
            this.Controls.Add(this.buttonAtu_Tab);
            this.Controls.Add(this.buttonGraf_Bat);
            this.Controls.Add(this.dataGridViewUlt_Res_Tes_Bat);
            this.Controls.Add(this.progressBarCarre);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Resul_Tes_bat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ---- Resultado do Teste de Bateria ----";
            this.Load += new System.EventHandler(this.Resul_Tes_bat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewUlt_Res_Tes_Bat)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ProgressBar progressBarCarre;
        private System.Windows.Forms.Timer timerCar_Resul_Tes_Bat;
        private System.Windows.Forms.DataGridView dataGridViewUlt_Res_Tes_Bat;
        private System.Windows.Forms.Button buttonGraf_Bat;
        private System.Windows.Forms.Button buttonAtu_Tab;
    }
}
