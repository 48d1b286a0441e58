namespace DataTransfer.DTO
{
    /// <summary>
    /// A file stored on the server and linked to a record; the content travels in base64.
    /// </summary>
    public class DocumentoVinculadoDTO
    {
        public int Id { get; set; }
        public string Entidade { get; set; }
        public int IdRegistro { get; set; }
        public string NomeDoArquivo { get; set; }
        public string Conteudo { get; set; }
    }
}
