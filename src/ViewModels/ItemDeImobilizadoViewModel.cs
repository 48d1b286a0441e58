/*
 * Edits one fixed-asset item (an ItemDeImobilizadoDTO) for a view reached through
 * IItemDeImobilizadoView. Every editable property reads from and writes straight to the DTO, then
 * raises a change notification. Setters that take an id also copy the matching name or
 * abbreviation from a cached option list. Component rows are kept in two places, the DTO's
 * Componentes collection and a display binding list of DetalheComponente wrappers. The add, edit,
 * remove and unlink methods change both and adjust the parent's acquisition value by the
 * component's value. Salva runs valida, which gathers every rule failure into one exception, then
 * saves through the Imobilizado service and stores some fields as user preferences.
 */
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Domain.entity;
using Facilities.Caches;
using Facilities.classes;
using Infra.Service;
using Infra.Type;
using Infra.TypeExtension;
using GRBase.viewModel;
using MelreVo.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using WebserviceClients.Services;

namespace MelreVo.ViewModels
{
    public class ItemDeImobilizadoViewModel : VmBase
    {
        /// <summary>
        /// Dialog and cursor host. It is used for every message, selection dialog, component editor
        /// and for closing the window.
        /// </summary>
        private readonly IItemDeImobilizadoView view;
        /// <summary>
        /// The DTO being edited, changed in place. Setters perform no copy or commit, so the
        /// caller's object holds the edits even when Salva is never called.
        /// </summary>
        private readonly ItemDeImobilizadoDTO item;
        /// <summary>
        /// Lookup cache behind the InscricaoEstadual getter. IdInscricaoEstadual resets it to null,
        /// so the next read searches the cache again.
        /// </summary>
        private InscricaoEstadualDTO inscricaoEstadual;
        /// <summary>
        /// Display rows for the components. Each row wraps the same DTO instance that is stored in
        /// item.Componentes.
        /// </summary>
        private ExtendedBindingList<DetalheComponente> componentes;
        /// <summary>
        /// Filled on first read of InscricoesEstaduais. IdEmpresa empties it so the next read
        /// filters again for the new company.
        /// </summary>
        private readonly ExtendedBindingList<InscricaoEstadualDTO> inscricoesEstaduais = new ExtendedBindingList<InscricaoEstadualDTO>();

        //
        //  Propriedades extras
        //

        #region Propriedades extras

        public bool IsModoConsulta { get; }

        #endregion
        //
        //  Listas de opções
        //

        #region Listas de opções

        public bool IsComponentesVisiveis => !item.IsComponente;

        /// <summary>
        /// A saved item (Id not 0) gets every company, so a company deactivated since then can
        /// still be shown. A new item gets only the active companies.
        /// </summary>
        public List<EmpresaDTO> Empresas => item.Id != 0 ? Cache.EmpresaCache.Empresas : Cache.EmpresaCache.EmpresasAtivas;

        /// <summary>
        /// The Nuntec code field is shown only when the system parameter has a non-blank value.
        /// valida uses the same test before checking that the code is unique.
        /// </summary>
        public bool IsCodigoNuntecVisivel => !string.IsNullOrWhiteSpace(Cache.ParametroDeSistemaCache.ValorDeParametro("INTEGRACAO_NUNTEC"));

        public List<CategoriaDeImobilizado> Categorias => CacheLocal.CategoriasDeImobilizado;

        public List<UnidadeDeMedidaDTO> UnidadesDeMedida => Cache.UnidadeDeMedidaCache.UnidadesAtivas;

        public List<UnidadeDeNegocioDTO> UnidadesDeNegocio => Cache.UnidadeDeNegocioCache.UnidadesFilhasAtivas;

        public List<Fazenda> Fazendas => CacheLocal.Fazendas;

        /// <summary>
        /// Builds a new list on every read, with active suppliers first and then active clients.
        /// The list is scanned again each time NomeDoProprietario is read.
        /// </summary>
        public List<ClienteFornecedorDTO> ClientesEFornecedores
        {
            get
            {
                var clientesFornecedores = new List<ClienteFornecedorDTO>();
                clientesFornecedores.AddRange(Cache.ClienteFornecedorCache.FornecedoresAtivos);
                clientesFornecedores.AddRange(Cache.ClienteFornecedorCache.ClientesAtivos);
                return clientesFornecedores;
            }
        }

        /// <summary>
        /// A leading empty entry lets the user pick "none". The UnidadeDeTrabalho setter stores
        /// that entry as null.
        /// </summary>
        public List<string> UnidadesDeTrabalho
        {
            get
            {
                var unidadesDeTrabalho = new List<string> { string.Empty };
                unidadesDeTrabalho.AddRange(Constants.Constants.UnidadesDeTrabalho.Unidades);
                return unidadesDeTrabalho;
            }
        }

        /// <summary>
        /// Unlike UnidadesDeTrabalho and TiposDeUso, this list has no leading empty entry.
        /// </summary>
        public List<string> FrequenciasDeDepreciacao
        {
            get
            {
                var frequenciaDeDepreciacao = new List<string>();
                frequenciaDeDepreciacao.AddRange(Constants.Constants.FrequenciasDeDepreciacao.Frequencias);
                return frequenciaDeDepreciacao;
            }
        }

        public List<string> TiposDeUso
        {
            get
            {
                // The empty first entry maps to null through the TipoDeUso setter.
                var tiposDeUso = new List<string> { string.Empty };
                tiposDeUso.AddRange(Constants.Constants.TiposDeUsoDeImobilizado.Tipos);
                return tiposDeUso;
            }
        }

        public List<string> RelacoesDePosse
        {
            get
            {
                var relacoesDePosse = new List<string>();
                relacoesDePosse.AddRange(Constants.Constants.RelacoesDePosseDeImobilizado.Itens);
                return relacoesDePosse;
            }
        }

        /// <summary>
        /// Returns the constant list itself, not a copy as the other string option lists do.
        /// </summary>
        public List<string> TiposDeContratacao => Constants.Constants.TiposDeContratacaoDeImobilizado.Opcoes;

        /// <summary>
        /// Lazily filters the cache to the active registrations of the item's company, ordered by
        /// number, and keeps the result in the shared binding list. If a company has no active
        /// registrations, the list stays empty and the filter runs again on every read.
        /// </summary>
        public ExtendedBindingList<InscricaoEstadualDTO> InscricoesEstaduais
        {
            get
            {
                if (inscricoesEstaduais.Any())
                {
                    return inscricoesEstaduais;
                }

                var lista = CacheLocal.InscricoesEstaduais
                                      .Where(i => i.IdEmpresa == item.IdEmpresa && i.Ativa)
                                      .OrderBy(i => i.Numero)
                                      .ToList();

                // Replace keeps the same list instance, so controls already bound to
                // InscricoesEstaduais see the new contents.
                inscricoesEstaduais.Replace(lista);

                return inscricoesEstaduais;
            }
        }

        #endregion
        //
        //  Propriedades de interação com a view
        //

        #region Propriedades de interação com a view

        public bool IsPosseProprio => RelacaoDePosse == "Próprio";
        /// <summary>
        /// The comparison is exact against the strings "Próprio" and "Terceiros". Any other value,
        /// null included, makes both flags false.
        /// </summary>
        public bool IsPosseTerceiros => RelacaoDePosse == "Terceiros";

        /// <summary>
        /// Gives the owner label for the current possession relation. When neither known relation
        /// is chosen, the combined text is returned.
        /// </summary>
        public string TextoLabelProprietarioResponsavel
        {
            get
            {
                if (IsPosseProprio)
                {
                    return "Proprietário";
                }

                if (IsPosseTerceiros)
                {
                    return "Responsável";
                }

                return "Proprietário/Responsável";
            }
        }

        /// <summary>
        /// Returns null when no owner is set, and also when the stored id is not among the active
        /// suppliers and clients.
        /// </summary>
        public string NomeDoProprietario
        {
            get
            {
                if (IdProprietario != 0)
                {
                    return ClientesEFornecedores.FirstOrDefault(f => f.Id == IdProprietario)?.Nome;
                }

                return null;
            }
        }

        /// <summary>
        /// Finds the registration for the stored id among active cache entries and keeps it in the
        /// inscricaoEstadual field. An inactive or unknown id returns null, and a null result is
        /// not cached, so the search repeats on each read.
        /// </summary>
        public InscricaoEstadualDTO InscricaoEstadual
        {
            get
            {
                try
                {
                    if (inscricaoEstadual != null)
                    {
                        return inscricaoEstadual;
                    }

                    // The wait cursor is shown only on a cache miss. The finally block resets the
                    // cursor on every path, including cache hits.
                    view.showWaitCursor();

                    inscricaoEstadual = CacheLocal.InscricoesEstaduais.FirstOrDefault(i => i.Id == item.IdInscricaoEstadual && i.Ativa);
                    return inscricaoEstadual;
                }
                catch (Exception ex)
                {
                    view.showMessage(ex);
                    return inscricaoEstadual;
                }
                finally
                {
                    view.showDefaultCursor();
                }
            }
        }

        #endregion
        //
        //  Propriedades do viewModel
        //

        #region Propriedades do viewModel - Dados principais

        public string Codigo
        {
            // Like most properties below, the setter returns early when the value is unchanged, so
            // no notification is raised for a redundant assignment.
            get { return item.Codigo; }
            set
            {
                if (Codigo == value)
                {
                    return;
                }

                item.Codigo = value;
                notify(nameof(Codigo));
            }
        }

        public string CodigoDeFrota
        {
            get { return item.CodigoDeFrota; }
            set
            {
                if (CodigoDeFrota == value)
                {
                    return;
                }

                item.CodigoDeFrota = value;
                notify(nameof(CodigoDeFrota));
            }
        }

        public string Placa
        {
            get { return item.Placa; }
            set
            {
                if (Placa == value)
                {
                    return;
                }

                // The stored plate is upper-cased. Typing "abc1d23" over a stored "ABC1D23" gets
                // past the equality guard, stores the same text and still notifies.
                item.Placa = value?.ToUpper();
                notify(nameof(Placa));
            }
        }

        public string Renavam
        {
            get { return item.Renavam; }
            set
            {
                if (Renavam == value)
                {
                    return;
                }

                item.Renavam = value;
                notify(nameof(Renavam));
            }
        }

        public string CodigoNuntec
        {
            // The custom format "#" renders 123 as "123" and renders 0 as an empty string. A null
            // code is shown as null.
            get { return item.CodigoNuntec.HasValue ? string.Format("{0:#}", item.CodigoNuntec) : null; }
            set
            {
                if (CodigoNuntec == value)
                {
                    return;
                }

                // Blank or whitespace text clears the code to null. Any other text is converted by
                // ToInt.
                item.CodigoNuntec = !string.IsNullOrWhiteSpace(value) ? value.ToInt() : (int?)null;
                notify(nameof(CodigoNuntec));
            }
        }

        public string Descricao
        {
            get { return item.Descricao; }
            set
            {
                if (Descricao == value)
                {
                    return;
                }

                item.Descricao = value;
                notify(nameof(Descricao));
            }
        }

        public string Marca
        {
            get { return item.Marca; }
            set
            {
                if (Marca == value)
                {
                    return;
                }

                item.Marca = value;
                notify(nameof(Marca));
            }
        }

        public string Modelo
        {
            get { return item.Modelo; }
            set
            {
                if (Modelo == value)
                {
                    return;
                }

                item.Modelo = value;
                notify(nameof(Modelo));
            }
        }

        public string Cor
        {
            get { return item.Cor; }
            set
            {
                if (Cor == value)
                {
                    return;
                }

                item.Cor = value;
                notify(nameof(Cor));
            }
        }

        public int AnoDeFabricacao
        {
            get { return item.AnoDeFabricacao; }
            set
            {
                if (AnoDeFabricacao == value)
                {
                    return;
                }

                item.AnoDeFabricacao = value;
                notify(nameof(AnoDeFabricacao));
            }
        }

        public string NumeroDeSerie
        {
            get { return item.NumeroDeSerie; }
            set
            {
                if (NumeroDeSerie == value)
                {
                    return;
                }

                item.NumeroDeSerie = value;
                notify(nameof(NumeroDeSerie));
            }
        }

        public string Chassi
        {
            get { return item.Chassi; }
            set
            {
                if (Chassi == value)
                {
                    return;
                }

                item.Chassi = value;
                notify(nameof(Chassi));
            }
        }

        public string Capacidade
        {
            get { return item.Capacidade; }
            set
            {
                if (Capacidade == value)
                {
                    return;
                }

                item.Capacidade = value;
                notify(nameof(Capacidade));
            }
        }

        public int? Potencia
        {
            get { return item.Potencia; }
            set
            {
                if (Potencia == value)
                {
                    return;
                }

                item.Potencia = value;
                notify(nameof(Potencia));
            }
        }

        public decimal Quantidade
        {
            get { return item.Quantidade; }
            set
            {
                if (Quantidade == value)
                {
                    return;
                }

                item.Quantidade = value;
                notify(nameof(Quantidade));
            }
        }

        public int IdUnidadeDeMedida
        {
            get { return item.IdUnidadeDeMedida; }
            set
            {
                if (IdUnidadeDeMedida == value)
                {
                    return;
                }

                // The abbreviation is copied along with the id. An id not found among the active
                // units leaves an empty abbreviation.
                item.IdUnidadeDeMedida = value;
                var unidadeDeMedida = UnidadesDeMedida.FirstOrDefault(e => e.Id == value);
                item.AbreviaturaDaUnidadeDeMedida = unidadeDeMedida == null ? string.Empty : unidadeDeMedida.Abreviatura;
                notify(nameof(IdUnidadeDeMedida));
            }
        }

        /// <summary>
        /// There is no equality guard. Every assignment writes and notifies, and an empty string is
        /// stored as null.
        /// </summary>
        public string UnidadeDeTrabalho
        {
            get { return item.UnidadeDeTrabalho ?? string.Empty; }
            set
            {
                item.UnidadeDeTrabalho = value == string.Empty ? null : value;
                notify(nameof(UnidadeDeTrabalho));
            }
        }

        /// <summary>
        /// Same mapping as UnidadeDeTrabalho: empty text is stored as null, and a null stored value
        /// is shown as empty.
        /// </summary>
        public string FrequenciaDeDepreciacao
        {
            get { return item.FrequenciaDeDepreciacao ?? string.Empty; }
            set
            {
                item.FrequenciaDeDepreciacao = value == string.Empty ? null : value;
                notify(nameof(FrequenciaDeDepreciacao));
            }
        }

        public bool ConsomeCombustivel
        {
            get { return item.ConsomeCombustivel; }
            set
            {
                if (ConsomeCombustivel == value)
                {
                    return;
                }

                item.ConsomeCombustivel = value;
                notify(nameof(ConsomeCombustivel));
            }
        }

        public int? IdUnidadeDeNegocio
        {
            get { return item.IdUnidadeDeNegocio; }
            set
            {
                if (IdUnidadeDeNegocio == value)
                {
                    return;
                }

                // The stored name follows the id. Null, or an id not found among the active child
                // units, gives an empty name.
                item.IdUnidadeDeNegocio = value;
                var unidadeDeNegocio = UnidadesDeNegocio.FirstOrDefault(e => e.Id == value);
                item.NomeDaUnidadeDeNegocio = unidadeDeNegocio == null ? string.Empty : unidadeDeNegocio.Nome;
                notify(nameof(IdUnidadeDeNegocio));
            }
        }

        public int? IdFazenda
        {
            get { return item.IdFazenda; }
            set
            {
                if (IdFazenda == value)
                {
                    return;
                }

                // Null, or an unknown farm id, stores an empty farm name.
                item.IdFazenda = value;
                var fazenda = Fazendas.FirstOrDefault(e => e.Id == value);
                item.NomeDaFazenda = fazenda == null ? string.Empty : fazenda.Nome;
                notify(nameof(IdFazenda));
            }
        }

        public string Localizacao
        {
            get { return item.Localizacao; }
            set
            {
                if (Localizacao == value)
                {
                    return;
                }

                item.Localizacao = value;
                notify(nameof(Localizacao));
            }
        }

        public string Funcao
        {
            get { return item.Funcao; }
            set
            {
                if (Funcao == value)
                {
                    return;
                }

                item.Funcao = value;
                notify(nameof(Funcao));
            }
        }

        public bool Ativo
        {
            get { return item.Ativo; }
            set
            {
                if (Ativo == value)
                {
                    return;
                }

                item.Ativo = value;
                notify(nameof(Ativo));
            }
        }

        #endregion
        #region Dados de propriedades, posse e depreciações

        /// <summary>
        /// Changing the relation also updates the two possession flags and the owner label.
        /// </summary>
        public string RelacaoDePosse
        {
            get { return item.RelacaoDePosse; }
            set
            {
                if (RelacaoDePosse == value)
                {
                    return;
                }

                item.RelacaoDePosse = value;
                notify(nameof(RelacaoDePosse));

                notify(nameof(IsPosseProprio));
                notify(nameof(IsPosseTerceiros));

                // For third-party possession the accounting account is cleared. valida requires an
                // account only for "Próprio".
                if (item.RelacaoDePosse == "Terceiros")
                {
                    item.IdContaContabil = null;
                    item.CaptionDaContaContabil = null;

                    notify(nameof(IdContaContabil));
                    notify(nameof(DescricaoDaContaContabil));
                }

                notify(nameof(IsPosseProprio));
                notify(nameof(TextoLabelProprietarioResponsavel));
                notify(nameof(IsPosseTerceiros));
                notify(nameof(RelacaoDePosse));
            }
        }

        /// <summary>
        /// Switching company refreshes the name, rebuilds the registration list for that company
        /// and picks a registration automatically.
        /// </summary>
        public int IdEmpresa
        {
            get { return item.IdEmpresa; }
            set
            {
                if (IdEmpresa == value)
                {
                    return;
                }

                item.IdEmpresa = value;
                // A company id missing from Empresas leaves the company name null rather than
                // empty.
                item.NomeDaEmpresa = Empresas.FirstOrDefault(e => e.Id == value)?.Nome;

                // The list must be cleared first. Otherwise the InscricoesEstaduais getter would
                // return the old company's entries without filtering again.
                inscricoesEstaduais.ClearAll();
                InscricoesEstaduais.ResetBindings();
                // With exactly one active registration it is chosen. Otherwise the choice resets
                // to 0, which the IdInscricaoEstadual setter stores as null.
                IdInscricaoEstadual = InscricoesEstaduais.Count == 1 ? InscricoesEstaduais.First().Id : 0;

                notify(nameof(IdEmpresa));
            }
        }

        public int IdInscricaoEstadual
        {
            // A null id reads as 0, so the guard in the setter treats null and 0 as the same
            // value.
            get { return item.IdInscricaoEstadual.GetValueOrDefault(); }
            set
            {
                if (IdInscricaoEstadual == value)
                {
                    return;
                }

                // The cache is cleared before the id is written, so the InscricaoEstadual lookup
                // on the next line uses the new id rather than the old registration.
                inscricaoEstadual = null;
                item.IdInscricaoEstadual = value != 0 ? value : (int?)null;
                item.NumeroInscricaoEstadual = InscricaoEstadual?.Numero;

                notify(nameof(IdInscricaoEstadual));
            }
        }

        public string DataDeAquisicao
        {
            // DateTime.MinValue stands for "not set" on this non-nullable date and is shown as
            // empty text.
            get { return item.DataDeAquisicao != DateTime.MinValue ? item.DataDeAquisicao.ToString("dd/MM/yyyy") : string.Empty; }
            set
            {
                if (DataDeAquisicao == value)
                {
                    return;
                }

                // The text is parsed through FormatAndParse; ParseNull is used for the optional
                // dates.
                item.DataDeAquisicao = value.FormatAndParse();
                notify(nameof(DataDeAquisicao));
            }
        }

        public string DataDaReforma
        {
            // A null date is shown as empty text. The setter parses with ParseNull, so empty text
            // goes back to null.
            get { return item.DataDaReforma.HasValue ? item.DataDaReforma.Value.ToString("dd/MM/yyyy") : string.Empty; }
            set
            {
                if (DataDaReforma == value)
                {
                    return;
                }

                item.DataDaReforma = value.ParseNull();
                notify(nameof(DataDaReforma));
            }
        }

        public string Adquirido
        {
            get { return item.Adquirido; }
            set
            {
                if (Adquirido == value)
                {
                    return;
                }

                item.Adquirido = value;
                notify(nameof(Adquirido));
            }
        }

        public string CpfCnpj
        {
            get { return item.CpfCnpj; }
            set
            {
                if (CpfCnpj == value)
                {
                    return;
                }

                item.CpfCnpj = value;
                notify(nameof(CpfCnpj));
            }
        }

        public decimal ValorDeAquisicao
        {
            get { return item.ValorDeAquisicao; }
            set
            {
                if (ValorDeAquisicao == value)
                {
                    return;
                }

                item.ValorDeAquisicao = value;
                notify(nameof(ValorDeAquisicao));
            }
        }

        public decimal ValorAtual
        {
            get { return item.ValorAtual; }
            set
            {
                if (ValorAtual == value)
                {
                    return;
                }

                item.ValorAtual = value;
                notify(nameof(ValorAtual));
            }
        }

        public decimal? ValorDeMercado
        {
            get { return item.ValorDeMercado; }
            set
            {
                if (ValorDeMercado == value)
                {
                    return;
                }

                item.ValorDeMercado = value;
                notify(nameof(ValorDeMercado));
            }
        }

        public int? NumeroParcelasCiap
        {
            get { return item.NumeroParcelasCiap; }
            set
            {
                if (NumeroParcelasCiap == value)
                {
                    return;
                }

                item.NumeroParcelasCiap = value;
                notify(nameof(NumeroParcelasCiap));
            }
        }

        /// <summary>
        /// The category name is copied from the cached list. An unknown id gives an empty name.
        /// </summary>
        public int IdCategoria
        {
            get { return item.IdCategoria; }
            set
            {
                if (IdCategoria == value)
                {
                    return;
                }

                item.IdCategoria = value;
                var categoria = Categorias.FirstOrDefault(e => e.Id == value);
                item.NomeDaCategoria = categoria == null ? string.Empty : categoria.Nome;
                notify(nameof(IdCategoria));
            }
        }

        /// <summary>
        /// There is no equality guard. Empty text is stored as null and every assignment notifies.
        /// </summary>
        public string TipoDeUso
        {
            get { return item.TipoDeUso ?? string.Empty; }
            set
            {
                item.TipoDeUso = value == string.Empty ? null : value;
                notify(nameof(TipoDeUso));
            }
        }

        public int? IdContaContabil
        {
            get { return item.IdContaContabil; }
            set
            {
                if (IdContaContabil == value)
                {
                    return;
                }

                item.IdContaContabil = value;
                notify(nameof(IdContaContabil));
            }
        }

        /// <summary>
        /// Shows and edits the DTO's CaptionDaContaContabil, which is the same field RelacaoDePosse
        /// clears for third parties.
        /// </summary>
        public string DescricaoDaContaContabil
        {
            get { return item.CaptionDaContaContabil; }
            set
            {
                if (DescricaoDaContaContabil == value)
                {
                    return;
                }

                item.CaptionDaContaContabil = value;
                notify(nameof(DescricaoDaContaContabil));
            }
        }

        public string Observacoes
        {
            get { return item.Observacoes; }
            set
            {
                if (Observacoes == value)
                {
                    return;
                }

                item.Observacoes = value;
                notify(nameof(Observacoes));
            }
        }

        /// <summary>
        /// The private setter is used only by criaDetalhesComponentes. The reference-equality check
        /// skips the notification when the same list is assigned again.
        /// </summary>
        public ExtendedBindingList<DetalheComponente> Componentes
        {
            get { return componentes; }
            private set
            {
                if (Equals(componentes, value))
                {
                    return;
                }

                componentes = value;
                notify(nameof(Componentes));
            }
        }

        #endregion
        #region Dados de posse do tipo propriedade

        public string DescricaoDetalhada
        {
            get { return item.DescricaoDetalhada; }
            set
            {
                if (DescricaoDetalhada == value)
                {
                    return;
                }

                item.DescricaoDetalhada = value;
                notify(nameof(DescricaoDetalhada));
            }
        }

        #endregion
        #region Dados de posse do tipo posse e/ou cessão

        /// <summary>
        /// Stores the value as given. The getter maps a null id to 0, which NomeDoProprietario
        /// treats as "no owner".
        /// </summary>
        public int IdProprietario
        {
            get { return item.IdProprietario.GetValueOrDefault(); }
            set
            {
                if (IdProprietario == value)
                {
                    return;
                }

                item.IdProprietario = value;
                // NomeDoProprietario is derived from this id, so the view is told to read it
                // again.
                notify(nameof(NomeDoProprietario));
                notify(nameof(IdProprietario));
            }
        }

        public string DataDeEntrada
        {
            get { return item.DataDeEntrada.HasValue ? item.DataDeEntrada.Value.ToString("dd/MM/yyyy") : string.Empty; }
            set
            {
                if (DataDeEntrada == value)
                {
                    return;
                }

                item.DataDeEntrada = value.ParseNull();
                notify(nameof(DataDeEntrada));
            }
        }

        public string DataDeSaida
        {
            get { return item.DataDeSaida.HasValue ? item.DataDeSaida.Value.ToString("dd/MM/yyyy") : string.Empty; }
            set
            {
                if (DataDeSaida == value)
                {
                    return;
                }

                item.DataDeSaida = value.ParseNull();
                notify(nameof(DataDeSaida));
            }
        }

        public int? NumeroNotaFiscalDeEntrada
        {
            get { return item.NumeroNotaFiscalDeEntrada; }
            set
            {
                if (NumeroNotaFiscalDeEntrada == value)
                {
                    return;
                }

                item.NumeroNotaFiscalDeEntrada = value;
                notify(nameof(NumeroNotaFiscalDeEntrada));
            }
        }

        public int? NumeroNotaFiscalDeSaida
        {
            get { return item.NumeroNotaFiscalDeSaida; }
            set
            {
                if (NumeroNotaFiscalDeSaida == value)
                {
                    return;
                }

                item.NumeroNotaFiscalDeSaida = value;
                notify(nameof(NumeroNotaFiscalDeSaida));
            }
        }

        public string SerieNotaFiscalDeEntrada
        {
            get { return item.SerieNotaFiscalDeEntrada; }
            set
            {
                if (SerieNotaFiscalDeEntrada == value)
                {
                    return;
                }

                item.SerieNotaFiscalDeEntrada = value;
                notify(nameof(SerieNotaFiscalDeEntrada));
            }
        }

        public string SerieNotaFiscalDeSaida
        {
            get { return item.SerieNotaFiscalDeSaida; }
            set
            {
                if (SerieNotaFiscalDeSaida == value)
                {
                    return;
                }

                item.SerieNotaFiscalDeSaida = value;
                notify(nameof(SerieNotaFiscalDeSaida));
            }
        }

        public string TipoDeContratacao
        {
            get { return item.TipoDeContratacao; }
            set
            {
                if (TipoDeContratacao == value)
                {
                    return;
                }

                item.TipoDeContratacao = value;
                notify(nameof(TipoDeContratacao));
            }
        }

        #endregion
        //
        //  Métodos
        //

        #region Construtores e dispose

        public ItemDeImobilizadoViewModel(IItemDeImobilizadoView view, ItemDeImobilizadoDTO item, bool isModoConsulta)
        {
            // The view and the DTO are kept for the whole life of the view model. Every property
            // and method reads through them.
            this.view = view;
            this.item = item;

            // The read-only flag is fixed here. Nothing in this class changes it afterwards.
            IsModoConsulta = isModoConsulta;

            // The component rows must exist before the view binds to Componentes, or the grid
            // would bind to null.
            criaDetalhesComponentes();
        }

        #endregion
        #region Salvar item

        public void Salva()
        {
            try
            {
                // valida throws one exception listing every failed rule. The catch block below
                // shows it, and nothing is saved.
                valida();

                // A component is not sent to the service here. The window closes with true, and
                // the caller adds or updates the edited DTO.
                if (item.IsComponente)
                {
                    view.Fecha(true);
                    return;
                }

                // The returned id and timestamp are copied back. A new item therefore gets its id,
                // and a later save sends the current timestamp.
                var identificador = Imobilizado.SalvaItemDeImobilizado(Login.SessionId, item);
                item.Id = identificador.Id;
                item.TimeStamp = identificador.TimeStamp;

                // These preferences are written only after a successful save. They store the
                // company, unit, account, location, business unit and farm from this item.
                Login.SetPreferencia("ID_EMPRESA", IdEmpresa);
                Login.SetPreferencia("IMOBILIZADO_ID_UNIDADE_DE_MEDIDA", IdUnidadeDeMedida);
                Login.SetPreferencia("IMOBILIZADO_ID_CONTA_CONTABIL", IdContaContabil);
                Login.SetPreferencia("IMOBILIZADO_LOCALIZACAO", Localizacao);
                Login.SetPreferencia("IMOBILIZADO_ID_UNIDADE_DE_NEGOCIO", IdUnidadeDeNegocio);
                Login.SetPreferencia("IMOBILIZADO_ID_FAZENDA", IdFazenda);

                view.Fecha(true);
            }
            catch (Exception error)
            {
                view.showMessage(error);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        #endregion
        #region Métodos dos dados principais

        /// <summary>
        /// The setter returns early when the id is already null. The extra notification makes the
        /// view refresh anyway, and clearing through the property also resets the unit name to
        /// empty.
        /// </summary>
        public void LimpaUnidadeDeNegocio()
        {
            IdUnidadeDeNegocio = null;
            notify(nameof(IdUnidadeDeNegocio));
        }

        /// <summary>
        /// Same pattern as LimpaUnidadeDeNegocio: the farm name is reset to empty, and the
        /// notification is raised even if the id was already null.
        /// </summary>
        public void LimpaFazenda()
        {
            IdFazenda = null;
            notify(nameof(IdFazenda));
        }

        /// <summary>
        /// Writes the DTO directly, so the empty string to null mapping is not needed. The view is
        /// then notified.
        /// </summary>
        public void LimpaUnidadeDeTrabalho()
        {
            item.UnidadeDeTrabalho = null;
            notify(nameof(UnidadeDeTrabalho));
        }

        public void LimpaTipoDeUso()
        {
            item.TipoDeUso = null;
            notify(nameof(TipoDeUso));
        }

        #endregion
        #region Métodos de posse do tipo propriedade

        /// <summary>
        /// Builds a new component that inherits the company, unit, account, location, business
        /// unit, farm and depreciation frequency from the parent. It starts as "Próprio" with
        /// quantity 1 and today's acquisition date, and is added only if the editor is confirmed.
        /// </summary>
        public void IncluiComponente()
        {
            try
            {
                var componente = new ItemDeImobilizadoDTO
                {
                    Ativo = true,
                    Quantidade = 1,
                    DataDeAquisicao = DateTime.Today,
                    IdEmpresa = item.IdEmpresa,
                    NomeDaEmpresa = item.NomeDaEmpresa,
                    IdUnidadeDeMedida = item.IdUnidadeDeMedida,
                    AbreviaturaDaUnidadeDeMedida = item.AbreviaturaDaUnidadeDeMedida,
                    IdContaContabil = item.IdContaContabil,
                    CaptionDaContaContabil = item.CaptionDaContaContabil,
                    Localizacao = item.Localizacao,
                    IdUnidadeDeNegocio = item.IdUnidadeDeNegocio,
                    NomeDaUnidadeDeNegocio = item.NomeDaUnidadeDeNegocio,
                    IdFazenda = item.IdFazenda,
                    NomeDaFazenda = item.NomeDaFazenda,
                    FrequenciaDeDepreciacao = item.FrequenciaDeDepreciacao,
                    RelacaoDePosse = "Próprio",
                };

                if (!view.EditaComponente(componente, false))
                {
                    return;
                }

                // The parent's acquisition value grows by the component's value. For example, a
                // parent at 1000 with a new 250 component becomes 1250.
                item.ValorDeAquisicao += componente.ValorDeAquisicao;
                // The DTO list and the display list are kept in the same order; a grid row reaches
                // its DTO through its DetalheComponente.
                item.Componentes.Add(componente);
                Componentes.AddItem(new DetalheComponente(componente));

                notify(nameof(ValorDeAquisicao));
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Edits a copy of the selected component, so cancelling leaves the original untouched.
        /// Only the first index is used.
        /// </summary>
        public void AlteraComponente(IEnumerable<int> indices)
        {
            try
            {
                ValidadorDeIndices.Valida(indices, true);

                var itemOriginal = Componentes[indices.First()].componente;
                var componente = itemOriginal.Clona();
                if (!view.EditaComponente(componente, false))
                {
                    return;
                }

                // The old value is swapped for the new one. For example, 1000 with an original 200
                // edited to 350 gives 1000 - 200 + 350 = 1150.
                item.ValorDeAquisicao = item.ValorDeAquisicao - itemOriginal.ValorDeAquisicao + componente.ValorDeAquisicao;
                // The edited copy is copied back into the original DTO. The display row wraps that
                // DTO and reads its values through it.
                ItemDeImobilizadoDTO.Copia(componente, itemOriginal);

                notify(nameof(ValorDeAquisicao));
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Removes the chosen components from both the DTO collection and the display list, and
        /// subtracts each one's value from the parent.
        /// </summary>
        public void ExcluiComponentes(IEnumerable<int> indices)
        {
            try
            {
                ValidadorDeIndices.Valida(indices);

                // Both lists are snapshots taken before the loop, so each index refers to the row
                // position at call time. With three rows and indices {0, 2}, the first and third
                // are removed even though removing row 0 shifts the rest.
                var itens = Componentes.Select(c => c.componente).ToList();
                var controles = Componentes.ToList();

                foreach (var i in indices)
                {
                    item.ValorDeAquisicao -= itens[i].ValorDeAquisicao;
                    item.Componentes.Remove(itens[i]);
                    Componentes.RemoveItem(controles[i]);
                }

                notify(nameof(ValorDeAquisicao));
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Offers the company's items that have no components of their own. The chosen item is
        /// added as a component and its value is added to the parent.
        /// </summary>
        public void VinculaComponente()
        {
            try
            {
                view.showWaitCursor();

                var itens = Imobilizado.ListaItensDeImobilizadoQueNaoPossuemComponentes(Login.SessionId, item.IdEmpresa).ToList();
                var componente = view.SelecionaItemDeImobilizado(itens);
                // A cancelled selection returns without changes. The finally block still resets
                // the wait cursor.
                if (componente == null)
                {
                    return;
                }

                item.ValorDeAquisicao += componente.ValorDeAquisicao;
                item.Componentes.Add(componente);
                Componentes.AddItem(new DetalheComponente(componente));

                notify(nameof(ValorDeAquisicao));
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Unlinks the chosen rows using a snapshot of the display list, so indices refer to
        /// positions at call time. Each row's value is subtracted from the parent.
        /// </summary>
        public void DesvinculaComponentes(IEnumerable<int> indices)
        {
            try
            {
                ValidadorDeIndices.Valida(indices);

                var controles = Componentes.ToList();

                foreach (var i in indices)
                {
                    item.ValorDeAquisicao -= controles[i].ValorDeAquisicao;

                    // Only the display row is dropped, so the row's DTO stays in the parent's
                    // collection with its link cleared.
                    controles[i].componente.IdItemPrincipal = null;
                    Componentes.RemoveItem(controles[i]);
                }

                notify(nameof(ValorDeAquisicao));
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        #endregion
        #region Métodos de posse do tipo posse e/ou cessão

        /// <summary>
        /// Assigns through the IdProprietario property, so the owner's name notification is raised
        /// along with the id.
        /// </summary>
        public void SelecionaProprietario()
        {
            try
            {
                var proprietario = view.SelecionaClienteFornecedor(ClientesEFornecedores);
                if (proprietario == null)
                {
                    return;
                }

                IdProprietario = proprietario.Id;
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Clears the fields kept for own possession. The acquisition date cannot be null, so an
        /// unset date (MinValue) becomes 1 January 2000 and a set date is kept.
        /// </summary>
        public void LimpaDadosDePosseProprio()
        {
            item.Adquirido = null;
            item.CpfCnpj = null;
            item.ValorDeMercado = null;
            item.NumeroParcelasCiap = null;
            item.DataDaReforma = null;
            item.DataDeAquisicao = item.DataDeAquisicao == DateTime.MinValue ? new DateTime(2000, 1, 1) : item.DataDeAquisicao;

            // Many fields change at once, so every binding is refreshed rather than each property
            // being notified one by one.
            NotifyAll();
        }

        /// <summary>
        /// Clears the contract type, owner, invoice numbers, series and entry and exit dates. After
        /// this, IdProprietario reads 0 and NomeDoProprietario reads null.
        /// </summary>
        public void LimpaDadosDePosseTerceiros()
        {
            item.TipoDeContratacao = null;
            item.IdProprietario = null;
            item.NumeroNotaFiscalDeEntrada = null;
            item.NumeroNotaFiscalDeSaida = null;
            item.SerieNotaFiscalDeEntrada = null;
            item.SerieNotaFiscalDeSaida = null;
            item.DataDeEntrada = null;
            item.DataDeSaida = null;

            NotifyAll();
        }

        #endregion
        #region Métodos privados

        /// <summary>
        /// Wraps each DTO in item.Componentes in a display row, in the same order. A null
        /// collection leaves an empty display list.
        /// </summary>
        private void criaDetalhesComponentes()
        {
            Componentes = new ExtendedBindingList<DetalheComponente>();

            if (item.Componentes == null)
            {
                return;
            }

            foreach (var componente in item.Componentes)
            {
                Componentes.AddItem(new DetalheComponente(componente));
            }
        }

        /// <summary>
        /// Checks every rule and collects all messages before throwing. The user therefore sees
        /// every problem at once, one per line.
        /// </summary>
        private void valida()
        {
            var erros = new StringBuilder();

            if (IdEmpresa == 0)
            {
                erros.AppendLine("É necessário informar a empresa!");
            }

            if (IdCategoria == 0)
            {
                erros.AppendLine("É necessário informar a categoria!");
            }

            if (string.IsNullOrWhiteSpace(Descricao))
            {
                erros.AppendLine("É necessário informar a descrição!");
            }

            // The acquisition and renovation date rules apply only to "Próprio" possession.
            // MinValue counts as "not informed", and dates after today are rejected.
            if (IsPosseProprio)
            {
                if (item.DataDeAquisicao <= DateTime.MinValue)
                {
                    erros.AppendLine("Data de aquisição não informada!");
                }
                else if (item.DataDeAquisicao > DateTime.Today)
                {
                    erros.AppendLine("Data de aquisição está no futuro!");
                }
            }

            if (IsPosseProprio && item.DataDaReforma.HasValue)
            {
                // The renovation date must fall between the acquisition date and today.
                if (item.DataDaReforma.Value < item.DataDeAquisicao)
                {
                    erros.AppendLine("Data da reforma inferior a data da aquisição!");
                }
                else if (item.DataDaReforma.Value > DateTime.Today)
                {
                    erros.AppendLine("Data da reforma está no futuro!");
                }
            }

            if (IsPosseProprio)
            {
                // A length of exactly 14, as in a masked CPF like 123.456.789-09, is checked as a
                // CPF. Anything longer is checked as a CNPJ. Shorter text and null skip both
                // checks.
                if (CpfCnpj != null && CpfCnpj.Length == 14)
                {
                    if (!ValidadorDeCpf.Valida(CpfCnpj))
                    {
                        erros.AppendLine("O CPF informado não é válido!");
                    }
                }
                else if (CpfCnpj != null && CpfCnpj.Length > 14)
                {
                    if (!ValidadorDeCnpj.Valida(CpfCnpj))
                    {
                        erros.AppendLine("O CNPJ informado não é válido!");
                    }
                }
            }

            if (Quantidade == 0)
            {
                erros.AppendLine("É necessário informar a quantidade!");
            }

            if (IdUnidadeDeMedida == 0)
            {
                erros.AppendLine("É necessário informar a unidade de medida!");
            }

            // The accounting account is required only for own possession. The RelacaoDePosse
            // setter clears it for third parties.
            if (IsPosseProprio && !IdContaContabil.HasValue)
            {
                erros.AppendLine("É necessário informar a conta contábil!");
            }

            // The Nuntec code must be unique among cached items other than this one. A new item
            // has Id 0, so every cached item is compared. Codes of 0 or less skip the check.
            if (IsCodigoNuntecVisivel && item.CodigoNuntec.HasValue && item.CodigoNuntec > 0 &&
                Cache.ItemDeImobilizadoCache.Itens.Where(i => i.CodigoNuntec == item.CodigoNuntec && i.Id != item.Id).Any())
            {
                erros.AppendLine("Código Nuntec já utilizado!");
            }


            // All messages are joined into one exception. Salva catches it and passes it to
            // view.showMessage.
            if (erros.Length > 0)
            {
                throw new Exception(erros.ToString());
            }
        }

        #endregion
        //
        //  Classes auxiliares
        //

        #region Classes auxiliares

        public class DetalheComponente : VmBase
        {
            /// <summary>
            /// Internal so the parent view model can reach the DTO behind a grid row when editing,
            /// removing or unlinking.
            /// </summary>
            internal readonly ItemDeImobilizadoDTO componente;

            /// <summary>
            /// These read-only properties read straight from the DTO and raise no notifications of
            /// their own.
            /// </summary>
            public int Id => componente.Id;
            public string Descricao => componente.Descricao;
            public decimal ValorDeAquisicao => componente.ValorDeAquisicao;
            public decimal ValorAtual => componente.ValorAtual;

            /// <summary>
            /// Keeps a reference to the component rather than a copy. Changes made through
            /// ItemDeImobilizadoDTO.Copia are visible through this row.
            /// </summary>
            public DetalheComponente(ItemDeImobilizadoDTO componente)
            {
                this.componente = componente;
            }
        }

        #endregion
    }
}
