using System;
using System.IO;
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.generico;
using WebserviceClients.Rest;

namespace GRBase.servicos
{
    /// <summary>
    /// Escolhe arquivos e os vincula a um registro no servidor.
    /// </summary>
    public class ImportadorDeDocumentosCompartilhados
    {
        private readonly IView view;
        private string titulo;

        /// <summary>
        /// Devolve os caminhos escolhidos, ou nenhum quando o usuário desiste. Por padrão abre o
        /// OpenFileDialog; os testes o trocam.
        /// </summary>
        public Func<string[]> SelecionaArquivos { get; set; }

        public ImportadorDeDocumentosCompartilhados(IView view)
        {
            this.view = view;
            this.SelecionaArquivos = this.abreSeletorDeArquivos;
        }

        /// <summary>
        /// Devolve true quando algum arquivo foi anexado.
        /// </summary>
        public bool Importa(string descricao, string entidade, int id)
        {
            var anexados = 0;
            try
            {
                this.titulo = "Anexar arquivos - " + descricao;
                var arquivos = this.SelecionaArquivos() ?? new string[0];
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

        private string[] abreSeletorDeArquivos()
        {
            using (var dialogo = new OpenFileDialog { Multiselect = true, Title = this.titulo })
                return dialogo.ShowDialog(this.view as IWin32Window) == DialogResult.OK ? dialogo.FileNames : new string[0];
        }
    }
}
