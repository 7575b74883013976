/*
 * Exports and imports the USCC configuration as a text file, and handles log off. Export first
 * sets InOUTcontrol to 17 so the USB loop re-reads the configuration chain 0x11 to 0x1A, and
 * timerExporta waits for that chain to end before asking where to save. The file holds an
 * encrypted header, an empty line, then 65 encrypted decimal lines for each of the nine blocks in
 * the order of Blocos_Config. Import reads the same layout back into the matching buffers of
 * Blocos_Importados, so the two lists must keep the same order. Both directions build their cipher
 * through Cifra.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Power_Control
{
    /// <summary>
    /// Trabalhos do menu que não abrem tela própria: exportar e importar o arquivo de
    /// configuração (os 9 blocos, no formato da exportação da Tabela_bat) e o Log Off.
    /// </summary>
    public partial class Principal
    {
        /// <summary>
        /// Created on the first export and owned by components, so it is disposed with the form.
        /// </summary>
        private System.Windows.Forms.Timer timerExporta;
        // Arquivo: cabeçalho cifrado, linha vazia e um byte decimal cifrado por linha.
        private const string Cabecalho_Config = "Configuração USCC";
        private const string Chave_Config = "USCC/20";

        /// <summary>
        /// Adds a clickable item to a menu's drop-down and returns it so the caller can set more
        /// properties.
        /// </summary>
        private ToolStripMenuItem Acao(ToolStripMenuItem menu, string texto, Action acao)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(texto);
            item.Click += delegate { acao(); };
            menu.DropDownItems.Add(item);
            return item;
        }

        private static int Idioma_Msg()
        {
            // Bits 0-1 of byte 26 of the configuration pick the language of messages and dialog
            // titles.
            return Convert.ToInt32(Var_Global.INreportConfigUS[26] & 3);
        }

        private static byte[][] Blocos_Config()
        {
            return new byte[][] { Var_Global.INreportConfigUS, Var_Global.INreportConfigBat, Var_Global.INreportConfigRelay,
                                  Var_Global.INreportConfigSpareText_1_6, Var_Global.INreportConfigSpareText_7_8, Var_Global.Ethernet_IN,
                                  Var_Global.SNMPCommunity, Var_Global.SNMPNameContact, Var_Global.SNMPLocation };
        }

        private static byte[][] Blocos_Importados()
        {
            return new byte[][] { Var_Global.ImportConfigUS, Var_Global.ImportConfigBat, Var_Global.ImportConfigRelay,
                                  Var_Global.ImportConfigSpareText_1_6, Var_Global.ImportConfigSpareText_7_8, Var_Global.ImportEthernet_IN,
                                  Var_Global.ImportSNMPCommunity, Var_Global.ImportSNMPNameContact, Var_Global.ImportSNMPLocation };
        }

        /// <summary>
        /// A fresh Crypt per file, with the same algorithm and key for export and import.
        /// </summary>
        private static Crypt Cifra()
        {
            Crypt crypt = new Crypt(CryptProvider.Rijndael);
            crypt.Key = Chave_Config;
            return crypt;
        }

        /// <summary>
        /// Lê de novo a configuração da USCC (17) e, quando o laço termina, salva o arquivo.
        /// </summary>
        private void Exporta_Config()
        {
            // Repeated exports reuse the timer, so the Tick handler is attached only once.
            if (timerExporta == null)
            {
                timerExporta = new System.Windows.Forms.Timer(components);
                timerExporta.Interval = 50;
                timerExporta.Tick += new EventHandler(timerExporta_Tick);
            }
            Var_Global.InOUTcontrol = 17;
            timerExporta.Enabled = true;
        }

        private void timerExporta_Tick(object sender, EventArgs e)
        {
            // Keeps waiting while the loop still walks the configuration chain and no error has
            // been raised; the chain sets InOUTcontrol back to 0 after block 26.
            if ((Var_Global.InOUTcontrol != 0) && (Var_Global.ErroLoad == 0))
            {
                return;
            }
            // The timer is stopped before any dialog, because a WinForms timer keeps ticking while
            // a modal dialog runs and would open a second one.
            timerExporta.Enabled = false;
            if (Var_Global.ErroLoad != 0)
            {
                MessageBox.Show(Func_msg.Msg_Config_Erro(Idioma_Msg()), "Power Control");
                return;
            }
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // A language value of 3 matches no case and leaves the default title.
            switch (Idioma_Msg())
            {
                case 0:
                    saveFileDialog.Title = "Salvar Arquivo";
                    break;
                case 1:
                    saveFileDialog.Title = "Salvar Archivo";
                    break;
                case 2:
                    saveFileDialog.Title = "Save File";
                    break;
            }
            saveFileDialog.Filter = "TXT (*.txt)|*.txt";
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    using (StreamWriter arquivo = new StreamWriter(saveFileDialog.OpenFile()))
                    {
                        Crypt crypt = Cifra();
                        arquivo.WriteLine(crypt.Encrypt(Cabecalho_Config));
                        arquivo.WriteLine("");
                        foreach (byte[] bloco in Blocos_Config())
                        {
                            // All 65 bytes of each block are written, including position 0, so a
                            // block shorter than 65 bytes throws and ends in the catch. Example: a
                            // byte of 200 becomes the text 200 before encryption.
                            for (int i = 0; i < 65; i++)
                            {
                                arquivo.WriteLine(crypt.Encrypt(Convert.ToString(Convert.ToDecimal(bloco[i]))));
                            }
                        }
                    }
                    // Reached only after the writer is closed, so the message means the file is
                    // complete.
                    MessageBox.Show(Func_msg.Msg_Exp_Arq(Idioma_Msg()), "Power Control");
                }
                catch (Exception E)
                {
                    MessageBox.Show(E.Message);
                }
            }
            saveFileDialog.Dispose();
        }

        /// <summary>
        /// Lê um arquivo exportado para os buffers Import* e, se for do modelo desta USCC e o
        /// usuário confirmar, abre a Grava_config, que o envia à USCC (78).
        /// </summary>
        private void Importa_Config()
        {
            Var_Global.ErroTxt = 0;
            OpenFileDialog openFileDialog = new OpenFileDialog();
            switch (Idioma_Msg())
            {
                case 0:
                    openFileDialog.Title = "Carregar Arquivo";
                    break;
                case 1:
                    openFileDialog.Title = "Cargar Archivo";
                    break;
                case 2:
                    openFileDialog.Title = "Import File";
                    break;
            }
            openFileDialog.Filter = "TXT (*.txt)|*.txt";
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                bool valido = false;
                try
                {
                    using (StreamReader arquivo = new StreamReader(openFileDialog.OpenFile()))
                    {
                        Crypt crypt = Cifra();
                        // If the header does not decrypt to the expected text, valido stays false
                        // and the rest of the file is not read.
                        if (crypt.Decrypt(Convert.ToString(arquivo.ReadLine())) == Cabecalho_Config)
                        {
                            // Skips the empty line that export writes after the header.
                            arquivo.ReadLine();
                            foreach (byte[] bloco in Blocos_Importados())
                            {
                                for (int i = 0; i < 65; i++)
                                {
                                    // Linha que não decifra volta "" e cai no catch.
                                    bloco[i] = Convert.ToByte(Convert.ToDecimal(crypt.Decrypt(Convert.ToString(arquivo.ReadLine()))));
                                }
                            }
                            valido = true;
                        }
                    }
                }
                catch
                {
                    // Any read, decrypt or conversion failure, such as a value over 255 that
                    // Convert.ToByte rejects, ends in the same invalid-file message.
                    valido = false;
                }
                if (!valido)
                {
                    MessageBox.Show(Func_msg.Msg_Err_Txt(Idioma_Msg()), "Power Control");
                }
                else if (Var_Global.ImportConfigUS[44] != Var_Global.Cod_Uscc)
                {
                    MessageBox.Show(Func_msg.Msg_Err_Txt_comp(Idioma_Msg()), "Power Control");
                }
                else if (MessageBox.Show(Func_msg.Msg_Exp_Arq_US(Idioma_Msg()), "Power Control", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Sending starts only after the user confirms; Grava_config drives the
                    // transfer and is disposed when it closes.
                    using (Grava_config grava = new Grava_config())
                    {
                        grava.ShowDialog(this);
                    }
                }
            }
            openFileDialog.Dispose();
        }

        private void Log_Off()
        {
            // Only the Senha_OK flag is cleared; nothing is sent to the USCC.
            Var_Global.Senha_OK = false;
            MessageBox.Show(Func_msg.Msg_Log_off(Idioma_Msg()), "Power Control");
        }
    }
}
