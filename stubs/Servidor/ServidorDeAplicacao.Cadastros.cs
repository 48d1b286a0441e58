// Stands in for the ERP's application server: general master data (parameters, companies,
// state registrations, municipalities, units, customers/suppliers, accounts, farms, fixed-asset
// categories, crop years, cost centres).
using System.Linq;

namespace Servidor
{
    public partial class ServidorDeAplicacao
    {
        private void RegistraCadastros()
        {
            this.Rota("GET /Cadastros/ParametrosDeSistema", p => this.dados.ParametrosDeSistema);
            this.Rota("GET /Cadastros/Empresas", p => this.dados.Empresas);
            this.Rota("GET /Cadastros/InscricoesEstaduais", p => this.dados.InscricoesEstaduais);
            this.Rota("GET /Cadastros/UnidadesDeMedida", p => this.dados.UnidadesDeMedida);
            this.Rota("GET /Cadastros/UnidadesDeNegocio", p => this.dados.UnidadesDeNegocio);
            this.Rota("GET /Cadastros/ClientesFornecedores", p => this.dados.ClientesFornecedores);
            this.Rota("GET /Cadastros/ContasContabeis", p => this.dados.ContasContabeis.OrderBy(c => c.Classificacao).ToList());
            this.Rota("GET /Cadastros/Fazendas", p => this.dados.Fazendas);
            this.Rota("GET /Cadastros/CategoriasDeImobilizado", p => this.dados.CategoriasDeImobilizado);
            this.Rota("GET /Cadastros/AnosAgricolas", p => this.dados.AnosAgricolas.OrderBy(a => a.DataInicial).ToList());
            this.Rota("GET /Cadastros/CentrosDeCusto", p => this.dados.CentrosDeCusto.OrderBy(c => c.Id).ToList());
            this.Rota("GET /FinanceiroAPI/Municipios", p => this.dados.Municipios);
            this.Rota("GET /FinanceiroAPI/MunicipiosDosImoveisRurais", p => this.dados.Municipios
                .Where(m => this.dados.ImoveisRurais.Any(i => i.IdMunicipio == m.Id))
                .OrderBy(m => m.Nome)
                .ToList());
        }
    }
}
