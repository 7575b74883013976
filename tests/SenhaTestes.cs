using System.Windows.Forms;
using Xunit;

namespace Power_Control.Testes
{
    public class SenhaTestes
    {
        [Fact]
        public void Login_com_a_senha_da_unidade()
        {
            Programa.Inicia();
            Programa.Login("1234");
            Assert.True(Var_Global.Senha_OK);
        }
    }
}
