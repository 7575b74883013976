/*
 * Runs a relay test window for the Power Control program, showing one button and one state picture
 * for each relay the connected model has. The form reads the shared Var_Global values to choose
 * the language, the model-specific layout and the starting picture for each relay. On load it
 * copies the measured relay byte into Var_Global.ReleTest1_8 and sets bit 0x02 of
 * Var_Global.ReleTest9. Each button click then flips one bit in those shared bytes and swaps the
 * matching picture. Closing the form clears bit 0x02 again, so Load and FormClosed must stay
 * paired.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Power_Control {
    /// <summary>
    ///  Classe responsável pelo Teste de relés do Power Control
    /// </summary>
    public class Teste_reles : System.Windows.Forms.Form {
        /// <summary>
        /// Holds the title label and every relay button and picture, so Load can hide the unused
        /// lower rows by setting its height.
        /// </summary>
        private System.Windows.Forms.Panel panelReles;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Each relay has a button plus an "na" and an "nf" picture placed at the same spot.
        /// Exactly one picture of a pair is shown, and a click handler reads which one is visible
        /// to learn the relay's current test state.
        /// </summary>
        private System.Windows.Forms.Button buttonTes_rel1;
        private System.Windows.Forms.PictureBox pictureBoxTes_rel1_na;
        private System.Windows.Forms.PictureBox pictureBoxTes_rel1_nf;
        private System.Windows.Forms.PictureBox pictureBoxTes_rel2_nf;
        private System.Windows.Forms.PictureBox pictureBoxTes_rel2_na;
        private System.Windows.Forms.Button buttonTes_rel2;
        private System.Windows.Forms.PictureBox pictureBoxTes_rel9_nf;
        private System.Windows.Forms.PictureBox pictureBoxTes_rel9_na;
        private System.Windows.Forms.Button buttonTes_rel9;
        private System.Windows.Forms.PictureBox pictureBoxTes_rel8_nf;
        private System.Windows.Forms.PictureBox pictureBoxTes_rel8_na;
        private System.Windows.Forms.Button buttonTes_rel8;
        private System.Windows.Forms.PictureBox pictureBoxTes_rel7_nf;
        private System.Windows.Forms.PictureBox pictureBoxTes_rel7_na;
        private System.Windows.Forms.Button buttonTes_rel7;
        private System.Windows.Forms.PictureBox pictureBoxTes_rel6_nf;
        private System.Windows.Forms.PictureBox pictureBoxTes_rel6_na;
        private System.Windows.Forms.Button buttonTes_rel6;
        private System.Windows.Forms.PictureBox pictureBoxTes_rel5_nf;
        private System.Windows.Forms.PictureBox pictureBoxTes_rel5_na;
        private System.Windows.Forms.Button buttonTes_rel5;
        private System.Windows.Forms.PictureBox pictureBoxTes_rel4_nf;
        private System.Windows.Forms.PictureBox pictureBoxTes_rel4_na;
        private System.Windows.Forms.Button buttonTes_rel4;
        private System.Windows.Forms.PictureBox pictureBoxTes_rel3_nf;
        private System.Windows.Forms.PictureBox pictureBoxTes_rel3_na;
        private System.Windows.Forms.Button buttonTes_rel3;
        private System.Windows.Forms.PictureBox pictureBoxTes_rel10_nf;
        private System.Windows.Forms.PictureBox pictureBoxTes_rel10_na;
        private System.Windows.Forms.Button buttonTes_rel10;

        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Construtor do Form
        /// </summary>
        public Teste_reles() {
            InitializeComponent(); //Inicialização do Form
            // Only the two low bits of config byte 26 are kept, giving 0 to 3. For example, 0x06 &
            // 0x03 = 2, which selects the English texts. A value of 3 matches no branch below, so
            // the designer's default texts remain.
            int idioma = Convert.ToInt16(Convert.ToByte(Var_Global.INreportConfigUS[26] & 0x03)); //Recupera o idioma do programa

            //Altera os textos da tela de acordo com o idioma selecionado:
            if(idioma == 0) {
                this.Text = " ---- Teste Relés ----";
                label10.Text = "Teste Relés";
                buttonTes_rel1.Text = "Relé 1";
                buttonTes_rel2.Text = "Relé 2";
                buttonTes_rel3.Text = "Relé 3";
                buttonTes_rel4.Text = "Relé 4";
                buttonTes_rel5.Text = "Relé 5";
                buttonTes_rel6.Text = "Relé 6";
                buttonTes_rel7.Text = "Relé 7";
                buttonTes_rel8.Text = "Relé 8";
                // Only models 18, 20 and 25 relabel the relay 9 button. Model 18 also relabels
                // relay 10. For any other model, the labels set in InitializeComponent stay.
                if (Var_Global.Cod_Uscc == 18) { //NP
                    buttonTes_rel9.Text = "Relé MN";
                    buttonTes_rel10.Text = "Relé MJ";
                } else if ((Var_Global.Cod_Uscc == 20) || (Var_Global.Cod_Uscc == 25)) { //ST ou SL
                    buttonTes_rel9.Text = "Relé 9";
                }
            } else if(idioma == 1) {
                this.Text = " ---- Prueba Relés ----";
                label10.Text = "Prueba Relés";
                buttonTes_rel1.Text = "Relé 1";
                buttonTes_rel2.Text = "Relé 2";
                buttonTes_rel3.Text = "Relé 3";
                buttonTes_rel4.Text = "Relé 4";
                buttonTes_rel5.Text = "Relé 5";
                buttonTes_rel6.Text = "Relé 6";
                buttonTes_rel7.Text = "Relé 7";
                buttonTes_rel8.Text = "Relé 8";
                if (Var_Global.Cod_Uscc == 18) { //NP
                    buttonTes_rel9.Text = "Relé MN";
                    buttonTes_rel10.Text = "Relé MJ";
                } else if ((Var_Global.Cod_Uscc == 20) || (Var_Global.Cod_Uscc == 25)) { //ST ou SL
                    buttonTes_rel9.Text = "Relé 9";
                }
            } else if(idioma == 2) {
                this.Text = " ---- Relay Test ----";
                label10.Text = "Relay Test";
                buttonTes_rel1.Text = "Relay 1";
                buttonTes_rel2.Text = "Relay 2";
                buttonTes_rel3.Text = "Relay 3";
                buttonTes_rel4.Text = "Relay 4";
                buttonTes_rel5.Text = "Relay 5";
                buttonTes_rel6.Text = "Relay 6";
                buttonTes_rel7.Text = "Relay 7";
                buttonTes_rel8.Text = "Relay 8";
                if (Var_Global.Cod_Uscc == 18) { //NP
                    buttonTes_rel9.Text = "Relay MN";
                    buttonTes_rel10.Text = "Relay MJ";
                } else if ((Var_Global.Cod_Uscc == 20) || (Var_Global.Cod_Uscc == 25)) { //ST ou SL
                    buttonTes_rel9.Text = "Relay 9";
                }
            }
        }//Fim do P - Construtor

        /// <summary>
        /// Evento Closed da tela. Desativa a opção de teste do rele 9 quando sair da tela de teste.
        /// </summary>
        private void Teste_reles_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
            //Desativa o teste do byte que habilita, ao sair da tela, o Rele 9 em ST e SL e os Reles 9 e 10 em NP (Mantendo os outros habilitados, se habilitados):
            Var_Global.ReleTest9 &= (byte)0xFD;
        }

        /// <summary>
        /// Evento de load da tela
        /// </summary>
        private void Teste_reles_Load(object sender, System.EventArgs e) {
            //Verifica os modelos para tira os botões de relés não existentes no equipamento:
            if(Var_Global.Cod_Uscc == 20) { //Caso do ST
                // Model 20 shrinks the panel from the designer's 617 to 586. That keeps the relay
                // 9 row, which ends at 546, and cuts the relay 10 row, which starts at 553.
                panelReles.Height = 586;
                this.Height = 640;

            } else if(Var_Global.Cod_Uscc == 22) { //Caso do ST 1200
                // Model 22 cuts the panel to 300, which ends just after the relay 4 row (216 to
                // 266). Relay 5's button and pictures are hidden here and skipped again below.
                panelReles.Height = 300;
                this.Height = 355;
                buttonTes_rel5.Visible = false;
                pictureBoxTes_rel5_na.Visible = false;
                pictureBoxTes_rel5_nf.Visible = false;
            }

            // The click handlers edit this copy of measured byte 37. Each one starts from the
            // states the device reported, and the untouched relays keep their reported bits.
            Var_Global.ReleTest1_8 = Var_Global.INreportSysMeasure[37]; //Guarda os reles que estão habilitados:
            // Bit 0x02 stays set while this form is open, and Teste_reles_FormClosed clears it.
            // Only bit 0x01 of ReleTest9 carries a relay state, so the OR leaves that bit as it
            // was.
            Var_Global.ReleTest9 |= 0x02; //Ativa a flag que ativa a opção de teste dos relés que tem esta habilitação
            
            byte gerencia_rele;
            // Only compared with zero. The decimal type adds nothing beyond testing whether the
            // masked bit is set.
            decimal estado;

            //Guarda o estado dos reles 1 ao 8 e habilita os botões:
            gerencia_rele = Var_Global.INreportSysMeasure[37];
            buttonTes_rel1.Visible = true;
            // Relay n is bit n-1 of byte 37. For example, with byte 0x05, relays 1 and 3 show
            // their "na" picture and the others show "nf". A clear bit always shows "nf" and a set
            // bit shows "na", the same pairing the click handlers keep.
            estado = Convert.ToDecimal(gerencia_rele & 0x01);
            if(estado == 0) { //Normalmente fechado
                pictureBoxTes_rel1_nf.Visible = true;
                pictureBoxTes_rel1_na.Visible = false;
            } else { //Normalmente aberto
                pictureBoxTes_rel1_nf.Visible = false;
                pictureBoxTes_rel1_na.Visible = true;
            }
            
            gerencia_rele = Var_Global.INreportSysMeasure[37];
            buttonTes_rel2.Visible = true;
            estado = Convert.ToDecimal(gerencia_rele & 0x02);
            if(estado == 0) { //Normalmente fechado
                pictureBoxTes_rel2_nf.Visible = true;
                pictureBoxTes_rel2_na.Visible = false;
            } else { //Normalmente aberto
                pictureBoxTes_rel2_nf.Visible = false;
                pictureBoxTes_rel2_na.Visible = true;
            }

            gerencia_rele = Var_Global.INreportSysMeasure[37];
            buttonTes_rel3.Visible = true;
            estado = Convert.ToDecimal(gerencia_rele & 0x04);
            if(estado == 0) { //Normalmente fechado
                pictureBoxTes_rel3_nf.Visible = true;
                pictureBoxTes_rel3_na.Visible = false;
            } else { //Normalmente aberto
                pictureBoxTes_rel3_nf.Visible = false;
                pictureBoxTes_rel3_na.Visible = true;
            }

            gerencia_rele = Var_Global.INreportSysMeasure[37];
            buttonTes_rel4.Visible = true;
            estado = Convert.ToDecimal(gerencia_rele & 0x08);
            if(estado == 0) { //Normalmente fechado
                pictureBoxTes_rel4_nf.Visible = true;
                pictureBoxTes_rel4_na.Visible = false;
            } else { //Normalmente aberto
                pictureBoxTes_rel4_nf.Visible = false;
                pictureBoxTes_rel4_na.Visible = true;
            }

            // Model 22 has no relay 5, so its button and pictures stay hidden as Load set them
            // above.
            if(Var_Global.Cod_Uscc != 22) { //ST 1200 não tem o relé 5
                gerencia_rele = Var_Global.INreportSysMeasure[37];
                buttonTes_rel5.Visible = true;
                estado = Convert.ToDecimal(gerencia_rele & 0x10);
                if(estado == 0) { //Normalmente fechado
                    pictureBoxTes_rel5_nf.Visible = true;
                    pictureBoxTes_rel5_na.Visible = false;
                } else { //Normalmente aberto
                    pictureBoxTes_rel5_nf.Visible = false;
                    pictureBoxTes_rel5_na.Visible = true;
                }
            }

            gerencia_rele = Var_Global.INreportSysMeasure[37];
            buttonTes_rel6.Visible = true;
            estado = Convert.ToDecimal(gerencia_rele & 0x20);
            if(estado == 0) { //Normalmente fechado
                pictureBoxTes_rel6_nf.Visible = true;
                pictureBoxTes_rel6_na.Visible = false;
            } else { //Normalmente aberto
                pictureBoxTes_rel6_nf.Visible = false;
                pictureBoxTes_rel6_na.Visible = true;
            }

            // Relays 7 to 10 are shown only for model 18, and relays 7 to 9 only for models 20 and
            // 25. With any other code, these rows keep the hidden state set by
            // InitializeComponent.
            if(Var_Global.Cod_Uscc == 18) { //NP tem 10 relés
                gerencia_rele = Var_Global.INreportSysMeasure[37];
                buttonTes_rel7.Visible = true;
                estado = Convert.ToDecimal(gerencia_rele & 0x40);
                if(estado == 0) { //Normalmente fechado
                    pictureBoxTes_rel7_nf.Visible = true;
                    pictureBoxTes_rel7_na.Visible = false;
                } else { //Normalmente aberto
                    pictureBoxTes_rel7_nf.Visible = false;
                    pictureBoxTes_rel7_na.Visible = true;
                }

                gerencia_rele = Var_Global.INreportSysMeasure[37];
                buttonTes_rel8.Visible = true;
                estado = Convert.ToDecimal(gerencia_rele & 0x80);
                if(estado == 0) { //Normalmente fechado
                    pictureBoxTes_rel8_nf.Visible = true;
                    pictureBoxTes_rel8_na.Visible = false;
                } else { //Normalmente aberto
                    pictureBoxTes_rel8_nf.Visible = false;
                    pictureBoxTes_rel8_na.Visible = true;
                }

                // Relay 9 comes from the top bit (0x80) of byte 40, not byte 37. Its state goes
                // into bit 0x01 of ReleTest9 so the relay 9 button handler starts from the
                // reported value.
                gerencia_rele = Var_Global.INreportSysMeasure[40];
                buttonTes_rel9.Visible = true;
                estado = Convert.ToDecimal(gerencia_rele & 0x80);
                if(estado == 0) { //Normalmente fechado
                    Var_Global.ReleTest9 &= 0xFE; //Desativa o bit
                    pictureBoxTes_rel9_nf.Visible = true;
                    pictureBoxTes_rel9_na.Visible = false;
                } else { //Normalmente aberto
                    Var_Global.ReleTest9 |= 0x01; //Ativa o bit
                    pictureBoxTes_rel9_nf.Visible = false;
                    pictureBoxTes_rel9_na.Visible = true;
                }

                // Relay 10 reads the same bit as relay 9 and writes the same ReleTest9 bit, so the
                // two pictures always start out matching.
                gerencia_rele = Var_Global.INreportSysMeasure[40];
                buttonTes_rel10.Visible = true;
                estado = Convert.ToDecimal(gerencia_rele & 0x80);
                if(estado == 0) { //Normalmente fechado
                    Var_Global.ReleTest9 &= 0xFE; //Desativa o bit
                    pictureBoxTes_rel10_nf.Visible = true;
                    pictureBoxTes_rel10_na.Visible = false;
                } else { //Normalmente aberto
                    Var_Global.ReleTest9 |= 0x01; //Ativa o bit
                    pictureBoxTes_rel10_nf.Visible = false;
                    pictureBoxTes_rel10_na.Visible = true;
                }
            }

            // Same steps as the model 18 block for relays 7 to 9, without relay 10.
            if((Var_Global.Cod_Uscc == 20) || (Var_Global.Cod_Uscc == 25)) { //ST e SL tem 9 relés
                gerencia_rele = Var_Global.INreportSysMeasure[37];
                buttonTes_rel7.Visible = true;
                estado = Convert.ToDecimal(gerencia_rele & 0x40);
                if(estado == 0) { //Normalmente fechado
                    pictureBoxTes_rel7_nf.Visible = true;
                    pictureBoxTes_rel7_na.Visible = false;
                } else { //Normalmente aberto
                    pictureBoxTes_rel7_nf.Visible = false;
                    pictureBoxTes_rel7_na.Visible = true;
                }

                gerencia_rele = Var_Global.INreportSysMeasure[37];
                buttonTes_rel8.Visible = true;
                estado = Convert.ToDecimal(gerencia_rele & 0x80);
                if(estado == 0) { //Normalmente fechado
                    pictureBoxTes_rel8_nf.Visible = true;
                    pictureBoxTes_rel8_na.Visible = false;
                } else { //Normalmente aberto
                    pictureBoxTes_rel8_nf.Visible = false;
                    pictureBoxTes_rel8_na.Visible = true;
                }

                gerencia_rele = Var_Global.INreportSysMeasure[40];
                buttonTes_rel9.Visible = true;
                estado = Convert.ToDecimal(gerencia_rele & 0x80);
                if(estado == 0) { //Normalmente fechado
                    Var_Global.ReleTest9 &= 0xFE; //Desativa o bit
                    pictureBoxTes_rel9_nf.Visible = true;
                    pictureBoxTes_rel9_na.Visible = false;
                } else { //Normalmente aberto
                    Var_Global.ReleTest9 |= 0x01; //Ativa o bit
                    pictureBoxTes_rel9_nf.Visible = false;
                    pictureBoxTes_rel9_na.Visible = true;
                }
            }

            // Recentres after the height changes above, because the designer's CenterScreen
            // position was computed for the original size.
            CenterToScreen(); //Centraliza o form na tela
        }//Fim do Evento - Load
        
        /// <summary>
        ///  Evento de click do botão de relé 1
        /// </summary>
        private void buttonTes_rel1_Click(object sender, System.EventArgs e) {
            // A nonzero ErroLoad blocks every relay change. The handler shows the error in the
            // configured language and closes the form.
            if(Var_Global.ErroLoad == 0) { //Verifica se houve erro ao ler o arquivo de config.
                //Verifica o estado atual do relé pelo picturebox de na ou de nf; Muda o picturebox de relé ao pressionar:
                if(pictureBoxTes_rel1_na.Visible == true) { //Normalmente fechado
                    // Clears bit 0x01 and shows "nf". The other branch sets the bit and shows
                    // "na". For example, 0x05 becomes 0x04 here. The visible picture is the only
                    // record of the state, so the bit and the picture must always change together.
                    Var_Global.ReleTest1_8 &= 0xFE; //Desativa o bit
                    pictureBoxTes_rel1_nf.Visible = true;
                    pictureBoxTes_rel1_na.Visible = false;
                } else { //Normalmente aberto
                    Var_Global.ReleTest1_8 |= 0x01; //Ativa o bit
                    pictureBoxTes_rel1_nf.Visible = false;
                    pictureBoxTes_rel1_na.Visible = true;
                }
            } else { //Houve erro ao ler o arquivo de config.
                // Uses the same two-bit language index as the constructor, so the message matches
                // the form's texts.
                MessageBox.Show((Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)) //'Houve erro ao ler o arquivo de configurações! Verifique! Idioma!
                                             ), "Power Control");
                // Closing raises Teste_reles_FormClosed, which clears ReleTest9 bit 0x02 even on
                // this error path.
                this.Close(); //Fecha a tela
            }
        }//Fim do Evento - ButtonTes_rel1_Click

        /// <summary>
        ///  Evento de click do botão de relé 2; Comentários no evento ButtonTes_rel1_Click
        /// </summary>
        private void buttonTes_rel2_Click(object sender, System.EventArgs e) {
            if(Var_Global.ErroLoad == 0) {
                if(pictureBoxTes_rel2_na.Visible == true) {
                    // Each handler for relays 2 to 8 uses the same pattern with its own bit. The
                    // AND mask is the bit inverted, here 0xFD for 0x02, so no other relay's bit
                    // changes.
                    Var_Global.ReleTest1_8 &= 0xFD; 
                    pictureBoxTes_rel2_nf.Visible = true;
                    pictureBoxTes_rel2_na.Visible = false;
                } else { 
                    Var_Global.ReleTest1_8 |= 0x02;
                    pictureBoxTes_rel2_nf.Visible = false;
                    pictureBoxTes_rel2_na.Visible = true;
                }
            } else { 
                MessageBox.Show((Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)) 
                                             ), "Power Control");
                this.Close();
            }
        }

        /// <summary>
        ///  Evento de click do botão de relé 3; Comentários no evento ButtonTes_rel1_Click
        /// </summary>
        private void buttonTes_rel3_Click(object sender, System.EventArgs e) {
            if(Var_Global.ErroLoad == 0) {
                if(pictureBoxTes_rel3_na.Visible == true) {
                    // Relay 3 uses bit 0x04 (mask 0xFB).
                    Var_Global.ReleTest1_8 &= 0xFB;
                    pictureBoxTes_rel3_nf.Visible = true;
                    pictureBoxTes_rel3_na.Visible = false;
                } else {
                    Var_Global.ReleTest1_8 |= 0x04; 
                    pictureBoxTes_rel3_nf.Visible = false;
                    pictureBoxTes_rel3_na.Visible = true;
                } 
            } else {
                MessageBox.Show((Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)) 
                                             ), "Power Control");
                this.Close();
            }
        }

        /// <summary>
        ///  Evento de click do botão de relé 4; Comentários no evento ButtonTes_rel1_Click
        /// </summary>
        private void buttonTes_rel4_Click(object sender, System.EventArgs e) {
            if(Var_Global.ErroLoad == 0) {
                if(pictureBoxTes_rel4_na.Visible == true) {
                    // Relay 4 uses bit 0x08 (mask 0xF7).
                    Var_Global.ReleTest1_8 &= 0xF7;
                    pictureBoxTes_rel4_nf.Visible = true;
                    pictureBoxTes_rel4_na.Visible = false;
                } else {
                    Var_Global.ReleTest1_8 |= 0x08; 
                    pictureBoxTes_rel4_nf.Visible = false;
                    pictureBoxTes_rel4_na.Visible = true;
                } 
            } else {
                MessageBox.Show((Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)) 
                                             ), "Power Control");
                this.Close();
            }
        }

        /// <summary>
        ///  Evento de click do botão de relé 5; Comentários no evento ButtonTes_rel1_Click
        /// </summary>
        private void buttonTes_rel5_Click(object sender, System.EventArgs e) {
            if(Var_Global.ErroLoad == 0) {
                if(pictureBoxTes_rel5_na.Visible == true) {
                    // Relay 5 uses bit 0x10 (mask 0xEF). On model 22 this button is hidden, so the
                    // handler is never reached there.
                    Var_Global.ReleTest1_8 &= 0xEF;
                    pictureBoxTes_rel5_nf.Visible = true;
                    pictureBoxTes_rel5_na.Visible = false;
                } else {
                    Var_Global.ReleTest1_8 |= 0x10; 
                    pictureBoxTes_rel5_nf.Visible = false;
                    pictureBoxTes_rel5_na.Visible = true;
                } 
            } else {
                MessageBox.Show((Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)) 
                                             ), "Power Control");
                this.Close();
            }
        }

        /// <summary>
        ///  Evento de click do botão de relé 6; Comentários no evento ButtonTes_rel1_Click
        /// </summary>
        private void buttonTes_rel6_Click(object sender, System.EventArgs e) {
            if(Var_Global.ErroLoad == 0) {
                if(pictureBoxTes_rel6_na.Visible == true) {
                    // Relay 6 uses bit 0x20 (mask 0xDF).
                    Var_Global.ReleTest1_8 &= 0xDF;
                    pictureBoxTes_rel6_nf.Visible = true;
                    pictureBoxTes_rel6_na.Visible = false;
                } else {
                    Var_Global.ReleTest1_8 |= 0x20; 
                    pictureBoxTes_rel6_nf.Visible = false;
                    pictureBoxTes_rel6_na.Visible = true;
                } 
            } else {
                MessageBox.Show((Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)) 
                                             ), "Power Control");
                this.Close();
            }
        }

        /// <summary>
        ///  Evento de click do botão de relé 7; Comentários no evento ButtonTes_rel1_Click
        /// </summary>
        private void buttonTes_rel7_Click(object sender, System.EventArgs e) {
            if(Var_Global.ErroLoad == 0) {
                if(pictureBoxTes_rel7_na.Visible == true) {
                    // Relay 7 uses bit 0x40 (mask 0xBF). This button is visible only on models 18,
                    // 20 and 25.
                    Var_Global.ReleTest1_8 &= 0xBF;
                    pictureBoxTes_rel7_nf.Visible = true;
                    pictureBoxTes_rel7_na.Visible = false;
                } else {
                    Var_Global.ReleTest1_8 |= 0x40; 
                    pictureBoxTes_rel7_nf.Visible = false;
                    pictureBoxTes_rel7_na.Visible = true;
                }
            } else {
                MessageBox.Show((Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)) 
                                             ), "Power Control");
                this.Close();
            }
        }

        /// <summary>
        ///  Evento de click do botão de relé 8; Comentários no evento ButtonTes_rel1_Click
        /// </summary>
        private void buttonTes_rel8_Click(object sender, System.EventArgs e) {
            if(Var_Global.ErroLoad == 0) {
                if(pictureBoxTes_rel8_na.Visible == true) {
                    // Relay 8 uses bit 0x80 (mask 0x7F), the top bit of ReleTest1_8.
                    Var_Global.ReleTest1_8 &= 0x7F;
                    pictureBoxTes_rel8_nf.Visible = true;
                    pictureBoxTes_rel8_na.Visible = false;
                } else {
                    Var_Global.ReleTest1_8 |= 0x80; 
                    pictureBoxTes_rel8_nf.Visible = false;
                    pictureBoxTes_rel8_na.Visible = true;
                } 
            } else {
                MessageBox.Show((Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)) 
                                             ), "Power Control");
                this.Close();
            }
        }

        /// <summary>
        ///  Evento de click do botão de relé 9; Comentários no evento ButtonTes_rel1_Click
        ///  Rele 9 (9, MN ou 10) tem parte de hardware e firmware diferentes dos outros reles
        /// </summary>
        private void buttonTes_rel9_Click(object sender, System.EventArgs e) {
            if(Var_Global.ErroLoad == 0) {
                if(pictureBoxTes_rel9_na.Visible == true) {
                    // Relay 9 changes bit 0x01 of ReleTest9 instead of ReleTest1_8. The mask 0xFE
                    // leaves bit 0x02, which Load set, in place.
                    Var_Global.ReleTest9 &= 0xFE;
                    pictureBoxTes_rel9_nf.Visible = true;
                    pictureBoxTes_rel9_na.Visible = false;
                } else {
                    Var_Global.ReleTest9 |= 0x01; 
                    pictureBoxTes_rel9_nf.Visible = false;
                    pictureBoxTes_rel9_na.Visible = true;
                } 
                // On model 18 relay 10 mirrors this bit. Copying the visibility keeps relay 10's
                // pictures in step, so a later relay 10 click reads the correct state.
                if (Var_Global.Cod_Uscc == 18) { //NP: relé 10 usa o mesmo bit
                    pictureBoxTes_rel10_nf.Visible = pictureBoxTes_rel9_nf.Visible;
                    pictureBoxTes_rel10_na.Visible = pictureBoxTes_rel9_na.Visible;
                }
            } else {
                MessageBox.Show((Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03))
                                             ), "Power Control");
                this.Close();
            }
        }

        /// <summary>
        ///  Evento de click do botão de relé 10; Comentários no evento ButtonTes_rel1_Click
        /// </summary>
        private void buttonTes_rel10_Click(object sender, System.EventArgs e) {
            if(Var_Global.ErroLoad == 0) {
                if(pictureBoxTes_rel10_na.Visible == true) {
                    // Relays 9 and 10 share bit 0x01 of ReleTest9, so this click changes the same
                    // bit as the relay 9 button. Both pictures are updated to match that shared
                    // bit.
                    Var_Global.ReleTest9 &= 0xFE;
                    pictureBoxTes_rel10_nf.Visible = true;
                    pictureBoxTes_rel10_na.Visible = false;
                } else {
                    Var_Global.ReleTest9 |= 0x01; 
                    pictureBoxTes_rel10_nf.Visible = false;
                    pictureBoxTes_rel10_na.Visible = true;
                } 
                // Copies the state back to relay 9's pictures. On models 20 and 25 relay 9's
                // pictures are shown but relay 10's button stays hidden, so this path is reached
                // only where relay 10 is visible.
                pictureBoxTes_rel9_nf.Visible = pictureBoxTes_rel10_nf.Visible;
                pictureBoxTes_rel9_na.Visible = pictureBoxTes_rel10_na.Visible;
            } else {
                MessageBox.Show((Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)) 
                                             ), "Power Control");
                this.Close();
            }
        }//Fim do Evento - ButtonTes_rel10_Click



        #region >> GERADO AUTOMATICAMENTE PELO IDE <<

        /// <summary>
        /// When disposing is true, releases the components container if one exists, then lets the
        /// base Form release the controls it owns.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if( components != null ) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds every control with its position, images from the form's resources and click
        /// handler. All relay buttons and pictures start hidden, so only Load decides which rows
        /// appear. Rows are 56 pixels apart starting at y 48, and each "na"/"nf" pair shares one
        /// location so that only one picture shows at a time.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Teste_reles));
            this.panelReles = new System.Windows.Forms.Panel();
            this.pictureBoxTes_rel9_nf = new System.Windows.Forms.PictureBox();
            this.pictureBoxTes_rel9_na = new System.Windows.Forms.PictureBox();
            this.buttonTes_rel9 = new System.Windows.Forms.Button();
            this.pictureBoxTes_rel8_nf = new System.Windows.Forms.PictureBox();
            this.pictureBoxTes_rel8_na = new System.Windows.Forms.PictureBox();
            this.buttonTes_rel8 = new System.Windows.Forms.Button();
            this.pictureBoxTes_rel7_nf = new System.Windows.Forms.PictureBox();
            this.pictureBoxTes_rel7_na = new System.Windows.Forms.PictureBox();
            this.buttonTes_rel7 = new System.Windows.Forms.Button();
            this.pictureBoxTes_rel6_nf = new System.Windows.Forms.PictureBox();
            this.pictureBoxTes_rel6_na = new System.Windows.Forms.PictureBox();
            this.buttonTes_rel6 = new System.Windows.Forms.Button();
            this.pictureBoxTes_rel5_nf = new System.Windows.Forms.PictureBox();
            this.pictureBoxTes_rel5_na = new System.Windows.Forms.PictureBox();
            this.buttonTes_rel5 = new System.Windows.Forms.Button();
            this.pictureBoxTes_rel4_nf = new System.Windows.Forms.PictureBox();
            this.pictureBoxTes_rel4_na = new System.Windows.Forms.PictureBox();
            this.buttonTes_rel4 = new System.Windows.Forms.Button();
            this.pictureBoxTes_rel3_nf = new System.Windows.Forms.PictureBox();
            this.pictureBoxTes_rel3_na = new System.Windows.Forms.PictureBox();
            this.buttonTes_rel3 = new System.Windows.Forms.Button();
            this.pictureBoxTes_rel2_nf = new System.Windows.Forms.PictureBox();
            this.pictureBoxTes_rel2_na = new System.Windows.Forms.PictureBox();
            this.buttonTes_rel2 = new System.Windows.Forms.Button();
            this.pictureBoxTes_rel1_nf = new System.Windows.Forms.PictureBox();
            this.pictureBoxTes_rel1_na = new System.Windows.Forms.PictureBox();
            this.buttonTes_rel1 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBoxTes_rel10_nf = new System.Windows.Forms.PictureBox();
            this.pictureBoxTes_rel10_na = new System.Windows.Forms.PictureBox();
            this.buttonTes_rel10 = new System.Windows.Forms.Button();
            this.panelReles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel9_nf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel9_na)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel8_nf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel8_na)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel7_nf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel7_na)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel6_nf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel6_na)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel5_nf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel5_na)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel4_nf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel4_na)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel3_nf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel3_na)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel2_nf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel2_na)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel1_nf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel1_na)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel10_nf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel10_na)).BeginInit();
            this.SuspendLayout();
            // 
            // panelReles
            // 
            this.panelReles.BackColor = System.Drawing.Color.Silver;
            this.panelReles.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelReles.Controls.Add(this.pictureBoxTes_rel10_nf);
            this.panelReles.Controls.Add(this.pictureBoxTes_rel10_na);
            this.panelReles.Controls.Add(this.buttonTes_rel10);
            this.panelReles.Controls.Add(this.pictureBoxTes_rel9_nf);
            this.panelReles.Controls.Add(this.pictureBoxTes_rel9_na);
            this.panelReles.Controls.Add(this.buttonTes_rel9);
            this.panelReles.Controls.Add(this.pictureBoxTes_rel8_nf);
            this.panelReles.Controls.Add(this.pictureBoxTes_rel8_na);
            this.panelReles.Controls.Add(this.buttonTes_rel8);
            this.panelReles.Controls.Add(this.pictureBoxTes_rel7_nf);
            this.panelReles.Controls.Add(this.pictureBoxTes_rel7_na);
            this.panelReles.Controls.Add(this.buttonTes_rel7);
            this.panelReles.Controls.Add(this.pictureBoxTes_rel6_nf);
            this.panelReles.Controls.Add(this.pictureBoxTes_rel6_na);
            this.panelReles.Controls.Add(this.buttonTes_rel6);
            this.panelReles.Controls.Add(this.pictureBoxTes_rel5_nf);
            this.panelReles.Controls.Add(this.pictureBoxTes_rel5_na);
            this.panelReles.Controls.Add(this.buttonTes_rel5);
            this.panelReles.Controls.Add(this.pictureBoxTes_rel4_nf);
            this.panelReles.Controls.Add(this.pictureBoxTes_rel4_na);
            this.panelReles.Controls.Add(this.buttonTes_rel4);
            this.panelReles.Controls.Add(this.pictureBoxTes_rel3_nf);
            this.panelReles.Controls.Add(this.pictureBoxTes_rel3_na);
            this.panelReles.Controls.Add(this.buttonTes_rel3);
            this.panelReles.Controls.Add(this.pictureBoxTes_rel2_nf);
            this.panelReles.Controls.Add(this.pictureBoxTes_rel2_na);
            this.panelReles.Controls.Add(this.buttonTes_rel2);
            this.panelReles.Controls.Add(this.pictureBoxTes_rel1_nf);
            this.panelReles.Controls.Add(this.pictureBoxTes_rel1_na);
            this.panelReles.Controls.Add(this.buttonTes_rel1);
            this.panelReles.Controls.Add(this.label10);
            this.panelReles.Location = new System.Drawing.Point(12, 12);
            this.panelReles.Name = "panelReles";
            this.panelReles.Size = new System.Drawing.Size(423, 617);
            this.panelReles.TabIndex = 34;
            // 
            // pictureBoxTes_rel9_nf
            // 
            this.pictureBoxTes_rel9_nf.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxTes_rel9_nf.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTes_rel9_nf.Image")));
            this.pictureBoxTes_rel9_nf.Location = new System.Drawing.Point(258, 496);
            this.pictureBoxTes_rel9_nf.Name = "pictureBoxTes_rel9_nf";
            this.pictureBoxTes_rel9_nf.Size = new System.Drawing.Size(100, 50);
            this.pictureBoxTes_rel9_nf.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxTes_rel9_nf.TabIndex = 66;
            this.pictureBoxTes_rel9_nf.TabStop = false;
            this.pictureBoxTes_rel9_nf.Visible = false;
            // 
            // pictureBoxTes_rel9_na
            // 
            this.pictureBoxTes_rel9_na.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxTes_rel9_na.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTes_rel9_na.Image")));
            this.pictureBoxTes_rel9_na.Location = new System.Drawing.Point(258, 496);
            this.pictureBoxTes_rel9_na.Name = "pictureBoxTes_rel9_na";
            this.pictureBoxTes_rel9_na.Size = new System.Drawing.Size(100, 50);
            this.pictureBoxTes_rel9_na.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxTes_rel9_na.TabIndex = 65;
            this.pictureBoxTes_rel9_na.TabStop = false;
            this.pictureBoxTes_rel9_na.Visible = false;
            // 
            // buttonTes_rel9
            // 
            this.buttonTes_rel9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonTes_rel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonTes_rel9.Location = new System.Drawing.Point(69, 496);
            this.buttonTes_rel9.Name = "buttonTes_rel9";
            this.buttonTes_rel9.Size = new System.Drawing.Size(97, 50);
            this.buttonTes_rel9.TabIndex = 64;
            this.buttonTes_rel9.Text = "Relé 9";
            this.buttonTes_rel9.UseVisualStyleBackColor = true;
            this.buttonTes_rel9.Visible = false;
            this.buttonTes_rel9.Click += new System.EventHandler(this.buttonTes_rel9_Click);
            // 
            // pictureBoxTes_rel8_nf
            // 
            this.pictureBoxTes_rel8_nf.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxTes_rel8_nf.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTes_rel8_nf.Image")));
            this.pictureBoxTes_rel8_nf.Location = new System.Drawing.Point(258, 440);
            this.pictureBoxTes_rel8_nf.Name = "pictureBoxTes_rel8_nf";
            this.pictureBoxTes_rel8_nf.Size = new System.Drawing.Size(100, 50);
            this.pictureBoxTes_rel8_nf.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxTes_rel8_nf.TabIndex = 63;
            this.pictureBoxTes_rel8_nf.TabStop = false;
            this.pictureBoxTes_rel8_nf.Visible = false;
            // 
            // pictureBoxTes_rel8_na
            // 
            this.pictureBoxTes_rel8_na.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxTes_rel8_na.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTes_rel8_na.Image")));
            this.pictureBoxTes_rel8_na.Location = new System.Drawing.Point(258, 440);
            this.pictureBoxTes_rel8_na.Name = "pictureBoxTes_rel8_na";
            this.pictureBoxTes_rel8_na.Size = new System.Drawing.Size(100, 50);
            this.pictureBoxTes_rel8_na.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxTes_rel8_na.TabIndex = 62;
            this.pictureBoxTes_rel8_na.TabStop = false;
            this.pictureBoxTes_rel8_na.Visible = false;
            // 
            // buttonTes_rel8
            // 
            this.buttonTes_rel8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonTes_rel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonTes_rel8.Location = new System.Drawing.Point(69, 440);
            this.buttonTes_rel8.Name = "buttonTes_rel8";
            this.buttonTes_rel8.Size = new System.Drawing.Size(97, 50);
            this.buttonTes_rel8.TabIndex = 61;
            this.buttonTes_rel8.Text = "Relé 8";
            this.buttonTes_rel8.UseVisualStyleBackColor = true;
            this.buttonTes_rel8.Visible = false;
            this.buttonTes_rel8.Click += new System.EventHandler(this.buttonTes_rel8_Click);
            // 
            // pictureBoxTes_rel7_nf
            // 
            this.pictureBoxTes_rel7_nf.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxTes_rel7_nf.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTes_rel7_nf.Image")));
            this.pictureBoxTes_rel7_nf.Location = new System.Drawing.Point(258, 384);
            this.pictureBoxTes_rel7_nf.Name = "pictureBoxTes_rel7_nf";
            this.pictureBoxTes_rel7_nf.Size = new System.Drawing.Size(100, 50);
            this.pictureBoxTes_rel7_nf.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxTes_rel7_nf.TabIndex = 60;
            this.pictureBoxTes_rel7_nf.TabStop = false;
            this.pictureBoxTes_rel7_nf.Visible = false;
            // 
            // pictureBoxTes_rel7_na
            // 
            this.pictureBoxTes_rel7_na.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxTes_rel7_na.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTes_rel7_na.Image")));
            this.pictureBoxTes_rel7_na.Location = new System.Drawing.Point(258, 384);
            this.pictureBoxTes_rel7_na.Name = "pictureBoxTes_rel7_na";
            this.pictureBoxTes_rel7_na.Size = new System.Drawing.Size(100, 50);
            this.pictureBoxTes_rel7_na.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxTes_rel7_na.TabIndex = 59;
            this.pictureBoxTes_rel7_na.TabStop = false;
            this.pictureBoxTes_rel7_na.Visible = false;
            // 
            // buttonTes_rel7
            // 
            this.buttonTes_rel7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonTes_rel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonTes_rel7.Location = new System.Drawing.Point(69, 384);
            this.buttonTes_rel7.Name = "buttonTes_rel7";
            this.buttonTes_rel7.Size = new System.Drawing.Size(97, 50);
            this.buttonTes_rel7.TabIndex = 58;
            this.buttonTes_rel7.Text = "Relé 7";
            this.buttonTes_rel7.UseVisualStyleBackColor = true;
            this.buttonTes_rel7.Visible = false;
            this.buttonTes_rel7.Click += new System.EventHandler(this.buttonTes_rel7_Click);
            // 
            // pictureBoxTes_rel6_nf
            // 
            this.pictureBoxTes_rel6_nf.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxTes_rel6_nf.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTes_rel6_nf.Image")));
            this.pictureBoxTes_rel6_nf.Location = new System.Drawing.Point(258, 328);
            this.pictureBoxTes_rel6_nf.Name = "pictureBoxTes_rel6_nf";
            this.pictureBoxTes_rel6_nf.Size = new System.Drawing.Size(100, 50);
            this.pictureBoxTes_rel6_nf.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxTes_rel6_nf.TabIndex = 57;
            this.pictureBoxTes_rel6_nf.TabStop = false;
            this.pictureBoxTes_rel6_nf.Visible = false;
            // 
            // pictureBoxTes_rel6_na
            // 
            this.pictureBoxTes_rel6_na.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxTes_rel6_na.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTes_rel6_na.Image")));
            this.pictureBoxTes_rel6_na.Location = new System.Drawing.Point(258, 328);
            this.pictureBoxTes_rel6_na.Name = "pictureBoxTes_rel6_na";
            this.pictureBoxTes_rel6_na.Size = new System.Drawing.Size(100, 50);
            this.pictureBoxTes_rel6_na.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxTes_rel6_na.TabIndex = 56;
            this.pictureBoxTes_rel6_na.TabStop = false;
            this.pictureBoxTes_rel6_na.Visible = false;
            // 
            // buttonTes_rel6
            // 
            this.buttonTes_rel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonTes_rel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonTes_rel6.Location = new System.Drawing.Point(69, 328);
            this.buttonTes_rel6.Name = "buttonTes_rel6";
            this.buttonTes_rel6.Size = new System.Drawing.Size(97, 50);
            this.buttonTes_rel6.TabIndex = 55;
            this.buttonTes_rel6.Text = "Relé 6";
            this.buttonTes_rel6.UseVisualStyleBackColor = true;
            this.buttonTes_rel6.Visible = false;
            this.buttonTes_rel6.Click += new System.EventHandler(this.buttonTes_rel6_Click);
            // 
            // pictureBoxTes_rel5_nf
            // 
            this.pictureBoxTes_rel5_nf.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxTes_rel5_nf.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTes_rel5_nf.Image")));
            this.pictureBoxTes_rel5_nf.Location = new System.Drawing.Point(258, 272);
            this.pictureBoxTes_rel5_nf.Name = "pictureBoxTes_rel5_nf";
            this.pictureBoxTes_rel5_nf.Size = new System.Drawing.Size(100, 50);
            this.pictureBoxTes_rel5_nf.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxTes_rel5_nf.TabIndex = 54;
            this.pictureBoxTes_rel5_nf.TabStop = false;
            this.pictureBoxTes_rel5_nf.Visible = false;
            // 
            // pictureBoxTes_rel5_na
            // 
            this.pictureBoxTes_rel5_na.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxTes_rel5_na.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTes_rel5_na.Image")));
            this.pictureBoxTes_rel5_na.Location = new System.Drawing.Point(258, 272);
            this.pictureBoxTes_rel5_na.Name = "pictureBoxTes_rel5_na";
            this.pictureBoxTes_rel5_na.Size = new System.Drawing.Size(100, 50);
            this.pictureBoxTes_rel5_na.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxTes_rel5_na.TabIndex = 53;
            this.pictureBoxTes_rel5_na.TabStop = false;
            this.pictureBoxTes_rel5_na.Visible = false;
            // 
            // buttonTes_rel5
            // 
            this.buttonTes_rel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonTes_rel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonTes_rel5.Location = new System.Drawing.Point(69, 272);
            this.buttonTes_rel5.Name = "buttonTes_rel5";
            this.buttonTes_rel5.Size = new System.Drawing.Size(97, 50);
            this.buttonTes_rel5.TabIndex = 52;
            this.buttonTes_rel5.Text = "Relé 5";
            this.buttonTes_rel5.UseVisualStyleBackColor = true;
            this.buttonTes_rel5.Visible = false;
            this.buttonTes_rel5.Click += new System.EventHandler(this.buttonTes_rel5_Click);
            // 
            // pictureBoxTes_rel4_nf
            // 
            this.pictureBoxTes_rel4_nf.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxTes_rel4_nf.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTes_rel4_nf.Image")));
            this.pictureBoxTes_rel4_nf.Location = new System.Drawing.Point(258, 216);
            this.pictureBoxTes_rel4_nf.Name = "pictureBoxTes_rel4_nf";
            this.pictureBoxTes_rel4_nf.Size = new System.Drawing.Size(100, 50);
            this.pictureBoxTes_rel4_nf.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxTes_rel4_nf.TabIndex = 51;
            this.pictureBoxTes_rel4_nf.TabStop = false;
            this.pictureBoxTes_rel4_nf.Visible = false;
            // 
            // pictureBoxTes_rel4_na
            // 
            this.pictureBoxTes_rel4_na.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxTes_rel4_na.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTes_rel4_na.Image")));
            this.pictureBoxTes_rel4_na.Location = new System.Drawing.Point(258, 216);
            this.pictureBoxTes_rel4_na.Name = "pictureBoxTes_rel4_na";
            this.pictureBoxTes_rel4_na.Size = new System.Drawing.Size(100, 50);
            this.pictureBoxTes_rel4_na.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxTes_rel4_na.TabIndex = 50;
            this.pictureBoxTes_rel4_na.TabStop = false;
            this.pictureBoxTes_rel4_na.Visible = false;
            // 
            // buttonTes_rel4
            // 
            this.buttonTes_rel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonTes_rel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonTes_rel4.Location = new System.Drawing.Point(69, 216);
            this.buttonTes_rel4.Name = "buttonTes_rel4";
            this.buttonTes_rel4.Size = new System.Drawing.Size(97, 50);
            this.buttonTes_rel4.TabIndex = 49;
            this.buttonTes_rel4.Text = "Relé 4";
            this.buttonTes_rel4.UseVisualStyleBackColor = true;
            this.buttonTes_rel4.Visible = false;
            this.buttonTes_rel4.Click += new System.EventHandler(this.buttonTes_rel4_Click);
            // 
            // pictureBoxTes_rel3_nf
            // 
            this.pictureBoxTes_rel3_nf.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxTes_rel3_nf.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTes_rel3_nf.Image")));
            this.pictureBoxTes_rel3_nf.Location = new System.Drawing.Point(258, 160);
            this.pictureBoxTes_rel3_nf.Name = "pictureBoxTes_rel3_nf";
            this.pictureBoxTes_rel3_nf.Size = new System.Drawing.Size(100, 50);
            this.pictureBoxTes_rel3_nf.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxTes_rel3_nf.TabIndex = 48;
            this.pictureBoxTes_rel3_nf.TabStop = false;
            this.pictureBoxTes_rel3_nf.Visible = false;
            // 
            // pictureBoxTes_rel3_na
            // 
            this.pictureBoxTes_rel3_na.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxTes_rel3_na.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTes_rel3_na.Image")));
            this.pictureBoxTes_rel3_na.Location = new System.Drawing.Point(258, 160);
            this.pictureBoxTes_rel3_na.Name = "pictureBoxTes_rel3_na";
            this.pictureBoxTes_rel3_na.Size = new System.Drawing.Size(100, 50);
            this.pictureBoxTes_rel3_na.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxTes_rel3_na.TabIndex = 47;
            this.pictureBoxTes_rel3_na.TabStop = false;
            this.pictureBoxTes_rel3_na.Visible = false;
            // 
            // buttonTes_rel3
            // 
            this.buttonTes_rel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonTes_rel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonTes_rel3.Location = new System.Drawing.Point(69, 160);
            this.buttonTes_rel3.Name = "buttonTes_rel3";
            this.buttonTes_rel3.Size = new System.Drawing.Size(97, 50);
            this.buttonTes_rel3.TabIndex = 46;
            this.buttonTes_rel3.Text = "Relé 3";
            this.buttonTes_rel3.UseVisualStyleBackColor = true;
            this.buttonTes_rel3.Visible = false;
            this.buttonTes_rel3.Click += new System.EventHandler(this.buttonTes_rel3_Click);
            // 
            // pictureBoxTes_rel2_nf
            // 
            this.pictureBoxTes_rel2_nf.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxTes_rel2_nf.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTes_rel2_nf.Image")));
            this.pictureBoxTes_rel2_nf.Location = new System.Drawing.Point(258, 104);
            this.pictureBoxTes_rel2_nf.Name = "pictureBoxTes_rel2_nf";
            this.pictureBoxTes_rel2_nf.Size = new System.Drawing.Size(100, 50);
            this.pictureBoxTes_rel2_nf.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxTes_rel2_nf.TabIndex = 45;
            this.pictureBoxTes_rel2_nf.TabStop = false;
            this.pictureBoxTes_rel2_nf.Visible = false;
            // 
            // pictureBoxTes_rel2_na
            // 
            this.pictureBoxTes_rel2_na.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxTes_rel2_na.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTes_rel2_na.Image")));
            this.pictureBoxTes_rel2_na.Location = new System.Drawing.Point(258, 104);
            this.pictureBoxTes_rel2_na.Name = "pictureBoxTes_rel2_na";
            this.pictureBoxTes_rel2_na.Size = new System.Drawing.Size(100, 50);
            this.pictureBoxTes_rel2_na.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxTes_rel2_na.TabIndex = 44;
            this.pictureBoxTes_rel2_na.TabStop = false;
            this.pictureBoxTes_rel2_na.Visible = false;
            // 
            // buttonTes_rel2
            // 
            this.buttonTes_rel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonTes_rel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonTes_rel2.Location = new System.Drawing.Point(69, 104);
            this.buttonTes_rel2.Name = "buttonTes_rel2";
            this.buttonTes_rel2.Size = new System.Drawing.Size(97, 50);
            this.buttonTes_rel2.TabIndex = 43;
            this.buttonTes_rel2.Text = "Relé 2";
            this.buttonTes_rel2.UseVisualStyleBackColor = true;
            this.buttonTes_rel2.Visible = false;
            this.buttonTes_rel2.Click += new System.EventHandler(this.buttonTes_rel2_Click);
            // 
            // pictureBoxTes_rel1_nf
            // 
            this.pictureBoxTes_rel1_nf.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxTes_rel1_nf.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTes_rel1_nf.Image")));
            this.pictureBoxTes_rel1_nf.Location = new System.Drawing.Point(258, 48);
            this.pictureBoxTes_rel1_nf.Name = "pictureBoxTes_rel1_nf";
            this.pictureBoxTes_rel1_nf.Size = new System.Drawing.Size(100, 50);
            this.pictureBoxTes_rel1_nf.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxTes_rel1_nf.TabIndex = 42;
            this.pictureBoxTes_rel1_nf.TabStop = false;
            this.pictureBoxTes_rel1_nf.Visible = false;
            // 
            // pictureBoxTes_rel1_na
            // 
            this.pictureBoxTes_rel1_na.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxTes_rel1_na.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTes_rel1_na.Image")));
            this.pictureBoxTes_rel1_na.Location = new System.Drawing.Point(258, 48);
            this.pictureBoxTes_rel1_na.Name = "pictureBoxTes_rel1_na";
            this.pictureBoxTes_rel1_na.Size = new System.Drawing.Size(100, 50);
            this.pictureBoxTes_rel1_na.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxTes_rel1_na.TabIndex = 41;
            this.pictureBoxTes_rel1_na.TabStop = false;
            this.pictureBoxTes_rel1_na.Visible = false;
            // 
            // buttonTes_rel1
            // 
            this.buttonTes_rel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonTes_rel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonTes_rel1.Location = new System.Drawing.Point(69, 48);
            this.buttonTes_rel1.Name = "buttonTes_rel1";
            this.buttonTes_rel1.Size = new System.Drawing.Size(97, 50);
            this.buttonTes_rel1.TabIndex = 40;
            this.buttonTes_rel1.Text = "Relé 1";
            this.buttonTes_rel1.UseVisualStyleBackColor = true;
            this.buttonTes_rel1.Visible = false;
            this.buttonTes_rel1.Click += new System.EventHandler(this.buttonTes_rel1_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label10.Location = new System.Drawing.Point(147, 11);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(121, 24);
            this.label10.TabIndex = 28;
            this.label10.Text = "Teste Relés";
            // 
            // pictureBoxTes_rel10_nf
            // 
            this.pictureBoxTes_rel10_nf.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxTes_rel10_nf.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTes_rel10_nf.Image")));
            this.pictureBoxTes_rel10_nf.Location = new System.Drawing.Point(257, 553);
            this.pictureBoxTes_rel10_nf.Name = "pictureBoxTes_rel10_nf";
            this.pictureBoxTes_rel10_nf.Size = new System.Drawing.Size(100, 50);
            this.pictureBoxTes_rel10_nf.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxTes_rel10_nf.TabIndex = 69;
            this.pictureBoxTes_rel10_nf.TabStop = false;
            this.pictureBoxTes_rel10_nf.Visible = false;
            // 
            // pictureBoxTes_rel10_na
            // 
            this.pictureBoxTes_rel10_na.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxTes_rel10_na.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTes_rel10_na.Image")));
            this.pictureBoxTes_rel10_na.Location = new System.Drawing.Point(257, 553);
            this.pictureBoxTes_rel10_na.Name = "pictureBoxTes_rel10_na";
            this.pictureBoxTes_rel10_na.Size = new System.Drawing.Size(100, 50);
            this.pictureBoxTes_rel10_na.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxTes_rel10_na.TabIndex = 68;
            this.pictureBoxTes_rel10_na.TabStop = false;
            this.pictureBoxTes_rel10_na.Visible = false;
            // 
            // buttonTes_rel10
            // 
            this.buttonTes_rel10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonTes_rel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonTes_rel10.Location = new System.Drawing.Point(68, 553);
            this.buttonTes_rel10.Name = "buttonTes_rel10";
            this.buttonTes_rel10.Size = new System.Drawing.Size(97, 50);
            this.buttonTes_rel10.TabIndex = 67;
            this.buttonTes_rel10.Text = "Relé 10";
            this.buttonTes_rel10.UseVisualStyleBackColor = true;
            this.buttonTes_rel10.Visible = false;
            this.buttonTes_rel10.Click += new System.EventHandler(this.buttonTes_rel10_Click);
            // 
            // Teste_reles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(447, 641);
            this.Controls.Add(this.panelReles);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Teste_reles";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ---- Teste Relés ----";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Teste_reles_FormClosed);
            this.Load += new System.EventHandler(this.Teste_reles_Load);
            this.panelReles.ResumeLayout(false);
            this.panelReles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel9_nf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel9_na)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel8_nf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel8_na)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel7_nf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel7_na)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel6_nf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel6_na)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel5_nf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel5_na)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel4_nf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel4_na)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel3_nf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel3_na)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel2_nf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel2_na)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel1_nf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel1_na)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel10_nf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTes_rel10_na)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
