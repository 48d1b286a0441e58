/*
 * Builds a confirmation dialog from a depreciation accounting DTO. The constructor fills the
 * header labels and turns each item into a Linha, with account, cost center and business unit
 * names looked up in caches. It also shows the summed value. Salvar sends the stored DTO to the
 * Imobilizado service with the session id. Fecha(true) runs only if that call returns; any
 * exception is shown and the dialog stays open, and the cursor is reset either way.
 */
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using GRBase.generico;
using System;
using System.Collections.Generic;
using System.Linq;
using WebserviceClients.Services;

namespace MelreVo.Views
{
    /// <summary>
    /// Shows the depreciation entry for checking; Salvar saves it on the server and only then
    /// closes with OK.
    /// </summary>
    public partial class LancamentoDeDepreciacoesView : GenericFormModal
    {
        /// <summary>
        /// Kept so that Salvar sends exactly the DTO that was shown.
        /// </summary>
        private readonly ContabilizacaoDeDepreciacoesDTO contabilizacao;

        public LancamentoDeDepreciacoesView(ContabilizacaoDeDepreciacoesDTO contabilizacao)
        {
            InitializeComponent();
            this.contabilizacao = contabilizacao;

            lbFrequenciaValor.Text = contabilizacao.FrequenciaDeDepreciacao;
            // Annual entries show the agricultural year's formatted text, which is blank if the
            // cache has no such year. Others show month/year, with month 3 giving "03/" followed
            // by the four-digit year.
            lbCompetenciaValor.Text = contabilizacao.FrequenciaDeDepreciacao == "Anual"
                ? Cache.AnoAgricolaCache.Consulta(contabilizacao.IdAnoAgricola)?.AnoFormatado
                : $"{contabilizacao.MesDeReferencia:00}/{contabilizacao.AnoDeReferencia:0000}";
            lbDataDoLancamentoValor.Text = contabilizacao.DataDoLancamento.ToString("dd/MM/yyyy");

            var itens = contabilizacao.Itens ?? new List<ContabilizacaoDeDepreciacoesDTO.Item>();
            grid.AutoGenerateColumns = false;
            // Missing names fall back differently: an unknown account or cost center shows its id,
            // while an unknown business unit leaves the cell blank.
            grid.DataSource = itens.Select(i => new Linha
            {
                CodigoDeFrota = i.CodigoDeFrota,
                Descricao = i.Descricao,
                ContaContabil = conta(i.IdContaContabilDepreciacao),
                CentroDeCusto = CacheLocal.CentrosDeCustosAtivos.FirstOrDefault(c => c.Id == i.IdCentroDeCustoDepreciacao)?.Nome
                    ?? i.IdCentroDeCustoDepreciacao.ToString(),
                UnidadeDeNegocio = Cache.UnidadeDeNegocioCache.Consulta(i.IdUnidadeDeNegocioDaDepreciacao)?.Nome,
                ValorDaDepreciacao = i.ValorDaDepreciacao
            }).ToList();
            // Summed from the DTO items, not the grid rows. An empty list totals 0, shown with two
            // decimals.
            lbTotal.Text = "Total: " + itens.Sum(i => i.ValorDaDepreciacao).ToString("###,##0.00");
        }

        private static string conta(int idConta)
        {
            var conta = Cache.ContaContabilCache.ConsultaContaPorId(idConta);
            // A found account shows "Classificacao - Nome"; an unknown id such as 57 shows just
            // "57".
            return conta == null ? idConta.ToString() : conta.Classificacao + " - " + conta.Nome;
        }

        private void btSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                showWaitCursor();
                Imobilizado.ContabilizaDepreciacoes(Login.SessionId, contabilizacao);
                Fecha(true);
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        /// <summary>
        /// One grid row: an item of the entry with the names of the accounts, center and unit.
        /// </summary>
        private class Linha
        {
            public string CodigoDeFrota { get; set; }
            public string Descricao { get; set; }
            public string ContaContabil { get; set; }
            public string CentroDeCusto { get; set; }
            public string UnidadeDeNegocio { get; set; }
            public decimal ValorDaDepreciacao { get; set; }
        }
    }
}
