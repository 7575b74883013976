/*
 * Enumerates four symmetric cipher algorithms, numbered 0 to 3 by declaration order.
 */
using System.Windows.Forms;

using ZedGraph;

namespace Power_Control
{
    //Cryptography libraries
    public enum CryptProvider
    {
        /// <summary>
        /// Value 0, so an unset CryptProvider means Rijndael.
        /// </summary>
        Rijndael,
        RC2,
        DES,
        TripleDES
    }
}
