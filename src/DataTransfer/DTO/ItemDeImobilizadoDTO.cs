/*
 * Describes one fixed asset in full: identification, technical data, classification, accounting,
 * ownership, acquisition, location, depreciation, third-party contract and fiscal documents. Its
 * components are nested items of the same type. Clona gives a deep copy that also clones every
 * component, while Copia overwrites an existing instance with the writable properties of another.
 * Whether Componentes is null decides IsComponente, and both methods keep a null list null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class ItemDeImobilizadoDTO
    {
        public int Id { get; set; }
        public DateTime? TimeStamp { get; set; }
        public int? IdItemPrincipal { get; set; }
        public List<ItemDeImobilizadoDTO> Componentes { get; set; }

        /// <summary>
        /// A component opened from its parent's dialog: the parent's own entries, the linked and the
        /// new ones come without a list of components; a record read by itself, component or not,
        /// comes with one, and its editor saves it.
        /// </summary>
        public bool IsComponente => this.Componentes == null;

        public string Codigo { get; set; }
        public string CodigoDeFrota { get; set; }
        public int? CodigoNuntec { get; set; }
        public string Placa { get; set; }
        public string Renavam { get; set; }
        public string Descricao { get; set; }
        public string Marca { get; set; }
        public string Modelo { get; set; }
        public string NumeroDeSerie { get; set; }
        public string Chassi { get; set; }
        public string Cor { get; set; }
        public string Capacidade { get; set; }
        public int? Potencia { get; set; }
        public int AnoDeFabricacao { get; set; }
        public decimal Quantidade { get; set; }
        public int IdUnidadeDeMedida { get; set; }
        public string AbreviaturaDaUnidadeDeMedida { get; set; }
        public string UnidadeDeTrabalho { get; set; }
        public bool ConsomeCombustivel { get; set; }
        public int IdCategoria { get; set; }
        public string NomeDaCategoria { get; set; }
        public string TipoDeUso { get; set; }
        /// <summary>
        /// The account id travels with a display caption. Category, company, business unit, farm
        /// and owner follow the same pattern, pairing an id with a name, and Clona and Copia carry
        /// both along.
        /// </summary>
        public int? IdContaContabil { get; set; }
        public string CaptionDaContaContabil { get; set; }
        public string RelacaoDePosse { get; set; }
        public int IdEmpresa { get; set; }
        public string NomeDaEmpresa { get; set; }
        public int? IdInscricaoEstadual { get; set; }
        public string NumeroInscricaoEstadual { get; set; }
        public DateTime DataDeAquisicao { get; set; }
        public DateTime? DataDaReforma { get; set; }
        public string Adquirido { get; set; }
        public string CpfCnpj { get; set; }
        public decimal ValorDeAquisicao { get; set; }
        public decimal ValorAtual { get; set; }
        public decimal? ValorDeMercado { get; set; }
        public int? NumeroParcelasCiap { get; set; }
        public bool Ativo { get; set; }
        public string Situacao { get; set; }
        public int? IdUnidadeDeNegocio { get; set; }
        public string NomeDaUnidadeDeNegocio { get; set; }
        public int? IdFazenda { get; set; }
        public string NomeDaFazenda { get; set; }
        public string Localizacao { get; set; }
        public string Funcao { get; set; }
        public string FrequenciaDeDepreciacao { get; set; }
        public int? VidaUtil { get; set; }
        public decimal TaxaDeValorResidual { get; set; }
        public string TipoDeContratacao { get; set; }
        public int? IdProprietario { get; set; }
        public string NomeDoProprietario { get; set; }
        public DateTime? DataDeEntrada { get; set; }
        public DateTime? DataDeSaida { get; set; }
        public int? NumeroNotaFiscalDeEntrada { get; set; }
        public int? NumeroNotaFiscalDeSaida { get; set; }
        public string SerieNotaFiscalDeEntrada { get; set; }
        public string SerieNotaFiscalDeSaida { get; set; }
        public string Observacoes { get; set; }
        public string DescricaoDetalhada { get; set; }
        public int? NumeroDeArquivos { get; set; }

        /// <summary>
        /// Display text with the same value as Descricao. Being get-only, it is skipped by Copia.
        /// </summary>
        public string Caption => this.Descricao;

        /// <summary>
        /// An independent copy, with copies of the components.
        /// </summary>
        public ItemDeImobilizadoDTO Clona()
        {
            // MemberwiseClone copies every field, including the Componentes reference. The next
            // line replaces that reference so the two items share no component.
            var clone = (ItemDeImobilizadoDTO)this.MemberwiseClone();
            // Recursive: each component's own components are cloned too. A null list stays null,
            // so IsComponente has the same value on the clone.
            clone.Componentes = this.Componentes?.Select(c => c.Clona()).ToList();
            return clone;
        }

        /// <summary>
        /// Copies only properties with a setter, which leaves out Caption and IsComponente. The
        /// copy is shallow: destino ends up sharing origem's Componentes list and component
        /// objects, and its IsComponente follows origem's. Call Clona first when destino needs its
        /// own components.
        /// </summary>
        public static void Copia(ItemDeImobilizadoDTO origem, ItemDeImobilizadoDTO destino)
        {
            foreach (var p in typeof(ItemDeImobilizadoDTO).GetProperties().Where(p => p.CanWrite))
                p.SetValue(destino, p.GetValue(origem));
        }
    }
}
