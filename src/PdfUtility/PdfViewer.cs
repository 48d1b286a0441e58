/*
 * Opens a file in the desktop's default viewer and throws with a Portuguese message when the file
 * is missing or cannot be opened. On Unix and macOS it looks for xdg-open on PATH and runs it
 * directly. Elsewhere, or when none is found, it hands the path to the shell.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace PdfUtility
{
    public static class PdfViewer
    {
        /// <summary>
        /// Opens the file with the system's viewer.
        /// </summary>
        public static void View(string caminho)
        {
            if (string.IsNullOrEmpty(caminho) || !File.Exists(caminho))
                throw new Exception("O arquivo \"" + caminho + "\" não foi encontrado.");

            var xdgOpen = procuraXdgOpen();
            try
            {
                if (xdgOpen == null)
                {
                    Process.Start(new ProcessStartInfo(caminho) { UseShellExecute = true });
                    return;
                }

                // Quotes in the path are backslash-escaped, and the whole path is wrapped in
                // quotes so that spaces stay in one argument.
                var processo = Process.Start(new ProcessStartInfo(xdgOpen, "\"" + caminho.Replace("\"", "\\\"") + "\"") { UseShellExecute = false });
                // xdg-open ends at once when no application handles the file's type.
                if (processo != null && processo.WaitForExit(2000) && processo.ExitCode != 0)
                    throw new Exception("nenhum aplicativo associado a este tipo de arquivo (xdg-open terminou com o código " + processo.ExitCode + ").");
            }
            catch (Exception ex)
            {
                // On Unix without xdg-open, the shell start is what failed, so the message points
                // to the missing viewer instead of the raw error.
                var motivo = xdgOpen == null && isUnix() ? "nenhum visualizador encontrado (instale o xdg-utils)." : ex.Message;
                throw new Exception("Não foi possível abrir o arquivo \"" + caminho + "\": " + motivo, ex);
            }
        }

        private static string procuraXdgOpen()
        {
            if (!isUnix())
                return null;
            var path = Environment.GetEnvironmentVariable("PATH") ?? string.Empty;
            // Empty PATH entries are skipped; the first folder holding a file named xdg-open wins.
            return path.Split(Path.PathSeparator)
                .Where(pasta => pasta.Length > 0)
                .Select(pasta => Path.Combine(pasta, "xdg-open"))
                .FirstOrDefault(File.Exists);
        }

        private static bool isUnix()
        {
            return Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX;
        }
    }
}
