/*
 * Sends JSON requests to the server at Url and returns either the response text or the
 * deserialized object. Get and Post use the shared SessionId and go through Envia, which builds
 * the request, writes the body for POST and reads the answer through le. Services that pass their
 * own session call Envia directly.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace WebserviceClients.Rest
{
    /// <summary>
    /// JSON over HTTP to the application server. The session travels in the SessionId header; an
    /// error answer becomes an Exception with the server's text.
    /// </summary>
    public static class RestClient
    {
        private const string CabecalhoDaSessao = "SessionId";

        /// <summary>
        /// The server's address, ending in '/'; Program reads it from App.config.
        /// </summary>
        public static string Url { get; set; }

        public static string SessionId { get; set; }

        public static T Get<T>(string recurso, params object[] parametros)
        {
            // Each parameter is converted to text and escaped as its own path segment, so
            // Get("Itens/", 5, "a b") requests Itens/5/a%20b.
            var caminho = string.Join("/", new[] { recurso.TrimEnd('/') }.Concat(parametros.Select(p => Uri.EscapeDataString(Convert.ToString(p)))));
            return JsonConvert.DeserializeObject<T>(Envia("GET", caminho, null, SessionId));
        }

        public static T Post<T>(string recurso, object corpo)
        {
            return JsonConvert.DeserializeObject<T>(Envia("POST", recurso, corpo, SessionId));
        }

        public static void Post(string recurso, object corpo)
        {
            Envia("POST", recurso, corpo, SessionId);
        }

        public static string Envia(string metodo, string recurso, object corpo, string sessionId)
        {
            // Trimming both sides leaves exactly one slash between the base address and the
            // resource, whether or not either one has a slash.
            var requisicao = (HttpWebRequest)WebRequest.Create(Url.TrimEnd('/') + "/" + recurso.TrimStart('/'));
            requisicao.Method = metodo;
            requisicao.Accept = "application/json";
            if (sessionId != null)
                requisicao.Headers[CabecalhoDaSessao] = sessionId;
            if (metodo == "POST")
            {
                var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(corpo));
                requisicao.ContentType = "application/json; charset=utf-8";
                // The length must be set before the request stream is opened.
                requisicao.ContentLength = bytes.Length;
                using (var fluxo = requisicao.GetRequestStream())
                    fluxo.Write(bytes, 0, bytes.Length);
            }
            try
            {
                using (var resposta = (HttpWebResponse)requisicao.GetResponse())
                    return le(resposta);
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse resposta)
            {
                // A response with an HTTP error status still carries a body, and its text becomes
                // the Exception's message. A WebException with no response, such as a failed
                // connection, passes out unchanged.
                using (resposta)
                    throw new Exception(le(resposta));
            }
        }

        private static string le(HttpWebResponse resposta)
        {
            using (var leitor = new StreamReader(resposta.GetResponseStream(), Encoding.UTF8))
                return leitor.ReadToEnd();
        }
    }
}
