using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataTransfer.DTO;
using Domain.selectable;
using GRBase.generico;
using GRBase.selecao;
using Xunit;

namespace MelreVo.Tests
{
    public class DialogosDeSelecaoTests : TesteComServidor
    {
        private static ExtendedSelectableList municipios() => new ExtendedSelectableListFactory().Create(new[]
        {
            new MunicipioDTO { Id = 1, Nome = "Sorriso", SiglaDoEstado = "MT" },
            new MunicipioDTO { Id = 2, Nome = "Sinop", SiglaDoEstado = "MT" },
            new MunicipioDTO { Id = 3, Nome = "Cascavel", SiglaDoEstado = "PR" }
        }, new[] { 1 });

        [Fact]
        public void MultiplosDevolvemOsMarcadosEUnicoOEscolhidoNaBusca()
        {
            using (var form = new GenericForm())
            {
                RespondeDialogo<FSelecionaItens>(d =>
                {
                    var grid = campo<DataGridView>(d, "grid");
                    grid.Rows.Cast<DataGridViewRow>().Where(r => ((SelectableItem)r.Tag).Id != 2).ToList()
                        .ForEach(r => ((SelectableItem)r.Tag).Selected = !((SelectableItem)r.Tag).Selected);
                    campo<Button>(d, "btOk").PerformClick();
                });
                Assert.Equal(new[] { 3 }, form.SelecionaMultiplosItens("Municípios", municipios(), new System.Collections.Generic.List<int> { 1 }, true));

                RespondeDialogo<FSelecionaItens>(d => campo<Button>(d, "btCancelar").PerformClick());
                Assert.Null(form.SelecionaMultiplosItens("Municípios", municipios(), null, true));

                RespondeDialogo<FSelecionaItens>(d =>
                {
                    campo<TextBox>(d, "tbLocalizar").Text = "cas";
                    campo<Button>(d, "btOk").PerformClick();
                });
                Assert.Equal("Cascavel - PR", form.SelecionaItem("Município", municipios()).Caption);

                RespondeDialogo<FSelecionaItens>(d => campo<Button>(d, "btOk").PerformClick());
                Assert.Equal(Facilities.Caches.Cache.EmpresaCache.EmpresasAtivas.OrderBy(e => e.Nome).First().Id, form.SelecionaEmpresa().Id);
            }
        }
    }
}
