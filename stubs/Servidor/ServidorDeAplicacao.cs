// Stands in for the ERP's application server: an HttpListener that serves the client's routes,
// working on the data in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Servidor
{
    public partial class ServidorDeAplicacao
    {
        private const string CabecalhoDaSessao = "SessionId";

        private readonly Dados dados;

        public Dados Dados => this.dados;
        private readonly Dictionary<string, Func<Pedido, object>> rotas = new Dictionary<string, Func<Pedido, object>>(StringComparer.OrdinalIgnoreCase);
        private readonly HashSet<string> rotasSemSessao = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Usuario> sessoes = new Dictionary<string, Usuario>();
        private readonly object trava = new object();
        private HttpListener ouvinte;
        private Thread linha;

        public ServidorDeAplicacao(string caminhoDosDados)
        {
            this.dados = JsonConvert.DeserializeObject<Dados>(File.ReadAllText(caminhoDosDados, Encoding.UTF8));
            this.dados.AjustaDatasRelativas();
            this.RegistraSessao();
            this.RegistraCadastros();
            this.RegistraImobilizado();
            this.RegistraInventario();
            this.RegistraDepreciacoes();
            this.RegistraManutencoes();
            this.RegistraSinteseDasManutencoes();
            this.RegistraCustosDeManutencao();
            this.RegistraTransacoes();
        }

        public void Inicia(int porta)
        {
            this.ouvinte = new HttpListener();
            this.ouvinte.Prefixes.Add($"http://127.0.0.1:{porta}/");
            this.ouvinte.Start();
            this.linha = new Thread(this.escuta) { IsBackground = true, Name = "Servidor" };
            this.linha.Start();
        }

        public void Para()
        {
            var ouvinte = this.ouvinte;
            this.ouvinte = null;
            if (ouvinte == null)
                return;
            ouvinte.Stop();
            ouvinte.Close();
        }

        private void escuta()
        {
            var ouvinte = this.ouvinte;
            while (ouvinte != null && ouvinte.IsListening)
            {
                HttpListenerContext contexto;
                try
                {
                    contexto = ouvinte.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => this.atende(contexto));
            }
        }

        private void atende(HttpListenerContext contexto)
        {
            int status = 200;
            string corpo;
            try
            {
                string texto;
                using (var leitor = new StreamReader(contexto.Request.InputStream, Encoding.UTF8))
                    texto = leitor.ReadToEnd();
                lock (this.trava)
                    corpo = JsonConvert.SerializeObject(this.executa(contexto.Request.HttpMethod, contexto.Request.Url.AbsolutePath,
                                                                     contexto.Request.Headers[CabecalhoDaSessao], texto));
            }
            catch (ErroDoServidor ex)
            {
                status = ex.Status;
                corpo = ex.Message;
            }
            catch (JsonException ex)
            {
                status = 400;
                corpo = ex.Message;
            }
            catch (Exception ex)
            {
                status = 500;
                corpo = ex.Message;
            }
            try
            {
                var bytes = Encoding.UTF8.GetBytes(corpo);
                contexto.Response.StatusCode = status;
                contexto.Response.ContentType = status == 200 ? "application/json; charset=utf-8" : "text/plain; charset=utf-8";
                contexto.Response.ContentLength64 = bytes.Length;
                contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
                contexto.Response.Close();
            }
            catch (Exception)
            {
                // the client gave up on the response
            }
        }

        /// <summary>
        /// Finds the route "METHOD /path"; the segments left over at the end of the path become the parameters
        /// (RestClient.Get sends resource/p1/p2...).
        /// </summary>
        private object executa(string metodo, string caminho, string sessionId, string texto)
        {
            var segmentos = caminho.Trim('/').Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString).ToList();
            for (int n = segmentos.Count; n > 0; n--)
            {
                var chave = metodo + " /" + string.Join("/", segmentos.Take(n));
                if (!this.rotas.TryGetValue(chave, out var rota))
                    continue;
                var pedido = new Pedido
                {
                    Parametros = segmentos.Skip(n).ToArray(),
                    Corpo = string.IsNullOrWhiteSpace(texto) ? null : JToken.Parse(texto)
                };
                if (!this.rotasSemSessao.Contains(chave))
                {
                    if (sessionId == null || !this.sessoes.TryGetValue(sessionId, out var usuario))
                        throw new ErroDoServidor(401, "Sessão inválida!");
                    pedido.Usuario = usuario;
                }
                return rota(pedido);
            }
            throw new ErroDoServidor(404, $"Rota não encontrada: {metodo} {caminho}");
        }

        private void Rota(string metodoECaminho, Func<Pedido, object> rota) => this.rotas[metodoECaminho] = rota;

        private static ErroDoServidor Erro(string mensagem) => new ErroDoServidor(400, mensagem);

        private static int ProximoId(IEnumerable<int> ids) => ids.DefaultIfEmpty(0).Max() + 1;

        /// <summary>
        /// Independent copy, so that no outside references are handed out or kept.
        /// </summary>
        private static T Copia<T>(object origem) => origem == null ? default(T) : JToken.FromObject(origem).ToObject<T>();
    }

    public class Pedido
    {
        public JToken Corpo { get; set; }
        public string[] Parametros { get; set; } = new string[0];
        public Usuario Usuario { get; set; }

        /// <summary>
        /// Property of the body (a JSON object with the arguments), case-insensitive.
        /// </summary>
        public T Argumento<T>(string nome)
        {
            var valor = (this.Corpo as JObject)?.GetValue(nome, StringComparison.OrdinalIgnoreCase);
            return valor == null || valor.Type == JTokenType.Null ? default(T) : valor.ToObject<T>();
        }

        public T CorpoComo<T>() => this.Corpo == null ? default(T) : this.Corpo.ToObject<T>();
    }

    public class ErroDoServidor : Exception
    {
        public ErroDoServidor(int status, string mensagem) : base(mensagem)
        {
            this.Status = status;
        }

        public int Status { get; }
    }
}
