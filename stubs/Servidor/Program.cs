// Faz as vezes do servidor de aplicação do ERP (stand-in): inicia o servidor na porta dada.
using System;
using System.IO;
using System.Threading;

namespace Servidor
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int porta = args.Length > 0 ? int.Parse(args[0]) : 5080;
            var servidor = new ServidorDeAplicacao(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dados.json"));
            servidor.Inicia(porta);
            Console.WriteLine($"Servidor em http://127.0.0.1:{porta}/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
