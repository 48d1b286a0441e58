using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.generico;
using GRBase.selecao;
using GRBase.selecao.Views;
using GRBase.servicos;
using MelreVo.ViewModels;
using Xunit;

namespace MelreVo.Tests
{
    public class DocumentosEContasTests : TesteComServidor
    {
        [Fact]
        public void AnexaEConsultaDocumentosDoItem()
        {
            var arquivo = Path.Combine(Path.GetTempPath(), "nota-fiscal-teste.txt");
            File.WriteAllText(arquivo, "NF 123");
            var visao = new VisaoFalsa();
            var importador = new ImportadorDeDocumentosCompartilhados(visao) { SelecionaArquivos = () => new[] { arquivo } };
            Assert.True(importador.Importa("Trator", Constants.Constants.Entidades.IMOBILIZADO, 1));

            var vm = new InventarioDoImobilizadoViewModel(visao);
            Assert.True(vm.Itens.First(i => i.Id == 1).IsPossuiAnexos);

            using (var form = new GenericForm())
            {
                string aberto = null;
                RespondeDialogo<FDocumentosVinculados>(d =>
                {
                    var lista = campo<ListBox>(d, "lbDocumentos");
                    lista.SelectedIndex = 0;
                    aberto = d.Abre((DocumentoVinculadoDTO)lista.SelectedItem);
                    d.Close();
                });
                form.ConsultaDocumentosVinculados("Trator", Constants.Constants.Entidades.IMOBILIZADO, 1);
                Assert.Equal("NF 123", File.ReadAllText(aberto));
            }
        }

        [Fact]
        public void ContaContabilSoAnaliticaQuandoSinteticasNaoSaoSelecionaveis()
        {
            using (var dialogo = new SelecaoDeContaContabilView(false))
            {
                dialogo.Show();
                var grid = campo<DataGridView>(dialogo, "grid");
                var sintetica = grid.Rows.Cast<DataGridViewRow>().First(r => !((ContaContabilDTO)r.Tag).IsAnalitica);
                grid.CurrentCell = sintetica.Cells[0];
                string mensagem = null;
                RespondeMensagem(m => mensagem = m);
                campo<Button>(dialogo, "btOk").PerformClick();
                Assert.Null(dialogo.ContaSelecionada);
                Assert.Contains("Selecione uma conta analítica!", mensagem);

                var analitica = grid.Rows.Cast<DataGridViewRow>().First(r => ((ContaContabilDTO)r.Tag).IsAnalitica);
                grid.CurrentCell = analitica.Cells[0];
                campo<Button>(dialogo, "btOk").PerformClick();
                Assert.Equal(((ContaContabilDTO)analitica.Tag).Id, dialogo.ContaSelecionada.Id);
                Assert.Equal(DialogResult.OK, dialogo.DialogResult);
            }
        }
    

        [Fact]
        public void LogDoItemMostraQuemAlterou()
        {
            var item = WebserviceClients.Services.Imobilizado.ConsultaItemDeImobilizado(Facilities.classes.Login.SessionId, 5);
            WebserviceClients.Services.Imobilizado.SalvaItemDeImobilizado(Facilities.classes.Login.SessionId, item);
            using (var form = new GenericForm())
            {
                string[] linha = null;
                RespondeDialogo<FHistoricoDeTransacoes>(d =>
                {
                    linha = campo<DataGridView>(d, "grid").Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue.ToString()).ToArray();
                    d.Close();
                });
                form.ApresentaHistoricoDeTransacoes("INVENTÁRIO DO IMOBILIZADO", 5, "Hilux");
                Assert.Contains("admin", linha);
                Assert.Contains("Alteração", linha);
            }
        }
    }
}
