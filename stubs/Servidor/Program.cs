// Stands in for the ERP's application server: starts the server on the given port.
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
