/*
 * A Windows Forms dialog that shows a date and time taken from bytes 53–57 of the shared
 * Var_Global.INreportConfigUS buffer, and lets the user write the PC's clock back into that buffer
 * once a password is accepted. On load it sets InOUT to 3 and InOUTcontrol to 17. timerHora then
 * polls every 300 ms until both values have been changed elsewhere, formats the bytes into the
 * read-only text box and loads DateTime.Now into the picker. timerAtua keeps the picker and button
 * enabled only while Var_Global.Senha_OK is true. The button copies the picker's fields into the
 * buffer, mirrors bytes 2–64 into OUTreport00 and sets new InOUT and InOUTcontrol values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Power_Control
{
	public class Config_Dat_hor : Form
	{
		private IContainer components;

		private DateTimePicker dateTimePicker_PC;

		private TextBox textBoxDat_hor_us;

		private Label label11;

		private Label label1;

		private Label label10;

		private Button buttonConf_Dat;

		private Timer timerHora;

		private Timer timerAtua;

		public Config_Dat_hor()
		{
			this.InitializeComponent();
			// The low two bits of byte 26 pick the label language. 0 keeps the designer's
			// Portuguese text, 1 gives Spanish, 2 gives English and 3 changes nothing. Case 1
			// returns before touching the button, so it keeps the designer's "Configurar".
			switch (Convert.ToInt16(Convert.ToByte((int)(Var_Global.INreportConfigUS[26] & 3))))
			{
			case 0:
				break;
			case 1:
				this.label10.Text = "Fecha e Hora";
				this.label10.Left = 157;
				this.label11.Text = "Fecha e Hora del Sistema";
				this.label11.Left = 19;
				this.label1.Text = "Fecha e Hora Actual";
				this.label1.Left = 58;
				base.Text = " ---- Fecha e Hora ----";
				return;
			case 2:
				this.label10.Text = "Data and Time";
				this.label10.Left = 150;
				this.label11.Text = "Data and Time of System";
				this.label11.Left = 24;
				this.label1.Text = "Current Data and Time";
				this.label1.Left = 41;
				base.Text = " ---- Data and Time ----";
				this.buttonConf_Dat.Text = "Configure";
				break;
			default:
				return;
			}
		}

		/// <summary>
		/// Writes only when Var_Global.ErroLoad is 0. Otherwise it shows the configuration error
		/// message and closes the form.
		/// </summary>
		private void buttonConf_Dat_Click(object sender, EventArgs e)
		{
			try
			{
				if (Var_Global.ErroLoad == 0)
				{
					Var_Global.INreportConfigUS[53] = Convert.ToByte(Convert.ToDecimal(this.dateTimePicker_PC.Value.Day));
					Var_Global.INreportConfigUS[54] = Convert.ToByte(Convert.ToDecimal(this.dateTimePicker_PC.Value.Month));
					// The year is stored as two digits, so 2024 is stored as 24. The display adds
					// 2000 back.
					Var_Global.INreportConfigUS[55] = Convert.ToByte(Convert.ToDecimal(this.dateTimePicker_PC.Value.Year) % new Decimal(100));
					Var_Global.INreportConfigUS[56] = Convert.ToByte(Convert.ToDecimal(this.dateTimePicker_PC.Value.Hour));
					Var_Global.INreportConfigUS[57] = Convert.ToByte(Convert.ToDecimal(this.dateTimePicker_PC.Value.Minute));
					// ORs in 64 (bit 6) while keeping the other bits of byte 43.
					Var_Global.INreportConfigUS[43] = Convert.ToByte((uint)(Var_Global.INreportConfigUS[43] | 64));
					// Copies bytes 2 to 64. Index 1 is filled with the control value just below,
					// and index 0 is not touched here.
					for (int i = 2; i < 65; i++)
					{
						Var_Global.OUTreport00[i] = Var_Global.INreportConfigUS[i];
					}
					// OUTreport00[1] mirrors InOUTcontrol. Both are set, and InOUT is reset, only
					// after the copy above is complete.
					Var_Global.InOUTcontrol = 48;
					Var_Global.OUTreport00[1] = Convert.ToByte(Var_Global.InOUTcontrol);
					Var_Global.InOUT = 0;
					MessageBox.Show(Func_msg.Msg_Config_OK(Convert.ToInt32((int)(Var_Global.INreportConfigUS[26] & 3))), "Power Control");
					// Each field is zero-padded to two digits, so the result matches the picker's
					// "dd/MM/yyyy     H:mm" layout. For example, day 5, month 3, stored year 24,
					// hour 9 and minute 7 give "05/03/2024     09:07".
					if (Convert.ToDecimal(Var_Global.INreportConfigUS[53]) > new Decimal(9))
					{
						this.textBoxDat_hor_us.Text = Convert.ToString(Convert.ToDecimal(Var_Global.INreportConfigUS[53]));
					}
					else
					{
						this.textBoxDat_hor_us.Text = Convert.ToString(0) + Convert.ToString(Convert.ToDecimal(Var_Global.INreportConfigUS[53]));
					}
					this.textBoxDat_hor_us.Text = string.Concat(this.textBoxDat_hor_us.Text, "/");
					if (Convert.ToDecimal(Var_Global.INreportConfigUS[54]) > new Decimal(9))
					{
						this.textBoxDat_hor_us.Text = string.Concat(this.textBoxDat_hor_us.Text, Convert.ToString(Convert.ToDecimal(Var_Global.INreportConfigUS[54])));
					}
					else
					{
						this.textBoxDat_hor_us.Text = string.Concat(this.textBoxDat_hor_us.Text, Convert.ToString(0), Convert.ToString(Convert.ToDecimal(Var_Global.INreportConfigUS[54])));
					}
					this.textBoxDat_hor_us.Text = string.Concat(this.textBoxDat_hor_us.Text, "/");
					this.textBoxDat_hor_us.Text = string.Concat(this.textBoxDat_hor_us.Text, Convert.ToString(Convert.ToDecimal(Var_Global.INreportConfigUS[55]) + new Decimal(2000)));
					this.textBoxDat_hor_us.Text = string.Concat(this.textBoxDat_hor_us.Text, "     ");
					if (Convert.ToDecimal(Var_Global.INreportConfigUS[56]) > new Decimal(9))
					{
						this.textBoxDat_hor_us.Text = string.Concat(this.textBoxDat_hor_us.Text, Convert.ToString(Convert.ToDecimal(Var_Global.INreportConfigUS[56])));
					}
					else
					{
						this.textBoxDat_hor_us.Text = string.Concat(this.textBoxDat_hor_us.Text, Convert.ToString(0), Convert.ToString(Convert.ToDecimal(Var_Global.INreportConfigUS[56])));
					}
					this.textBoxDat_hor_us.Text = string.Concat(this.textBoxDat_hor_us.Text, ":");
					// The test is reversed compared with the other fields (<= 9 instead of > 9),
					// but it still pads single-digit minutes the same way.
					if (Convert.ToDecimal(Var_Global.INreportConfigUS[57]) <= new Decimal(9))
					{
						this.textBoxDat_hor_us.Text = string.Concat(new string[] { this.textBoxDat_hor_us.Text, Convert.ToString(0), Convert.ToString(Convert.ToDecimal(Var_Global.INreportConfigUS[57])) });
					}
					else
					{
						this.textBoxDat_hor_us.Text = string.Concat(this.textBoxDat_hor_us.Text, Convert.ToString(Convert.ToDecimal(Var_Global.INreportConfigUS[57])));
					}
				}
				else
				{
					MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32((int)(Var_Global.INreportConfigUS[26] & 3))), "Power Control");
					base.Close();
				}
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message);
			}
		}

		/// <summary>
		/// Clicking the form background opens the password dialog, unless a password was already
		/// accepted. timerAtua's next tick reflects the outcome.
		/// </summary>
		private void Config_Dat_hor_Click(object sender, EventArgs e)
		{
			Senha senha;
			if (!Var_Global.Senha_OK)
			{
				senha = new Senha();
				senha.ShowDialog();
				senha.Dispose();
			}
		}

		private void Config_Dat_hor_Load(object sender, EventArgs e)
		{
			try
			{
				// The two flag values set below are the ones timerHora waits to see replaced
				// before it fills in the display.
				this.timerAtua.Enabled = true;
				Var_Global.InOUT = 3;
				Var_Global.InOUTcontrol = 17;
				this.timerHora.Enabled = true;
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message);
			}
		}

		/// <summary>
		/// The timers were created with components, so disposing components also stops and releases
		/// them.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Config_Dat_hor));
			this.dateTimePicker_PC = new DateTimePicker();
			this.textBoxDat_hor_us = new TextBox();
			this.label11 = new Label();
			this.label1 = new Label();
			this.label10 = new Label();
			this.buttonConf_Dat = new Button();
			this.timerHora = new Timer(this.components);
			this.timerAtua = new Timer(this.components);
			base.SuspendLayout();
			this.dateTimePicker_PC.CustomFormat = "dd/MM/yyyy     H:mm";
			this.dateTimePicker_PC.Enabled = false;
			this.dateTimePicker_PC.Format = DateTimePickerFormat.Custom;
			this.dateTimePicker_PC.Location = new System.Drawing.Point(220, 121);
			this.dateTimePicker_PC.Name = "dateTimePicker_PC";
			this.dateTimePicker_PC.Size = new System.Drawing.Size(167, 20);
			this.dateTimePicker_PC.TabIndex = 0;
			this.dateTimePicker_PC.Value = new DateTime(2009, 10, 9, 16, 57, 10, 0);
			this.textBoxDat_hor_us.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.textBoxDat_hor_us.Location = new System.Drawing.Point(220, 76);
			this.textBoxDat_hor_us.Name = "textBoxDat_hor_us";
			this.textBoxDat_hor_us.ReadOnly = true;
			this.textBoxDat_hor_us.Size = new System.Drawing.Size(167, 20);
			this.textBoxDat_hor_us.TabIndex = 28;
			this.textBoxDat_hor_us.TextAlign = HorizontalAlignment.Center;
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label11.Location = new System.Drawing.Point(33, 76);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(181, 17);
			this.label11.TabIndex = 29;
			this.label11.Text = "Data e Hora do Sistema";
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label1.Location = new System.Drawing.Point(76, 124);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(138, 17);
			this.label1.TabIndex = 30;
			this.label1.Text = "Data e Hora Atual";
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label10.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.label10.Location = new System.Drawing.Point(160, 21);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(120, 24);
			this.label10.TabIndex = 31;
			this.label10.Text = "Data e Hora";
			this.buttonConf_Dat.Enabled = false;
			this.buttonConf_Dat.Font = new System.Drawing.Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.buttonConf_Dat.Location = new System.Drawing.Point(155, 177);
			this.buttonConf_Dat.Name = "buttonConf_Dat";
			this.buttonConf_Dat.Size = new System.Drawing.Size(135, 28);
			this.buttonConf_Dat.TabIndex = 32;
			this.buttonConf_Dat.Text = "Configurar";
			this.buttonConf_Dat.UseVisualStyleBackColor = true;
			this.buttonConf_Dat.Click += new EventHandler(this.buttonConf_Dat_Click);
			this.timerHora.Interval = 300;
			this.timerHora.Tick += new EventHandler(this.timerHora_Tick);
			this.timerAtua.Interval = 300;
			this.timerAtua.Tick += new EventHandler(this.timerAtua_Tick);
			base.AutoScaleDimensions = new SizeF(7f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Silver;
			base.ClientSize = new System.Drawing.Size(440, 217);
			base.Controls.Add(this.buttonConf_Dat);
			base.Controls.Add(this.label10);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.label11);
			base.Controls.Add(this.textBoxDat_hor_us);
			base.Controls.Add(this.dateTimePicker_PC);
			base.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			base.FormBorderStyle = FormBorderStyle.Fixed3D;
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Config_Dat_hor";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = " ---- Data e Hora ----";
			base.Load += new EventHandler(this.Config_Dat_hor_Load);
			base.Click += new EventHandler(this.Config_Dat_hor_Click);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// Changes Enabled only when it disagrees with Var_Global.Senha_OK, so the 300 ms ticks do
		/// not reassign properties that are already correct. The picker's state decides whether the
		/// button is changed too.
		/// </summary>
		public void Senha_OK()
		{
			if (!Var_Global.Senha_OK)
			{
				if (this.dateTimePicker_PC.Enabled)
				{
					this.dateTimePicker_PC.Enabled = false;
					this.buttonConf_Dat.Enabled = false;
					return;
				}
			}
			else if (!this.dateTimePicker_PC.Enabled)
			{
				this.dateTimePicker_PC.Enabled = true;
				this.buttonConf_Dat.Enabled = true;
				return;
			}
		}

		private void timerAtua_Tick(object sender, EventArgs e)
		{
			this.Senha_OK();
		}

		/// <summary>
		/// The read is complete only when InOUTcontrol is no longer 17 and InOUT is no longer 3.
		/// Until then each tick does nothing.
		/// </summary>
		private void timerHora_Tick(object sender, EventArgs e)
		{
			try
			{
				if (Var_Global.ErroLoad != 0)
				{
					// The timer is stopped before the message box because WinForms timers keep
					// ticking while a modal box is open, which would stack repeated error dialogs.
					this.timerHora.Enabled = false;
					MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32((int)(Var_Global.INreportConfigUS[26] & 3))), "Power Control");
					base.Close();
				}
				else if (Var_Global.InOUTcontrol != 17 && Var_Global.InOUT != 3)
				{
					// Stopping the timer makes this update run once, so the box shows the values
					// as they were when the read finished.
					this.timerHora.Enabled = false;
					if (Convert.ToDecimal(Var_Global.INreportConfigUS[53]) > new Decimal(9))
					{
						this.textBoxDat_hor_us.Text = Convert.ToString(Convert.ToDecimal(Var_Global.INreportConfigUS[53]));
					}
					else
					{
						this.textBoxDat_hor_us.Text = Convert.ToString(0) + Convert.ToString(Convert.ToDecimal(Var_Global.INreportConfigUS[53]));
					}
					this.textBoxDat_hor_us.Text = string.Concat(this.textBoxDat_hor_us.Text, "/");
					if (Convert.ToDecimal(Var_Global.INreportConfigUS[54]) > new Decimal(9))
					{
						this.textBoxDat_hor_us.Text = string.Concat(this.textBoxDat_hor_us.Text, Convert.ToString(Convert.ToDecimal(Var_Global.INreportConfigUS[54])));
					}
					else
					{
						this.textBoxDat_hor_us.Text = string.Concat(this.textBoxDat_hor_us.Text, Convert.ToString(0), Convert.ToString(Convert.ToDecimal(Var_Global.INreportConfigUS[54])));
					}
					this.textBoxDat_hor_us.Text = string.Concat(this.textBoxDat_hor_us.Text, "/");
					this.textBoxDat_hor_us.Text = string.Concat(this.textBoxDat_hor_us.Text, Convert.ToString(Convert.ToDecimal(Var_Global.INreportConfigUS[55]) + new Decimal(2000)));
					this.textBoxDat_hor_us.Text = string.Concat(this.textBoxDat_hor_us.Text, "     ");
					if (Convert.ToDecimal(Var_Global.INreportConfigUS[56]) > new Decimal(9))
					{
						this.textBoxDat_hor_us.Text = string.Concat(this.textBoxDat_hor_us.Text, Convert.ToString(Convert.ToDecimal(Var_Global.INreportConfigUS[56])));
					}
					else
					{
						this.textBoxDat_hor_us.Text = string.Concat(this.textBoxDat_hor_us.Text, Convert.ToString(0), Convert.ToString(Convert.ToDecimal(Var_Global.INreportConfigUS[56])));
					}
					this.textBoxDat_hor_us.Text = string.Concat(this.textBoxDat_hor_us.Text, ":");
					if (Convert.ToDecimal(Var_Global.INreportConfigUS[57]) > new Decimal(9))
					{
						this.textBoxDat_hor_us.Text = string.Concat(this.textBoxDat_hor_us.Text, Convert.ToString(Convert.ToDecimal(Var_Global.INreportConfigUS[57])));
					}
					else
					{
						this.textBoxDat_hor_us.Text = string.Concat(this.textBoxDat_hor_us.Text, Convert.ToString(0), Convert.ToString(Convert.ToDecimal(Var_Global.INreportConfigUS[57])));
					}
					// The picker gets the PC clock once, at the moment the read finishes. It does
					// not keep updating.
					this.dateTimePicker_PC.Value = DateTime.Now;
					// Enables editing straight away if the password was already accepted.
					// Otherwise timerAtua enables it later.
					if (Var_Global.Senha_OK)
					{
						this.buttonConf_Dat.Enabled = true;
						this.dateTimePicker_PC.Enabled = true;
					}
				}
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message);
			}
		}
	}
}
