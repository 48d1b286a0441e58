/*
 * Each property loads its list on the first read and keeps it in a static field shared by the
 * whole application. The load goes either through RestClient.Get with a Cadastros path or through
 * an Imobilizado service call with the login's SessionId. Setters let callers replace a list or
 * clear it with null. A loaded empty list counts as loaded and is not fetched again.
 */
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;
using Facilities.classes;
using WebserviceClients.Rest;
using WebserviceClients.Services;

namespace Facilities.Caches
{
    /// <summary>
    /// Lists kept until they are set to null; the next read fetches them from the server again.
    /// </summary>
    public static class CacheLocal
    {
        private static List<InscricaoEstadualDTO> inscricoesEstaduais;
        private static List<ImoveisRuraisDTO.Item> imoveisRurais;
        private static List<Fazenda> fazendas;
        private static List<CentroDeCustoDTO> centrosDeCustosAtivos;
        private static List<CategoriaDeImobilizado> categoriasDeImobilizado;
        private static List<ItemDeImobilizadoDTO> itensDeImobilizado;
        private static List<ItemDeImobilizadoDTO> itensDeImobilizadoQueConsomemCombustivel;

        public static List<InscricaoEstadualDTO> InscricoesEstaduais
        {
            get => inscricoesEstaduais ?? (inscricoesEstaduais = RestClient.Get<List<InscricaoEstadualDTO>>("Cadastros/InscricoesEstaduais"));
            set => inscricoesEstaduais = value;
        }

        public static List<ImoveisRuraisDTO.Item> ImoveisRurais
        {
            // Passes a filter with an empty IdsMunicipios list and keeps only the result's Itens.
            get => imoveisRurais ?? (imoveisRurais = Imobilizado.ListaImoveisRurais(Login.SessionId, new FiltroDeImoveisRuraisDTO { IdsMunicipios = new List<int>() }).Itens);
            set => imoveisRurais = value;
        }
    

        public static List<Fazenda> Fazendas
        {
            get => fazendas ?? (fazendas = RestClient.Get<List<Fazenda>>("Cadastros/Fazendas"));
            set => fazendas = value;
        }

        public static List<CategoriaDeImobilizado> CategoriasDeImobilizado
        {
            get => categoriasDeImobilizado ?? (categoriasDeImobilizado = RestClient.Get<List<CategoriaDeImobilizado>>("Cadastros/CategoriasDeImobilizado"));
            set => categoriasDeImobilizado = value;
        }

        public static List<ItemDeImobilizadoDTO> ItensDeImobilizado
        {
            // Kept apart from ItemDeImobilizadoCache, which calls the same service with a
            // different last argument. Clearing one leaves the other as it was.
            get => itensDeImobilizado ?? (itensDeImobilizado = Imobilizado.ListaItensDeImobilizado(Login.SessionId, true, false).ToList());
            set => itensDeImobilizado = value;
        }

        public static List<ItemDeImobilizadoDTO> ItensDeImobilizadoQueConsomemCombustivel
        {
            // Derived from ItensDeImobilizado but cached on its own, so setting ItensDeImobilizado
            // to null does not clear this list. Both must be cleared to see new data.
            get => itensDeImobilizadoQueConsomemCombustivel ?? (itensDeImobilizadoQueConsomemCombustivel = ItensDeImobilizado.Where(i => i.ConsomeCombustivel).ToList());
            set => itensDeImobilizadoQueConsomemCombustivel = value;
        }
    

        public static List<CentroDeCustoDTO> CentrosDeCustosAtivos
        {
            // Inactive cost centres are dropped when the list loads, so the field never holds
            // them.
            get => centrosDeCustosAtivos ?? (centrosDeCustosAtivos = RestClient.Get<List<CentroDeCustoDTO>>("Cadastros/CentrosDeCusto").Where(c => c.Ativo).ToList());
            set => centrosDeCustosAtivos = value;
        }
    }
}
