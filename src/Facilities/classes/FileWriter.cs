using System.IO;

namespace Facilities.classes
{
    public static class FileWriter
    {
        /// <summary>
        /// Writes the PDF to a temporary file and returns the path.
        /// </summary>
        public static string Write(byte[] conteudo)
        {
            var caminho = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".pdf");
            File.WriteAllBytes(caminho, conteudo);
            return caminho;
        }
    }
}
