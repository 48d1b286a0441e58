// Stands in for the ERP's application server: record log (transaction history) and linked
// documents (attachments).
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Servidor
{
    public partial class ServidorDeAplicacao
    {
        private void RegistraTransacoes()
        {
            this.Rota("GET /Transacoes", this.listaTransacoes);
            this.Rota("POST /Documentos/Salva", this.salvaDocumento);
            this.Rota("GET /Documentos", this.listaDocumentos);
        }

        private void registraTransacao(Pedido p, string entidade, int idRegistro, string operacao)
        {
            this.dados.Transacoes.Add(new Transacao
            {
                Entidade = entidade,
                IdRegistro = idRegistro,
                Data = DateTime.Now,
                Usuario = p.Usuario?.Nome,
                Operacao = operacao
            });
        }

        /// <summary>
        /// GET Transacoes/{entidade}/{id}: the record's log, from newest to oldest. The path segments
        /// already arrive unescaped (executa applies Uri.UnescapeDataString).
        /// </summary>
        private object listaTransacoes(Pedido p)
        {
            var (entidade, id) = entidadeEId(p);
            return this.dados.Transacoes
                .Select((t, ordem) => new { t, ordem })
                .Where(x => string.Equals(x.t.Entidade, entidade, StringComparison.OrdinalIgnoreCase) && x.t.IdRegistro == id)
                .OrderByDescending(x => x.t.Data).ThenByDescending(x => x.ordem)
                .Select(x => new TransacaoDTO { Data = x.t.Data, Usuario = x.t.Usuario, Operacao = x.t.Operacao })
                .ToList();
        }

        private object salvaDocumento(Pedido p)
        {
            var documento = p.CorpoComo<DocumentoVinculadoDTO>() ?? throw Erro("Documento não informado!");
            if (string.IsNullOrWhiteSpace(documento.Entidade) || documento.IdRegistro == 0)
                throw Erro("Registro do documento não informado!");
            if (string.IsNullOrWhiteSpace(documento.NomeDoArquivo))
                throw Erro("Nome do arquivo não informado!");
            try
            {
                Convert.FromBase64String(documento.Conteudo ?? "");
            }
            catch (FormatException)
            {
                throw Erro("Conteúdo do arquivo inválido!");
            }
            documento.Id = ProximoId(this.dados.DocumentosVinculados.Select(d => d.Id));
            this.dados.DocumentosVinculados.Add(documento);
            return documento.Id;
        }

        /// <summary>
        /// GET Documentos/{entidade}/{id}: the record's documents, with their content.
        /// </summary>
        private object listaDocumentos(Pedido p)
        {
            var (entidade, id) = entidadeEId(p);
            return this.documentosDe(entidade, id).ToList();
        }

        private IEnumerable<DocumentoVinculadoDTO> documentosDe(string entidade, int id)
        {
            return this.dados.DocumentosVinculados
                .Where(d => string.Equals(d.Entidade, entidade, StringComparison.OrdinalIgnoreCase) && d.IdRegistro == id)
                .OrderBy(d => d.Id);
        }

        private static (string, int) entidadeEId(Pedido p)
        {
            if (p.Parametros.Length != 2 || !int.TryParse(p.Parametros[1], out var id))
                throw Erro("Informe a entidade e o id do registro!");
            return (p.Parametros[0], id);
        }
    }
}
