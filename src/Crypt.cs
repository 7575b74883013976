using System;
using System.Security.Cryptography;
using System.Text;

namespace Power_Control
{
    /// <summary>
    /// Cifra cada linha dos arquivos exportados (Tabela_bat, Log_temp_bat, configuração) com o
    /// algoritmo de CryptProvider. A chave e o IV saem da própria chave (SHA256), então o mesmo texto
    /// com a mesma chave dá sempre a mesma linha Base64.
    /// </summary>
    public class Crypt
    {
        private SymmetricAlgorithm Algoritmo;

        public Crypt(CryptProvider provider)
        {
            if (provider == CryptProvider.Rijndael)
            {
                Algoritmo = new RijndaelManaged();
            }
            else if (provider == CryptProvider.RC2)
            {
                Algoritmo = new RC2CryptoServiceProvider();
            }
            else if (provider == CryptProvider.DES)
            {
                Algoritmo = new DESCryptoServiceProvider();
            }
            else
            {
                Algoritmo = new TripleDESCryptoServiceProvider();
            }
            Key = "";
        }

        public string Key
        {
            set
            {
                byte[] hash = new SHA256Managed().ComputeHash(Encoding.UTF8.GetBytes(value ?? ""));
                byte[] chave = new byte[Algoritmo.LegalKeySizes[0].MaxSize / 8 > 32 ? 32 : Algoritmo.LegalKeySizes[0].MaxSize / 8];
                byte[] iv = new byte[Algoritmo.BlockSize / 8];
                Array.Copy(hash, chave, chave.Length);
                Array.Copy(hash, hash.Length - iv.Length, iv, 0, iv.Length);
                Algoritmo.Key = chave;
                Algoritmo.IV = iv;
            }
        }

        public string Encrypt(string texto)
        {
            byte[] dados = Encoding.UTF8.GetBytes(texto);
            return Convert.ToBase64String(Algoritmo.CreateEncryptor().TransformFinalBlock(dados, 0, dados.Length));
        }

        /// <summary>
        /// Linha vazia, nula ou que não decifra com esta chave: ErroTxt = 1 e devolve "".
        /// </summary>
        public string Decrypt(string texto)
        {
            try
            {
                byte[] dados = Convert.FromBase64String(texto);
                return Encoding.UTF8.GetString(Algoritmo.CreateDecryptor().TransformFinalBlock(dados, 0, dados.Length));
            }
            catch (Exception)
            {
                Var_Global.ErroTxt = 1;
                return "";
            }
        }
    }
}
