/*
 * Lists a record's linked documents by file name. The Abrir button, Enter and a double-click all
 * lead to abre for the selected entry. abre decodes the Base64 content into a new random folder
 * under the temp path, so files with the same name from different openings never overwrite each
 * other, and passes the path to PdfViewer.View. Any failure is shown in a message box, and the
 * wait cursor is restored either way.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DataTransfer.DTO;
using PdfUtility;

namespace GRBase.selecao
{
    /// <summary>
    /// Files linked to a record; Abrir writes the chosen one to a temporary folder, under its own
    /// name, and opens it with the system's viewer.
    /// </summary>
    public partial class FDocumentosVinculados : Form
    {
        public FDocumentosVinculados(string descricao, List<DocumentoVinculadoDTO> documentos)
        {
            InitializeComponent();
            this.Text = "Documentos vinculados - " + descricao;
            this.lbDocumentos.DisplayMember = nameof(DocumentoVinculadoDTO.NomeDoArquivo);
            this.lbDocumentos.DataSource = documentos;
        }

        private void abre(DocumentoVinculadoDTO documento)
        {
            // GetFileName drops any folder part of the stored name, so the file is written inside
            // the new folder. An empty name becomes "documento".
            var nome = Path.GetFileName(documento.NomeDoArquivo ?? string.Empty);
            if (string.IsNullOrWhiteSpace(nome))
                nome = "documento";
            var pasta = Path.Combine(Path.GetTempPath(), "MelreVo", Path.GetRandomFileName());
            Directory.CreateDirectory(pasta);
            var caminho = Path.Combine(pasta, nome);
            // Null content writes an empty file, and invalid Base64 throws to the message box in
            // btAbrir_Click.
            File.WriteAllBytes(caminho, Convert.FromBase64String(documento.Conteudo ?? string.Empty));
            PdfViewer.View(caminho);
        }

        private void btAbrir_Click(object sender, EventArgs e)
        {
            if (!(this.lbDocumentos.SelectedItem is DocumentoVinculadoDTO documento))
                return;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.abre(documento);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void lbDocumentos_DoubleClick(object sender, EventArgs e)
        {
            this.btAbrir_Click(sender, e);
        }
    }
}
