using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;


namespace Power_Control
{
    public partial class Info_sist
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Info_sist));
            this.buttonApl_Info = new System.Windows.Forms.Button();
            this.progressBarCarre = new System.Windows.Forms.ProgressBar();
            this.panelGps = new System.Windows.Forms.Panel();
            this.textBoxAlt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxLong = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxLat = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.panelInfo_site = new System.Windows.Forms.Panel();
            this.textBoxInf_Comp = new System.Windows.Forms.TextBox();
            this.textBoxInf_End = new System.Windows.Forms.TextBox();
            this.textBoxInfo_Nome = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.timerCarr_Info = new System.Windows.Forms.Timer(this.components);
            this.timerAtua = new System.Windows.Forms.Timer(this.components);
            this.panelGps.SuspendLayout();
            this.panelInfo_site.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonApl_Info
            // 
            this.buttonApl_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonApl_Info.Location = new System.Drawing.Point(424, 333);
            this.buttonApl_Info.Name = "buttonApl_Info";
            this.buttonApl_Info.Size = new System.Drawing.Size(90, 28);
            this.buttonApl_Info.TabIndex = 64;
            this.buttonApl_Info.Text = "Aplicar";
            this.buttonApl_Info.UseVisualStyleBackColor = true;
            this.buttonApl_Info.Visible = false;
            this.buttonApl_Info.Click += new System.EventHandler(this.buttonApl_Info_Click);
            // 
            // progressBarCarre
            // 
            this.progressBarCarre.AccessibleName = "";
            this.progressBarCarre.Location = new System.Drawing.Point(12, 333);
            this.progressBarCarre.MarqueeAnimationSpeed = 10;
            this.progressBarCarre.Maximum = 5;
            this.progressBarCarre.Name = "progressBarCarre";
            this.progressBarCarre.Size = new System.Drawing.Size(145, 28);
            this.progressBarCarre.Step = 100;
            this.progressBarCarre.TabIndex = 63;
            this.progressBarCarre.Value = 1;
            // 
            // panelGps
            // 
            this.panelGps.BackColor = System.Drawing.Color.Silver;
            this.panelGps.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelGps.Controls.Add(this.textBoxAlt);
            this.panelGps.Controls.Add(this.label3);
            this.panelGps.Controls.Add(this.textBoxLong);
            this.panelGps.Controls.Add(this.label1);
            this.panelGps.Controls.Add(this.textBoxLat);
            this.panelGps.Controls.Add(this.label12);
            this.panelGps.Controls.Add(this.label13);
            this.panelGps.Location = new System.Drawing.Point(12, 173);
            this.panelGps.Name = "panelGps";
            this.panelGps.Size = new System.Drawing.Size(502, 154);
            this.panelGps.TabIndex = 66;
            // 
            // textBoxAlt
            // 
            this.textBoxAlt.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxAlt.Location = new System.Drawing.Point(175, 112);
            this.textBoxAlt.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxAlt.MaxLength = 20;
            this.textBoxAlt.Name = "textBoxAlt";
            this.textBoxAlt.Size = new System.Drawing.Size(222, 20);
            this.textBoxAlt.TabIndex = 68;
            this.textBoxAlt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxAlt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAlt_KeyPress);
            this.textBoxAlt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxAlt_KeyUp);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(112, 113);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 17);
            this.label3.TabIndex = 67;
            this.label3.Text = "Altura";
            // 
            // textBoxLong
            // 
            this.textBoxLong.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxLong.Location = new System.Drawing.Point(175, 82);
            this.textBoxLong.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxLong.MaxLength = 20;
            this.textBoxLong.Name = "textBoxLong";
            this.textBoxLong.Size = new System.Drawing.Size(222, 20);
            this.textBoxLong.TabIndex = 66;
            this.textBoxLong.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxLong.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLong_KeyPress);
            this.textBoxLong.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxLong_KeyUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(87, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 17);
            this.label1.TabIndex = 65;
            this.label1.Text = "Longitude";
            // 
            // textBoxLat
            // 
            this.textBoxLat.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxLat.Location = new System.Drawing.Point(175, 52);
            this.textBoxLat.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxLat.MaxLength = 20;
            this.textBoxLat.Name = "textBoxLat";
            this.textBoxLat.Size = new System.Drawing.Size(222, 20);
            this.textBoxLat.TabIndex = 64;
            this.textBoxLat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxLat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLat_KeyPress);
            this.textBoxLat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxLat_KeyUp);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(100, 53);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(67, 17);
            this.label12.TabIndex = 36;
            this.label12.Text = "Latitude";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label13.Location = new System.Drawing.Point(235, 11);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 24);
            this.label13.TabIndex = 28;
            this.label13.Text = "GPS";
            // 
            // panelInfo_site
            // 
            this.panelInfo_site.BackColor = System.Drawing.Color.Silver;
            this.panelInfo_site.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelInfo_site.Controls.Add(this.textBoxInf_Comp);
            this.panelInfo_site.Controls.Add(this.textBoxInf_End);
            this.panelInfo_site.Controls.Add(this.textBoxInfo_Nome);
            this.panelInfo_site.Controls.Add(this.label18);
            this.panelInfo_site.Controls.Add(this.label2);
            this.panelInfo_site.Controls.Add(this.label14);
            this.panelInfo_site.Controls.Add(this.label15);
            this.panelInfo_site.Location = new System.Drawing.Point(12, 12);
            this.panelInfo_site.Name = "panelInfo_site";
            this.panelInfo_site.Size = new System.Drawing.Size(502, 150);
            this.panelInfo_site.TabIndex = 65;
            // 
            // textBoxInf_Comp
            // 
            this.textBoxInf_Comp.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxInf_Comp.Location = new System.Drawing.Point(129, 108);
            this.textBoxInf_Comp.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxInf_Comp.MaxLength = 30;
            this.textBoxInf_Comp.Name = "textBoxInf_Comp";
            this.textBoxInf_Comp.Size = new System.Drawing.Size(346, 20);
            this.textBoxInf_Comp.TabIndex = 65;
            this.textBoxInf_Comp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxInf_Comp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxInf_Comp_KeyPress);
            this.textBoxInf_Comp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxInf_Comp_KeyUp);
            // 
            // textBoxInf_End
            // 
            this.textBoxInf_End.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxInf_End.Location = new System.Drawing.Point(129, 78);
            this.textBoxInf_End.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxInf_End.MaxLength = 30;
            this.textBoxInf_End.Name = "textBoxInf_End";
            this.textBoxInf_End.Size = new System.Drawing.Size(346, 20);
            this.textBoxInf_End.TabIndex = 64;
            this.textBoxInf_End.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxInf_End.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxInf_End_KeyPress);
            this.textBoxInf_End.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxInf_End_KeyUp);
            // 
            // textBoxInfo_Nome
            // 
            this.textBoxInfo_Nome.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxInfo_Nome.Location = new System.Drawing.Point(129, 48);
            this.textBoxInfo_Nome.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxInfo_Nome.MaxLength = 30;
            this.textBoxInfo_Nome.Name = "textBoxInfo_Nome";
            this.textBoxInfo_Nome.Size = new System.Drawing.Size(346, 20);
            this.textBoxInfo_Nome.TabIndex = 63;
            this.textBoxInfo_Nome.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxInfo_Nome.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxInfo_Nome_KeyPress);
            this.textBoxInfo_Nome.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxInfo_Nome_KeyUp);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(16, 108);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(105, 17);
            this.label18.TabIndex = 62;
            this.label18.Text = "Complemento";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(44, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 17);
            this.label2.TabIndex = 42;
            this.label2.Text = "Endereço";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(57, 48);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(64, 17);
            this.label14.TabIndex = 36;
            this.label14.Text = "Nombre";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label15.Location = new System.Drawing.Point(237, 10);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(45, 24);
            this.label15.TabIndex = 28;
            this.label15.Text = "Site";
            // 
            // timerCarr_Info
            // 
            this.timerCarr_Info.Tick += new System.EventHandler(this.timerCarr_Info_Tick);
            // 
            // timerAtua
            // 
            this.timerAtua.Interval = 300;
            this.timerAtua.Tick += new System.EventHandler(this.timerAtua_Tick);
            // 
            // Info_sist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(526, 373);
            this.Controls.Add(this.panelGps);
            this.Controls.Add(this.panelInfo_site);
            this.Controls.Add(this.buttonApl_Info);
            this.Controls.Add(this.progressBarCarre);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Info_sist";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ---- Informações do Sistema ----";
            this.Load += new System.EventHandler(this.Info_sist_Load);
            this.Click += new System.EventHandler(this.Info_sist_Click);
            this.panelGps.ResumeLayout(false);
            this.panelGps.PerformLayout();
            this.panelInfo_site.ResumeLayout(false);
            this.panelInfo_site.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
