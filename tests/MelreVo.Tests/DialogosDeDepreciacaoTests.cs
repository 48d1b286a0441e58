/*
 * Checks that the depreciation posting dialog writes to the server only when saved. Cancelar
 * returns DialogResult.Cancel and leaves the number of postings unchanged; Salvar returns OK and
 * stores the item's value of 100 for year 4.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.components;
using MelreVo.Views;
using Xunit;

namespace MelreVo.Tests
{
    public class DialogosDeDepreciacaoTests : TesteComServidor
    {
        /// <summary>
        /// A new DTO is built for each call, so the second dialog sees nothing the first one did.
        /// </summary>
        private static ContabilizacaoDeDepreciacoesDTO lancamento() => new ContabilizacaoDeDepreciacoesDTO
        {
            FrequenciaDeDepreciacao = "Anual",
            IdAnoAgricola = 4,
            DataDoLancamento = new DateTime(2027, 6, 30),
            Itens = new List<ContabilizacaoDeDepreciacoesDTO.Item>
            {
                new ContabilizacaoDeDepreciacoesDTO.Item { IdItem = 1, Descricao = "Trator", IdEmpresa = 1, IdContaContabilDepreciacao = 11, IdCentroDeCustoDepreciacao = 1, IdUnidadeDeNegocioDaDepreciacao = 2, ValorDaDepreciacao = 100 }
            }
        };

        [Fact]
        public void LancamentoSalvaNoOkENadaNoCancelar()
        {
            var postados = servidor.Dados.LancamentosDeDepreciacao.Count;
            // The response must be queued first because ShowDialog blocks until the dialog closes.
            RespondeDialogo<LancamentoDeDepreciacoesView>(d => campo<Button>(d, "btCancelar").PerformClick());
            Assert.Equal(DialogResult.Cancel, new LancamentoDeDepreciacoesView(lancamento()).ShowDialog());
            Assert.Equal(postados, servidor.Dados.LancamentosDeDepreciacao.Count);

            RespondeDialogo<LancamentoDeDepreciacoesView>(d => campo<Button>(d, "btSalvar").PerformClick());
            Assert.Equal(DialogResult.OK, new LancamentoDeDepreciacoesView(lancamento()).ShowDialog());
            Assert.Equal(100m, servidor.Dados.LancamentosDeDepreciacao.Single(l => l.IdItem == 1 && l.IdAnoAgricola == 4).Valor);
        }
    }
}
