/*
 * Lets the user pick one or more files and posts each one through RestClient to
 * "Documentos/Salva", with its file name and base64 content, tied to an entity name and record id.
 * Importa sets the dialog title, gets paths from selecionaArquivos, then sends the files one by
 * one under a wait cursor. Any exception stops the loop and is shown through the view.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.generico;
using WebserviceClients.Rest;

namespace GRBase.servicos
{
    /// <summary>
    /// Picks files and links them to a record on the server.
    /// </summary>
    public class ImportadorDeDocumentosCompartilhados
    {
        private readonly IView view;
        /// <summary>
        /// Set by Importa before selecionaArquivos reads it as the dialog title.
        /// </summary>
        private string titulo;

        public ImportadorDeDocumentosCompartilhados(IView view)
        {
            this.view = view;
        }

        /// <summary>
        /// Returns true when some file was attached.
        /// </summary>
        public bool Importa(string descricao, string entidade, int id)
        {
            var anexados = 0;
            try
            {
                this.titulo = "Anexar arquivos - " + descricao;
                var arquivos = this.selecionaArquivos();
                if (arquivos.Length == 0)
                    return false;

                view.showWaitCursor();
                foreach (var arquivo in arquivos)
                {
                    RestClient.Post<int>("Documentos/Salva", new DocumentoVinculadoDTO
                    {
                        Entidade = entidade,
                        IdRegistro = id,
                        NomeDoArquivo = Path.GetFileName(arquivo),
                        Conteudo = Convert.ToBase64String(File.ReadAllBytes(arquivo))
                    });
                    // Counted only after the post returns, so a failure on the third of five files
                    // leaves 2 and the method still returns true.
                    anexados++;
                }
            }
            catch (Exception ex)
            {
                view.showDefaultCursor();
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
            return anexados > 0;
        }

        /// <summary>
        /// The chosen paths, or none when the user gives up.
        /// </summary>
        private string[] selecionaArquivos()
        {
            // Cancelling or closing the dialog gives an empty array, which Importa treats as
            // nothing to send.
            using (var dialogo = new OpenFileDialog { Multiselect = true, Title = this.titulo })
                return dialogo.ShowDialog(this.view as IWin32Window) == DialogResult.OK ? dialogo.FileNames : new string[0];
        }
    }
}
