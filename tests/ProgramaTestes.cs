using Xunit;

namespace Power_Control.Testes
{
    public class ProgramaTestes
    {
        [Fact]
        public void Sem_unidade_o_carregamento_falha_com_ErroLoad()
        {
            Programa.Inicia(com_unidade: false);
            Assert.Equal(15, Var_Global.ErroLoad);
            Assert.Equal(0, Var_Global.InOUTcontrol);
        }
    }
}
