using System;
using DataTransfer.DTO;
using Newtonsoft.Json;
using WebserviceClients.Rest;

namespace WebserviceClients.Services
{
    /// <summary>
    /// Serviços da contabilidade gerencial: cada método envia os seus argumentos, num objeto JSON, a
    /// ContabilidadeGerencial/&lt;Metodo&gt;.
    /// </summary>
    public static class ContabilidadeGerencial
    {
        /// <summary>
        /// O lançamento da depreciação do item no período, ou null quando não há.
        /// </summary>
        public static LancamentoContabilDTO ConsultaLancamentoContabilDeDepreciacao(string sessionId, int idItem, int? idAnoAgricola, DateTime? dataDeReferencia)
            => JsonConvert.DeserializeObject<LancamentoContabilDTO>(RestClient.Envia("POST", "ContabilidadeGerencial/" + nameof(ConsultaLancamentoContabilDeDepreciacao),
                new { idItem, idAnoAgricola, dataDeReferencia }, sessionId));
    }
}
