using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>
    /// The server's response to the login: the session, the allowed features and the user's preferences.
    /// </summary>
    public class SessaoDTO
    {
        public string SessionId { get; set; }
        public List<int> Funcionalidades { get; set; } = new List<int>();
        public Dictionary<string, string> Preferencias { get; set; } = new Dictionary<string, string>();
    }
}
