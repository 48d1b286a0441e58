namespace DataTransfer.DTO
{
    /// <summary>
    /// Arquivo guardado no servidor e vinculado a um registro; o conteúdo vai em base64.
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
