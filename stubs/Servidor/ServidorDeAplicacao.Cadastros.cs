// Faz as vezes do servidor de aplicação do ERP (stand-in): cadastros gerais (parâmetros,
// empresas, inscrições estaduais, municípios).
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
            this.Rota("GET /FinanceiroAPI/Municipios", p => this.dados.Municipios);
            this.Rota("GET /FinanceiroAPI/MunicipiosDosImoveisRurais", p => this.dados.Municipios
                .Where(m => this.dados.ImoveisRurais.Any(i => i.IdMunicipio == m.Id))
                .OrderBy(m => m.Nome)
                .ToList());
        }
    }
}
