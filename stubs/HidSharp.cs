// Stand-in for the HidSharp package (compiled only with -p:UnidadeSimulada=true): the few
// members that Principal.USB.cs calls, answering with the simulated USCC of UnidadeUSCC.cs
// instead of a real USB HID device.
using System;
using System.Collections.Generic;
using Power_Control.Simulador;

namespace HidSharp
{
    public class DeviceList
    {
        private static readonly DeviceList _Local = new DeviceList();

        public static DeviceList Local
        {
            get { return _Local; }
        }

        /// <summary>
        /// One device while a simulated unit is plugged in (UnidadeUSCC.Atual), none otherwise.
        /// </summary>
        public IEnumerable<HidDevice> GetHidDevices()
        {
            List<HidDevice> lista = new List<HidDevice>();
            if (UnidadeUSCC.Atual != null)
            {
                lista.Add(new HidDevice(UnidadeUSCC.Atual));
            }
            return lista;
        }
    }

    public class HidDevice
    {
        private readonly UnidadeUSCC Unidade;

        internal HidDevice(UnidadeUSCC unidade)
        {
            Unidade = unidade;
        }

        public string GetProductName()
        {
            return "USCC (simulada)";
        }

        public bool TryOpen(out HidStream stream)
        {
            stream = new HidStream(Unidade);
            return true;
        }
    }

    /// <summary>
    /// Each 65-byte OUT report written is answered by one IN report, read by the next Read.
    /// </summary>
    public class HidStream : IDisposable
    {
        private readonly UnidadeUSCC Unidade;
        private byte[] Resposta;

        internal HidStream(UnidadeUSCC unidade)
        {
            Unidade = unidade;
        }

        public int ReadTimeout { get; set; }

        public void Write(byte[] relatorio)
        {
            if (Unidade != UnidadeUSCC.Atual)
            {
                throw new System.IO.IOException("USB desconectada");
            }
            Resposta = Unidade.Responde(relatorio);
        }

        public int Read(byte[] relatorio)
        {
            if (Resposta == null)
            {
                throw new TimeoutException();
            }
            Array.Copy(Resposta, relatorio, Math.Min(relatorio.Length, Resposta.Length));
            Resposta = null;
            return Math.Min(relatorio.Length, 65);
        }

        public void Dispose()
        {
        }
    }
}
