/*
 * Calls the server's Imobilizado services for fixed assets and rural properties. Each method packs
 * its arguments into an anonymous object and hands them to chama. chama posts them with the
 * caller's session to Imobilizado/ plus the method's own name, then deserializes the answer into
 * the requested type. Server errors arrive as the Exception thrown by RestClient.Envia.
 */
using System;
using System.Collections.Generic;
using DataTransfer.DTO;
using Newtonsoft.Json;
using WebserviceClients.Rest;

namespace WebserviceClients.Services
{
    /// <summary>
    /// Services of the Imobilizado module: each method sends its arguments, in a JSON object, to
    /// Imobilizado/&lt;Metodo&gt;.
    /// </summary>
    public static class Imobilizado
    {
        /// <summary>
        /// The anonymous object's property names become the JSON keys, so the body here is
        /// {"filtro": ...}; renaming a parameter changes what the server receives.
        /// </summary>
        public static ImoveisRuraisDTO ListaImoveisRurais(string sessionId, FiltroDeImoveisRuraisDTO filtro)
            => chama<ImoveisRuraisDTO>(sessionId, nameof(ListaImoveisRurais), new { filtro });

        /// <summary>
        /// A single id is sent in the body as {"id": 7}, not as a path segment the way
        /// RestClient.Get would place it.
        /// </summary>
        public static ImovelRuralDTO ConsultaImovelRural(string sessionId, int id)
            => chama<ImovelRuralDTO>(sessionId, nameof(ConsultaImovelRural), new { id });

        public static IdentificadorDTO SalvaImovelRural(string sessionId, ImovelRuralDTO imovel)
            => chama<IdentificadorDTO>(sessionId, nameof(SalvaImovelRural), new { imovel });

        /// <summary>
        /// Methods with no result deserialize the answer into object and discard it.
        /// </summary>
        public static void ExcluiImoveisRurais(string sessionId, int[] ids)
            => chama<object>(sessionId, nameof(ExcluiImoveisRurais), new { ids });

        /// <summary>
        /// The JSON array is read into a List and returned as IEnumerable. Both flags are sent as
        /// given, for example {"ativos":true,"inativos":false}.
        /// </summary>
        public static IEnumerable<ItemDeImobilizadoDTO> ListaItensDeImobilizado(string sessionId, bool ativos, bool inativos)
            => chama<List<ItemDeImobilizadoDTO>>(sessionId, nameof(ListaItensDeImobilizado), new { ativos, inativos });

        public static ItemDeImobilizadoDTO ConsultaItemDeImobilizado(string sessionId, int idItem)
            => chama<ItemDeImobilizadoDTO>(sessionId, nameof(ConsultaItemDeImobilizado), new { idItem });

        public static IdentificadorDTO SalvaItemDeImobilizado(string sessionId, ItemDeImobilizadoDTO item)
            => chama<IdentificadorDTO>(sessionId, nameof(SalvaItemDeImobilizado), new { item });

        public static IEnumerable<ItemDeImobilizadoDTO> ListaItensDeImobilizadoQueNaoPossuemComponentes(string sessionId, int idEmpresa)
            => chama<List<ItemDeImobilizadoDTO>>(sessionId, nameof(ListaItensDeImobilizadoQueNaoPossuemComponentes), new { idEmpresa });

        public static void ZeraHorimetroOdometro(string sessionId, int idItem, DateTime data)
            => chama<object>(sessionId, nameof(ZeraHorimetroOdometro), new { idItem, data });

        /// <summary>
        /// A null idAnoAgricola or dataDeReferencia still goes in the body, as a key whose value is
        /// JSON null.
        /// </summary>
        public static void ExcluiContabilizacaoDeDepreciacoes(string sessionId, int? idAnoAgricola, DateTime? dataDeReferencia, int[] idsItens)
            => chama<object>(sessionId, nameof(ExcluiContabilizacaoDeDepreciacoes), new { idAnoAgricola, dataDeReferencia, idsItens });

        public static void SalvaFrequenciaDeDepreciacao(string sessionId, int[] idsItens, string frequencia)
            => chama<object>(sessionId, nameof(SalvaFrequenciaDeDepreciacao), new { idsItens, frequencia });

        /// <summary>
        /// A null vidaUtil is sent as {"vidaUtil":null} alongside the ids.
        /// </summary>
        public static void SalvaVidaUtil(string sessionId, int[] idsItens, int? vidaUtil)
            => chama<object>(sessionId, nameof(SalvaVidaUtil), new { idsItens, vidaUtil });

        public static void SalvaCentroDeCustoDepreciacao(string sessionId, int[] idsItens, int idCentroDeCusto)
            => chama<object>(sessionId, nameof(SalvaCentroDeCustoDepreciacao), new { idsItens, idCentroDeCusto });

        /// <summary>
        /// Saves the depreciation entry: one per item and period, which replaces the previous one.
        /// </summary>
        public static void ContabilizaDepreciacoes(string sessionId, ContabilizacaoDeDepreciacoesDTO contabilizacao)
            => chama<object>(sessionId, nameof(ContabilizaDepreciacoes), new { contabilizacao });

        public static SinteseDasManutencoesDoAtivoFixoDTO ConsultaSinteseDasManutencoesDoAtivoFixo(string sessionId, FiltroSinteseDasManutencoesDoAtivoFixoDTO filtro)
            => chama<SinteseDasManutencoesDoAtivoFixoDTO>(sessionId, nameof(ConsultaSinteseDasManutencoesDoAtivoFixo), new { filtro });

        /// <summary>
        /// The item's maintenance rows in the crop year, within the period when there is one.
        /// </summary>
        public static DetalhesDasManutencoesDoAtivoFixoDTO ConsultaDetalhesDasManutencoesDoAtivoFixo(string sessionId, int idItemDeImobilizado, BasicPeriodoDTO periodo, int? idAnoAgricola)
            => chama<DetalhesDasManutencoesDoAtivoFixoDTO>(sessionId, nameof(ConsultaDetalhesDasManutencoesDoAtivoFixo), new { idItemDeImobilizado, periodo, idAnoAgricola });

        /// <summary>
        /// nameof ties the route to the method name, so renaming ListaImoveisRurais would post to a
        /// different address. The explicit sessionId is used instead of RestClient.SessionId, and a
        /// null one sends no session header.
        /// </summary>
        private static T chama<T>(string sessionId, string metodo, object argumentos)
            => JsonConvert.DeserializeObject<T>(RestClient.Envia("POST", "Imobilizado/" + metodo, argumentos, sessionId));
    }
}
