/*
 * A modal password dialog that both unlocks the program and changes the four-digit password kept
 * in the shared configuration report. On load it disables itself and sets the shared
 * InOUT/InOUTcontrol flags, then a timer waits for other code to change both flags before it
 * builds the expected password from report bytes 0x22–0x25 and enables the form. Login compares
 * the typed text with Var_Global.Senha and sets Senha_OK. Password change is a two-click flow on
 * one button that writes the new bytes into the outgoing report. All captions and messages follow
 * the language index held in the low two bits of report byte 0x1a.
 */
namespace Power_Control
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Senha : Form
    {
        private Button buttonAlt_senha;
        private Button buttonLog_on;
        /// <summary>
        /// Owns the timer, so disposing the form also disposes the timer.
        /// </summary>
        private IContainer components = null;
        private Label label1;
        private Label label13;
        private Label label2;
        private Label label3;
        private PictureBox pictureBoxMelvenia;
        private TextBox textBoxN_senha;
        private TextBox textBoxSenha;
        /// <summary>
        /// Polls the shared flags until the configuration read started in Senha_Load finishes, then
        /// stops itself.
        /// </summary>
        private Timer timerSenha;

        public Senha()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The caption shows which step the click is in: the language's "change password" caption
        /// means step one (show the new-password box and return), and any other caption falls
        /// through the switch to step two, which validates and commits. Index 3 from byte 0x1a hits
        /// default and the click does nothing.
        /// </summary>
        private void buttonAlt_senha_Click(object sender, EventArgs e)
        {
            switch (Convert.ToInt16(Convert.ToByte((int)(Var_Global.INreportConfigUS[0x1a] & 3))))
            {
                case 0:
                    if (this.buttonAlt_senha.Text == "Alterar Senha")
                    {
                        this.label1.Visible = true;
                        this.label1.Text = "Senha Nova";
                        this.textBoxN_senha.Visible = true;
                        this.buttonAlt_senha.Text = "Alterar";
                        this.buttonLog_on.Text = "Voltar";
                        this.textBoxSenha.Text = string.Empty;
                        this.textBoxN_senha.Text = string.Empty;
                        this.textBoxSenha.Focus();
                        return;
                    }
                    break;

                case 1:
                    if (this.buttonAlt_senha.Text == "Cambiar Contraseña")
                    {
                        this.label1.Visible = true;
                        this.label1.Text = "Contraseña Nueva";
                        this.textBoxN_senha.Visible = true;
                        this.buttonAlt_senha.Text = "Cambiar";
                        this.buttonLog_on.Text = "Volver";
                        this.textBoxSenha.Text = string.Empty;
                        this.textBoxN_senha.Text = string.Empty;
                        this.textBoxSenha.Focus();
                        return;
                    }
                    break;

                case 2:
                    if (this.buttonAlt_senha.Text == "Change Password")
                    {
                        this.label1.Visible = true;
                        this.label1.Text = "New Password";
                        this.textBoxN_senha.Visible = true;
                        this.buttonAlt_senha.Text = "Change";
                        this.buttonLog_on.Text = "Cancel";
                        this.textBoxSenha.Text = string.Empty;
                        this.textBoxN_senha.Text = string.Empty;
                        this.textBoxSenha.Focus();
                        return;
                    }
                    break;

                default:
                    return;
            }
            // Step two runs only after the current password is re-entered correctly.
            if (this.textBoxSenha.Text == Var_Global.Senha)
            {
                // MaxLength is 4, so only a full four-character entry passes; anything shorter
                // shows the warning and clears only the new-password box.
                if (this.textBoxN_senha.Text.Length == 4)
                {
                    try
                    {
                        byte num = 0;
                        byte num2 = 0;
                        byte num3 = 0;
                        byte num4 = 0;
                        // Each character becomes its own character code, not its digit value, so
                        // "1234" is stored as 0x31 0x32 0x33 0x34, the same form the timer turns
                        // back into a string. A character above 255 throws OverflowException,
                        // which the catch below reports.
                        num = Convert.ToByte(Convert.ToChar(this.textBoxN_senha.Text.Substring(0, 1)));
                        num2 = Convert.ToByte(Convert.ToChar(this.textBoxN_senha.Text.Substring(1, 1)));
                        num3 = Convert.ToByte(Convert.ToChar(this.textBoxN_senha.Text.Substring(2, 1)));
                        num4 = Convert.ToByte(Convert.ToChar(this.textBoxN_senha.Text.Substring(3, 1)));
                        if (Var_Global.ErroLoad == 0)
                        {
                            // Setting bit 0x80 of byte 0x2b happens before the copy, so the
                            // outgoing report carries the flag too.
                            Var_Global.INreportConfigUS[0x2b] = Convert.ToByte((int)(Var_Global.INreportConfigUS[0x2b] | 0x80));
                            // Copies bytes 2 through 0x40 of the current configuration so the
                            // outgoing report resends every setting unchanged, apart from the
                            // command byte and the password bytes written below.
                            for (int i = 2; i < 0x41; i++)
                            {
                                Var_Global.OUTreport00[i] = Var_Global.INreportConfigUS[i];
                            }
                            Var_Global.InOUTcontrol = 0x30;
                            Var_Global.OUTreport00[1] = Convert.ToByte(Var_Global.InOUTcontrol);
                            Var_Global.OUTreport00[0x22] = num;
                            Var_Global.OUTreport00[0x23] = num2;
                            Var_Global.OUTreport00[0x24] = num3;
                            Var_Global.OUTreport00[0x25] = num4;
                            // The local copy of the report gets the same bytes, so the next time
                            // this dialog loads, the timer builds Var_Global.Senha from the new
                            // password.
                            Var_Global.INreportConfigUS[0x22] = num;
                            Var_Global.INreportConfigUS[0x23] = num2;
                            Var_Global.INreportConfigUS[0x24] = num3;
                            Var_Global.INreportConfigUS[0x25] = num4;
                            // Setting InOUT to 0 together with command 0x30 in OUTreport00[1] is
                            // the hand-off that other code reads; this method only sets the
                            // values.
                            Var_Global.InOUT = 0;
                            MessageBox.Show(Func_msg.Msg_Log_Alt_senha_ok(Convert.ToInt32((int)(Var_Global.INreportConfigUS[0x1a] & 3))), "Power Control");
                            this.Close();
                        }
                        else
                        {
                            MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32((int)(Var_Global.INreportConfigUS[0x1a] & 3))), "Power Control");
                            this.Close();
                        }
                        return;
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show(exception.Message);
                        return;
                    }
                }
                MessageBox.Show(Func_msg.Msg_Log_Alt_senha(Convert.ToInt32((int)(Var_Global.INreportConfigUS[0x1a] & 3))), "Power Control");
                this.textBoxN_senha.Text = string.Empty;
            }
            else
            {
                MessageBox.Show(Func_msg.Msg_Log_on_senha(Convert.ToInt32((int)(Var_Global.INreportConfigUS[0x1a] & 3))), "Power Control");
                this.textBoxSenha.Text = string.Empty;
                this.textBoxN_senha.Text = string.Empty;
            }
        }

        /// <summary>
        /// One button with two roles: when its caption is "Login" it checks the password, and
        /// otherwise it is the back/cancel button from step one of the change flow and restores
        /// login mode.
        /// </summary>
        private void buttonLog_on_Click(object sender, EventArgs e)
        {
            try
            {
                if (Var_Global.ErroLoad == 0)
                {
                    if (this.buttonLog_on.Text == "Login")
                    {
                        if (Var_Global.Senha == this.textBoxSenha.Text)
                        {
                            this.textBoxSenha.Text = string.Empty;
                            // Senha_OK is the only result this dialog leaves for its caller on a
                            // successful login.
                            Var_Global.Senha_OK = true;
                            MessageBox.Show(Func_msg.Msg_Log_on(Convert.ToInt32((int)(Var_Global.INreportConfigUS[0x1a] & 3))), "Power Control");
                            this.Close();
                        }
                        else
                        {
                            MessageBox.Show(Func_msg.Msg_Log_on_senha(Convert.ToInt32((int)(Var_Global.INreportConfigUS[0x1a] & 3))), "Power Control");
                            this.textBoxSenha.Text = string.Empty;
                            this.textBoxSenha.Focus();
                        }
                    }
                    else
                    {
                        this.label1.Visible = false;
                        this.textBoxN_senha.Visible = false;
                        this.textBoxSenha.Text = string.Empty;
                        this.textBoxN_senha.Text = string.Empty;
                        // Index 0 and index 3 both get the Portuguese caption here, which step one
                        // of buttonAlt_senha_Click compares against.
                        switch (Convert.ToInt16(Convert.ToByte((int)(Var_Global.INreportConfigUS[0x1a] & 3))))
                        {
                            case 1:
                                this.buttonAlt_senha.Text = "Cambiar Contraseña";
                                break;

                            case 2:
                                this.buttonAlt_senha.Text = "Change Password";
                                break;

                            default:
                                this.buttonAlt_senha.Text = "Alterar Senha";
                                break;
                        }
                        this.buttonLog_on.Text = "Login";
                    }
                }
                else
                {
                    MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32((int)(Var_Global.INreportConfigUS[0x1a] & 3))), "Power Control");
                    this.Close();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Blocks key presses on the button except numeric characters and Enter. char.IsNumber also
        /// accepts numeric characters other than 0–9.
        /// </summary>
        private void buttonLog_on_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && (e.KeyChar != '\r'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Disabling the form and setting InOUT = 4 and InOUTcontrol = 0x11 starts the wait;
        /// timerSenha_Tick enables the form only after other code has changed both values.
        /// </summary>
        private void Senha_Load(object sender, EventArgs e)
        {
            try
            {
                base.Enabled = false;
                Var_Global.InOUT = 4;
                Var_Global.InOUTcontrol = 0x11;
                this.timerSenha.Enabled = true;
                this.buttonLog_on.Focus();
                // For index 3 no case matches, and the designer captions remain.
                switch (Convert.ToInt16(Convert.ToByte((int)(Var_Global.INreportConfigUS[0x1a] & 3))))
                {
                    case 0:
                        this.Text = "---- Senha ----";
                        this.label13.Text = "Digite a Senha";
                        this.label2.Text = "Obs.: O campo deve conter";
                        this.label3.Text = "4 caracteres numéricos";
                        this.buttonAlt_senha.Text = "Alterar Senha";
                        break;

                    case 1:
                        this.Text = "--- Contraseña ---";
                        this.label13.Text = "Contraseña";
                        this.label2.Text = "Obs.: Sólo tienes que escribir";
                        this.label3.Text = "4 números";
                        this.buttonAlt_senha.Text = "Cambiar Contraseña";
                        break;

                    case 2:
                        this.Text = "--- Password ---";
                        this.label13.Text = "Password";
                        this.label2.Text = "Obs.: Just type 4 numbers";
                        this.label3.Text = " ";
                        this.buttonAlt_senha.Text = "Change Password";
                        break;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Shared by both password boxes: only 0–9 and Backspace get through, so with MaxLength 4
        /// each box holds at most four digits.
        /// </summary>
        private void textBoxSenha_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && (e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Moving focus to the login button after the fourth digit lets Enter or Space click it.
        /// Only the current-password box has this handler.
        /// </summary>
        private void textBoxSenha_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxSenha.TextLength == 4)
            {
                this.buttonLog_on.Focus();
            }
        }

        /// <summary>
        /// Both flags must have changed before the password is built. If only one has moved, the
        /// timer keeps ticking and the form stays disabled.
        /// </summary>
        private void timerSenha_Tick(object sender, EventArgs e)
        {
            try
            {
                if (Var_Global.ErroLoad == 0)
                {
                    if ((Var_Global.InOUTcontrol != 0x11) && (Var_Global.InOUT != 4))
                    {
                        // Turns the four stored character codes back into a string; bytes 0x31
                        // 0x32 0x33 0x34 give "1234", which is then compared with the text typed
                        // by the user.
                        Var_Global.Senha = Convert.ToString(Convert.ToChar((int)Var_Global.INreportConfigUS[0x22])) + Convert.ToString(Convert.ToChar((int)Var_Global.INreportConfigUS[0x23])) + Convert.ToString(Convert.ToChar((int)Var_Global.INreportConfigUS[0x24])) + Convert.ToString(Convert.ToChar((int)Var_Global.INreportConfigUS[0x25]));
                        base.Enabled = true;
                        this.timerSenha.Enabled = false;
                        this.textBoxSenha.Focus();
                    }
                }
                else
                {
                    // The timer is stopped before the message box is shown, so another tick cannot
                    // open a second error box while this one is open.
                    this.timerSenha.Enabled = false;
                    MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32((int)(Var_Global.INreportConfigUS[0x1a] & 3))), "Power Control");
                    base.Enabled = true; // Mono ignores Close() on a disabled form
                    this.Close();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Disposes the designer container, and the timer in it, before the base form releases its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both password boxes get MaxLength 4 and masked input, and the new-password box and its
        /// label start hidden until step one of the change flow. Senha_Load then overwrites most
        /// captions set here with text for the current language.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Senha));
            this.pictureBoxMelvenia = new PictureBox();
            this.textBoxSenha = new TextBox();
            this.label13 = new Label();
            this.buttonLog_on = new Button();
            this.timerSenha = new Timer(this.components);
            this.label1 = new Label();
            this.textBoxN_senha = new TextBox();
            this.buttonAlt_senha = new Button();
            this.label2 = new Label();
            this.label3 = new Label();
            ((ISupportInitialize)this.pictureBoxMelvenia).BeginInit();
            base.SuspendLayout();
            this.pictureBoxMelvenia.BackColor = Color.Gray;
            this.pictureBoxMelvenia.Image = (Image)resources.GetObject("pictureBoxMelvenia.Image");
            this.pictureBoxMelvenia.Location = new Point(79, 29);
            this.pictureBoxMelvenia.Name = "pictureBoxMelvenia";
            this.pictureBoxMelvenia.Size = new Size(120, 72);
            this.pictureBoxMelvenia.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxMelvenia.TabIndex = 86;
            this.pictureBoxMelvenia.TabStop = false;
            this.textBoxSenha.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold);
            this.textBoxSenha.Location = new Point(174, 131);
            this.textBoxSenha.MaxLength = 4;
            this.textBoxSenha.Name = "textBoxSenha";
            this.textBoxSenha.Size = new Size(75, 26);
            this.textBoxSenha.TabIndex = 87;
            this.textBoxSenha.TextAlign = HorizontalAlignment.Center;
            this.textBoxSenha.UseSystemPasswordChar = true;
            this.textBoxSenha.TextChanged += new EventHandler(this.textBoxSenha_TextChanged);
            this.textBoxSenha.KeyPress += new KeyPressEventHandler(this.textBoxSenha_KeyPress);
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            this.label13.Location = new Point(27, 141);
            this.label13.Name = "label13";
            this.label13.Size = new Size(52, 16);
            this.label13.TabIndex = 88;
            this.label13.Text = "Senha";
            this.buttonLog_on.Font = new Font("Arial", 9f, FontStyle.Bold);
            this.buttonLog_on.Location = new Point(26, 271);
            this.buttonLog_on.Name = "buttonLog_on";
            this.buttonLog_on.Size = new Size(75, 28);
            this.buttonLog_on.TabIndex = 89;
            this.buttonLog_on.Text = "Login";
            this.buttonLog_on.UseVisualStyleBackColor = true;
            this.buttonLog_on.Click += new EventHandler(this.buttonLog_on_Click);
            this.buttonLog_on.KeyPress += new KeyPressEventHandler(this.buttonLog_on_KeyPress);
            this.timerSenha.Tick += new EventHandler(this.timerSenha_Tick);
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            this.label1.Location = new Point(25, 173);
            this.label1.Name = "label1";
            this.label1.Size = new Size(93, 16);
            this.label1.TabIndex = 91;
            this.label1.Text = "Nova Senha";
            this.label1.Visible = false;
            this.textBoxN_senha.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold);
            this.textBoxN_senha.Location = new Point(174, 163);
            this.textBoxN_senha.MaxLength = 4;
            this.textBoxN_senha.Name = "textBoxN_senha";
            this.textBoxN_senha.Size = new Size(75, 26);
            this.textBoxN_senha.TabIndex = 90;
            this.textBoxN_senha.TextAlign = HorizontalAlignment.Center;
            this.textBoxN_senha.UseSystemPasswordChar = true;
            this.textBoxN_senha.Visible = false;
            this.textBoxN_senha.KeyPress += new KeyPressEventHandler(this.textBoxSenha_KeyPress);
            this.buttonAlt_senha.Font = new Font("Arial", 9f, FontStyle.Bold);
            this.buttonAlt_senha.Location = new Point(125, 271);
            this.buttonAlt_senha.Name = "buttonAlt_senha";
            this.buttonAlt_senha.Size = new Size(142, 28);
            this.buttonAlt_senha.TabIndex = 92;
            this.buttonAlt_senha.Text = "Alterar Senha";
            this.buttonAlt_senha.UseVisualStyleBackColor = true;
            this.buttonAlt_senha.Click += new EventHandler(this.buttonAlt_senha_Click);
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            this.label2.Location = new Point(23, 211);
            this.label2.Name = "label2";
            this.label2.Size = new Size(194, 16);
            this.label2.TabIndex = 93;
            this.label2.Text = "Obs: O Campo deve conter";
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            this.label3.Location = new Point(23, 236);
            this.label3.Name = "label3";
            this.label3.Size = new Size(169, 16);
            this.label3.TabIndex = 94;
            this.label3.Text = "4 caracteres numéricos";
            base.AutoScaleDimensions = new SizeF(7f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Gray;
            base.ClientSize = new Size(279, 311);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.buttonAlt_senha);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.textBoxN_senha);
            base.Controls.Add(this.buttonLog_on);
            base.Controls.Add(this.label13);
            base.Controls.Add(this.textBoxSenha);
            base.Controls.Add(this.pictureBoxMelvenia);
            this.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            base.FormBorderStyle = FormBorderStyle.Fixed3D;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "Senha";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = " ---- Senha ----";
            base.Load += new EventHandler(this.Senha_Load);
            ((ISupportInitialize)this.pictureBoxMelvenia).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
