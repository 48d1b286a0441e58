/*
 * Holds a start and an end date. Clone returns a new, independent instance. Copy overwrites an
 * existing instance in place, so anything holding destino sees the new dates.
 */
using System;
using Newtonsoft.Json;

namespace DataTransfer.DTO
{
    public class BasicPeriodoDTO
    {
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }

        public BasicPeriodoDTO() { }

        public BasicPeriodoDTO(DateTime dataInicial, DateTime dataFinal)
        {
            this.DataInicial = dataInicial;
            this.DataFinal = dataFinal;
        }

        /// <summary>
        /// Excluded from JSON, so only the two dates are serialized. Both dates print as
        /// dd/MM/yyyy, joined by " a ".
        /// </summary>
        [JsonIgnore]
        public string Descricao => $"{this.DataInicial:dd/MM/yyyy} a {this.DataFinal:dd/MM/yyyy}";

        public BasicPeriodoDTO Clone() => new BasicPeriodoDTO(this.DataInicial, this.DataFinal);

        public static void Copy(BasicPeriodoDTO origem, BasicPeriodoDTO destino)
        {
            destino.DataInicial = origem.DataInicial;
            destino.DataFinal = origem.DataFinal;
        }
    }
}
