/*
 * Shows and edits part of the alarm configuration on the Config_alm form, using the shared byte
 * buffers in Var_Global. Sixteen Carrega_Buzina_* loaders each test one bit of
 * INreportConfigUS[47], [48] or [49] and set the checkbox in column 1 of one dataGridViewBuzina
 * row, covering rows 22 to 37. They all reuse the AuxByte and AUX fields, so their results do not
 * depend on call order. Senha_OK turns the editing controls on or off from Var_Global.Senha_OK,
 * and the KeyUp and CheckedChanged handlers tidy text entry and radio selection.
 * buttonApl_reser_Click packs the eight reserved-input types and labels into the outgoing buffers,
 * and only sets the InOUT flag once every buffer is filled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace Power_Control
{
    public partial class Config_alm : Form
    {
        //----------------------------------------------------
        public void Carrega_Buzina_Falha_cont_1()
        {
            // Row 22 follows bit 2 (mask 4) of byte 48. If byte 48 is 12, then 12 & 4 = 4, so the
            // cell becomes true. If byte 48 is 16, then 16 & 4 = 0, so it becomes false.
            try
            {
                // This reads the buffer into the shared AuxByte field that the other loaders also
                // use. Only one loader runs at a time, so the last write wins and no value is kept
                // between calls.
                AuxByte = Var_Global.INreportConfigUS[48];
                AUX = Convert.ToDecimal(AuxByte & 4);
                // Only zero against non-zero is tested. The mask result is 0 or the mask value
                // itself, never some other number.
                if (AUX == 0)
                { dataGridViewBuzina.Rows[22].Cells[1].Value = false; }
                else { dataGridViewBuzina.Rows[22].Cells[1].Value = true; }
            }
            catch (Exception e) { MessageBox.Show(e.Message); }
        }
        //----------------------------------------------------
        public void Carrega_Buzina_Falha_cont_2()
        {
            // Row 23 follows bit 3 (mask 8) of the same byte 48 that row 22 uses. Byte 48 = 12
            // sets both rows to true, because 12 & 8 = 8.
            try
            {
                // If the buffer or the grid is too short for this index, the exception is caught
                // below and shown in a message box, and the cell keeps its previous value.
                AuxByte = Var_Global.INreportConfigUS[48];
                AUX = Convert.ToDecimal(AuxByte & 8);
                if (AUX == 0)
                { dataGridViewBuzina.Rows[23].Cells[1].Value = false; }
                else { dataGridViewBuzina.Rows[23].Cells[1].Value = true; }
            }
            catch (Exception e) { MessageBox.Show(e.Message); }
        }
        //------------------------------------------------------------------------
        //--  Buzina Falha Simétrica Alto
        //------------------------------------------------------------------------
        public void Carrega_Buzina_Simet_Alto()
        {
            // Row 24 follows bit 1 (mask 2) of byte 49. Row 25, loaded next, uses bit 0 of the
            // same byte, so byte 49 = 3 checks both rows.
            try
            {
                AuxByte = Var_Global.INreportConfigUS[49];
                // The masked value goes into the shared AUX field through Convert.ToDecimal, so
                // the comparison below is made on a decimal.
                AUX = Convert.ToDecimal(AuxByte & 2);
                if (AUX == 0)
                { dataGridViewBuzina.Rows[24].Cells[1].Value = false; }
                else { dataGridViewBuzina.Rows[24].Cells[1].Value = true; }
            }
            catch (Exception e) { MessageBox.Show(e.Message); }
        }
        //------------------------------------------------------------------------
        //--  Buzina Falha Simétrica Baixo
        //------------------------------------------------------------------------
        public void Carrega_Buzina_Simet_Baixo()
        {
            // Row 25 follows bit 0 (mask 1) of byte 49. Any odd value of byte 49 checks this row;
            // for example, 5 & 1 = 1.
            try
            {
                AuxByte = Var_Global.INreportConfigUS[49];
                // Bits 0 to 4 and bit 7 of byte 49 are read by the loaders in this file; bits 5
                // and 6 are not read here.
                AUX = Convert.ToDecimal(AuxByte & 1);
                if (AUX == 0)
                { dataGridViewBuzina.Rows[25].Cells[1].Value = false; }
                else { dataGridViewBuzina.Rows[25].Cells[1].Value = true; }
            }
            catch (Exception e) { MessageBox.Show(e.Message); }
        }
        //------------------------------------------------------------------------
        //--  Buzina Falha Bateria
        //------------------------------------------------------------------------
        public void Carrega_Buzina_Falha_Bat()
        {
            // Row 26 follows bit 0 (mask 1) of byte 47, the first of the byte-47 flags that rows
            // 32 to 36 also draw from.
            try
            {
                // Byte 47 is shared by rows 26 and 32 to 36, each reading a different bit.
                // Changing the bit for one row here does not affect the others.
                AuxByte = Var_Global.INreportConfigUS[47];
                AUX = Convert.ToDecimal(AuxByte & 1);
                if (AUX == 0)
                { dataGridViewBuzina.Rows[26].Cells[1].Value = false; }
                else { dataGridViewBuzina.Rows[26].Cells[1].Value = true; }
            }
            catch (Exception e) { MessageBox.Show(e.Message); }
        }
        //------------------------------------------------------------------------
        //--  Buzina Teste Bateria
        //------------------------------------------------------------------------
        public void Carrega_Buzina_Teste_Bat()
        {
            // Row 27 follows bit 7 (mask 128), the top bit of byte 48. Byte 48 = 200 checks this
            // row, since 200 & 128 = 128.
            try
            {
                AuxByte = Var_Global.INreportConfigUS[48];
                // The mask keeps only the top bit, so every value from 128 to 255 gives true and
                // every value from 0 to 127 gives false.
                AUX = Convert.ToDecimal(AuxByte & 128);
                if (AUX == 0)
                { dataGridViewBuzina.Rows[27].Cells[1].Value = false; }
                else { dataGridViewBuzina.Rows[27].Cells[1].Value = true; }
            }
            catch (Exception e) { MessageBox.Show(e.Message); }
        }
        //------------------------------------------------------------------------
        //--  Buzina Falha Fluto Alta
        //------------------------------------------------------------------------
        public void Carrega_Buzina_Flut_Alta()
        {
            // Row 28 follows bit 2 (mask 4) of byte 49. Byte 49 = 6 checks rows 24 and 28, because
            // 6 & 2 = 2 and 6 & 4 = 4, and leaves row 25 clear, because 6 & 1 = 0.
            try
            {
                AuxByte = Var_Global.INreportConfigUS[49];
                AUX = Convert.ToDecimal(AuxByte & 4);
                if (AUX == 0)
                { dataGridViewBuzina.Rows[28].Cells[1].Value = false; }
                else { dataGridViewBuzina.Rows[28].Cells[1].Value = true; }
            }
            catch (Exception e) { MessageBox.Show(e.Message); }
        }
        //------------------------------------------------------------------------
        //--  Buzina Falha Flutuação Baixa
        //------------------------------------------------------------------------
        public void Carrega_Buzina_Flut_Baixa()
        {
            // Row 29 follows bit 3 (mask 8) of byte 49, next to the bit that row 28 uses.
            try
            {
                AuxByte = Var_Global.INreportConfigUS[49];
                AUX = Convert.ToDecimal(AuxByte & 8);
                if (AUX == 0)
                { dataGridViewBuzina.Rows[29].Cells[1].Value = false; }
                else { dataGridViewBuzina.Rows[29].Cells[1].Value = true; }
            }
            catch (Exception e) { MessageBox.Show(e.Message); }
        }
        //------------------------------------------------------------------------
        //--  Buzina Falha Manutenção
        //------------------------------------------------------------------------
        public void Carrega_Buzina_Manut()
        {
            // Row 30 follows bit 4 (mask 16) of byte 48. So far bits 2, 3, 4 and 7 of byte 48 are
            // read, by rows 22, 23, 30 and 27.
            try
            {
                AuxByte = Var_Global.INreportConfigUS[48];
                // Byte 48 = 20 gives 20 & 16 = 16 here, so row 30 is checked. The same byte also
                // checks row 22, because 20 & 4 = 4.
                AUX = Convert.ToDecimal(AuxByte & 16);
                if (AUX == 0)
                { dataGridViewBuzina.Rows[30].Cells[1].Value = false; }
                else { dataGridViewBuzina.Rows[30].Cells[1].Value = true; }
            }
            catch (Exception e) { MessageBox.Show(e.Message); }
        }
        //------------------------------------------------------------------------
        //--  Buzina Falha Delta String
        //------------------------------------------------------------------------
        public void Carrega_Buzina_Del_Str()
        {
            // Row 31 follows bit 4 (mask 16) of byte 49. It is the same mask as row 30 but on the
            // next byte, so the two rows are independent.
            try
            {
                AuxByte = Var_Global.INreportConfigUS[49];
                AUX = Convert.ToDecimal(AuxByte & 16);
                if (AUX == 0)
                { dataGridViewBuzina.Rows[31].Cells[1].Value = false; }
                else { dataGridViewBuzina.Rows[31].Cells[1].Value = true; }
            }
            catch (Exception e) { MessageBox.Show(e.Message); }
        }
        //------------------------------------------------------------------------
        //--  Buzina Falha CAN
        //------------------------------------------------------------------------
        public void Carrega_Buzina_Falha_CAN()
        {
            // Row 32 follows bit 2 (mask 4) of byte 47.
            try
            {
                AuxByte = Var_Global.INreportConfigUS[47];
                AUX = Convert.ToDecimal(AuxByte & 4);
                if (AUX == 0)
                { dataGridViewBuzina.Rows[32].Cells[1].Value = false; }
                else { dataGridViewBuzina.Rows[32].Cells[1].Value = true; }
            }
            catch (Exception e) { MessageBox.Show(e.Message); }
        }
        //------------------------------------------------------------------------
        //--  Buzina Falha USB
        //------------------------------------------------------------------------
        public void Carrega_Buzina_Falha_USB()
        {
            // Row 33 follows bit 3 (mask 8) of byte 47. Byte 47 = 12 checks rows 32 and 33
            // together.
            try
            {
                AuxByte = Var_Global.INreportConfigUS[47];
                AUX = Convert.ToDecimal(AuxByte & 8);
                if (AUX == 0)
                { dataGridViewBuzina.Rows[33].Cells[1].Value = false; }
                else { dataGridViewBuzina.Rows[33].Cells[1].Value = true; }
            }
            catch (Exception e) { MessageBox.Show(e.Message); }
        }
        //------------------------------------------------------------------------
        //--  Buzina Falha Ether
        //------------------------------------------------------------------------
        public void Carrega_Buzina_Falha_Ether()
        {
            // Row 34 follows bit 4 (mask 16) of byte 47.
            try
            {
                AuxByte = Var_Global.INreportConfigUS[47];
                AUX = Convert.ToDecimal(AuxByte & 16);
                if (AUX == 0)
                { dataGridViewBuzina.Rows[34].Cells[1].Value = false; }
                else { dataGridViewBuzina.Rows[34].Cells[1].Value = true; }
            }
            catch (Exception e) { MessageBox.Show(e.Message); }
        }
        //------------------------------------------------------------------------
        //--  Buzina Falha RS485
        //------------------------------------------------------------------------
        public void Carrega_Buzina_Falha_RS485()
        {
            // Row 35 follows bit 6 (mask 64) of byte 47. The row order here does not follow bit
            // order: row 35 uses bit 6 and row 36 uses bit 5.
            try
            {
                AuxByte = Var_Global.INreportConfigUS[47];
                AUX = Convert.ToDecimal(AuxByte & 64);
                if (AUX == 0)
                { dataGridViewBuzina.Rows[35].Cells[1].Value = false; }
                else { dataGridViewBuzina.Rows[35].Cells[1].Value = true; }
            }
            catch (Exception e) { MessageBox.Show(e.Message); }
        }
        //------------------------------------------------------------------------
        //--  Buzina Falha USCC
        //------------------------------------------------------------------------
        public void Carrega_Buzina_Falha_USCC()
        {
            // Row 36 follows bit 5 (mask 32) of byte 47. Byte 47 = 96 checks rows 35 and 36 but
            // none of rows 26 or 32 to 34.
            try
            {
                AuxByte = Var_Global.INreportConfigUS[47];
                AUX = Convert.ToDecimal(AuxByte & 32);
                if (AUX == 0)
                { dataGridViewBuzina.Rows[36].Cells[1].Value = false; }
                else { dataGridViewBuzina.Rows[36].Cells[1].Value = true; }
            }
            catch (Exception e) { MessageBox.Show(e.Message); }
        }
        //------------------------------------------------------------------------
        //--  Buzina Falha Sensor de Temperatura
        //------------------------------------------------------------------------
        public void Carrega_Buzina_Falha_Sens_Temp()
        {
            // Row 37 follows bit 7 (mask 128) of byte 49, the last row these loaders fill.
            try
            {
                AuxByte = Var_Global.INreportConfigUS[49];
                AUX = Convert.ToDecimal(AuxByte & 128);
                if (AUX == 0)
                { dataGridViewBuzina.Rows[37].Cells[1].Value = false; }
                else { dataGridViewBuzina.Rows[37].Cells[1].Value = true; }
            }
            catch (Exception e) { MessageBox.Show(e.Message); }
        }
        //------------------------------------------------------------------------
        public void Senha_OK()
        {
            // When Senha_OK is false, the editing grids, panels and apply or clear buttons are
            // locked; when it is true, they are unlocked. The read-only loaders above do not
            // depend on this state.
            if (!Var_Global.Senha_OK)
            {
                // dataGridViewReles.Enabled stands in for the state of the whole group. If it
                // already matches the wanted state, nothing is touched, so repeated calls do no
                // work. A control toggled separately elsewhere would stay out of step with this
                // grid.
                if (dataGridViewReles.Enabled)
                {
                    // The relay, severity, symmetry, reserved-input, horn and generator sections
                    // are switched together, so a new section added here must also be added to the
                    // enabling branch below.
                    dataGridViewReles.Enabled = false;
                    buttonLimp_reles.Enabled = false;
                    buttonApl_reles.Enabled = false;

                    dataGridViewSeveri.Enabled = false;
                    buttonApl_sever.Enabled = false;

                    panelSime_mod.Enabled = false;

                    panelTipo_ent_reser.Enabled = false;
                    buttonApl_reser.Enabled = false;

                    dataGridViewBuzina.Enabled = false;
                    panelTemp_Buz.Enabled = false;
                    buttonLimp_buz.Enabled = false;
                    buttonApl_buz.Enabled = false;

                    panelGerador.Enabled = false;
                    buttonApl_Gera.Enabled = false;
                }
            }
            else
            {
                // This is the mirror of the branch above, and it runs only when the group is
                // currently disabled. Both branches must list the same controls, or one section
                // would stay stuck after a change in password state.
                if (!dataGridViewReles.Enabled)
                {
                    dataGridViewReles.Enabled = true;
                    buttonLimp_reles.Enabled = true;
                    buttonApl_reles.Enabled = true;

                    dataGridViewSeveri.Enabled = true;
                    buttonApl_sever.Enabled = true;

                    panelSime_mod.Enabled = true;

                    panelTipo_ent_reser.Enabled = true;
                    buttonApl_reser.Enabled = true;

                    dataGridViewBuzina.Enabled = true;
                    panelTemp_Buz.Enabled = true;
                    buttonLimp_buz.Enabled = true;
                    buttonApl_buz.Enabled = true;

                    panelGerador.Enabled = true;
                    buttonApl_Gera.Enabled = true;
                }
            }
        }
        //------------------------------------------------------------------------
        //------------------------------------------------------------------------
        //-- TextBox Reservado
        //------------------------------------------------------------------------
        private void textBoxRes1_KeyUp(object sender, KeyEventArgs e)
        {
            // Each character found in the trim array is removed, one at a time, until IndexOfAny
            // returns -1. With an empty trim array the loop never runs.
            int i;
            while ((i = textBoxRes1.Text.IndexOfAny(trim)) >= 0)
            {
                // Setting Text moves the caret. Setting SelectionStart to the removal index puts
                // the caret back where the removed character was. Example: for a 5-character text
                // with a trim character at index 2, the text becomes 4 characters long and the
                // caret sits at index 2.
                textBoxRes1.Text = textBoxRes1.Text.Remove(i, 1);
                textBoxRes1.SelectionStart = i;
            }
        }
        //------------------------------------------------------------------------
        //------------------------------------------------------------------------
        //-- TextBox Reservado
        //------------------------------------------------------------------------
        private void textBoxRes2_KeyUp(object sender, KeyEventArgs e)
        {
            // This is the same filtering as the first reserved box, applied to textBoxRes2. It
            // runs on key release, so a pasted or typed character appears briefly before it is
            // stripped.
            int i;
            while ((i = textBoxRes2.Text.IndexOfAny(trim)) >= 0)
            {
                textBoxRes2.Text = textBoxRes2.Text.Remove(i, 1);
                textBoxRes2.SelectionStart = i;
            }
        }
        //------------------------------------------------------------------------
        //------------------------------------------------------------------------
        //-- TextBox Reservado
        //------------------------------------------------------------------------
        private void textBoxRes3_KeyUp(object sender, KeyEventArgs e)
        {
            // This is the same filtering for textBoxRes3. The loop rescans from the start after
            // each removal, so several trim characters anywhere in the text are all removed.
            int i;
            while ((i = textBoxRes3.Text.IndexOfAny(trim)) >= 0)
            {
                textBoxRes3.Text = textBoxRes3.Text.Remove(i, 1);
                textBoxRes3.SelectionStart = i;
            }
        }
        //------------------------------------------------------------------------
        //------------------------------------------------------------------------
        //-- TextBox Reservado
        //------------------------------------------------------------------------
        private void textBoxRes4_KeyUp(object sender, KeyEventArgs e)
        {
            // This is the same filtering for textBoxRes4. Every removal writes Text again, so any
            // TextChanged handler on the box fires once for each removed character.
            int i;
            while ((i = textBoxRes4.Text.IndexOfAny(trim)) >= 0)
            {
                textBoxRes4.Text = textBoxRes4.Text.Remove(i, 1);
                textBoxRes4.SelectionStart = i;
            }
        }
        //------------------------------------------------------------------------
        //------------------------------------------------------------------------
        //-- TextBox Reservado
        //------------------------------------------------------------------------
        private void textBoxRes5_KeyUp(object sender, KeyEventArgs e)
        {
            // This is the same filtering for textBoxRes5.
            int i;
            while ((i = textBoxRes5.Text.IndexOfAny(trim)) >= 0)
            {
                textBoxRes5.Text = textBoxRes5.Text.Remove(i, 1);
                textBoxRes5.SelectionStart = i;
            }
        }
        //------------------------------------------------------------------------
        //------------------------------------------------------------------------
        //-- TextBox Reservado
        //------------------------------------------------------------------------
        private void textBoxRes6_KeyUp(object sender, KeyEventArgs e)
        {
            // This is the same filtering for textBoxRes6.
            int i;
            while ((i = textBoxRes6.Text.IndexOfAny(trim)) >= 0)
            {
                textBoxRes6.Text = textBoxRes6.Text.Remove(i, 1);
                textBoxRes6.SelectionStart = i;
            }
        }
        //------------------------------------------------------------------------
        //------------------------------------------------------------------------
        //-- TextBox Reservado
        //------------------------------------------------------------------------
        private void textBoxRes7_KeyUp(object sender, KeyEventArgs e)
        {
            // This is the same filtering for textBoxRes7. Its label is later packed into
            // OUTreportConfigSpareText_7_8 rather than the 1_6 buffer.
            int i;
            while ((i = textBoxRes7.Text.IndexOfAny(trim)) >= 0)
            {
                textBoxRes7.Text = textBoxRes7.Text.Remove(i, 1);
                textBoxRes7.SelectionStart = i;
            }
        }
        //------------------------------------------------------------------------
        //------------------------------------------------------------------------
        //-- TextBox Reservado
        //------------------------------------------------------------------------
        private void textBoxRes8_KeyUp(object sender, KeyEventArgs e)
        {
            // This is the same filtering for textBoxRes8, the last of the eight reserved label
            // boxes.
            int i;
            while ((i = textBoxRes8.Text.IndexOfAny(trim)) >= 0)
            {
                textBoxRes8.Text = textBoxRes8.Text.Remove(i, 1);
                textBoxRes8.SelectionStart = i;
            }
        }
        //------------------------------------------------------------------------
        //-- radionbuton Checked Changed Reservado
        //------------------------------------------------------------------------
        private void radioButtonRe1_CheckedChanged(object sender, EventArgs e)
        {
            // Checking button 1 clears the other seven by hand, so at most one of the eight stays
            // checked, whichever containers they sit in. Each cleared button raises its own
            // CheckedChanged, but that handler sees Checked false and does nothing, so no loop
            // starts.
            if (radioButtonRes1.Checked == true)
            {
                radioButtonRes2.Checked = false;
                radioButtonRes3.Checked = false;
                radioButtonRes4.Checked = false;
                radioButtonRes5.Checked = false;
                radioButtonRes6.Checked = false;
                radioButtonRes7.Checked = false;
                radioButtonRes8.Checked = false;
            }
        }
        //------------------------------------------------------------------------
        //-- radionbuton Checked Changed Reservado
        //------------------------------------------------------------------------
        private void radioButtonRes2_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking does nothing, so the handler only acts on the button that has just become
            // checked.
            if (radioButtonRes2.Checked == true)
            {
                radioButtonRes1.Checked = false;
                radioButtonRes3.Checked = false;
                radioButtonRes4.Checked = false;
                radioButtonRes5.Checked = false;
                radioButtonRes6.Checked = false;
                radioButtonRes7.Checked = false;
                radioButtonRes8.Checked = false;
            }
        }
        //------------------------------------------------------------------------
        //-- radionbuton Checked Changed Reservado
        //------------------------------------------------------------------------
        private void radioButtonRes3_CheckedChanged(object sender, EventArgs e)
        {
            // Same exclusive selection for button 3: the seven others are cleared, and their
            // handlers return at once.
            if (radioButtonRes3.Checked == true)
            {
                radioButtonRes1.Checked = false;
                radioButtonRes2.Checked = false;
                radioButtonRes4.Checked = false;
                radioButtonRes5.Checked = false;
                radioButtonRes6.Checked = false;
                radioButtonRes7.Checked = false;
                radioButtonRes8.Checked = false;
            }
        }
        //------------------------------------------------------------------------
        //-- radionbuton Checked Changed Reservado
        //------------------------------------------------------------------------
        private void radioButtonRes4_CheckedChanged(object sender, EventArgs e)
        {
            // Same exclusive selection for button 4.
            if (radioButtonRes4.Checked == true)
            {
                radioButtonRes1.Checked = false;
                radioButtonRes2.Checked = false;
                radioButtonRes3.Checked = false;
                radioButtonRes5.Checked = false;
                radioButtonRes6.Checked = false;
                radioButtonRes7.Checked = false;
                radioButtonRes8.Checked = false;
            }
        }
        //------------------------------------------------------------------------
        //-- radionbuton Checked Changed Reservado
        //------------------------------------------------------------------------
        private void radioButtonRes5_CheckedChanged(object sender, EventArgs e)
        {
            // Same exclusive selection for button 5.
            if (radioButtonRes5.Checked == true)
            {
                radioButtonRes1.Checked = false;
                radioButtonRes2.Checked = false;
                radioButtonRes3.Checked = false;
                radioButtonRes4.Checked = false;
                radioButtonRes6.Checked = false;
                radioButtonRes7.Checked = false;
                radioButtonRes8.Checked = false;
            }
        }
        //------------------------------------------------------------------------
        //-- radionbuton Checked Changed Reservado
        //------------------------------------------------------------------------
        private void radioButtonRes6_CheckedChanged(object sender, EventArgs e)
        {
            // Same exclusive selection for button 6.
            if (radioButtonRes6.Checked == true)
            {
                radioButtonRes1.Checked = false;
                radioButtonRes2.Checked = false;
                radioButtonRes3.Checked = false;
                radioButtonRes4.Checked = false;
                radioButtonRes5.Checked = false;
                radioButtonRes7.Checked = false;
                radioButtonRes8.Checked = false;
            }
        }
        //------------------------------------------------------------------------
        //-- radionbuton Checked Changed Reservado
        //------------------------------------------------------------------------
        private void radioButtonRes7_CheckedChanged(object sender, EventArgs e)
        {
            // Same exclusive selection for button 7.
            if (radioButtonRes7.Checked == true)
            {
                radioButtonRes1.Checked = false;
                radioButtonRes2.Checked = false;
                radioButtonRes3.Checked = false;
                radioButtonRes4.Checked = false;
                radioButtonRes5.Checked = false;
                radioButtonRes6.Checked = false;
                radioButtonRes8.Checked = false;
            }
        }
        //------------------------------------------------------------------------
        //-- radionbuton Checked Changed Reservado
        //------------------------------------------------------------------------
        private void radioButtonRes8_CheckedChanged(object sender, EventArgs e)
        {
            // Same exclusive selection for button 8. Each handler lists the seven buttons other
            // than its own, so a ninth button would need an edit in every handler.
            if (radioButtonRes8.Checked == true)
            {
                radioButtonRes1.Checked = false;
                radioButtonRes2.Checked = false;
                radioButtonRes3.Checked = false;
                radioButtonRes4.Checked = false;
                radioButtonRes5.Checked = false;
                radioButtonRes6.Checked = false;
                radioButtonRes7.Checked = false;
            }
        }
        //-------------------------------------------------------------------------------------------
        //--Habilita ou desabilita os alarmes do gerador
        //-------------------------------------------------------------------------------------------
        private void checkBoxHab_gera_CheckedChanged(object sender, EventArgs e)
        {
            // This runs on every change of the checkbox, whether it is checked or unchecked.
            // Habilita_desabilita_Alarme_Gerador is left to read the new state itself.
            Habilita_desabilita_Alarme_Gerador();
        }
        /////----------------------------------------------------
        //-- Aplica entradas reservadas
        //------------------------------------------------------------------------
        private void buttonApl_reser_Click(object sender, EventArgs e)
        {
            // This builds the reserved-input type byte and the eight labels, then copies them into
            // the incoming and outgoing buffers and raises InOUT. Any exception, for example from
            // a label character above code 255, is shown in a message box, and the steps after it
            // are skipped.
            try
            {
                // The byte starts at 0, so the clearing branches below leave their bit at 0. Only
                // the NF branches change the value.
                Byte auxByte = 0; //Leitura ou escrita de bytes de configuração geral
                // Choosing the first item of a combo gives bit 0, and any other choice sets the
                // bit. With no selection, SelectedItem is null and does not equal Items[0], so the
                // input counts as NF. An empty Items list throws and is caught.
                if (comboBoxTp_ent_res1.SelectedItem == comboBoxTp_ent_res1.Items[0]) //Tipo de entradas Reservado 1 
                { auxByte = Convert.ToByte(auxByte & ~(1 << 0)); } //TIPO NA
                else auxByte = Convert.ToByte(auxByte | (1 << 0)); //TIPO NF
                // Bit 1 stands for reserved input 2. Example: if only inputs 1 and 3 show a
                // non-first item, the final byte is 1 | 4 = 5.
                if (comboBoxTp_ent_res2.SelectedItem == comboBoxTp_ent_res2.Items[0]) //Tipo de entradas Reservado 2
                { auxByte = Convert.ToByte(auxByte & ~(1 << 1)); } //TIPO NA
                else auxByte = Convert.ToByte(auxByte | (1 << 1)); //TIPO NF
                // Bit 2 stands for reserved input 3. The == test compares the selected object with
                // the first item object, not their text.
                if (comboBoxTp_ent_res3.SelectedItem == comboBoxTp_ent_res3.Items[0]) //Tipo de entradas Reservado 3
                { auxByte = Convert.ToByte(auxByte & ~(1 << 2)); } //TIPO NA
                else auxByte = Convert.ToByte(auxByte | (1 << 2)); //TIPO NF
                // Bit 3 stands for reserved input 4.
                if (comboBoxTp_ent_res4.SelectedItem == comboBoxTp_ent_res4.Items[0]) //Tipo de entradas Reservado 4
                { auxByte = Convert.ToByte(auxByte & ~(1 << 3)); } //TIPO NA
                else auxByte = Convert.ToByte(auxByte | (1 << 3)); //TIPO NF
                // Bit 4 stands for reserved input 5.
                if (comboBoxTp_ent_res5.SelectedItem == comboBoxTp_ent_res5.Items[0]) //Tipo de entradas Reservado 5 
                { auxByte = Convert.ToByte(auxByte & ~(1 << 4)); } //TIPO NA
                else auxByte = Convert.ToByte(auxByte | (1 << 4)); //TIPO NF
                // Bit 5 stands for reserved input 6.
                if (comboBoxTp_ent_res6.SelectedItem == comboBoxTp_ent_res6.Items[0]) //Tipo de entradas Reservado 6
                { auxByte = Convert.ToByte(auxByte & ~(1 << 5)); } //TIPO NA
                else auxByte = Convert.ToByte(auxByte | (1 << 5)); //TIPO NF
                // Bit 6 stands for reserved input 7.
                if (comboBoxTp_ent_res7.SelectedItem == comboBoxTp_ent_res7.Items[0]) //Tipo de entradas Reservado 7
                { auxByte = Convert.ToByte(auxByte & ~(1 << 6)); } //TIPO NA
                else auxByte = Convert.ToByte(auxByte | (1 << 6)); //TIPO NF
                // Bit 7 stands for reserved input 8. If every input is set to NF, the byte reaches
                // 255, which still fits Convert.ToByte.
                if (comboBoxTp_ent_res8.SelectedItem == comboBoxTp_ent_res8.Items[0]) //Tipo de entradas Reservado 8
                { auxByte = Convert.ToByte(auxByte & ~(1 << 7)); } //TIPO NA
                else auxByte = Convert.ToByte(auxByte | (1 << 7)); //TIPO NF
                // Text Reservado
                for (int cont = 1; cont <= 10; cont++)
                {
                    // Label 1 fills indices 2 to 11 (cont + 1) with exactly 10 bytes. A longer
                    // text is cut to its first 10 characters, and a shorter one is padded with
                    // space bytes. Example: "ABC" gives its three codes and then seven spaces.
                    if (cont <= Convert.ToInt16(textBoxRes1.Text.Length))
                    { Var_Global.OUTreportConfigSpareText_1_6[cont + 1] = Convert.ToByte(Convert.ToChar(textBoxRes1.Text.Substring(cont - 1, 1))); }
                    else { Var_Global.OUTreportConfigSpareText_1_6[cont + 1] = Convert.ToByte(Convert.ToChar(" ")); }
                }
                // Label 2 takes indices 12 to 21. Each label starts 10 bytes after the previous
                // one, so the offsets 1, 11, 21 and so on must stay 10 apart, or labels would
                // overlap.
                for (int cont = 1; cont <= 10; cont++)
                {
                    if (cont <= Convert.ToInt16(textBoxRes2.Text.Length))
                    { Var_Global.OUTreportConfigSpareText_1_6[cont + 11] = Convert.ToByte(Convert.ToChar(textBoxRes2.Text.Substring(cont - 1, 1))); }
                    else { Var_Global.OUTreportConfigSpareText_1_6[cont + 11] = Convert.ToByte(Convert.ToChar(" ")); }
                }
                // Label 3 takes indices 22 to 31 of the same buffer.
                for (int cont = 1; cont <= 10; cont++)
                {
                    if (cont <= Convert.ToInt16(textBoxRes3.Text.Length))
                    { Var_Global.OUTreportConfigSpareText_1_6[cont + 21] = Convert.ToByte(Convert.ToChar(textBoxRes3.Text.Substring(cont - 1, 1))); }
                    else { Var_Global.OUTreportConfigSpareText_1_6[cont + 21] = Convert.ToByte(Convert.ToChar(" ")); }
                }
                // Label 4 takes indices 32 to 41.
                for (int cont = 1; cont <= 10; cont++)
                {
                    if (cont <= Convert.ToInt16(textBoxRes4.Text.Length))
                    { Var_Global.OUTreportConfigSpareText_1_6[cont + 31] = Convert.ToByte(Convert.ToChar(textBoxRes4.Text.Substring(cont - 1, 1))); }
                    else { Var_Global.OUTreportConfigSpareText_1_6[cont + 31] = Convert.ToByte(Convert.ToChar(" ")); }
                }
                // Label 5 takes indices 42 to 51.
                for (int cont = 1; cont <= 10; cont++)
                {
                    if (cont <= Convert.ToInt16(textBoxRes5.Text.Length))
                    { Var_Global.OUTreportConfigSpareText_1_6[cont + 41] = Convert.ToByte(Convert.ToChar(textBoxRes5.Text.Substring(cont - 1, 1))); }
                    else { Var_Global.OUTreportConfigSpareText_1_6[cont + 41] = Convert.ToByte(Convert.ToChar(" ")); }
                }
                // Label 6 takes indices 52 to 61, so indices 2 to 61 of SpareText_1_6 hold labels
                // 1 to 6.
                for (int cont = 1; cont <= 10; cont++)
                {
                    if (cont <= Convert.ToInt16(textBoxRes6.Text.Length))
                    { Var_Global.OUTreportConfigSpareText_1_6[cont + 51] = Convert.ToByte(Convert.ToChar(textBoxRes6.Text.Substring(cont - 1, 1))); }
                    else { Var_Global.OUTreportConfigSpareText_1_6[cont + 51] = Convert.ToByte(Convert.ToChar(" ")); }
                }
                // Labels 7 and 8 go to the second buffer, starting again at index 2 (cont + 1).
                for (int cont = 1; cont <= 10; cont++)
                {
                    if (cont <= Convert.ToInt16(textBoxRes7.Text.Length))
                    { Var_Global.OUTreportConfigSpareText_7_8[cont + 1] = Convert.ToByte(Convert.ToChar(textBoxRes7.Text.Substring(cont - 1, 1))); }
                    else { Var_Global.OUTreportConfigSpareText_7_8[cont + 1] = Convert.ToByte(Convert.ToChar(" ")); }
                }
                // Label 8 takes indices 12 to 21 of SpareText_7_8.
                for (int cont = 1; cont <= 10; cont++)
                {
                    if (cont <= Convert.ToInt16(textBoxRes8.Text.Length))
                    { Var_Global.OUTreportConfigSpareText_7_8[cont + 11] = Convert.ToByte(Convert.ToChar(textBoxRes8.Text.Substring(cont - 1, 1))); }
                    else { Var_Global.OUTreportConfigSpareText_7_8[cont + 11] = Convert.ToByte(Convert.ToChar(" ")); }
                }
                // The label bytes are already in the OUT spare buffers before this check. On the
                // error path they are neither mirrored to the IN buffers nor followed by the InOUT
                // flag.
                if (Var_Global.ErroLoad == 0)
                {
                    // This copies indices 2 to 64, which needs all five buffers to be at least 65
                    // bytes long. It mirrors the new labels into the IN copies and loads the
                    // current configuration into OUTreport00.
                    for (int cont = 2; cont < 65; cont++)
                    {
                        Var_Global.INreportConfigSpareText_1_6[cont] = Var_Global.OUTreportConfigSpareText_1_6[cont];
                        Var_Global.INreportConfigSpareText_7_8[cont] = Var_Global.OUTreportConfigSpareText_7_8[cont];
                        // OUTreport00 carries the whole current configuration, not just the
                        // changed byte. The byte at index 2 is overwritten right after this loop,
                        // so the copy must come first, or auxByte would be lost.
                        Var_Global.OUTreport00[cont] = Var_Global.INreportConfigUS[cont];
                    }
                    // Index 1 of OUTreport00 holds the value 48 taken from InOUTcontrol, and index
                    // 2 holds the new type byte.
                    Var_Global.InOUTcontrol = 48;
                    Var_Global.OUTreport00[1] = Convert.ToByte(Var_Global.InOUTcontrol);
                    Var_Global.OUTreport00[2] = auxByte;
                    // The new type byte is also written into the incoming configuration, so the
                    // local copy agrees with what is queued for sending.
                    Var_Global.INreportConfigUS[2] = auxByte;
                    // Index 1 of each spare-text buffer gets its own value, 51 for labels 1 to 6
                    // and 52 for labels 7 and 8, ahead of the label bytes from index 2.
                    Var_Global.OUTreportConfigSpareText_1_6[1] = Convert.ToByte(51);
                    Var_Global.OUTreportConfigSpareText_7_8[1] = Convert.ToByte(52);
                    // InOUT is set only after OUTreport00 and both spare-text buffers are
                    // complete.
                    Var_Global.InOUT = 1;
                    Troca_text_res();
                    // The message choice uses only the low two bits of configuration byte 26,
                    // giving 0 to 3. For example, a byte value of 6 gives 6 & 3 = 2.
                    MessageBox.Show(Func_msg.Msg_Config_OK(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 3)), "Power Control");
                }
                else
                {
                    // The same two bits choose the error text, and the form then closes without
                    // copying the labels into the IN buffers or setting InOUT.
                    MessageBox.Show(Func_msg.Msg_Config_Erro(Convert.ToInt32(Var_Global.INreportConfigUS[26] & 3)), "Power Control");
                    Close();
                }
            }
            catch (Exception erro) { MessageBox.Show(erro.Message); }
        }
        //------------------------------------------------------------------------
    }
}
