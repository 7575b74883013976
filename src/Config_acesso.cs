/*
 * Runs the access-control settings window: it shows the interface type, the lock enables, the
 * auto-lock delay and ten card numbers for each of three locks, all read from shared Var_Global
 * buffers, and writes edits back into outgoing buffers. Exchanges with the rest of the program go
 * through Var_Global.InOUTcontrol: the form sets a nonzero code plus address fields, then polls
 * with timers until the code returns to zero. timerAcc loads the screen once and then hands over
 * to timerAtua, which locks or unlocks the panels from Var_Global.Senha_OK. Each lock's Apply
 * packs its cards into OUTreportConfigEEPROM and starts timerGrava_Cart to wait for completion.
 */
using System;
using System.Threading;
using Microsoft.Win32.SafeHandles;
using System.Windows.Forms;

namespace Power_Control
{
    /// <summary>
    /// Classe para configuração  do formulário (Modo Acesso).
    /// </summary>
    public partial class Config_acesso : System.Windows.Forms.Form
    {
    	/// <summary>
    	/// Result of the last Grava_Cart_Trava1/2/3 call. Each of those methods resets it to 0 on
    	/// entry and sets it to 1 when packing throws. The Apply handlers start the card transfer
    	/// only when it is still 0 after the call.
    	/// </summary>
    	private int Error_Char; // Variável de Controle   

        /// <summary>
        /// Construtor da classe. Inicializa os componentes da janela de Configuração modo Acesso.
        /// </summary>
        public Config_acesso()
        {
            // Creates the controls first. Every Text assignment below overwrites a designer text,
            // so it must run after this call.
            InitializeComponent();

            // Starts the form with a nonzero control code. timerAcc is enabled by the designer, so
            // its first ticks take the progress-bar branch until shared code sets InOUTcontrol
            // back to zero.
            Var_Global.InOUTcontrol = 17;

            // Bits 0 and 1 of configuration byte 26 select the display language: 0 gives
            // Portuguese, 1 Spanish and 2 English. Each test recomputes the value and at most one
            // branch matches. A value of 3 matches none and leaves the designer's texts in place.
            // The same two bits go to Func_msg for every message box in this form.
            if ((Convert.ToInt16(Convert.ToByte(Var_Global.INreportConfigUS[26]) & 0x03)) == 0)
            {
	        // Each branch sets the window title, the tab captions and then every label and button
	        // per tab. A new control that shows text needs its text added to all three branches.
	        this.Text = " ---- Controle de Acesso ----";
		        
                tabPageInterface.Text = "Interface";
                tabPageTrava1.Text = "Trava 1";
                tabPageTrava2.Text = "Trava 2";
                tabPageTrava3.Text = "Trava 3";

                label37.Text = "Interface";
                label18.Text = "Tipo de Interface";
                label8.Text = "Auto Travamento";
                // label12 is the unit next to numericUpDownAuto_Trava, whose value is a number of
                // seconds.
                label12.Text = "Seg";
                // checkBoxHab_TRA_1 carries the access-control caption rather than a lock 1
                // caption. Its bit 0x80 gates all three lock tabs in
                // Habilita_desabilita_Contr_Acesso.
                checkBoxHab_TRA_1.Text = "Habilita Controle de Acesso";
                checkBoxHab_TRA_2.Text = "Habilita Trava 2";
                checkBoxHab_TRA_3.Text = "Habilita Trava 3";

                // The Apply caption is the same word in Portuguese and Spanish; only the English
                // branch changes it.
                buttonApl_Interface.Text = "Aplicar";

                label3.Text = "Acesso Trava 1";
				
                // Lock 1 card labels do not follow card order by number (label9 is card 5, label14
                // is card 8). Match each label by the text box beside it, not by its number.
                label4.Text = "Cartão No 1";
                label5.Text = "Cartão No 2";
                label6.Text = "Cartão No 3";
                label7.Text = "Cartão No 4";
                label9.Text = "Cartão No 5";
                label10.Text = "Cartão No 6";
                label11.Text = "Cartão No 7";
                label14.Text = "Cartão No 8";
                label15.Text = "Cartão No 9";
                label16.Text = "Cartão No 10";

                buttonApl_Trava_1.Text = "Aplicar";
				
                // label25 is the heading of the lock 2 tab.
                label25.Text = "Acesso Trava 2";
				
                // Lock 2 labels count down: label24 is card 1 and label1 is card 10.
                label24.Text = "Cartão No 1";
                label23.Text = "Cartão No 2";
                label22.Text = "Cartão No 3";
                label21.Text = "Cartão No 4";
                label20.Text = "Cartão No 5";
                label19.Text = "Cartão No 6";
                label17.Text = "Cartão No 7";
                label13.Text = "Cartão No 8";
                label2.Text = "Cartão No 9";
                label1.Text = "Cartão No 10";

                buttonApl_Trava_2.Text = "Aplicar";
				
                // label36 is the heading of the lock 3 tab.
                label36.Text = "Acesso Trava 3";
				
                // Lock 3 labels also count down, from label35 for card 1 to label26 for card 10.
                label35.Text = "Cartão No 1";
                label34.Text = "Cartão No 2";
                label33.Text = "Cartão No 3";
                label32.Text = "Cartão No 4";
                label31.Text = "Cartão No 5";
                label30.Text = "Cartão No 6";
                label29.Text = "Cartão No 7";
                label28.Text = "Cartão No 8";
                label27.Text = "Cartão No 9";
                label26.Text = "Cartão No 10";

                buttonApl_Trava_3.Text = "Aplicar";
            }

			// Spanish branch. It sets the same controls in the same order as the Portuguese one,
			// and the control lists should stay identical across the three branches.
			if ((Convert.ToInt16(Convert.ToByte(Var_Global.INreportConfigUS[26]) & 0x03)) == 1)
            {
	        this.Text = " ---- Control de Acceso ----";
		        
                tabPageInterface.Text = "Interface";
                tabPageTrava1.Text = "Bloqueo 1";
                tabPageTrava2.Text = "Bloqueo 2";
                tabPageTrava3.Text = "Bloqueo 3";

                label37.Text = "Interface";
                label18.Text = "Tipo de Interface";
                // label8 names the auto-lock delay set by numericUpDownAuto_Trava.
                label8.Text = "Bloqueo Automático";
                label12.Text = "Seg";
                checkBoxHab_TRA_1.Text = "Habilitar control de acceso";
                checkBoxHab_TRA_2.Text = "Habilitar Bloqueo 2";
                checkBoxHab_TRA_3.Text = "Habilitar Bloqueo 3";

                buttonApl_Interface.Text = "Aplicar";

                label3.Text = "Acceso Bloqueo 1";
				
                label4.Text = "Tarjeta No 1";
                label5.Text = "Tarjeta No 2";
                label6.Text = "Tarjeta No 3";
                label7.Text = "Tarjeta No 4";
                label9.Text = "Tarjeta No 5";
                label10.Text = "Tarjeta No 6";
                label11.Text = "Tarjeta No 7";
                label14.Text = "Tarjeta No 8";
                label15.Text = "Tarjeta No 9";
                label16.Text = "Tarjeta No 10";

                buttonApl_Trava_1.Text = "Aplicar";

                label25.Text = "Acceso Bloqueo 2";
				
                label24.Text = "Tarjeta No 1";
                label23.Text = "Tarjeta No 2";
                label22.Text = "Tarjeta No 3";
                label21.Text = "Tarjeta No 4";
                label20.Text = "Tarjeta No 5";
                label19.Text = "Tarjeta No 6";
                label17.Text = "Tarjeta No 7";
                label13.Text = "Tarjeta No 8";
                label2.Text = "Tarjeta No 9";
                label1.Text = "Tarjeta No 10";

                buttonApl_Trava_2.Text = "Aplicar";

                label36.Text = "Acceso Bloqueo 3";
				
                label35.Text = "Tarjeta No 1";
                label34.Text = "Tarjeta No 2";
                label33.Text = "Tarjeta No 3";
                label32.Text = "Tarjeta No 4";
                label31.Text = "Tarjeta No 5";
                label30.Text = "Tarjeta No 6";
                label29.Text = "Tarjeta No 7";
                label28.Text = "Tarjeta No 8";
                label27.Text = "Tarjeta No 9";
                label26.Text = "Tarjeta No 10";

                buttonApl_Trava_3.Text = "Aplicar";
            }

            // English branch, again with the same controls as the two branches above.
            if ((Convert.ToInt16(Convert.ToByte(Var_Global.INreportConfigUS[26]) & 0x03)) == 2)
            {
	        this.Text = " ---- Access Control ----";
		        
                tabPageInterface.Text = "Interface";
                tabPageTrava1.Text = "Lock 1";
                tabPageTrava2.Text = "Lock 2";
                tabPageTrava3.Text = "Lock 3";

                label37.Text = "Interface";
                label18.Text = "Interface Type";
                label8.Text = "Auto Lock";
                label12.Text = "Sec";
                // The enable captions in this branch put the object first ("Lock 2 Enable"), but
                // they go to the same check boxes as in the other languages.
                checkBoxHab_TRA_1.Text = "Access Control Enable";
                checkBoxHab_TRA_2.Text = "Lock 2 Enable";
                checkBoxHab_TRA_3.Text = "Lock 3 Enable";

                buttonApl_Interface.Text = "Apply";

                label3.Text = "Lock 1 Access";
				
                label4.Text = "Card No 1";
                label5.Text = "Card No 2";
                label6.Text = "Card No 3";
                label7.Text = "Card No 4";
                label9.Text = "Card No 5";
                label10.Text = "Card No 6";
                label11.Text = "Card No 7";
                label14.Text = "Card No 8";
                label15.Text = "Card No 9";
                label16.Text = "Card No 10";

                buttonApl_Trava_1.Text = "Apply";

                label25.Text = "Lock 2 Access";
				
                label24.Text = "Card No 1";
                label23.Text = "Card No 2";
                label22.Text = "Card No 3";
                label21.Text = "Card No 4";
                label20.Text = "Card No 5";
                label19.Text = "Card No 6";
                label17.Text = "Card No 7";
                label13.Text = "Card No 8";
                label2.Text = "Card No 9";
                label1.Text = "Card No 10";

                buttonApl_Trava_2.Text = "Apply";

                label36.Text = "Lock 3 Access";
				
                label35.Text = "Card No 1";
                label34.Text = "Card No 2";
                label33.Text = "Card No 3";
                label32.Text = "Card No 4";
                label31.Text = "Card No 5";
                label30.Text = "Card No 6";
                label29.Text = "Card No 7";
                label28.Text = "Card No 8";
                label27.Text = "Card No 9";
                label26.Text = "Card No 10";

                buttonApl_Trava_3.Text = "Apply";
            }
        }

        /// <summary>
        /// Método que habilita e desabilita os controles referentes a seção "Interface" caso o controlador de acesso 
        /// esteja habilitado ou desabilitado.
        /// </summary>
        public void Habilita_desabilita_Contr_Acesso()
        {
            // With access control off, everything that depends on it is disabled, including all
            // three lock tabs, whatever the lock 2 and 3 boxes say. With it on, tab 1 is always
            // enabled and tabs 2 and 3 follow their own boxes. For example, access on, lock 2
            // checked and lock 3 unchecked enables tabs 1 and 2 and disables tab 3.
            if (checkBoxHab_TRA_1.Checked == false)
            {
                comboBoxTp_Interface.Enabled = false;
                numericUpDownAuto_Trava.Enabled = false;
                checkBoxHab_TRA_2.Enabled = false;
                checkBoxHab_TRA_3.Enabled = false;

                tabPageTrava1.Enabled = false;
                tabPageTrava2.Enabled = false;
                tabPageTrava3.Enabled = false;
            }
            else
            {
                comboBoxTp_Interface.Enabled = true;
                numericUpDownAuto_Trava.Enabled = true;
                checkBoxHab_TRA_2.Enabled = true;
                checkBoxHab_TRA_3.Enabled = true;

                // Tabs 2 and 3 are re-evaluated here because their own handlers run only when
                // their boxes change. Turning access control back on must restore them from the
                // boxes' current state.
                if (checkBoxHab_TRA_2.Checked == true)
                    tabPageTrava2.Enabled = true;
                else
                    tabPageTrava2.Enabled = false;

                if (checkBoxHab_TRA_3.Checked == true)
                    tabPageTrava3.Enabled = true;
                else
                    tabPageTrava3.Enabled = false;

                tabPageTrava1.Enabled = true;
            }
        }

        /// <summary>
        /// Método que habilita e desabilita os controles referentes a seção "Trava 2" caso o controlador da trava 2
        /// esteja habilitado ou desabilitado.
        /// </summary>
        public void Habilita_desabilita_Trava2()
        {
            // Looks only at the lock 2 box, not the access-control box. During user edits this
            // holds because checkBoxHab_TRA_2 is disabled while access control is off. When the
            // box is set from code, the caller must follow with Habilita_desabilita_Contr_Acesso,
            // as timerAcc_Tick does.
            if (checkBoxHab_TRA_2.Checked == false)
            {
                tabPageTrava2.Enabled = false;
            }
            else
            {
                tabPageTrava2.Enabled = true;
            }
        }

        /// <summary>
        /// Método que habilita e desabilita os controles referentes a seção "Trava 3" caso o controlador de travam 3
        /// esteja habilitado ou desabilitado.
        /// </summary>
        public void Habilita_desabilita_Trava3()
        {
            // Same rule as Habilita_desabilita_Trava2, applied to the lock 3 box and tab.
            if (checkBoxHab_TRA_3.Checked == false)
            {
                tabPageTrava3.Enabled = false;
            }
            else
            {
                tabPageTrava3.Enabled = true;
            }

        }

        /// <summary>
        /// Método Temporizador que faz a barra de progressão automática e atualiza a interface de acordo com os dados auferidos no tempo.
        /// </summary>
        private void timerAcc_Tick(object sender, EventArgs e)
        {
            // Ticks every 50 ms from form creation and does nothing while ErroLoad is nonzero.
            // With InOUTcontrol nonzero it only advances the progress bar. With it zero, it fills
            // the screen when AccessWindow is set, otherwise it stores the fields for the next
            // request.
            if (Var_Global.ErroLoad == 0)
            {
                if (Var_Global.InOUTcontrol == 0)
                {
                    // A set AccessWindow means the configuration and card buffers are ready to
                    // display. This form clears the flag after filling, and timerAcc is stopped,
                    // so the fill runs once per opening.
                    if (Var_Global.AccessWindow == true)
                    {
					    // The timers are switched before filling. timerAcc stops so the fill is
					    // not repeated, and timerAtua starts applying the password state every 300
					    // ms.
					    timerAtua.Enabled = true;
					    timerAcc.Enabled = false;
					    
	                    decimal aux_decimal;
	                    
                        aux_decimal = Convert.ToDecimal(Var_Global.INreportConfigUS[42] & 0x1E); // Tipo de Interface, Mascara no bits 1 à 4
	
	                    // Only 0x00, 0x02 and 0x04 select an item. Any other value in those bits,
	                    // for example 0x06, leaves the combo box with no selection, and
	                    // buttonApl_Interface_Click then writes that as type bits 0x00.
	                    if (aux_decimal == 0x00)
		                    comboBoxTp_Interface.SelectedItem = comboBoxTp_Interface.Items[0];
	                    else if (aux_decimal == 0x02)
		                    comboBoxTp_Interface.SelectedItem = comboBoxTp_Interface.Items[1];
	                    else if (aux_decimal == 0x04)
		                    comboBoxTp_Interface.SelectedItem = comboBoxTp_Interface.Items[2];
		
	                    // Habilita Trava 1
	                    aux_decimal = Convert.ToDecimal(Var_Global.INreportConfigUS[42] & 0x80);
	                    // Setting Checked raises CheckedChanged only when the value actually
	                    // changes, so these assignments may run the enable/disable handlers in any
	                    // order. The Habilita_desabilita_Contr_Acesso call below settles the final
	                    // state.
	                    if (aux_decimal == 0)
		                    checkBoxHab_TRA_1.Checked = false;
	                    else
		                    checkBoxHab_TRA_1.Checked = true;
		
	                    // Habilita Trava 2
	                    aux_decimal = Convert.ToDecimal(Var_Global.INreportConfigUS[42] & 0x40);
	                    // Bit 0x40 is the lock 2 enable. For example, byte 42 = 0xC2 checks access
	                    // control (0x80) and lock 2 (0x40), leaves lock 3 unchecked and selects
	                    // item 1 through type bits 0x02.
	                    if (aux_decimal == 0)
		                    checkBoxHab_TRA_2.Checked = false;
	                    else
		                    checkBoxHab_TRA_2.Checked = true;
		
	                    // Habilita Trava 3
	                    aux_decimal = Convert.ToDecimal(Var_Global.INreportConfigUS[42] & 0x20);
	                    // Bit 0x20 is the lock 3 enable; a byte of 0xA0 checks access control and
	                    // lock 3 only.
	                    if (aux_decimal == 0)
		                    checkBoxHab_TRA_3.Checked = false;
	                    else
		                    checkBoxHab_TRA_3.Checked = true;

	                    // Byte 39 is the auto-lock delay in seconds. The control only accepts 5 to
	                    // 240, so a value outside that range is held to the nearest limit.
	                    aux_decimal = Convert.ToDecimal(Var_Global.INreportConfigUS[39]);
	                    // For example, a stored 3 shows as 5, 250 shows as 240 and 30 is
	                    // unchanged. The clamp avoids the ArgumentOutOfRangeException that
	                    // NumericUpDown throws when Value lies outside Minimum..Maximum.
	                    numericUpDownAuto_Trava.Value = Math.Max(numericUpDownAuto_Trava.Minimum, Math.Min(numericUpDownAuto_Trava.Maximum, aux_decimal));
	
	                    // Runs after all three boxes are set, so the tabs reflect the loaded flags
	                    // rather than whichever CheckedChanged fired last.
	                    Habilita_desabilita_Contr_Acesso();

                        this.Enabled = false;
                        // Fills and hides the progress bar, then shows panelInterface. The
                        // designer starts that panel hidden, so its controls are never seen before
                        // they hold the loaded values.
                        progressBarCarre.Value = 5;
                        progressBarCarre.Visible = false;
                        this.Enabled = true;
	                    panelInterface.Visible = true;

                    	// The card boxes are filled from Var_Global.INCart_Trava in 50-byte
                    	// blocks: lock 1 from index 0, lock 2 from 50 and lock 3 from 100.
                    	Car_Cart_Trava1();
                    	Car_Cart_Trava2();
                    	Car_Cart_Trava3();
                    	
                        Var_Global.AccessWindow = false;
                    }
                    else
                    {
                        // Without AccessWindow, each tick that finds a zero control code stores
                        // address bytes 0x00/0x3C/0x00, a length of 0x3A and control code 0x3A in
                        // Var_Global. The nonzero code sends later ticks to the progress-bar
                        // branch until InOUTcontrol returns to zero.
                        Var_Global.H_EEPROM = 0x00;
                        Var_Global.M_EEPROM = 0x3C;
                        Var_Global.L_EEPROM = 0x00;
                        Var_Global.QTD_bytes = 0x3A;
                        Var_Global.InOUTcontrol = 0x3A;
                    }
                }
                else
                {
                    // The designer sets Maximum 5 and Value 1, so the bar is full after four ticks
                    // (about 200 ms at 50 ms) and stays full until the data arrives. The check
                    // keeps Value from going past Maximum, which would throw.
                    if (progressBarCarre.Value != 5)
                       progressBarCarre.Value = progressBarCarre.Value + 1;
                }
            }
        }

        /// <summary>
        /// Método que carrega os números dos cartões da trava 1 nos campos da tela.
        /// </summary>
        public void Car_Cart_Trava1()
        {
        	// Each card is five bytes of packed decimal digits, high nibble first, shown as a
        	// ten-character string. For example, bytes 0x00 0x12 0x34 0x56 0x78 give "0012345678".
        	// Lock 1 reads indexes 0 to 49.
        	string aux_string;
            int i;
            
            i = 0x00;
        
          	// Steps by five bytes, so i takes 0, 5, ..., 45 and the loop runs ten times, once per
          	// card.
          	while (i < 0x32)
            {
            	// Each nibble is converted on its own, so leading zeros survive: a first byte of
            	// 0x00 contributes "00" rather than being dropped.
            	aux_string = Convert.ToString((Convert.ToInt16(Var_Global.INCart_Trava[i] & 0xF0)) >> 4) +
                             	Convert.ToString(Convert.ToInt16(Var_Global.INCart_Trava[i] & 0x0F));
                             aux_string = aux_string +
                             Convert.ToString((Convert.ToInt16(Var_Global.INCart_Trava[i + 0x01] & 0xF0)) >> 4) +
                             	Convert.ToString(Convert.ToInt16(Var_Global.INCart_Trava[i + 0x01] & 0x0F));
                             aux_string = aux_string +
                             	Convert.ToString((Convert.ToInt16(Var_Global.INCart_Trava[i + 0x02] & 0xF0)) >> 4) +
                             	Convert.ToString(Convert.ToInt16(Var_Global.INCart_Trava[i + 0x02] & 0x0F));
                             aux_string = aux_string +
                             	Convert.ToString((Convert.ToInt16(Var_Global.INCart_Trava[i + 0x03] & 0xF0)) >> 4) +  
                            		Convert.ToString(Convert.ToInt16(Var_Global.INCart_Trava[i + 0x03] & 0x0F));
                             aux_string = aux_string +
                             	Convert.ToString((Convert.ToInt16(Var_Global.INCart_Trava[i + 0x04] & 0xF0)) >> 4) +
                                Convert.ToString(Convert.ToInt16(Var_Global.INCart_Trava[i + 0x04] & 0x0F));

                        // (i + 5) / 5 turns the byte offset into the card number: i = 0 gives 1, i
                        // = 20 gives 5 and i = 45 gives 10.
                        if ((i + 5) / 5 == 1)
                           	textBoxTR1_Card1.Text = aux_string;
                    	else if ((i + 5) / 5 == 2)
                           	textBoxTR1_Card2.Text = aux_string;
                    	else if ((i + 5) / 5 == 3)
                           	textBoxTR1_Card3.Text = aux_string;
                    	else if ((i + 5) / 5 == 4)
                           	textBoxTR1_Card4.Text = aux_string;
                    	else if ((i + 5) / 5 == 5)
                           	textBoxTR1_Card5.Text = aux_string;
                    	else if ((i + 5) / 5 == 6)
                           	textBoxTR1_Card6.Text = aux_string;
                    	else if ((i + 5) / 5 == 7)
                           	textBoxTR1_Card7.Text = aux_string;
                    	else if ((i + 5) / 5 == 8)
                           	textBoxTR1_Card8.Text = aux_string;
                    	else if ((i + 5) / 5 == 9)
                           	textBoxTR1_Card9.Text = aux_string;
                    	else if ((i + 5) / 5 == 10)
                           	textBoxTR1_Card10.Text = aux_string;
                        	
                        // The next card starts five bytes later.
                        i = i + 5;
            }
        }

        /// <summary>
        /// Método que carrega os números dos cartões da trava 2 nos campos da tela.
        /// </summary>
        public void Car_Cart_Trava2()
        {
        	string aux_string;
            int i;
        
          	// The lock 2 block starts at 0x32 (50) and ends before 0x64 (100), matching L_EEPROM
          	// 0x32 in buttonApl_Trava_2_Click.
          	i = 0x32;
        
          	while (i < 0x64)
            {
            	aux_string = Convert.ToString((Convert.ToInt16(Var_Global.INCart_Trava[i] & 0xF0)) >> 4) +
                             	Convert.ToString(Convert.ToInt16(Var_Global.INCart_Trava[i] & 0x0F));
                             aux_string = aux_string +
                             Convert.ToString((Convert.ToInt16(Var_Global.INCart_Trava[i + 0x01] & 0xF0)) >> 4) +
                             	Convert.ToString(Convert.ToInt16(Var_Global.INCart_Trava[i + 0x01] & 0x0F));
                             aux_string = aux_string +
                             	Convert.ToString((Convert.ToInt16(Var_Global.INCart_Trava[i + 0x02] & 0xF0)) >> 4) +
                             	Convert.ToString(Convert.ToInt16(Var_Global.INCart_Trava[i + 0x02] & 0x0F));
                             aux_string = aux_string +
                             	Convert.ToString((Convert.ToInt16(Var_Global.INCart_Trava[i + 0x03] & 0xF0)) >> 4) +  
                            		Convert.ToString(Convert.ToInt16(Var_Global.INCart_Trava[i + 0x03] & 0x0F));
                             aux_string = aux_string +
                             	Convert.ToString((Convert.ToInt16(Var_Global.INCart_Trava[i + 0x04] & 0xF0)) >> 4) +
                                Convert.ToString(Convert.ToInt16(Var_Global.INCart_Trava[i + 0x04] & 0x0F));

                        // Subtracting 50 rebases the offset: i = 50 gives (55 - 50) / 5 = 1 and i
                        // = 95 gives (100 - 50) / 5 = 10.
                        if (((i + 5) - 50) / 5 == 1)
                           	textBoxTR2_Card1.Text = aux_string;
                    	else if (((i + 5) - 50) / 5 == 2)
                           	textBoxTR2_Card2.Text = aux_string;
                    	else if (((i + 5) - 50) / 5 == 3)
                           	textBoxTR2_Card3.Text = aux_string;
                    	else if (((i + 5) - 50) / 5 == 4)
                           	textBoxTR2_Card4.Text = aux_string;
                    	else if (((i + 5) - 50) / 5 == 5)
                           	textBoxTR2_Card5.Text = aux_string;
                    	else if (((i + 5) - 50) / 5 == 6)
                           	textBoxTR2_Card6.Text = aux_string;
                    	else if (((i + 5) - 50) / 5 == 7)
                           	textBoxTR2_Card7.Text = aux_string;
                    	else if (((i + 5) - 50) / 5 == 8)
                           	textBoxTR2_Card8.Text = aux_string;
                    	else if (((i + 5) - 50) / 5 == 9)
                           	textBoxTR2_Card9.Text = aux_string;
                    	else if (((i + 5) - 50) / 5 == 10)
                           	textBoxTR2_Card10.Text = aux_string;
                        	
                        i = i + 5;
            }
        }

        /// <summary>
        /// Método que carrega os números dos cartões da trava 3 nos campos da tela.
        /// </summary>
        public void Car_Cart_Trava3()
        {
        	string aux_string;
            int i;

          	// The lock 3 block runs from 0x64 (100) up to 0x96 (150), matching L_EEPROM 0x64 in
          	// buttonApl_Trava_3_Click. INCart_Trava must therefore hold at least 150 bytes.
          	i = 0x64;
        
          	while (i < 0x96)
            {
            	aux_string = Convert.ToString((Convert.ToInt16(Var_Global.INCart_Trava[i] & 0xF0)) >> 4) +
                             	Convert.ToString(Convert.ToInt16(Var_Global.INCart_Trava[i] & 0x0F));
                             aux_string = aux_string +
                             Convert.ToString((Convert.ToInt16(Var_Global.INCart_Trava[i + 0x01] & 0xF0)) >> 4) +
                             	Convert.ToString(Convert.ToInt16(Var_Global.INCart_Trava[i + 0x01] & 0x0F));
                             aux_string = aux_string +
                             	Convert.ToString((Convert.ToInt16(Var_Global.INCart_Trava[i + 0x02] & 0xF0)) >> 4) +
                             	Convert.ToString(Convert.ToInt16(Var_Global.INCart_Trava[i + 0x02] & 0x0F));
                             aux_string = aux_string +
                             	Convert.ToString((Convert.ToInt16(Var_Global.INCart_Trava[i + 0x03] & 0xF0)) >> 4) +  
                            		Convert.ToString(Convert.ToInt16(Var_Global.INCart_Trava[i + 0x03] & 0x0F));
                             aux_string = aux_string +
                             	Convert.ToString((Convert.ToInt16(Var_Global.INCart_Trava[i + 0x04] & 0xF0)) >> 4) +
                                Convert.ToString(Convert.ToInt16(Var_Global.INCart_Trava[i + 0x04] & 0x0F));

                        // Rebased by 100: i = 100 gives (105 - 100) / 5 = 1 and i = 145 gives 10.
                        if (((i + 5) - 100) / 5 == 1)
                           	textBoxTR3_Card1.Text = aux_string;
                    	else if (((i + 5) - 100) / 5 == 2)
                           	textBoxTR3_Card2.Text = aux_string;
                    	else if (((i + 5) - 100) / 5 == 3)
                           	textBoxTR3_Card3.Text = aux_string;
                    	else if (((i + 5) - 100) / 5 == 4)
                           	textBoxTR3_Card4.Text = aux_string;
                    	else if (((i + 5) - 100) / 5 == 5)
                           	textBoxTR3_Card5.Text = aux_string;
                    	else if (((i + 5) - 100) / 5 == 6)
                           	textBoxTR3_Card6.Text = aux_string;
                    	else if (((i + 5) - 100) / 5 == 7)
                           	textBoxTR3_Card7.Text = aux_string;
                    	else if (((i + 5) - 100) / 5 == 8)
                           	textBoxTR3_Card8.Text = aux_string;
                    	else if (((i + 5) - 100) / 5 == 9)
                           	textBoxTR3_Card9.Text = aux_string;
                    	else if (((i + 5) - 100) / 5 == 10)
                           	textBoxTR3_Card10.Text = aux_string;
                        	
                        i = i + 5;
            }
        }

        /// <summary>
        /// Método utilizado para gravação do cartão da trava 1.
        /// </summary>
        public void Grava_Cart_Trava1()
        {
            // Packs the ten lock 1 card numbers into the first 50 bytes of OUTreportConfigEEPROM,
            // two decimal digits per byte, with card k at offset 5 × (k − 1). Any exception, such
            // as a non-digit reaching Convert.ToInt16, stops the packing, sets Error_Char to 1 and
            // shows the message. Bytes already written stay in the buffer.
            try
            {
            	int i_aux_int;
            
                i_aux_int = 0;
                // Reset on every call so that a failure in an earlier call does not block this
                // one.
                Error_Char = 0;
            
                // The whole outgoing buffer is zeroed first, so every byte past the 50 written
                // below is zero when the block is handed on.
                for (int i = 0; i < Var_Global.OUTreportConfigEEPROM.Length; i++)
                {
                    Var_Global.OUTreportConfigEEPROM[i] = Convert.ToByte(0);
                }

                // Short numbers are left-padded with zeros to ten digits, and the padded text is
                // written back to the box so the user sees exactly what was packed. An empty box
                // becomes "0000000000".
                if (textBoxTR1_Card1.Text.Length < 10)
                {
                    int i;
                    string str = "";

                    i = 10 - textBoxTR1_Card1.Text.Length;

                    for (int j = 0; j < i; j++)
                        str = str + "0";

                    textBoxTR1_Card1.Text = str + textBoxTR1_Card1.Text;
                }

                // Walks the digits two at a time: "0012345678" packs to 0x00, 0x12, 0x34, 0x56,
                // 0x78. A padded ten-digit text never reaches the single-digit branch. That branch
                // only covers an odd length, putting the last digit in the high nibble with a zero
                // low nibble.
                for (int i = 0; i < textBoxTR1_Card1.Text.Length; )
                {
                    if ((i + 1) == textBoxTR1_Card1.Text.Length)
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(textBoxTR1_Card1.Text.Substring(i, 0x01)) << 0x04));
                    }
                    else
                    {
                        // The high digit is shifted left by 4 and the low digit added: "47" gives
                        // 4 × 16 + 7 = 0x47. The largest pair, "99", is 0x99 = 153, so the result
                        // always fits a byte.
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte((Convert.ToInt16(Convert.ToInt16(textBoxTR1_Card1.Text.Substring(i, 0x01)) << 0x04)) +
                        (Convert.ToInt16(textBoxTR1_Card1.Text.Substring(i + 0x01, 0x01))));
                    }
                    // One output byte per two input characters, so a ten-digit card fills exactly
                    // five bytes.
                    i_aux_int = i_aux_int + 0x01;
                    i = i + 0x02;
                }

                // Card 2 repeats the padding and packing with its own box. Each block below
                // differs only in the text box and the start offset.
                if (textBoxTR1_Card2.Text.Length < 10)
                {
                    int i;
                    string str = "";

                    i = 10 - textBoxTR1_Card2.Text.Length;

                    for (int j = 0; j < i; j++)
                        str = str + "0";

                    textBoxTR1_Card2.Text = str + textBoxTR1_Card2.Text;
                }

                // Card 2 starts five bytes after card 1. The following cards start at 0x0A, 0x0F,
                // 0x14, 0x19, 0x1E, 0x23, 0x28 and 0x2D.
                i_aux_int = 0x05;

                for (int i = 0; i < textBoxTR1_Card2.Text.Length; )
                {
                    if ((i + 1) == textBoxTR1_Card2.Text.Length)
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(textBoxTR1_Card2.Text.Substring(i, 0x01)) << 0x04));
                    }
                    else
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte((Convert.ToInt16(Convert.ToInt16(textBoxTR1_Card2.Text.Substring(i, 0x01)) << 0x04)) + 
                        (Convert.ToInt16(textBoxTR1_Card2.Text.Substring(i + 0x01, 0x01))));
                    }
                    i_aux_int = i_aux_int + 0x01;
                    i = i + 0x02;
                }

                if (textBoxTR1_Card3.Text.Length < 10)
                {
                    int i;
                    string str = "";

                    i = 10 - textBoxTR1_Card3.Text.Length;

                    for (int j = 0; j < i; j++)
                        str = str + "0";

                    textBoxTR1_Card3.Text = str + textBoxTR1_Card3.Text;
                }

                // Card 3 at offset 0x0A (10).
                i_aux_int = 0x0A;

                for (int i = 0; i < textBoxTR1_Card3.Text.Length; )
                {
                    if ((i + 1) == textBoxTR1_Card3.Text.Length)
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(textBoxTR1_Card3.Text.Substring(i, 01)) << 0x04));
                    }
                    else
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte((Convert.ToInt16(Convert.ToInt16(textBoxTR1_Card3.Text.Substring(i, 0x01)) << 0x04)) +
                        (Convert.ToInt16(textBoxTR1_Card3.Text.Substring(i + 0x01, 0x01))));
                    }
                    i_aux_int = i_aux_int + 0x01;
                    i = i + 0x02;
                }

                if (textBoxTR1_Card4.Text.Length < 10)
                {
                    int i;
                    string str = "";

                    i = 10 - textBoxTR1_Card4.Text.Length;

                    for (int j = 0; j < i; j++)
                        str = str + "0";

                    textBoxTR1_Card4.Text = str + textBoxTR1_Card4.Text;
                }

                // Card 4 at offset 0x0F (15).
                i_aux_int = 0x0F;

                for (int i = 0; i < textBoxTR1_Card4.Text.Length; )
                {
                    if ((i + 1) == textBoxTR1_Card4.Text.Length)
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(textBoxTR1_Card4.Text.Substring(i, 0x01)) << 0x04));
                    }
                    else
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte((Convert.ToInt16(Convert.ToInt16(textBoxTR1_Card4.Text.Substring(i, 0x01)) << 0x04)) +
                        (Convert.ToInt16(textBoxTR1_Card4.Text.Substring(i + 0x01, 0x01))));
                    }
                    i_aux_int = i_aux_int + 0x01;
                    i = i + 0x02;
                }

                if (textBoxTR1_Card5.Text.Length < 10)
                {
                    int i;
                    string str = "";

                    i = 10 - textBoxTR1_Card5.Text.Length;

                    for (int j = 0; j < i; j++)
                        str = str + "0";

                    textBoxTR1_Card5.Text = str + textBoxTR1_Card5.Text;
                }

                // Card 5 at offset 0x14 (20), the last of the left-hand column on screen.
                i_aux_int = 0x14;

                for (int i = 0; i < textBoxTR1_Card5.Text.Length; )
                {
                    if ((i + 1) == textBoxTR1_Card5.Text.Length)
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(textBoxTR1_Card5.Text.Substring(i, 0x01)) << 0x04));
                    }
                    else
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte((Convert.ToInt16(Convert.ToInt16(textBoxTR1_Card5.Text.Substring(i, 0x01)) << 0x04)) +
                        (Convert.ToInt16(textBoxTR1_Card5.Text.Substring(i + 0x01, 0x01))));
                    }
                    i_aux_int = i_aux_int + 0x01;
                    i = i + 0x02;
                }

                if (textBoxTR1_Card6.Text.Length < 10)
                {
                    int i;
                    string str = "";

                    i = 10 - textBoxTR1_Card6.Text.Length;

                    for (int j = 0; j < i; j++)
                        str = str + "0";

                    textBoxTR1_Card6.Text = str + textBoxTR1_Card6.Text;
                }

                // Card 6 at offset 0x19 (25), the first of the right-hand column.
                i_aux_int = 0x19;

                for (int i = 0; i < textBoxTR1_Card6.Text.Length; )
                {
                    if ((i + 1) == textBoxTR1_Card6.Text.Length)
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(textBoxTR1_Card6.Text.Substring(i, 0x01)) << 0x04));
                    }
                    else
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte((Convert.ToInt16(Convert.ToInt16(textBoxTR1_Card6.Text.Substring(i, 0x01)) << 0x04)) +
                        (Convert.ToInt16(textBoxTR1_Card6.Text.Substring(i + 0x01, 0x01))));
                    }
                    i_aux_int = i_aux_int + 0x01;
                    i = i + 0x02;
                }

                if (textBoxTR1_Card7.Text.Length < 10)
                {
                    int i;
                    string str = "";

                    i = 10 - textBoxTR1_Card7.Text.Length;

                    for (int j = 0; j < i; j++)
                        str = str + "0";

                    textBoxTR1_Card7.Text = str + textBoxTR1_Card7.Text;
                }

                // Card 7 at offset 0x1E (30).
                i_aux_int = 0x1E;

                for (int i = 0; i < textBoxTR1_Card7.Text.Length; )
                {
                    if ((i + 1) == textBoxTR1_Card7.Text.Length)
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(textBoxTR1_Card7.Text.Substring(i, 0x01)) << 0x04));
                    }
                    else
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte((Convert.ToInt16(Convert.ToInt16(textBoxTR1_Card7.Text.Substring(i, 0x01)) << 0x04)) +
                        (Convert.ToInt16(textBoxTR1_Card7.Text.Substring(i + 0x01, 0x01))));
                    }
                    i_aux_int = i_aux_int + 0x01;
                    i = i + 0x02;
                }

                if (textBoxTR1_Card8.Text.Length < 10)
                {
                    int i;
                    string str = "";

                    i = 10 - textBoxTR1_Card8.Text.Length;

                    for (int j = 0; j < i; j++)
                        str = str + "0";

                    textBoxTR1_Card8.Text = str + textBoxTR1_Card8.Text;
                }

                // Card 8 at offset 0x23 (35).
                i_aux_int = 0x23;

                for (int i = 0; i < textBoxTR1_Card8.Text.Length; )
                {
                    if ((i + 1) == textBoxTR1_Card8.Text.Length)
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(textBoxTR1_Card8.Text.Substring(i, 0x01)) << 0x04));
                    }
                    else
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte((Convert.ToInt16(Convert.ToInt16(textBoxTR1_Card8.Text.Substring(i, 0x01)) << 0x04)) +
                        (Convert.ToInt16(textBoxTR1_Card8.Text.Substring(i + 0x01, 0x01))));
                    }
                    i_aux_int = i_aux_int + 0x01;
                    i = i + 0x02;
                }

                if (textBoxTR1_Card9.Text.Length < 10)
                {
                    int i;
                    string str = "";

                    i = 10 - textBoxTR1_Card9.Text.Length;

                    for (int j = 0; j < i; j++)
                        str = str + "0";

                    textBoxTR1_Card9.Text = str + textBoxTR1_Card9.Text;
                }

                // Card 9 at offset 0x28 (40).
                i_aux_int = 0x28;

                for (int i = 0; i < textBoxTR1_Card9.Text.Length; )
                {
                    if ((i + 1) == textBoxTR1_Card9.Text.Length)
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(textBoxTR1_Card9.Text.Substring(i, 0x01)) << 0x04));
                    }
                    else
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte((Convert.ToInt16(Convert.ToInt16(textBoxTR1_Card9.Text.Substring(i, 0x01)) << 0x04)) +
                        (Convert.ToInt16(textBoxTR1_Card9.Text.Substring(i + 0x01, 0x01))));
                    }
                    i_aux_int = i_aux_int + 0x01;
                    i = i + 0x02;
                }

                if (textBoxTR1_Card10.Text.Length < 10)
                {
                    int i;
                    string str = "";

                    i = 10 - textBoxTR1_Card10.Text.Length;

                    for (int j = 0; j < i; j++)
                        str = str + "0";

                    textBoxTR1_Card10.Text = str + textBoxTR1_Card10.Text;
                }

                // Card 10 at 0x2D (45) fills bytes 45 to 49, the end of the 50-byte block that
                // buttonApl_Trava_1_Click announces through QTD_bytes 0x32.
                i_aux_int = 0x2D;

                for (int i = 0; i < textBoxTR1_Card10.Text.Length; )
                {
                    if ((i + 1) == textBoxTR1_Card10.Text.Length)
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(textBoxTR1_Card10.Text.Substring(i, 0x01)) << 0x04));
                    }
                    else
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte((Convert.ToInt16(Convert.ToInt16(textBoxTR1_Card10.Text.Substring(i, 0x01)) << 0x04)) +
                        (Convert.ToInt16(textBoxTR1_Card10.Text.Substring(i + 0x01, 0x01))));
                    }
                    i_aux_int = i_aux_int + 0x01;
                    i = i + 0x02;
                }
            }
            catch (Exception exc)
            {
                // Error_Char = 1 makes the caller skip the transfer, and the caller shows no
                // second message.
                Error_Char = 1;
                MessageBox.Show(exc.Message);
            }
        }
        
        /// <summary>
        /// Método utilizado para gravação do cartão da trava 2.
        /// </summary>
        public void Grava_Cart_Trava2()
        {
            // Same layout as Grava_Cart_Trava1 but taken from the lock 2 boxes. Offsets again
            // start at 0 because the buffer holds only the block being written. Its place in the
            // EEPROM comes from L_EEPROM = 0x32, set by buttonApl_Trava_2_Click.
            try
            {
            	int i_aux_int;
            
                i_aux_int = 0;
                // Reset on entry, as in Grava_Cart_Trava1.
                Error_Char = 0;
            
                // Zeroing removes any lock 1 or lock 3 block left from an earlier Apply.
                for (int i = 0; i < Var_Global.OUTreportConfigEEPROM.Length; i++)
                {
                    Var_Global.OUTreportConfigEEPROM[i] = Convert.ToByte(0);
                }

                // Left-pads to ten digits and writes the result back to the box.
                if (textBoxTR2_Card1.Text.Length < 10)
                {
                    int i;
                    string str = "";

                    i = 10 - textBoxTR2_Card1.Text.Length;

                    for (int j = 0; j < i; j++)
                        str = str + "0";

                    textBoxTR2_Card1.Text = str + textBoxTR2_Card1.Text;
                }

                // Packs card 1 into bytes 0 to 4.
                for (int i = 0; i < textBoxTR2_Card1.Text.Length; )
                {
                    if ((i + 1) == textBoxTR2_Card1.Text.Length)
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(textBoxTR2_Card1.Text.Substring(i, 0x01)) << 0x04));
                    }
                    else
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte((Convert.ToInt16(Convert.ToInt16(textBoxTR2_Card1.Text.Substring(i, 0x01)) << 0x04)) +
                        (Convert.ToInt16(textBoxTR2_Card1.Text.Substring(i + 0x01, 0x01))));
                    }
                    i_aux_int = i_aux_int + 0x01;
                    i = i + 0x02;
                }

                if (textBoxTR2_Card2.Text.Length < 10)
                {
                    int i;
                    string str = "";

                    i = 10 - textBoxTR2_Card2.Text.Length;

                    for (int j = 0; j < i; j++)
                        str = str + "0";

                    textBoxTR2_Card2.Text = str + textBoxTR2_Card2.Text;
                }

                // Card 2 at offset 5; the later cards follow every five bytes up to 0x2D.
                i_aux_int = 0x05;

                for (int i = 0; i < textBoxTR2_Card2.Text.Length; )
                {
                    if ((i + 1) == textBoxTR2_Card2.Text.Length)
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(textBoxTR2_Card2.Text.Substring(i, 0x01)) << 0x04));
                    }
                    else
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte((Convert.ToInt16(Convert.ToInt16(textBoxTR2_Card2.Text.Substring(i, 0x01)) << 0x04)) +
                        (Convert.ToInt16(textBoxTR2_Card2.Text.Substring(i + 0x01, 0x01))));
                    }
                    i_aux_int = i_aux_int + 0x01;
                    i = i + 0x02;
                }

                if (textBoxTR2_Card3.Text.Length < 10)
                {
                    int i;
                    string str = "";

                    i = 10 - textBoxTR2_Card3.Text.Length;

                    for (int j = 0; j < i; j++)
                        str = str + "0";

                    textBoxTR2_Card3.Text = str + textBoxTR2_Card3.Text;
                }

                i_aux_int = 0x0A;

                for (int i = 0; i < textBoxTR2_Card3.Text.Length; )
                {
                    if ((i + 1) == textBoxTR2_Card3.Text.Length)
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(textBoxTR2_Card3.Text.Substring(i, 01)) << 0x04));
                    }
                    else
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte((Convert.ToInt16(Convert.ToInt16(textBoxTR2_Card3.Text.Substring(i, 0x01)) << 0x04)) +
                        (Convert.ToInt16(textBoxTR2_Card3.Text.Substring(i + 0x01, 0x01))));
                    }
                    i_aux_int = i_aux_int + 0x01;
                    i = i + 0x02;
                }

                if (textBoxTR2_Card4.Text.Length < 10)
                {
                    int i;
                    string str = "";

                    i = 10 - textBoxTR2_Card4.Text.Length;

                    for (int j = 0; j < i; j++)
                        str = str + "0";

                    textBoxTR2_Card4.Text = str + textBoxTR2_Card4.Text;
                }

                i_aux_int = 0x0F;

                for (int i = 0; i < textBoxTR2_Card4.Text.Length; )
                {
                    if ((i + 1) == textBoxTR2_Card4.Text.Length)
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(textBoxTR2_Card4.Text.Substring(i, 0x01)) << 0x04));
                    }
                    else
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte((Convert.ToInt16(Convert.ToInt16(textBoxTR2_Card4.Text.Substring(i, 0x01)) << 0x04)) +
                        (Convert.ToInt16(textBoxTR2_Card4.Text.Substring(i + 0x01, 0x01))));
                    }
                    i_aux_int = i_aux_int + 0x01;
                    i = i + 0x02;
                }

                if (textBoxTR2_Card5.Text.Length < 10)
                {
                    int i;
                    string str = "";

                    i = 10 - textBoxTR2_Card5.Text.Length;

                    for (int j = 0; j < i; j++)
                        str = str + "0";

                    textBoxTR2_Card5.Text = str + textBoxTR2_Card5.Text;
                }

                // Card 5 at offset 0x14 (20).
                i_aux_int = 0x14;

                for (int i = 0; i < textBoxTR2_Card5.Text.Length; )
                {
                    if ((i + 1) == textBoxTR2_Card5.Text.Length)
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(textBoxTR2_Card5.Text.Substring(i, 0x01)) << 0x04));
                    }
                    else
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte((Convert.ToInt16(Convert.ToInt16(textBoxTR2_Card5.Text.Substring(i, 0x01)) << 0x04)) +
                        (Convert.ToInt16(textBoxTR2_Card5.Text.Substring(i + 0x01, 0x01))));
                    }
                    i_aux_int = i_aux_int + 0x01;
                    i = i + 0x02;
                }

                if (textBoxTR2_Card6.Text.Length < 10)
                {
                    int i;
                    string str = "";

                    i = 10 - textBoxTR2_Card6.Text.Length;

                    for (int j = 0; j < i; j++)
                        str = str + "0";

                    textBoxTR2_Card6.Text = str + textBoxTR2_Card6.Text;
                }

                i_aux_int = 0x19;

                for (int i = 0; i < textBoxTR2_Card6.Text.Length; )
                {
                    if ((i + 1) == textBoxTR2_Card6.Text.Length)
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(textBoxTR2_Card6.Text.Substring(i, 0x01)) << 0x04));
                    }
                    else
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte((Convert.ToInt16(Convert.ToInt16(textBoxTR2_Card6.Text.Substring(i, 0x01)) << 0x04)) +
                        (Convert.ToInt16(textBoxTR2_Card6.Text.Substring(i + 0x01, 0x01))));
                    }
                    i_aux_int = i_aux_int + 0x01;
                    i = i + 0x02;
                }

                if (textBoxTR2_Card7.Text.Length < 10)
                {
                    int i;
                    string str = "";

                    i = 10 - textBoxTR2_Card7.Text.Length;

                    for(int j = 0; j < i; j++)
                        str = str + "0";

                    textBoxTR2_Card7.Text = str + textBoxTR2_Card7.Text;
                }

                i_aux_int = 0x1E;

                for (int i = 0; i < textBoxTR2_Card7.Text.Length; )
                {
                    if ((i + 1) == textBoxTR2_Card7.Text.Length)
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(textBoxTR2_Card7.Text.Substring(i, 0x01)) << 0x04));
                    }
                    else
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte((Convert.ToInt16(Convert.ToInt16(textBoxTR2_Card7.Text.Substring(i, 0x01)) << 0x04)) +
                        (Convert.ToInt16(textBoxTR2_Card7.Text.Substring(i + 0x01, 0x01))));
                    }
                    i_aux_int = i_aux_int + 0x01;
                    i = i + 0x02;
                }

                if (textBoxTR2_Card8.Text.Length < 10)
                {
                    int i;
                    string str = "";

                    i = 10 - textBoxTR2_Card8.Text.Length;

                    for (int j = 0; j < i; j++)
                        str = str + "0";

                    textBoxTR2_Card8.Text = str + textBoxTR2_Card8.Text;
                }

                i_aux_int = 0x23;

                for (int i = 0; i < textBoxTR2_Card8.Text.Length; )
                {
                    if ((i + 1) == textBoxTR2_Card8.Text.Length)
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(textBoxTR2_Card8.Text.Substring(i, 0x01)) << 0x04));
                    }
                    else
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte((Convert.ToInt16(Convert.ToInt16(textBoxTR2_Card8.Text.Substring(i, 0x01)) << 0x04)) +
                        (Convert.ToInt16(textBoxTR2_Card8.Text.Substring(i + 0x01, 0x01))));
                    }
                    i_aux_int = i_aux_int + 0x01;
                    i = i + 0x02;
                }

                if (textBoxTR2_Card9.Text.Length < 10)
                {
                    int i;
                    string str = "";

                    i = 10 - textBoxTR2_Card9.Text.Length;

                    for (int j = 0; j < i; j++)
                        str = str + "0";

                    textBoxTR2_Card9.Text = str + textBoxTR2_Card9.Text;
                }

                i_aux_int = 0x28;

                for (int i = 0; i < textBoxTR2_Card9.Text.Length; )
                {
                    if ((i + 1) == textBoxTR2_Card9.Text.Length)
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(textBoxTR2_Card9.Text.Substring(i, 0x01)) << 0x04));
                    }
                    else
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte((Convert.ToInt16(Convert.ToInt16(textBoxTR2_Card9.Text.Substring(i, 0x01)) << 0x04)) +
                        (Convert.ToInt16(textBoxTR2_Card9.Text.Substring(i + 0x01, 0x01))));
                    }
                    i_aux_int = i_aux_int + 0x01;
                    i = i + 0x02;
                }

                if (textBoxTR2_Card10.Text.Length < 10)
                {
                    int i;
                    string str = "";

                    i = 10 - textBoxTR2_Card10.Text.Length;

                    for (int j = 0; j < i; j++)
                        str = str + "0";

                    textBoxTR2_Card10.Text = str + textBoxTR2_Card10.Text;
                }

                // Card 10 at offset 0x2D (45) ends the 50-byte block.
                i_aux_int = 0x2D;

                for (int i = 0; i < textBoxTR2_Card10.Text.Length; )
                {
                    if ((i + 1) == textBoxTR2_Card10.Text.Length)
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(textBoxTR2_Card10.Text.Substring(i, 0x01)) << 0x04));
                    }
                    else
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte((Convert.ToInt16(Convert.ToInt16(textBoxTR2_Card10.Text.Substring(i, 0x01)) << 0x04)) +
                        (Convert.ToInt16(textBoxTR2_Card10.Text.Substring(i + 0x01, 0x01))));
                    }
                    i_aux_int = i_aux_int + 0x01;
                    i = i + 0x02;
                }
            }
            catch (Exception exc)
            {
                // Flags the failure so buttonApl_Trava_2_Click does not start the transfer.
                Error_Char = 1;
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Método utilizado para gravação do cartão da trava 3.
        /// </summary>
        public void Grava_Cart_Trava3()
        {
            // Same packing for the lock 3 boxes. The block's EEPROM position comes from L_EEPROM =
            // 0x64, set by buttonApl_Trava_3_Click, not from these offsets, which again start at
            // 0.
            try
            {
            	int i_aux_int;
            
				i_aux_int = 0;
                Error_Char = 0;
            
                // Clears whatever a previous lock's Apply left in the shared buffer.
                for (int i = 0; i < Var_Global.OUTreportConfigEEPROM.Length; i++)
                {
                    Var_Global.OUTreportConfigEEPROM[i] = Convert.ToByte(0);
                }

                // Left-pads to ten digits and writes the result back to the box.
                if (textBoxTR3_Card1.Text.Length < 10)
                {
                    int i;
                    string str = "";

                    i = 10 - textBoxTR3_Card1.Text.Length;

                    for (int j = 0; j < i; j++)
                        str = str + "0";

                    textBoxTR3_Card1.Text = str + textBoxTR3_Card1.Text;
                }

                // Packs card 1 into bytes 0 to 4.
                for (int i = 0; i < textBoxTR3_Card1.Text.Length; )
                {
                    if ((i + 1) == textBoxTR3_Card1.Text.Length)
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(textBoxTR3_Card1.Text.Substring(i, 0x01)) << 0x04));
                    }
                    else
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte((Convert.ToInt16(Convert.ToInt16(textBoxTR3_Card1.Text.Substring(i, 0x01)) << 0x04)) +
                        (Convert.ToInt16(textBoxTR3_Card1.Text.Substring(i + 0x01, 0x01))));
                    }
                    i_aux_int = i_aux_int + 0x01;
                    i = i + 0x02;
                }

                if (textBoxTR3_Card2.Text.Length < 10)
                {
                    int i;
                    string str = "";

                    i = 10 - textBoxTR3_Card2.Text.Length;

                    for (int j = 0; j < i; j++)
                        str = str + "0";

                    textBoxTR3_Card2.Text = str + textBoxTR3_Card2.Text;
                }

                // Card 2 at offset 5, continuing every five bytes.
                i_aux_int = 0x05;

                for (int i = 0; i < textBoxTR3_Card2.Text.Length; )
                {
                    if ((i + 1) == textBoxTR3_Card2.Text.Length)
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(textBoxTR3_Card2.Text.Substring(i, 0x01)) << 0x04));
                    }
                    else
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte((Convert.ToInt16(Convert.ToInt16(textBoxTR3_Card2.Text.Substring(i, 0x01)) << 0x04)) +
                        (Convert.ToInt16(textBoxTR3_Card2.Text.Substring(i + 0x01, 0x01))));
                    }
                    i_aux_int = i_aux_int + 0x01;
                    i = i + 0x02;
                }

                if (textBoxTR3_Card3.Text.Length < 10)
                {
                    int i;
                    string str = "";

                    i = 10 - textBoxTR3_Card3.Text.Length;

                    for (int j = 0; j < i; j++)
                        str = str + "0";

                    textBoxTR3_Card3.Text = str + textBoxTR3_Card3.Text;
                }

                i_aux_int = 0x0A;

                for (int i = 0; i < textBoxTR3_Card3.Text.Length; )
                {
                    if ((i + 1) == textBoxTR3_Card3.Text.Length)
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(textBoxTR3_Card3.Text.Substring(i, 01)) << 0x04));
                    }
                    else
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte((Convert.ToInt16(Convert.ToInt16(textBoxTR3_Card3.Text.Substring(i, 0x01)) << 0x04)) +
                        (Convert.ToInt16(textBoxTR3_Card3.Text.Substring(i + 0x01, 0x01))));
                    }
                    i_aux_int = i_aux_int + 0x01;
                    i = i + 0x02;
                }

                if (textBoxTR3_Card4.Text.Length < 10)
                {
                    int i;
                    string str = "";

                    i = 10 - textBoxTR3_Card4.Text.Length;

                    for (int j = 0; j < i; j++)
                        str = str + "0";

                    textBoxTR3_Card4.Text = str + textBoxTR3_Card4.Text;
                }

                i_aux_int = 0x0F;

                for (int i = 0; i < textBoxTR3_Card4.Text.Length; )
                {
                    if ((i + 1) == textBoxTR3_Card4.Text.Length)
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(textBoxTR3_Card4.Text.Substring(i, 0x01)) << 0x04));
                    }
                    else
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte((Convert.ToInt16(Convert.ToInt16(textBoxTR3_Card4.Text.Substring(i, 0x01)) << 0x04)) +
                        (Convert.ToInt16(textBoxTR3_Card4.Text.Substring(i + 0x01, 0x01))));
                    }
                    i_aux_int = i_aux_int + 0x01;
                    i = i + 0x02;
                }

                if (textBoxTR3_Card5.Text.Length < 10)
                {
                    int i;
                    string str = "";

                    i = 10 - textBoxTR3_Card5.Text.Length;

                    for (int j = 0; j < i; j++)
                        str = str + "0";

                    textBoxTR3_Card5.Text = str + textBoxTR3_Card5.Text;
                }

                // Card 5 at offset 0x14 (20).
                i_aux_int = 0x14;

                for (int i = 0; i < textBoxTR3_Card5.Text.Length; )
                {
                    if ((i + 1) == textBoxTR3_Card5.Text.Length)
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(textBoxTR3_Card5.Text.Substring(i, 0x01)) << 0x04));
                    }
                    else
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte((Convert.ToInt16(Convert.ToInt16(textBoxTR3_Card5.Text.Substring(i, 0x01)) << 0x04)) +
                        (Convert.ToInt16(textBoxTR3_Card5.Text.Substring(i + 0x01, 0x01))));
                    }
                    i_aux_int = i_aux_int + 0x01;
                    i = i + 0x02;
                }

                if (textBoxTR3_Card6.Text.Length < 10)
                {
                    int i;
                    string str = "";

                    i = 10 - textBoxTR3_Card6.Text.Length;

                    for (int j = 0; j < i; j++)
                        str = str + "0";

                    textBoxTR3_Card6.Text = str + textBoxTR3_Card6.Text;
                }

                i_aux_int = 0x19;

                for (int i = 0; i < textBoxTR3_Card6.Text.Length; )
                {
                    if ((i + 1) == textBoxTR3_Card6.Text.Length)
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(textBoxTR3_Card6.Text.Substring(i, 0x01)) << 0x04));
                    }
                    else
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte((Convert.ToInt16(Convert.ToInt16(textBoxTR3_Card6.Text.Substring(i, 0x01)) << 0x04)) +
                        (Convert.ToInt16(textBoxTR3_Card6.Text.Substring(i + 0x01, 0x01))));
                    }
                    i_aux_int = i_aux_int + 0x01;
                    i = i + 0x02;
                }

                if (textBoxTR3_Card7.Text.Length < 10)
                {
                    int i;
                    string str = "";

                    i = 10 - textBoxTR3_Card7.Text.Length;

                    for (int j = 0; j < i; j++)
                        str = str + "0";

                    textBoxTR3_Card7.Text = str + textBoxTR3_Card7.Text;
                }

                i_aux_int = 0x1E;

                for (int i = 0; i < textBoxTR3_Card7.Text.Length; )
                {
                    if ((i + 1) == textBoxTR3_Card7.Text.Length)
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(textBoxTR3_Card7.Text.Substring(i, 0x01)) << 0x04));
                    }
                    else
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte((Convert.ToInt16(Convert.ToInt16(textBoxTR3_Card7.Text.Substring(i, 0x01)) << 0x04)) +
                        (Convert.ToInt16(textBoxTR3_Card7.Text.Substring(i + 0x01, 0x01))));
                    }
                    i_aux_int = i_aux_int + 0x01;
                    i = i + 0x02;
                }

                if (textBoxTR3_Card8.Text.Length < 10)
                {
                    int i;
                    string str = "";

                    i = 10 - textBoxTR3_Card8.Text.Length;

                    for (int j = 0; j < i; j++)
                        str = str + "0";

                    textBoxTR3_Card8.Text = str + textBoxTR3_Card8.Text;
                }

                i_aux_int = 0x23;

                for (int i = 0; i < textBoxTR3_Card8.Text.Length; )
                {
                    if ((i + 1) == textBoxTR3_Card8.Text.Length)
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(textBoxTR3_Card8.Text.Substring(i, 0x01)) << 0x04));
                    }
                    else
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte((Convert.ToInt16(Convert.ToInt16(textBoxTR3_Card8.Text.Substring(i, 0x01)) << 0x04)) +
                        (Convert.ToInt16(textBoxTR3_Card8.Text.Substring(i + 0x01, 0x01))));
                    }
                    i_aux_int = i_aux_int + 0x01;
                    i = i + 0x02;
                }

                if (textBoxTR3_Card9.Text.Length < 10)
                {
                    int i;
                    string str = "";

                    i = 10 - textBoxTR3_Card9.Text.Length;

                    for (int j = 0; j < i; j++)
                        str = str + "0";

                    textBoxTR3_Card9.Text = str + textBoxTR3_Card9.Text;
                }

                i_aux_int = 0x28;

                for (int i = 0; i < textBoxTR3_Card9.Text.Length; )
                {
                    if ((i + 1) == textBoxTR3_Card9.Text.Length)
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(textBoxTR3_Card9.Text.Substring(i, 0x01)) << 0x04));
                    }
                    else
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte((Convert.ToInt16(Convert.ToInt16(textBoxTR3_Card9.Text.Substring(i, 0x01)) << 0x04)) +
                        (Convert.ToInt16(textBoxTR3_Card9.Text.Substring(i + 0x01, 0x01))));
                    }
                    i_aux_int = i_aux_int + 0x01;
                    i = i + 0x02;
                }

                if (textBoxTR3_Card10.Text.Length < 10)
                {
                    int i;
                    string str = "";

                    i = 10 - textBoxTR3_Card10.Text.Length;

                    for (int j = 0; j < i; j++)
                        str = str + "0";

                    textBoxTR3_Card10.Text = str + textBoxTR3_Card10.Text;
                }

                // Card 10 at offset 0x2D (45) ends the 50-byte block.
                i_aux_int = 0x2D;

                for (int i = 0; i < textBoxTR3_Card10.Text.Length; )
                {
                    if ((i + 1) == textBoxTR3_Card10.Text.Length)
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte(Convert.ToInt16(Convert.ToInt16(textBoxTR3_Card10.Text.Substring(i, 0x01)) << 0x04));
                    }
                    else
                    {
                        Var_Global.OUTreportConfigEEPROM[i_aux_int] = Convert.ToByte((Convert.ToInt16(Convert.ToInt16(textBoxTR3_Card10.Text.Substring(i, 0x01)) << 0x04)) +
                        (Convert.ToInt16(textBoxTR3_Card10.Text.Substring(i + 0x01, 0x01))));
                    }
                    i_aux_int = i_aux_int + 0x01;
                    i = i + 0x02;
                }
            }
            catch (Exception exc)
            {
                // Flags the failure so buttonApl_Trava_3_Click does not start the transfer.
                Error_Char = 1;
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Método para limpar os buffers de gravação dos cartões.
        /// </summary>
        public void Apaga_Buffer_confir_EEPROM()
        {
            // Clears the reply and resend buffers index by index over the length of
            // INResp_Grav_EEPROM. OUReenvi_EEPROM must be at least that long or the loop throws
            // IndexOutOfRangeException. Runs before each card transfer so that no bytes from an
            // earlier write remain.
            for (int i = 0; i < Var_Global.INResp_Grav_EEPROM.Length; i++)
            {
                Var_Global.INResp_Grav_EEPROM[i] = Convert.ToByte(0);
                Var_Global.OUReenvi_EEPROM[i] = Convert.ToByte(0);
            }
        }

        /// <summary>
        /// Applies the password state to the editing controls. With Var_Global.Senha_OK false, the
        /// four panels and their Apply buttons are disabled; with it true, they are enabled.
        /// panelInterface.Enabled marks the current state, so the eight assignments run only on a
        /// change, not on every 300 ms timerAtua tick. The designer leaves panelInterface enabled,
        /// so without a password the first tick locks everything.
        /// </summary>
        public void Senha_OK()
        {
            if (Var_Global.Senha_OK == false)
            {
                // Disables only if not already disabled, judged by panelInterface alone.
                if (panelInterface.Enabled == true)
                {
                    panelInterface.Enabled = false;
                    buttonApl_Interface.Enabled = false;

                    panelTrava1.Enabled = false;
                    buttonApl_Trava_1.Enabled = false;

                    panelTrava2.Enabled = false;
                    buttonApl_Trava_2.Enabled = false;

                    panelTrava3.Enabled = false;
                    buttonApl_Trava_3.Enabled = false;
                }
            }
            else
            {
                // Enables only if panelInterface is currently disabled, so an accepted password
                // unlocks everything on the next tick.
                if (panelInterface.Enabled == false)
                {
                    panelInterface.Enabled = true;
                    buttonApl_Interface.Enabled = true;

                    panelTrava1.Enabled = true;
                    buttonApl_Trava_1.Enabled = true;

                    panelTrava2.Enabled = true;
                    buttonApl_Trava_2.Enabled = true;

                    panelTrava3.Enabled = true;
                    buttonApl_Trava_3.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Access control turns several tabs on and off together, so the full re-evaluation runs
        /// here rather than a single-tab update.
        /// </summary>
        private void checkBoxHab_TRA_1_CheckedChanged(object sender, EventArgs e)
        {
            Habilita_desabilita_Contr_Acesso();
        }

        /// <summary>
        /// Lock 2 only changes its own tab; the box is disabled while access control is off.
        /// </summary>
        private void checkBoxHab_TRA_2_CheckedChanged(object sender, EventArgs e)
        {
            Habilita_desabilita_Trava2();
        }

        /// <summary>
        /// Lock 3 only changes its own tab, under the same rule as lock 2.
        /// </summary>
        private void checkBoxHab_TRA_3_CheckedChanged(object sender, EventArgs e)
        {
            Habilita_desabilita_Trava3();
        }

        /// <summary>
        /// Builds the new value of configuration byte 42 and the auto-lock delay for byte 39. If no
        /// load error is set, it copies the 65-byte configuration into OUTreport00 with control
        /// code 48 in byte 1. Example: loaded byte 42 = 0x83, Wiegand 34 bits, access control and
        /// lock 3 checked gives 0x83 &amp; ~0x1E = 0x81, then | 0x02 = 0x83, then &amp; ~0xE0 =
        /// 0x03, then | 0x80 | 0x20 = 0xA3. Bit 0 keeps its loaded value.
        /// </summary>
        private void buttonApl_Interface_Click(object sender, EventArgs e)
        {
            try
            {
                byte aux_byte = 0x00;
                // Keeps every bit of the loaded byte except the interface-type field 0x1E, which
                // is rebuilt below.
                byte outconfig4 = (byte)((byte)Var_Global.INreportConfigUS[42] & ~0x1E);

                // The comparison is by reference: SelectedItem returns the same string object
                // stored in Items, so the test matches that entry. Item 0, or no selection, adds
                // nothing and leaves type bits 0x00.
                if (comboBoxTp_Interface.SelectedItem == comboBoxTp_Interface.Items[1])
                    outconfig4 = (byte)(outconfig4 | 0x02);
                else if (comboBoxTp_Interface.SelectedItem == comboBoxTp_Interface.Items[2])
                    outconfig4 = (byte)(outconfig4 | 0x04);
	
                // Clears the three enable bits 0x80, 0x40 and 0x20 so that unchecked boxes end up
                // as 0.
                outconfig4 = (byte)(outconfig4 & ~0xE0);
                if (checkBoxHab_TRA_1.Checked == true)
                    outconfig4 = (byte)(outconfig4 | 0x80);
                if (checkBoxHab_TRA_2.Checked == true)
                    outconfig4 = (byte)(outconfig4 | 0x40);
                if (checkBoxHab_TRA_3.Checked == true)
                    outconfig4 = (byte)(outconfig4 | 0x20);
	
                // The control's 5..240 range keeps this conversion within a byte.
                aux_byte = Convert.ToByte(numericUpDownAuto_Trava.Value);

                if (Var_Global.ErroLoad == 0)
                {
                    // Starts from the current configuration so bytes this form does not edit go
                    // out unchanged. Bytes 1, 39 and 42 are then overwritten.
                    for (int i = 0; i < 65; i++)
                        Var_Global.OUTreport00[i] = Var_Global.INreportConfigUS[i];

                    // The same control code goes into Var_Global.InOUTcontrol and into byte 1 of
                    // the outgoing report.
                    Var_Global.InOUTcontrol = 48;//0x30;
                    Var_Global.OUTreport00[1] = Convert.ToByte(Var_Global.InOUTcontrol);
                    Var_Global.OUTreport00[39] = aux_byte;
                    Var_Global.OUTreport00[42] = outconfig4;
                    // The incoming copy is updated too, so later reads of bytes 39 and 42,
                    // including the next Apply, start from the values just sent.
                    Var_Global.INreportConfigUS[39] = aux_byte;
                    Var_Global.INreportConfigUS[42] = outconfig4;

                    // The success message appears as soon as the buffers are prepared; this
                    // handler does not wait for InOUTcontrol to return to zero.
                    MessageBox.Show(Func_msg.Msg_Config_OK(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)), "Power Control");
                }
                else
                {
                    // With a load error nothing is written, and the window closes after the
                    // message.
                    MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)), "Power Control");
                    this.Close();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Packs the lock 1 cards and, if packing succeeded, starts a 50-byte write. It clears the
        /// reply buffers, sets the transfer fields and control code 59, enables timerGrava_Cart,
        /// and disables the form until that timer sees InOUTcontrol back at zero.
        /// </summary>
        private void buttonApl_Trava_1_Click(object sender, EventArgs e)
        {
            try
            {
                if (Var_Global.ErroLoad == 0)
                {
                    Grava_Cart_Trava1();

                    // A packing error has already shown its message inside Grava_Cart_Trava1, so
                    // nothing else happens and the form stays enabled.
                    if (Error_Char == 0)
                    {
                        Apaga_Buffer_confir_EEPROM();

				        Var_Global.Fim_Grav_EEPROM = 0;

                        // The timer is enabled before InOUTcontrol is set. Both happen in this
                        // handler on the UI thread, so the first tick runs only after all the
                        // fields below are in place.
                        timerGrava_Cart.Enabled = true;

                        // Val_Est_TimerBuff and Val_Est_TimerAtua are raised to 300 and 1000 for
                        // the transfer. timerGrava_Cart_Tick puts them back to 10 and 300 when it
                        // ends.
                        Var_Global.Val_Est_TimerBuff = 300;
                        Var_Global.Val_Est_TimerAtua = 1000;

				        Var_Global.InOUTcontrol = 59;

				        // Target address 0x00 0x3C 0x00 is used for lock 1. Locks 2 and 3 use low
				        // bytes 0x32 and 0x64, the same 50-byte spacing as the INCart_Trava blocks
				        // read by Car_Cart_Trava1/2/3. QTD_bytes and Qtd_Ult_Env_EEPROM are 0x32 =
				        // 50, one block.
				        Var_Global.H_EEPROM = 0x00;
				        Var_Global.M_EEPROM = 0x3C;
				        Var_Global.L_EEPROM = 0x00;
				        Var_Global.QTD_bytes = 0x32;
				        Var_Global.Qtd_Env_EEPROM = 0;
				        Var_Global.Qtd_Ult_Env_EEPROM = 0x32;

				        // The form stays disabled, blocking further edits and Apply clicks, until
				        // timerGrava_Cart_Tick re-enables it.
				        this.Enabled = false;
                    }
                }
                else
                {
                    // On a load error the window shows the error message and closes without
                    // packing.
                    MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)), "Power Control");
                    this.Close();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Same sequence as buttonApl_Trava_1_Click but for the lock 2 boxes; only L_EEPROM
        /// differs.
        /// </summary>
        private void buttonApl_Trava_2_Click(object sender, EventArgs e)
        {
            try
            {
                if (Var_Global.ErroLoad == 0)
                {
                    Grava_Cart_Trava2();

                    // A packing error leaves the form enabled and no transfer is started.
                    if (Error_Char == 0)
                    {
                        Apaga_Buffer_confir_EEPROM();

				        Var_Global.Fim_Grav_EEPROM = 0;

                        timerGrava_Cart.Enabled = true;

                        Var_Global.Val_Est_TimerBuff = 300;
                        Var_Global.Val_Est_TimerAtua = 1000;

				        Var_Global.InOUTcontrol = 59;

				        Var_Global.H_EEPROM = 0x00;
				        Var_Global.M_EEPROM = 0x3C;
				        // Low address byte 0x32 (50) places this block right after lock 1's 50
				        // bytes.
				        Var_Global.L_EEPROM = 0x32;
				        Var_Global.QTD_bytes = 0x32;
				        Var_Global.Qtd_Env_EEPROM = 0;
				        Var_Global.Qtd_Ult_Env_EEPROM = 0x32;

				        this.Enabled = false;
                    }
                }
                else
                {
                    MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)), "Power Control");
                    this.Close();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Same sequence as buttonApl_Trava_1_Click but for the lock 3 boxes, with low address byte
        /// 0x64.
        /// </summary>
        private void buttonApl_Trava_3_Click(object sender, EventArgs e)
        {
            try
            {
                if (Var_Global.ErroLoad == 0)
                {
                    Grava_Cart_Trava3();

                    if (Error_Char == 0)
                    {
                        Apaga_Buffer_confir_EEPROM();

				        Var_Global.Fim_Grav_EEPROM = 0;

                        timerGrava_Cart.Enabled = true;

                        Var_Global.Val_Est_TimerBuff = 300;
                        Var_Global.Val_Est_TimerAtua = 1000;

				        Var_Global.InOUTcontrol = 59;

				        Var_Global.H_EEPROM = 0x00;
				        Var_Global.M_EEPROM = 0x3C;
				        // 0x64 (100) places this block right after lock 2's 50 bytes.
				        Var_Global.L_EEPROM = 0x64;
				        Var_Global.QTD_bytes = 0x32;
				        Var_Global.Qtd_Env_EEPROM = 0;
				        Var_Global.Qtd_Ult_Env_EEPROM = 0x32;

				        this.Enabled = false;
                    }
                }
                else
                {
                    MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)), "Power Control");
                    this.Close();

                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Lets through only the characters that Char.IsDigit accepts, plus backspace (code 8).
        /// Setting Handled drops any other typed key, so letters never reach the box. Each of the
        /// 30 card boxes has its own copy of this filter.
        /// </summary>
        private void textBoxTR1_Card1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBoxTR1_Card2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBoxTR1_Card3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBoxTR1_Card4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBoxTR1_Card5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBoxTR1_Card6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBoxTR1_Card7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBoxTR1_Card8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBoxTR1_Card9_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBoxTR1_Card10_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Lock 2 boxes use the same digit-and-backspace filter.
        /// </summary>
        private void textBoxTR2_Card1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBoxTR2_Card2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBoxTR2_Card3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBoxTR2_Card4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBoxTR2_Card5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBoxTR2_Card6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBoxTR2_Card7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBoxTR2_Card8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBoxTR2_Card9_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBoxTR2_Card10_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Lock 3 boxes use the same digit-and-backspace filter.
        /// </summary>
        private void textBoxTR3_Card1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBoxTR3_Card2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBoxTR3_Card3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBoxTR3_Card4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBoxTR3_Card5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBoxTR3_Card6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBoxTR3_Card7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBoxTR3_Card8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBoxTR3_Card9_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBoxTR3_Card10_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Método Temporizador de confirmação de gravação de cartões e apresenta mensagens de erro ou informação.
        /// </summary>
        private void timerGrava_Cart_Tick(object sender, EventArgs e)
        {
            // Polls every 50 ms during a card write and waits while InOUTcontrol is nonzero. At
            // zero it stops, re-enables the form, restores the two timer values and shows the
            // success message. A load error on any tick instead stops the timer, shows the error
            // and closes the form.
            if (Var_Global.ErroLoad == 0)
            {
                if (Var_Global.InOUTcontrol == 0x00)
                {
                    // Stopped before MessageBox.Show, because the modal message box keeps
                    // processing messages and a running timer would keep ticking and show the
                    // message again.
                    timerGrava_Cart.Enabled = false;
                    this.Enabled = true;

                    // Restores the values that the Apply handlers raised to 300 and 1000.
                    Var_Global.Val_Est_TimerBuff = 10;
                    Var_Global.Val_Est_TimerAtua = 300;

                    MessageBox.Show(Func_msg.Msg_Config_OK(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)), "Power Control");
                }
            }
            else
            {
                // Stopped first for the same reason before the error message and the close.
                timerGrava_Cart.Enabled = false;

                MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 0x03)), "Power Control");
                this.Close();
            }
        }

        /// <summary>
        /// A click on the form background opens the Senha dialog while no password has been
        /// accepted. If Var_Global.Senha_OK becomes true, the next timerAtua tick unlocks the
        /// panels through Senha_OK().
        /// </summary>
        private void Config_acesso_Click(object sender, EventArgs e)
        {
            if (Var_Global.Senha_OK == false)
            {
                Senha frmSenha = new Senha();
                frmSenha.ShowDialog();
                // ShowDialog does not dispose the form when it closes, so it is disposed here.
                frmSenha.Dispose();
            }
        }

        /// <summary>
        /// Same prompt as Config_acesso_Click, raised by a click on the Interface tab page itself.
        /// </summary>
        private void tabPageInterface_Click(object sender, EventArgs e)
        {
            if (Var_Global.Senha_OK == false)
            {
                Senha frmSenha = new Senha();
                frmSenha.ShowDialog();
                frmSenha.Dispose();
            }
        }

        /// <summary>
        /// Same prompt, raised by a click on the lock 1 tab page.
        /// </summary>
        private void tabPageTrava1_Click(object sender, EventArgs e)
        {
            if (Var_Global.Senha_OK == false)
            {
                Senha frmSenha = new Senha();
                frmSenha.ShowDialog();
                frmSenha.Dispose();
            }
        }

        /// <summary>
        /// Same prompt, raised by a click on the lock 2 tab page.
        /// </summary>
        private void tabPageTrava2_Click(object sender, EventArgs e)
        {
            if (Var_Global.Senha_OK == false)
            {
                Senha frmSenha = new Senha();
                frmSenha.ShowDialog();
                frmSenha.Dispose();
            }
        }

        /// <summary>
        /// Same prompt, raised by a click on the lock 3 tab page.
        /// </summary>
        private void tabPageTrava3_Click(object sender, EventArgs e)
        {
            if (Var_Global.Senha_OK == false)
            {
                Senha frmSenha = new Senha();
                frmSenha.ShowDialog();
                frmSenha.Dispose();
            }
        }

        /// <summary>
        /// Started by timerAcc_Tick after loading. Every 300 ms it re-applies the password state,
        /// so a password entered later unlocks the panels without reopening the window.
        /// </summary>
        private void timerAtua_Tick(object sender, EventArgs e)
        {
            Senha_OK();
        }
    }
}
