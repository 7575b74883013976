using System;

namespace Power_Control.Simulador
{
    public partial class UnidadeUSCC
    {
        private void Imagem_Inicial() { }
        private void Medidas(byte[] r) { }
        private void Bloco_URs(int codigo, byte[] r) { }
        private void Apaga_Eventos() { }
    }
}
