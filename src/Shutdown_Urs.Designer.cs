namespace Power_Control
{
    partial class Shutdown_Urs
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Shutdown_Urs));
            this.dataGridViewURs = new System.Windows.Forms.DataGridView();
            this.timerSt_Urs = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewURs)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewURs
            // 
            this.dataGridViewURs.AllowUserToAddRows = false;
            this.dataGridViewURs.AllowUserToResizeColumns = false;
            this.dataGridViewURs.AllowUserToResizeRows = false;
            this.dataGridViewURs.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridViewURs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewURs.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewURs.Location = new System.Drawing.Point(13, 13);
            this.dataGridViewURs.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridViewURs.Name = "dataGridViewURs";
            this.dataGridViewURs.RowHeadersVisible = false;
            this.dataGridViewURs.Size = new System.Drawing.Size(280, 320);
            this.dataGridViewURs.TabIndex = 2;
            this.dataGridViewURs.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewURs_CellContentClick);
            // 
            // timerSt_Urs
            // 
            this.timerSt_Urs.Interval = 500;
            this.timerSt_Urs.Tick += new System.EventHandler(this.timerSt_Urs_Tick);
            // 
            // Shutdown_Urs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(307, 346);
            this.Controls.Add(this.dataGridViewURs);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Shutdown_Urs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ---- Shutdown ----";
            this.Load += new System.EventHandler(this.Shutdown_Urs_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Shutdown_Urs_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewURs)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dataGridViewURs;
        private System.Windows.Forms.Timer timerSt_Urs;
    }
}
