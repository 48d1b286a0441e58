using System.Collections.Generic;
using DataTransfer.DTO;
using Facilities.classes;
using WebserviceClients.Rest;
using WebserviceClients.Services;

namespace Facilities.Caches
{
    /// <summary>
    /// Listas guardadas até serem postas em null; a próxima leitura busca de novo no servidor.
    /// </summary>
    public static class CacheLocal
    {
        private static List<InscricaoEstadualDTO> inscricoesEstaduais;
        private static List<ImoveisRuraisDTO.Item> imoveisRurais;

        public static List<InscricaoEstadualDTO> InscricoesEstaduais
        {
            get => inscricoesEstaduais ?? (inscricoesEstaduais = RestClient.Get<List<InscricaoEstadualDTO>>("Cadastros/InscricoesEstaduais"));
            set => inscricoesEstaduais = value;
        }

        public static List<ImoveisRuraisDTO.Item> ImoveisRurais
        {
            get => imoveisRurais ?? (imoveisRurais = Imobilizado.ListaImoveisRurais(Login.SessionId, new FiltroDeImoveisRuraisDTO { IdsMunicipios = new List<int>() }).Itens);
            set => imoveisRurais = value;
        }
    }
}
