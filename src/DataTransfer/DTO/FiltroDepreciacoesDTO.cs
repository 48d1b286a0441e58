/*
 * Holds the depreciation filter: frequency text, optional agricultural year, and reference month
 * and year. It derives frequency checks and a reference date from these.
 */
using System;

namespace DataTransfer.DTO
{
    public class FiltroDepreciacoesDTO
    {
        public string Frequencia { get; set; }
        public int? IdAnoAgricola { get; set; }
        public int MesDeReferencia { get; set; }
        public int AnoDeReferencia { get; set; }

        /// <summary>
        /// Exact, case-sensitive comparisons: any other text, null included, makes both checks
        /// false.
        /// </summary>
        public bool IsFrequenciaAnual => this.Frequencia == "Anual";
        public bool IsFrequenciaMensal => this.Frequencia == "Mensal";

        /// <summary>
        /// The first day of the accrual month, when the frequency is monthly.
        /// </summary>
        public DateTime? DataDeReferencia => this.IsFrequenciaMensal && this.MesDeReferencia >= 1 && this.MesDeReferencia <= 12 && this.AnoDeReferencia >= 1
            ? new DateTime(this.AnoDeReferencia, this.MesDeReferencia, 1)
            : (DateTime?)null;

        /// <summary>
        /// A shallow copy is enough here, because every property is a value type or a string and
        /// the clone shares nothing that can change.
        /// </summary>
        public FiltroDepreciacoesDTO Clona() => (FiltroDepreciacoesDTO)this.MemberwiseClone();

        public static void Copia(FiltroDepreciacoesDTO origem, FiltroDepreciacoesDTO destino)
        {
            destino.Frequencia = origem.Frequencia;
            destino.IdAnoAgricola = origem.IdAnoAgricola;
            destino.MesDeReferencia = origem.MesDeReferencia;
            destino.AnoDeReferencia = origem.AnoDeReferencia;
        }
    }
}
