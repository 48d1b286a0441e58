using System.IO;

namespace Facilities.classes
{
    public static class FileWriter
    {
        /// <summary>
        /// Grava o PDF num arquivo temporário e devolve o caminho.
        /// </summary>
        public static string Write(byte[] conteudo)
        {
            var caminho = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".pdf");
            File.WriteAllBytes(caminho, conteudo);
            return caminho;
        }
    }
}
