/*
 * Edits one rural property record, an ImovelRuralDTO, through the IImovelRuralView interface. The
 * constructor keeps the view and the DTO, sets the consultation flag, and fills two binding lists
 * with wrapper view models that point at the DTO's own counterparty and exploitation objects.
 * Property setters write straight into the DTO and raise a change notification only when the value
 * really differs. The command methods open dialogs through the view, change the DTO and the bound
 * lists together, and report exceptions with view.showMessage. Salva validates the DTO, sends it
 * to the Imobilizado service, stores the returned id and timestamp, and closes the view.
 */
using MelreVo.Interfaces;
using Constants.VO;
using DataTransfer.DTO;
using Domain.selectable;
using Facilities.Caches;
using Infra.Type;
using GRBase.viewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Facilities.classes;
using Infra.TypeExtension;
using WebserviceClients.Services;

namespace MelreVo.ViewModels
{
    public class ImovelRuralViewModel : VmBase
    {
        /// <summary>
        /// Read-only grid row over one counterparty DTO. It holds a reference rather than a copy,
        /// so after AlterarContraparte copies edited values into Contraparte, a ResetBindings makes
        /// the new values appear.
        /// </summary>
        public class ContraparteVM : VmBase
        {
            public ContraparteVM(ImovelRuralDTO.Contraparte contraparte) => this.Contraparte = contraparte;

            public ImovelRuralDTO.Contraparte Contraparte { get; }
            public string Nome
            {
                get
                {
                    // A counterparty linked to a company (IdEmpresa set) shows the company's name,
                    // not the contraparte's own Nome.
                    if (this.Contraparte.IdEmpresa.HasValue)
                        return this.Contraparte.NomeDaEmpresa;

                    return this.Contraparte.Nome;
                }
            }
            public string CnpjCpf
            {
                get
                {
                    // The checks run in order: a linked company wins, then Natureza picks CNPJ or
                    // CPF. The string comparisons are exact, so any other Natureza, including null
                    // or different casing, falls through to the unformatted CnpjCpfDaEmpresa.
                    if (this.Contraparte.IdEmpresa.HasValue)
                        return this.Contraparte.CnpjCpfDaEmpresa;

                    if (this.Contraparte.Natureza == "JURIDICA")
                        return this.Contraparte.Cnpj.FormataCnpjCpf();

                    if (this.Contraparte.Natureza == "FISICA")
                        return this.Contraparte.Cpf.FormataCnpjCpf();

                    return this.Contraparte.CnpjCpfDaEmpresa;
                }
            }
            /// <summary>
            /// The null-conditional gives null when no type matches CodigoDoTipo, so the cell is
            /// left blank instead of throwing.
            /// </summary>
            public string Tipo => TipoDeContraparteDeImovelRuralVO.Tipo(this.Contraparte.CodigoDoTipo)?.Nome;
            public decimal PercentagemDeParticipacao => this.Contraparte.PercentagemDeParticipacao;
        }

        /// <summary>
        /// Read-only grid row over one exploitation DTO, held by reference in the same way as
        /// ContraparteVM.
        /// </summary>
        public class ExploracaoVM : VmBase
        {
            public ExploracaoVM(ImovelRuralDTO.Exploracao exploracao) => this.Exploracao = exploracao;

            public ImovelRuralDTO.Exploracao Exploracao { get; }
            public string NomeDaEmpresa => this.Exploracao.NomeDaEmpresa;
            /// <summary>
            /// Gives null when the code matches no known exploitation type.
            /// </summary>
            public string TipoDeExploracao => TipoDeExploracaoDeImovelRuralVO.Tipo(this.Exploracao.CodigoDoTipoDeExploracao)?.Nome;
            public decimal PercentagemDeParticipacao => this.Exploracao.PercentagemDeParticipacao;
        }

        private readonly IImovelRuralView view;
        /// <summary>
        /// The DTO passed in by the caller is edited in place, not copied, so setter changes and
        /// list edits reach the caller's object even if the view is closed without saving.
        /// </summary>
        private readonly ImovelRuralDTO imovel;
        private bool isModoConsulta;

        public ImovelRuralViewModel(IImovelRuralView view, ImovelRuralDTO imovel, bool isModoConsulta)
        {
            this.view = view;
            this.imovel = imovel;
            // Set through the property, so a notification fires only when the flag starts out
            // true, because the field starts false.
            this.IsModoConsulta = isModoConsulta;

            // Builds the bound lists from the DTO's child collections in their stored order. The
            // index-based edit and delete methods depend on that order.
            this.carregaContrapartes();
            this.carregaExploracoes();
        }

        public bool IsModoConsulta
        {
            get => this.isModoConsulta;
            set
            {
                // Returning early on an equal value stops bound controls from getting redundant
                // change events.
                if (this.isModoConsulta == value)
                    return;

                this.isModoConsulta = value;
                this.notify(nameof(this.IsModoConsulta));
            }
        }
        /// <summary>
        /// Only a record that already has a positive Id shows its number. A new one with Id 0 hides
        /// it.
        /// </summary>
        public bool IsIdImovelVisivel => this.imovel.Id > 0;
        /// <summary>
        /// The principal-property checkbox is shown only while an inscrição is linked.
        /// SelecionaInscricaoEstadual and RemoveInscricaoEstadual raise this property's
        /// notification after they change the link.
        /// </summary>
        public bool IsImovelPrincipalVisivel => this.imovel.IdInscricaoEstadual != null;
        /// <summary>
        /// The system parameter is read on every access, not kept in the view model. The labels and
        /// valida therefore follow its current value.
        /// </summary>
        public bool IsIrpfAtivado => Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("IRPF_ATIVADO");
        /// <summary>
        /// The trailing " *" marks the fields that valida requires only while IRPF is active.
        /// </summary>
        public string RotuloNirf => this.IsIrpfAtivado == false ? "CIB:" : "CIB: *";
        public string RotuloCaepf => this.IsIrpfAtivado == false ? "CAEPF:" : "CAEPF: *";
        public string RotuloLogradouro => this.IsIrpfAtivado == false ? "Logradouro:" : "Logradouro: *";
        public string RotuloBairro => this.IsIrpfAtivado == false ? "Bairro:" : "Bairro: *";
        public string RotuloCep => this.IsIrpfAtivado == false ? "CEP:" : "CEP: *";
        public string IdImovel => $"Imóvel {this.imovel.Id}";
        public string Matricula
        {
            get => this.imovel.Matricula;
            set
            {
                // The ordinal comparison treats a change of case alone as a change. Two nulls
                // count as equal, so nothing is notified.
                if (String.Equals(this.Matricula, value, StringComparison.Ordinal))
                    return;

                this.imovel.Matricula = value;
                this.notify(nameof(this.Matricula));
            }
        }
        public string Nirf
        {
            get => this.imovel.Nirf;
            set
            {
                if (String.Equals(this.Nirf, value, StringComparison.Ordinal))
                    return;

                this.imovel.Nirf = value;
                this.notify(nameof(this.Nirf));
            }
        }
        public string Caepf
        {
            get => this.imovel.Caepf;
            set
            {
                if (String.Equals(this.Caepf, value, StringComparison.Ordinal))
                    return;

                this.imovel.Caepf = value;
                this.notify(nameof(this.Caepf));
            }
        }
        /// <summary>
        /// Read-only here. It changes only through SelecionaInscricaoEstadual or
        /// RemoveInscricaoEstadual.
        /// </summary>
        public string NumeroDaInscricaoEstadual => this.imovel.NumeroDaInscricaoEstadual;
        public bool IsImovelPrincipalDaInscricao
        {
            get => this.imovel.IsImovelPrincipalDaInscricao;
            set
            {
                if (this.IsImovelPrincipalDaInscricao == value)
                    return;

                this.imovel.IsImovelPrincipalDaInscricao = value;
                this.notify(nameof(this.IsImovelPrincipalDaInscricao));
            }
        }
        public bool IsHabilitadoParaLancamentos
        {
            get => this.imovel.IsHabilitadoParaLancamentos;
            set
            {
                if (this.IsHabilitadoParaLancamentos == value)
                    return;

                this.imovel.IsHabilitadoParaLancamentos = value;
                this.notify(nameof(this.IsHabilitadoParaLancamentos));
            }
        }
        public string Nome
        {
            get => this.imovel.Nome;
            set
            {
                if (String.Equals(this.Nome, value, StringComparison.Ordinal))
                    return;

                this.imovel.Nome = value;
                this.notify(nameof(this.Nome));
            }
        }
        public string Endereco
        {
            get => this.imovel.Endereco;
            set
            {
                if (String.Equals(this.Endereco, value, StringComparison.Ordinal))
                    return;

                this.imovel.Endereco = value;
                this.notify(nameof(this.Endereco));
            }
        }
        public string Numero
        {
            get => this.imovel.Numero;
            set
            {
                if (String.Equals(this.Numero, value, StringComparison.Ordinal))
                    return;

                this.imovel.Numero = value;
                this.notify(nameof(this.Numero));
            }
        }
        public string Complemento
        {
            get => this.imovel.Complemento;
            set
            {
                if (String.Equals(this.Complemento, value, StringComparison.Ordinal))
                    return;

                this.imovel.Complemento = value;
                this.notify(nameof(this.Complemento));
            }
        }
        public string Bairro
        {
            get => this.imovel.Bairro;
            set
            {
                if (String.Equals(this.Bairro, value, StringComparison.Ordinal))
                    return;

                this.imovel.Bairro = value;
                this.notify(nameof(this.Bairro));
            }
        }
        /// <summary>
        /// An IdMunicipio of 0 or below means no municipality, so the text is null. Otherwise, with
        /// NomeDoMunicipio "Campinas" and SiglaDoEstado "SP", the text is "Campinas - SP".
        /// </summary>
        public string NomeDoMunicipio => this.imovel.IdMunicipio <= 0 ? null : this.imovel.NomeDoMunicipio + " - " + this.imovel.SiglaDoEstado;
        public string Cep
        {
            get => this.imovel.Cep;
            set
            {
                if (String.Equals(this.Cep, value, StringComparison.Ordinal))
                    return;

                this.imovel.Cep = value;
                this.notify(nameof(this.Cep));
            }
        }
        /// <summary>
        /// A fresh list is fetched from the VO on each access.
        /// </summary>
        public List<TipoDeExploracaoDeImovelRuralVO> TiposDeExploracoes => TipoDeExploracaoDeImovelRuralVO.Tipos();
        /// <summary>
        /// Kept index-aligned with imovel.Contrapartes. Every add, delete and load changes both
        /// lists at the same position.
        /// </summary>
        public ExtendedBindingList<ContraparteVM> Contrapartes { get; } = new ExtendedBindingList<ContraparteVM>();
        public ExtendedBindingList<ExploracaoVM> Exploracoes { get; } = new ExtendedBindingList<ExploracaoVM>();


        /// <summary>
        /// If valida throws, or the service call fails, the message is shown and the view stays
        /// open with the user's edits still in the DTO.
        /// </summary>
        public void Salva()
        {
            try
            {
                // The finally restores the default cursor, whether the save succeeds or fails.
                this.view.showWaitCursor();

                this.valida();

                // Sends the whole DTO, including its counterparty and exploitation lists, in one
                // call.
                IdentificadorDTO id = Imobilizado.SalvaImovelRural(Login.SessionId, this.imovel);

                // Writing back the id and timestamp makes the next save of this same object update
                // the stored record. A new record has Id 0 before the first save.
                this.imovel.Id = id.Id;
                this.imovel.TimeStamp = id.TimeStamp;

                // The view is closed only after a successful save.
                this.view.Fecha(true);
            }
            catch (Exception e)
            {
                this.view.showMessage(e);
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }
        public void SelecionaInscricaoEstadual()
        {
            InscricaoEstadualDTO inscricao;

            try
            {
                // Only active inscrições are offered, sorted by number.
                List<InscricaoEstadualDTO> inscricoes = CacheLocal.InscricoesEstaduais
                                                                  .Where(i => i.Ativa)
                                                                  .OrderBy(i => i.Numero)
                                                                  .ToList();

                ExtendedSelectableList selectablesInscricoes = new ExtendedSelectableListFactory().Create(inscricoes, null);

                SelectableItem selecionado = this.view.SelecionaItem("Selecione a inscrição", selectablesInscricoes);

                // A null selection means the user cancelled, so the property keeps its current
                // inscrição.
                if (selecionado == null)
                    return;

                inscricao = (InscricaoEstadualDTO)selecionado.Objeto;

                // Fetches property records with an empty IdsMunicipios filter, and its Itens are
                // checked below for other properties tied to the chosen inscrição.
                ImoveisRuraisDTO imoveis = Imobilizado.ListaImoveisRurais(Login.SessionId,
                                                                          new FiltroDeImoveisRuraisDTO { IdsMunicipios = new List<int>() });
                this.imovel.IdInscricaoEstadual = inscricao.Id;
                this.imovel.NumeroDaInscricaoEstadual = inscricao.Numero;
                // The property becomes principal only when no other listed property has this
                // inscrição. The Id check stops the record from counting itself. For example, if
                // property 7 already holds the inscrição and this is property 9, the flag becomes
                // false.
                this.imovel.IsImovelPrincipalDaInscricao = imoveis.Itens.Any(i => i.IdInscricaoEstadual == inscricao.Id && i.Id != imovel.Id) == false;

                this.notify(nameof(this.NumeroDaInscricaoEstadual));
                this.notify(nameof(this.IsImovelPrincipalDaInscricao));
                this.notify(nameof(this.IsImovelPrincipalVisivel));
            }
            catch (Exception e)
            {
                this.view.showMessage(e);
            }
        }
        public void RemoveInscricaoEstadual()
        {
            try
            {
                // Clears the link and the principal flag together, because the principal flag only
                // has meaning while an inscrição is linked.
                this.imovel.IdInscricaoEstadual = null;
                this.imovel.NumeroDaInscricaoEstadual = null;
                this.imovel.IsImovelPrincipalDaInscricao = false;

                this.notify(nameof(this.NumeroDaInscricaoEstadual));
                this.notify(nameof(this.IsImovelPrincipalVisivel));
            }
            catch (Exception e)
            {
                this.view.showMessage(e);
            }
        }
        public void SelecionaMunicipio()
        {
            try
            {
                // The view returns null when no municipality is chosen, and the address is then
                // left unchanged.
                MunicipioDTO municipio = this.view.SelecionaMunicipio();

                if (municipio == null)
                    return;

                this.imovel.IdMunicipio = municipio.Id;
                this.imovel.NomeDoMunicipio = municipio.Nome;
                this.imovel.SiglaDoEstado = municipio.SiglaDoEstado;

                this.notify(nameof(this.NomeDoMunicipio));
            }
            catch (Exception e)
            {
                this.view.showMessage(e);
            }
        }
        /// <summary>
        /// Returns true only when a counterparty was really added. Consultation mode, a cancelled
        /// dialog or an exception all give false.
        /// </summary>
        public bool IncluiContraparte()
        {
            try
            {
                if (this.IsModoConsulta)
                    return false;

                // A new counterparty starts as a natural person tied to the current Id, which is 0
                // for a property that has not been saved yet.
                var contraparte = new ImovelRuralDTO.Contraparte { IdImovel = this.imovel.Id, Natureza = "FISICA" };

                if (this.view.EditaContraparte(contraparte, false) == false)
                    return false;

                // The item is added only after the dialog confirms, and it is appended to both
                // lists so their indexes stay aligned.
                this.imovel.Contrapartes.Add(contraparte);

                this.Contrapartes.AddItem(new ContraparteVM(contraparte));
                this.Contrapartes.ResetBindings();

                return true;
            }
            catch (Exception e)
            {
                this.view.showMessage(e);
                return false;
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }
        /// <summary>
        /// The dialog works on a clone, so a cancel leaves the stored counterparty untouched. In
        /// consultation mode the dialog is opened read-only.
        /// </summary>
        public void AlterarContraparte(int indice)
        {
            try
            {
                ContraparteVM cvm = this.Contrapartes[indice];
                ImovelRuralDTO.Contraparte contraparte = cvm.Contraparte.Clona();

                if (this.view.EditaContraparte(contraparte, this.IsModoConsulta) == false)
                    return;

                // Copies the confirmed values into the original object, which both this row and
                // imovel.Contrapartes point to, so both see the change without any replacement.
                ImovelRuralDTO.Contraparte.Copia(contraparte, cvm.Contraparte);

                this.Contrapartes.ResetBindings();
            }
            catch (ArgumentOutOfRangeException)
            {
                return;
            }
            catch (Exception e)
            {
                this.view.showMessage(e);
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }
        public void ExcluiContraparte(int indice)
        {
            try
            {
                if (this.IsModoConsulta)
                    return;

                // Removes the item at the same index from the bound list and then from the DTO.
                // This depends on the two lists being in the same order. If the first removal
                // throws, the DTO is left as it was.
                this.Contrapartes.RemoveAt(indice);
                this.imovel.Contrapartes.RemoveAt(indice);
            }
            catch (ArgumentOutOfRangeException)
            {
                return;
            }
            catch (Exception e)
            {
                this.view.showMessage(e);
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }
        /// <summary>
        /// Same flow as IncluiContraparte: false in consultation mode, on cancel or on error, and
        /// true once the item is appended to both lists.
        /// </summary>
        public bool IncluiExploracao()
        {
            try
            {
                if (this.IsModoConsulta)
                    return false;

                var exploracao = new ImovelRuralDTO.Exploracao { IdImovel = this.imovel.Id };

                if (this.view.EditaExploracao(exploracao, false) == false)
                    return false;

                this.imovel.Exploracoes.Add(exploracao);

                this.Exploracoes.AddItem(new ExploracaoVM(exploracao));
                this.Exploracoes.ResetBindings();

                return true;
            }
            catch (Exception e)
            {
                this.view.showMessage(e);
                return false;
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }
        /// <summary>
        /// Edits a clone and copies it back only on confirm. A bad index ends silently through the
        /// ArgumentOutOfRangeException handler.
        /// </summary>
        public void AlterarExploracao(int indice)
        {
            try
            {
                ExploracaoVM evm = this.Exploracoes[indice];
                ImovelRuralDTO.Exploracao exploracao = evm.Exploracao.Clona();

                if (this.view.EditaExploracao(exploracao, this.IsModoConsulta) == false)
                    return;

                ImovelRuralDTO.Exploracao.Copia(exploracao, evm.Exploracao);

                this.Exploracoes.ResetBindings();
            }
            catch (ArgumentOutOfRangeException)
            {
                return;
            }
            catch (Exception e)
            {
                this.view.showMessage(e);
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }
        public void ExcluiExploracao(int indice)
        {
            try
            {
                if (this.IsModoConsulta)
                    return;

                // Removes by index from both lists in the same order as ExcluiContraparte, relying
                // on the same alignment.
                this.Exploracoes.RemoveAt(indice);
                this.imovel.Exploracoes.RemoveAt(indice);
            }
            catch (ArgumentOutOfRangeException)
            {
                return;
            }
            catch (Exception e)
            {
                this.view.showMessage(e);
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }

        private void carregaContrapartes()
        {
            try
            {
                this.view.showWaitCursor();

                // List-change events are turned off while rebuilding, so bound controls get one
                // reset at the end instead of one event per item.
                this.Contrapartes.RaiseListChangedEvents = false;
                // Clearing first means a second call rebuilds the list instead of adding
                // duplicates.
                this.Contrapartes.ClearAll();

                foreach (ImovelRuralDTO.Contraparte c in this.imovel.Contrapartes)
                    this.Contrapartes.AddItem(new ContraparteVM(c));

                this.Contrapartes.RaiseListChangedEvents = true;
                this.Contrapartes.ResetBindings();
            }
            catch (Exception e)
            {
                this.view.showMessage(e);
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }
        private void carregaExploracoes()
        {
            try
            {
                this.view.showWaitCursor();

                // Same suppressed rebuild as carregaContrapartes: clear, refill in DTO order, then
                // one reset.
                this.Exploracoes.RaiseListChangedEvents = false;
                this.Exploracoes.ClearAll();

                foreach (ImovelRuralDTO.Exploracao e in this.imovel.Exploracoes)
                    this.Exploracoes.AddItem(new ExploracaoVM(e));

                this.Exploracoes.RaiseListChangedEvents = true;
                this.Exploracoes.ResetBindings();
            }
            catch (Exception e)
            {
                this.view.showMessage(e);
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }
        private void valida()
        {
            // Collects every missing-field message, one per line, before failing, so the user sees
            // all the problems at once.
            StringBuilder sb = new StringBuilder();

            // Matrícula, Nome and Município are always required. NIRF, CAEPF, Logradouro, Bairro
            // and CEP are required only while IRPF is active.
            if (String.IsNullOrEmpty(this.imovel.Matricula))
                sb.AppendLine("Matrícula não informada!");

            if (this.IsIrpfAtivado && String.IsNullOrEmpty(this.imovel.Nirf))
                sb.AppendLine("NIRF não informado!");

            if (this.IsIrpfAtivado && String.IsNullOrEmpty(this.imovel.Caepf))
                sb.AppendLine("CAEPF não informado!");

            if (String.IsNullOrEmpty(this.imovel.Nome))
                sb.AppendLine("Nome não informado!");

            if (this.IsIrpfAtivado && String.IsNullOrEmpty(this.imovel.Endereco))
                sb.AppendLine("Logradouro não informado!");

            if (this.IsIrpfAtivado && String.IsNullOrEmpty(this.imovel.Bairro))
                sb.AppendLine("Bairro não informado!");

            if (this.imovel.IdMunicipio == 0)
                sb.AppendLine("Município não informado!");

            if (this.IsIrpfAtivado && String.IsNullOrEmpty(this.imovel.Cep))
                sb.AppendLine("CEP não informado!");

            // A single Exception carries the combined text. Salva catches it and shows it through
            // the view.
            if (sb.Length > 0)
                throw new Exception(sb.ToString());
        }
    }
}
