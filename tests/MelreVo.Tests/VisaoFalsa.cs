/*
 * Implements every dialog-facing view interface with canned behaviour, so presenters can run
 * without a user interface. The code under test gets its answers in two ways: from settable
 * properties such as Empresa, Conta or Data, or from delegates the test assigns, such as
 * AoEditarImovel. Whatever it shows or reports is recorded in Mensagens, Apresentados, Historico,
 * Detalhes and Lancamento for the test to check. One instance keeps this state across calls, so a
 * test sets its answers before invoking the presenter and reads the records afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.selectable;
using MelreVo.Interfaces;

namespace MelreVo.Tests
{
    /// <summary>
    /// Stands in for the modal dialogs: each question gets the answer the test gave, and the messages
    /// are kept.
    /// </summary>
    public class VisaoFalsa : IImoveisRuraisView, IImovelRuralView, IContraparteDeImovelRuralView, IInventarioDoImobilizadoView, IItemDeImobilizadoView, IDepreciacoesView, IManutencoesDeAtivoFixoView, IManutencaoDeAtivoFixoView, ISinteseDasManutencoesDoAtivoFixoView, ICustosDeManutencaoAnaliticoView
    {
        /// <summary>
        /// Receives exception messages from showMessage and plain text from showInfo in call order,
        /// so assertions cannot tell the two sources apart.
        /// </summary>
        public List<string> Mensagens { get; } = new List<string>();
        /// <summary>
        /// Stays null until Fecha is called, and afterwards holds the last value passed.
        /// </summary>
        public bool? Fechou { get; private set; }
        /// <summary>
        /// Returned for every Confirma call whatever its text; it defaults to true, so flows go
        /// ahead unless a test sets it to false.
        /// </summary>
        public bool RespostaDeConfirmacao { get; set; } = true;
        /// <summary>
        /// Delegate answers are invoked directly, so a test must assign each one a code path will
        /// reach; an unassigned delegate makes that call throw NullReferenceException.
        /// </summary>
        public Func<ImovelRuralDTO, bool, bool> AoEditarImovel { get; set; }
        public Func<ImovelRuralDTO.Contraparte, bool, bool> AoEditarContraparte { get; set; }
        public Func<ImovelRuralDTO.Exploracao, bool, bool> AoEditarExploracao { get; set; }
        public Func<ExtendedSelectableList, SelectableItem> AoSelecionarItem { get; set; }
        public Func<ExtendedSelectableList, List<int>> AoSelecionarMultiplos { get; set; }
        /// <summary>
        /// Shared by EditaItem, EditaComponente and EditaCadastroDoBem, so one delegate answers all
        /// three; EditaCadastroDoBem always passes false as the second argument.
        /// </summary>
        public Func<ItemDeImobilizadoDTO, bool, bool> AoEditarItem { get; set; }
        public Func<SelectableList, bool> AoFiltrar { get; set; }
        public Func<List<ItemDeImobilizadoDTO>, ItemDeImobilizadoDTO> AoSelecionarItemDeImobilizado { get; set; }
        public DateTime? Data { get; set; }
        /// <summary>
        /// Written by both horimetro history methods, so only the most recent history shown is
        /// kept.
        /// </summary>
        public HistoricoDeHorimetroOdometroDTO Historico { get; private set; }
        /// <summary>
        /// Collects "entidade|id|descricao" entries from both the transaction-history and
        /// linked-document calls; entidade "X", id 5 and descricao "d" give "X|5|d" from either
        /// method.
        /// </summary>
        public List<string> Apresentados { get; } = new List<string>();
        public ClienteFornecedorDTO ClienteFornecedor { get; set; }
        public EmpresaDTO Empresa { get; set; }
        public Func<BasicPeriodoDTO, bool> AoEditarPeriodo { get; set; }
        public (SinteseDasManutencoesDoAtivoFixoDTO.Item Item, BasicPeriodoDTO Periodo)? Detalhes { get; private set; }
        public Func<ManutencaoDeAtivoFixoDTO, bool> AoEditarManutencao { get; set; }
        public Func<ContabilizacaoDeDepreciacoesDTO, bool> AoEditarLancamento { get; set; }
        public int? VidaUtil { get; set; }
        public decimal? TaxaDeValorResidual { get; set; }
        public ContaContabilDTO Conta { get; set; }
        public LancamentoContabilDTO Lancamento { get; private set; }
        public MunicipioDTO Municipio { get; set; }

        /// <summary>
        /// True between showWaitCursor and showDefaultCursor, so a test can check that the cursor
        /// was restored.
        /// </summary>
        public bool CursorDeEspera { get; private set; }

        public void showWaitCursor() => CursorDeEspera = true;
        public void showDefaultCursor() => CursorDeEspera = false;
        public void showMessage(Exception ex) => Mensagens.Add(ex.Message);
        public void showInfo(string mensagem) => Mensagens.Add(mensagem);
        public bool Confirma(string mensagem) => RespostaDeConfirmacao;
        public void Fecha(bool confirmado) => Fechou = confirmado;
        public EmpresaDTO SelecionaEmpresa() => Empresa;
        /// <summary>
        /// The title is ignored and only the list reaches the delegate; SelecionaMultiplosItens
        /// likewise drops the preselected ids and the empty-allowed flag.
        /// </summary>
        public SelectableItem SelecionaItem(string titulo, ExtendedSelectableList itens) => AoSelecionarItem(itens);
        public List<int> SelecionaMultiplosItens(string titulo, ExtendedSelectableList itens, List<int> idsSelecionados, bool isVazioPermitido) => AoSelecionarMultiplos(itens);
        public bool EditaImovel(ImovelRuralDTO imovel, bool isModoConsulta) => AoEditarImovel(imovel, isModoConsulta);
        public MunicipioDTO SelecionaMunicipio() => Municipio;
        public bool EditaContraparte(ImovelRuralDTO.Contraparte contraparte, bool isModoConsulta) => AoEditarContraparte(contraparte, isModoConsulta);
        public bool EditaExploracao(ImovelRuralDTO.Exploracao exploracao, bool isModoConsulta) => AoEditarExploracao(exploracao, isModoConsulta);

        public bool EditaItem(ItemDeImobilizadoDTO item, bool soConsulta) => AoEditarItem(item, soConsulta);
        public bool EditaComponente(ItemDeImobilizadoDTO componente, bool isModoConsulta) => AoEditarItem(componente, isModoConsulta);
        public ItemDeImobilizadoDTO SelecionaItemDeImobilizado(List<ItemDeImobilizadoDTO> itens) => AoSelecionarItemDeImobilizado(itens);
        public void ApresentaHistoricoDeHorimetro(HistoricoDeHorimetroOdometroDTO historico) => Historico = historico;
        public ClienteFornecedorDTO SelecionaClienteFornecedor(IEnumerable<ClienteFornecedorDTO> itens) => ClienteFornecedor;
        public ContaContabilDTO SelecionaContaContabil(bool isSinteticasSelecionaveis) => Conta;
        /// <summary>
        /// Any path that asks for a competence month fails here with NotSupportedException.
        /// </summary>
        public DateTime? SelecionaMesDeCompetencia(DateTime mes) => throw new NotSupportedException();
        public bool EditaManutencao(ManutencaoDeAtivoFixoDTO manutencao) => AoEditarManutencao(manutencao);
        public bool EditaLancamento(ContabilizacaoDeDepreciacoesDTO contabilizacao) => AoEditarLancamento(contabilizacao);
        public bool EditaCadastroDoBem(ItemDeImobilizadoDTO bem) => AoEditarItem(bem, false);
        public int? EditaVidaUtil(int? vidaUtil, string frequenciaDeDepreciacao) => VidaUtil;
        public decimal? EditaTaxaDeValorResidual(decimal taxaDeValorResidual) => TaxaDeValorResidual;
        public bool SelecionaOpcoesDeAutoFiltro(SelectableList opcoes) => AoFiltrar(opcoes);
        public bool EditaPeriodo(BasicPeriodoDTO periodo) => AoEditarPeriodo(periodo);
        public void ApresentaDetalhes(SinteseDasManutencoesDoAtivoFixoDTO.Item item, BasicPeriodoDTO periodo) => Detalhes = (item, periodo);
        public void ApresentaHistoricoDeHorimetroOdometro(HistoricoDeHorimetroOdometroDTO historico) => Historico = historico;
        /// <summary>
        /// The offered date and period bounds are ignored, and the preset Data is returned
        /// unchanged.
        /// </summary>
        public DateTime? EditaData(DateTime data, DateTime? inicioDoPeriodo = null, DateTime? fimDoPeriodo = null) => Data;
        public void ApresentaHistoricoDeTransacoes(string entidade, int id, string descricao) => Apresentados.Add($"{entidade}|{id}|{descricao}");
        public void ApresentaLancamentoContabil(LancamentoContabilDTO lancamento) => Lancamento = lancamento;
        /// <summary>
        /// Its parameter order differs from ApresentaHistoricoDeTransacoes, but the stored string
        /// uses the same layout.
        /// </summary>
        public void ConsultaDocumentosVinculados(string descricao, string entidade, int id) => Apresentados.Add($"{entidade}|{id}|{descricao}");
    }
}
