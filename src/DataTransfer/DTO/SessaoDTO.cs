using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>
    /// Resposta do servidor ao login: a sessão, as funcionalidades permitidas e as preferências do usuário.
    /// </summary>
    public class SessaoDTO
    {
        public string SessionId { get; set; }
        public List<int> Funcionalidades { get; set; } = new List<int>();
        public Dictionary<string, string> Preferencias { get; set; } = new Dictionary<string, string>();
    }
}
