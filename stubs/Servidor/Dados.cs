// Faz as vezes do servidor de aplicação do ERP (stand-in): os dados que ele guarda em memória.
using System.Collections.Generic;
using DataTransfer.DTO;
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
