/*
 * Describes one rural property: registration numbers, state registration, address, municipality,
 * and its lists of counterparties and exploitations. Each Contraparte and Exploracao has Clona for
 * an independent copy and Copia to overwrite an existing instance property by property.
 */
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class ImovelRuralDTO
    {
        public int Id { get; set; }
        public DateTime? TimeStamp { get; set; }
        public string Matricula { get; set; }
        public string Nirf { get; set; }
        public string Caepf { get; set; }
        public int? IdInscricaoEstadual { get; set; }
        public string NumeroDaInscricaoEstadual { get; set; }
        public bool IsImovelPrincipalDaInscricao { get; set; }
        public bool IsHabilitadoParaLancamentos { get; set; }
        public string Nome { get; set; }
        public string Endereco { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        public int IdMunicipio { get; set; }
        public string NomeDoMunicipio { get; set; }
        public string SiglaDoEstado { get; set; }
        public string CodigoIbgeDoMunicipio { get; set; }
        public string Cep { get; set; }
        /// <summary>
        /// Neither list has an initializer, so both are null unless something sets them.
        /// </summary>
        public List<Contraparte> Contrapartes { get; set; }
        public List<Exploracao> Exploracoes { get; set; }

        public class Contraparte
        {
            public int Id { get; set; }
            public int IdImovel { get; set; }
            public int? IdEmpresa { get; set; }
            public string NomeDaEmpresa { get; set; }
            public string CnpjCpfDaEmpresa { get; set; }
            public string Nome { get; set; }
            public string Natureza { get; set; }
            public string Cnpj { get; set; }
            public string Cpf { get; set; }
            public int CodigoDoTipo { get; set; }
            public decimal PercentagemDeParticipacao { get; set; }

            /// <summary>
            /// MemberwiseClone gives a complete copy here, because every property is a value type
            /// or a string.
            /// </summary>
            public Contraparte Clona() => (Contraparte)this.MemberwiseClone();

            /// <summary>
            /// Copies every public property through reflection. This relies on each property having
            /// a setter, because SetValue is called without the CanWrite check that
            /// ItemDeImobilizadoDTO.Copia uses.
            /// </summary>
            public static void Copia(Contraparte origem, Contraparte destino)
            {
                foreach (var p in typeof(Contraparte).GetProperties())
                    p.SetValue(destino, p.GetValue(origem));
            }
        }

        public class Exploracao
        {
            public int Id { get; set; }
            public int IdImovel { get; set; }
            public int IdEmpresa { get; set; }
            public string NomeDaEmpresa { get; set; }
            public int CodigoDoTipoDeExploracao { get; set; }
            public DateTime DataInicial { get; set; }
            public DateTime? DataFinal { get; set; }
            public decimal PercentagemDeParticipacao { get; set; }

            /// <summary>
            /// The same shallow copy as Contraparte.Clona, and complete for the same reason: no
            /// property refers to another object.
            /// </summary>
            public Exploracao Clona() => (Exploracao)this.MemberwiseClone();

            public static void Copia(Exploracao origem, Exploracao destino)
            {
                foreach (var p in typeof(Exploracao).GetProperties())
                    p.SetValue(destino, p.GetValue(origem));
            }
        }
    }
}
