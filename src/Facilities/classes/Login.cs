/*
 * Keeps one static session for the whole process. Entra posts the credentials, replaces the
 * session with the server's answer and gives its id to RestClient for later requests. Feature
 * checks and preference reads use only that cached session. SetPreferencia writes to the server
 * first and then updates the cache.
 */
using System.Collections.Generic;
using DataTransfer.DTO;
using WebserviceClients.Rest;

namespace Facilities.classes
{
    /// <summary>
    /// The user's session: logs in to the server, keeps the allowed features and the
    /// preferences, which are stored on the server.
    /// </summary>
    public static class Login
    {
        private static SessaoDTO sessao = new SessaoDTO();

        public static string SessionId => sessao.SessionId;

        public static void Entra(string usuario, string senha)
        {
            sessao = RestClient.Post<SessaoDTO>("Login", new { Usuario = usuario, Senha = senha });
            RestClient.SessionId = sessao.SessionId;
        }

        public static bool PodeAcessar(int funcionalidade) => sessao.Funcionalidades.Contains(funcionalidade);

        public static string GetPreferencia(string chave, string padrao = null)
        {
            return sessao.Preferencias.TryGetValue(chave, out var valor) && valor != null ? valor : padrao;
        }

        public static int GetPreferenciaAsInt(string chave)
        {
            // A missing or non-numeric preference gives 0: "12" gives 12, "abc" gives 0.
            return GetPreferenciaAsInt(chave, 0).Value;
        }

        public static int? GetPreferenciaAsInt(string chave, int? padrao)
        {
            // Leading or trailing spaces and non-integer text fall back to padrao, and so does a
            // null from GetPreferencia, because int.TryParse fails on all of them.
            return int.TryParse(GetPreferencia(chave), out var valor) ? valor : padrao;
        }

        public static void SetPreferencia(string chave, string valor)
        {
            RestClient.Post("Preferencias", new { Chave = chave, Valor = valor });
            // Runs only after the post returns, so a post that throws leaves the cached value
            // unchanged.
            sessao.Preferencias[chave] = valor;
        }

        public static void SetPreferencia(string chave, int? valor)
        {
            SetPreferencia(chave, valor?.ToString());
        }
    }
}
