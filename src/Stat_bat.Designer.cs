namespace Power_Control
{
    partial class Stat_bat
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Stat_bat));
            this.dataGridViewSimet = new System.Windows.Forms.DataGridView();
            this.timerBat_Sime = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSimet)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewSimet
            // 
            this.dataGridViewSimet.AllowUserToAddRows = false;
            this.dataGridViewSimet.AllowUserToResizeColumns = false;
            this.dataGridViewSimet.AllowUserToResizeRows = false;
            this.dataGridViewSimet.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridViewSimet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewSimet.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewSimet.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewSimet.Name = "dataGridViewSimet";
            this.dataGridViewSimet.RowHeadersVisible = false;
            this.dataGridViewSimet.Size = new System.Drawing.Size(272, 201);
            this.dataGridViewSimet.TabIndex = 2;
            // 
            // timerBat_Sime
            // 
            this.timerBat_Sime.Interval = 2000;
            this.timerBat_Sime.Tick += new System.EventHandler(this.timerBat_Sime_Tick);
            // 
            // Stat_bat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(299, 227);
            this.Controls.Add(this.dataGridViewSimet);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Stat_bat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ---- Status Bateria ----";
            this.Load += new System.EventHandler(this.Stat_bat_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Stat_bat_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSimet)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dataGridViewSimet;
        private System.Windows.Forms.Timer timerBat_Sime;
    }
}
