// Stands in for the ERP's application server: the data it keeps in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;
using Newtonsoft.Json;

namespace Servidor
{
    public class Dados
    {
        public List<Usuario> Usuarios { get; set; } = new List<Usuario>();
        public List<ParametroDeSistemaDTO> ParametrosDeSistema { get; set; } = new List<ParametroDeSistemaDTO>();
        public List<EmpresaDTO> Empresas { get; set; } = new List<EmpresaDTO>();
        public List<InscricaoEstadualDTO> InscricoesEstaduais { get; set; } = new List<InscricaoEstadualDTO>();
        public List<MunicipioDTO> Municipios { get; set; } = new List<MunicipioDTO>();
        public List<ImovelRuralDTO> ImoveisRurais { get; set; } = new List<ImovelRuralDTO>();
        public List<UnidadeDeMedidaDTO> UnidadesDeMedida { get; set; } = new List<UnidadeDeMedidaDTO>();
        public List<UnidadeDeNegocioDTO> UnidadesDeNegocio { get; set; } = new List<UnidadeDeNegocioDTO>();
        public List<ClienteFornecedorDTO> ClientesFornecedores { get; set; } = new List<ClienteFornecedorDTO>();
        public List<ContaContabilDTO> ContasContabeis { get; set; } = new List<ContaContabilDTO>();
        public List<Fazenda> Fazendas { get; set; } = new List<Fazenda>();
        public List<CategoriaDeImobilizado> CategoriasDeImobilizado { get; set; } = new List<CategoriaDeImobilizado>();
        public List<AnoAgricolaDTO> AnosAgricolas { get; set; } = new List<AnoAgricolaDTO>();
        public List<CentroDeCustoDTO> CentrosDeCusto { get; set; } = new List<CentroDeCustoDTO>();

        /// <summary>
        /// The items are stored flat (Componentes always null); a component points to its main item by IdItemPrincipal.
        /// </summary>
        public List<ItemDeImobilizadoDTO> ItensDeImobilizado { get; set; } = new List<ItemDeImobilizadoDTO>();

        /// <summary>
        /// Item id → how many days before today it was acquired. Applied on loading (AjustaDatasRelativas),
        /// so that the age of the third-party items (colour and length-of-stay warning in the inventory)
        /// doesn't depend on the date the server runs on; the DataDeAquisicao (and the DataDeEntrada, if
        /// any) written in the file for these items is replaced.
        /// </summary>
        public Dictionary<int, int> DiasDesdeAAquisicao { get; set; } = new Dictionary<int, int>();

        /// <summary>
        /// Hour meter/odometer readings of the items that don't come from maintenances (those of the
        /// maintenances come from Manutencoes); the resets go here with Origem "Zeramento" and reading 0.
        /// </summary>
        public List<LeituraDeHorimetro> LeiturasDeHorimetro { get; set; } = new List<LeituraDeHorimetro>();

        /// <summary>
        /// Depreciation data of each item that the ItemDeImobilizadoDTO doesn't carry (accounts, cost
        /// centre and business unit); an item without a record here has none of them.
        /// </summary>
        public List<DepreciacaoDoItem> DepreciacoesDosItens { get; set; } = new List<DepreciacaoDoItem>();

        /// <summary>
        /// Journal entries of the depreciations: one per item and period (crop year for the annual
        /// frequency, month/year for the monthly one).
        /// </summary>
        public List<LancamentoDeDepreciacao> LancamentosDeDepreciacao { get; set; } = new List<LancamentoDeDepreciacao>();

        /// <summary>
        /// Fixed-asset maintenances, with their lines; the item and the supplier are kept by id only, the
        /// names come from the master data at the time of sending.
        /// </summary>
        public List<Manutencao> Manutencoes { get; set; } = new List<Manutencao>();

        /// <summary>
        /// Maintenance id → how many days before today it was done. Applied on loading
        /// (AjustaDatasRelativas), so that the maintenance list, which opens on the last 30 days,
        /// has rows on any date; the DataReferencia written in the file is replaced and the
        /// IdAnoAgricola becomes that of the crop year of the new date (0 if none contains it).
        /// </summary>
        public Dictionary<int, int> DiasAtrasDaManutencao { get; set; } = new Dictionary<int, int>();

        public List<DocumentoVinculadoDTO> DocumentosVinculados { get; set; } = new List<DocumentoVinculadoDTO>();

        /// <summary>
        /// Record log: each insertion, change and deletion made by the server.
        /// </summary>
        public List<Transacao> Transacoes { get; set; } = new List<Transacao>();

        public void AjustaDatasRelativas()
        {
            foreach (var item in this.ItensDeImobilizado)
                if (this.DiasDesdeAAquisicao.TryGetValue(item.Id, out var dias))
                {
                    item.DataDeAquisicao = DateTime.Today.AddDays(-dias);
                    if (item.DataDeEntrada != null)
                        item.DataDeEntrada = item.DataDeAquisicao;
                }
            foreach (var manutencao in this.Manutencoes)
                if (this.DiasAtrasDaManutencao.TryGetValue(manutencao.Id, out var dias))
                {
                    manutencao.DataReferencia = DateTime.Today.AddDays(-dias);
                    manutencao.IdAnoAgricola = this.AnosAgricolas
                        .FirstOrDefault(a => a.DataInicial.Date <= manutencao.DataReferencia && manutencao.DataReferencia <= a.DataFinal.Date)?.Id ?? 0;
                }
        }
    }

    public class LeituraDeHorimetro
    {
        public int IdItemDeImobilizado { get; set; }
        public DateTime Data { get; set; }
        public decimal HorimetroOdometro { get; set; }
        public string Origem { get; set; }
    }

    public class Manutencao
    {
        public int Id { get; set; }
        public DateTime? TimeStamp { get; set; }
        public DateTime DataReferencia { get; set; }
        public int IdAnoAgricola { get; set; }
        public string Tipo { get; set; }
        public string Notas { get; set; }
        public decimal? HorimetroOdometro { get; set; }
        public int IdItemDeImobilizado { get; set; }
        public int? IdFornecedor { get; set; }
        public string TipoDeDocumento { get; set; }
        public string NumeroDoDocumento { get; set; }
        public string Especialidade { get; set; }
        public List<ManutencaoDeAtivoFixoDTO.ItemDeManutencaoDTO> Itens { get; set; } = new List<ManutencaoDeAtivoFixoDTO.ItemDeManutencaoDTO>();
    }

    public class DepreciacaoDoItem
    {
        public int IdItem { get; set; }
        public int? IdContaContabilDepreciacao { get; set; }
        public int? IdContaCreditoDepreciacao { get; set; }
        public int? IdCentroDeCustoDepreciacao { get; set; }
        public int? IdUnidadeDeNegocioDaDepreciacao { get; set; }
    }

    public class LancamentoDeDepreciacao
    {
        public int Id { get; set; }
        public int IdItem { get; set; }
        public int IdEmpresa { get; set; }
        public string FrequenciaDeDepreciacao { get; set; }

        /// <summary>
        /// The period: the crop year for the annual frequency; the year and the month for the monthly one.
        /// </summary>
        public int? IdAnoAgricola { get; set; }
        public int? Ano { get; set; }
        public int? Mes { get; set; }

        public DateTime DataDoLancamento { get; set; }
        public int IdContaDebito { get; set; }
        public int IdContaCredito { get; set; }
        public int IdCentroDeCusto { get; set; }
        public int IdUnidadeDeNegocio { get; set; }
        public decimal Valor { get; set; }
    }

    public class Transacao
    {
        public string Entidade { get; set; }
        public int IdRegistro { get; set; }
        public DateTime Data { get; set; }
        public string Usuario { get; set; }
        public string Operacao { get; set; }
    }

    public class Usuario
    {
        [JsonProperty("Usuario")]
        public string Nome { get; set; }
        public string Senha { get; set; }
        public List<int> Funcionalidades { get; set; } = new List<int>();
        public Dictionary<string, string> Preferencias { get; set; } = new Dictionary<string, string>();
    }
}
