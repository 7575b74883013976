// Stand-in for the USCC unit's event memory (0x010000) and data-log memory (0x020000), part of
// the simulated unit of UnidadeUSCC.cs: the unit appends an event when one of its alarms comes
// up in the measure block, and keeps one max/min record a day, today's from the measure blocks
// it reports (design.md section 4).
using System;

namespace Power_Control.Simulador
{
    public partial class UnidadeUSCC
    {
        private const int Inicio_Eventos = 0x010000;
        private const int Inicio_Data_Log = 0x020000;
        // Alarm bytes of the last measure block sent ([9..12] and the spare inputs [32]).
        private readonly byte[] Alarmes_Anteriores = new byte[65];

        /// <summary>
        /// A few old events (AC fault, discharge, LVD1, spare input 1) and 30 daily data-log
        /// records ending yesterday; the rest of the data log is erased (0xFF).
        /// </summary>
        private void Eventos_Iniciais()
        {
            DateTime agora = Relogio;
            int[] codigos = { 0x00, 0x03, 0x07, 0x20 };
            for (int i = 0; i < codigos.Length; i++)
            {
                Anota_Evento(agora.Date.AddDays(i - 10).AddHours(8 + i).AddMinutes(15 * i), codigos[i]);
            }
            for (int i = Inicio_Data_Log; i < Inicio_Data_Log + (1002 * 42); i++)
            {
                Memoria[i] = 0xFF;
            }
            for (int dia = 0; dia < 30; dia++)
            {
                int pos = Inicio_Data_Log + (42 * dia);
                Data_Compacta(agora.Date.AddDays(dia - 30), pos);
                // Max then min of: output power (W), output voltage (0.1 V), phases A, B, C (V,
                // one byte), battery, rectifier and load current (0.1 A), battery and internal
                // temperature (0.1 °C, bit 15 = negative), input power (W).
                int[] grandezas = { 2700 + (10 * dia), 1500 + dia, 545, 535 - (dia % 3) };
                int[] fases = { 225, 212, 226, 211, 224, 213 };
                int[] resto = { 150, 20, 520 + dia, 280, 500, 260, 285 + dia, 215, 320, 0x8000 | (10 + dia), 3000 + (10 * dia), 1700 };
                pos += 4;
                foreach (int v in grandezas)
                {
                    Memoria[pos++] = Convert.ToByte(v >> 8);
                    Memoria[pos++] = Convert.ToByte(v & 0xFF);
                }
                foreach (int v in fases)
                {
                    Memoria[pos++] = Convert.ToByte(v);
                }
                foreach (int v in resto)
                {
                    Memoria[pos++] = Convert.ToByte(v >> 8);
                    Memoria[pos++] = Convert.ToByte(v & 0xFF);
                }
            }
        }

        /// <summary>
        /// Packed date of the test results and events: day 5 bits, month 4, year-2000 8, hour 5,
        /// minute 6, 4 spare, big-endian.
        /// </summary>
        private void Data_Compacta(DateTime d, int pos)
        {
            uint v = Compacta(d);
            for (int i = 0; i < 4; i++)
            {
                Memoria[pos + i] = Convert.ToByte((v >> (24 - (8 * i))) & 0xFF);
            }
        }

        private static uint Compacta(DateTime d)
        {
            return ((uint)d.Day << 27) | ((uint)d.Month << 23) | ((uint)(d.Year - 2000) << 15) | ((uint)d.Hour << 10) | ((uint)d.Minute << 4);
        }

        /// <summary>
        /// Today's data-log record (its clock's date), after the records already there: the
        /// record of today, else the first erased one. Of the record's quantities the measure
        /// block holds only the output voltage ([33..34], 0.1 V): each block raises its maximum
        /// and lowers its minimum; the others stay 0.
        /// </summary>
        private void Anota_Data_Log(byte[] r)
        {
            DateTime dia = Relogio.Date;
            uint hoje = Compacta(dia);
            int vout = (r[33] << 8) | r[34];
            for (int pos = Inicio_Data_Log; pos + 42 <= Inicio_Data_Log + (1002 * 42); pos += 42)
            {
                uint data = ((uint)Memoria[pos] << 24) | ((uint)Memoria[pos + 1] << 16) | ((uint)Memoria[pos + 2] << 8) | Memoria[pos + 3];
                bool novo = (data == 0) || (data == 0xFFFFFFFF);
                if (novo || (data == hoje))
                {
                    if (novo)
                    {
                        Array.Clear(Memoria, pos, 42);
                        Data_Compacta(dia, pos);
                    }
                    int max = (Memoria[pos + 8] << 8) | Memoria[pos + 9];
                    int min = (Memoria[pos + 10] << 8) | Memoria[pos + 11];
                    if (novo || (vout > max))
                    {
                        Memoria[pos + 8] = r[33];
                        Memoria[pos + 9] = r[34];
                    }
                    if (novo || (vout < min))
                    {
                        Memoria[pos + 10] = r[33];
                        Memoria[pos + 11] = r[34];
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Writes a 5-byte event (date, code) at the first free record, one whose date bytes are
        /// all 0 or all 0xFF; a full memory keeps its events.
        /// </summary>
        private void Anota_Evento(DateTime data, int codigo)
        {
            for (int pos = Inicio_Eventos; pos + 5 <= Inicio_Eventos + 50000; pos += 5)
            {
                int soma = Memoria[pos] + Memoria[pos + 1] + Memoria[pos + 2] + Memoria[pos + 3];
                if ((soma == 0) || (soma == 4 * 0xFF))
                {
                    Data_Compacta(data, pos);
                    Memoria[pos + 4] = Convert.ToByte(codigo);
                    return;
                }
            }
        }

        /// <summary>
        /// An alarm bit that comes up in the measure block is an event: [9] bit n is code n,
        /// [10] 8+n, [11] 16+n, [12] 24+n and the spare inputs [32] 0x20+n (Eventos_Alr's codes).
        /// </summary>
        private void Anota_Alarmes(byte[] r)
        {
            int[] bytes = { 9, 10, 11, 12, 32 };
            int[] base_codigo = { 0, 8, 16, 24, 0x20 };
            for (int i = 0; i < bytes.Length; i++)
            {
                int novos = r[bytes[i]] & ~Alarmes_Anteriores[bytes[i]];
                for (int bit = 0; bit < 8; bit++)
                {
                    if ((novos & (1 << bit)) != 0)
                    {
                        Anota_Evento(Relogio, base_codigo[i] + bit);
                    }
                }
                Alarmes_Anteriores[bytes[i]] = r[bytes[i]];
            }
        }
    }
}
