/*
 * Binds a Contraparte record to an edit form and writes every property change straight into the
 * object passed to the constructor, so the caller holds the edits as they are made. Which identity
 * fields show depends on the record. Once IdEmpresa is set, name, nature, CNPJ and CPF are hidden.
 * Otherwise CNPJ shows only for "JURIDICA" and CPF only for "FISICA". SelecionaEmpresa and
 * RemoveEmpresa link or unlink an empresa and re-announce the visibility flags, while Salva runs
 * valida and asks the view to close with true only when no rule fails. Errors from these actions
 * are passed to view.showMessage instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DataTransfer.DTO;
using static DataTransfer.DTO.ImovelRuralDTO;
using GRBase.viewModel;
using MelreVo.Interfaces;
using Constants;
using Constants.VO;

namespace MelreVo.ViewModels
{
    public class ContraparteDeImovelRuralViewModel : VmBase
    {
        /// <summary>
        /// Supplies the cursors, messages, empresa picker and closing of the form, and every public
        /// action sends its errors here.
        /// </summary>
        private readonly IContraparteDeImovelRuralView view;

        public bool IsModoConsulta
        {
            get 
            { 
                return this.isModoConsulta; 
            }
            set
            {
                // Returning early on an unchanged value keeps notify from firing for assignments
                // that change nothing; each setter below uses the same guard.
                if (this.isModoConsulta == value)
                {
                    return;
                }

                this.isModoConsulta = value;

                this.notify(nameof(this.IsModoConsulta));
            }
        }

        private bool isModoConsulta;

        /// <summary>
        /// Shared with the caller and edited in place; none of the setters copy it.
        /// </summary>
        private readonly Contraparte contraparte;

        public bool IsNomeVisivel
        {
            get
            {
                // Hidden whenever the record is linked to an empresa, whose name is shown through
                // NomeDaEmpresa instead.
                return !this.contraparte.IdEmpresa.HasValue;
            }
        }

        public bool IsNaturezaVisivel
        {
            get
            {
                return !this.contraparte.IdEmpresa.HasValue;
            }
        }

        public bool IsCnpjVisivel
        {
            get
            {
                // Needs an exact, case-sensitive match on "JURIDICA"; a null or any other Natureza
                // hides both the CNPJ and CPF fields.
                return
                    !this.contraparte.IdEmpresa.HasValue && 
                    this.contraparte.Natureza == "JURIDICA";
            }
        }

        public bool IsCpfVisivel
        {
            get
            {
                return
                    !this.contraparte.IdEmpresa.HasValue &&
                    this.contraparte.Natureza == "FISICA";
            }
        }

        public string NomeDaEmpresa
        {
            get { return this.contraparte.NomeDaEmpresa; }
        }

        public string Nome
        {
            get
            {
                return this.contraparte.Nome;
            }
            set
            {
                // The comparison is ordinal, so a change in letter case alone still counts as a
                // change and is written.
                if (String.Equals(this.Nome, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.contraparte.Nome = value;

                this.notify(nameof(this.Nome));
            }
        }

        public string Natureza
        {
            get
            {
                return this.contraparte.Natureza;
            }
            set
            {
                if (String.Equals(this.Natureza, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.contraparte.Natureza = value;

                // IsCnpjVisivel and IsCpfVisivel are computed from Natureza, so they must be
                // re-announced or the bound form keeps showing the old document field.
                this.notify(nameof(this.IsCnpjVisivel));

                this.notify(nameof(this.IsCpfVisivel));

                this.notify(nameof(this.Natureza));
            }
        }

        public string Cnpj
        {
            get
            {
                return this.contraparte.Cnpj;
            }
            set
            {
                if (String.Equals(this.Cnpj, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.contraparte.Cnpj = value;

                this.notify(nameof(this.Cnpj));
            }
        }

        public string Cpf
        {
            get
            {
                return this.contraparte.Cpf;
            }
            set
            {
                if (String.Equals(this.Cpf, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.contraparte.Cpf = value;

                this.notify(nameof(this.Cpf));
            }
        }

        public int CodigoDoTipo
        {
            get 
            { 
                return 
                    this.contraparte.CodigoDoTipo;
            }
            set
            {
                // Zero is what valida treats as no type chosen.
                if (this.CodigoDoTipo == value)
                {
                    return;
                }

                this.contraparte.CodigoDoTipo = value;

                this.notify(nameof(this.CodigoDoTipo));
            }
        }

        public decimal PercentagemDeParticipacao
        {
            get
            {
                return
                    this.contraparte.PercentagemDeParticipacao;
            }
            set
            {
                if (decimal.Equals(this.PercentagemDeParticipacao, value))
                {
                    return;
                }

                this.contraparte.PercentagemDeParticipacao = value;

                this.notify(nameof(this.PercentagemDeParticipacao));
            }
        }

        public List<TipoDeContraparteDeImovelRuralVO> TiposDeContrapartes
        {
            get
            {
                return TipoDeContraparteDeImovelRuralVO.Tipos();
            }
        }

        public List<string> Naturezas
        {
            get
            {
                return Constants.Constants.NaturezaDePessoa.Naturezas;
            }
        }

        public ContraparteDeImovelRuralViewModel(
            IContraparteDeImovelRuralView view,
            Contraparte contraparte,
            bool isModoConsulta)
        {
            this.view = view;

            this.contraparte = contraparte;

            // Goes through the property, so with the field starting false, passing false raises no
            // notification and passing true raises one.
            this.IsModoConsulta = isModoConsulta;
        }

        public void Salva()
        {
            try
            {
                this.view.showWaitCursor();

                // valida throws when any rule fails, which skips Fecha(true) and lands in the
                // catch.
                this.valida();

                this.view.Fecha(true);
            }
            catch (Exception ex)
            {
                this.view.showMessage(ex);
            }
            finally
            {
                // Runs on success and on failure, so the wait cursor set above is restored in both
                // cases.
                this.view.showDefaultCursor();
            }
        }

        public void SelecionaEmpresa()
        {
            try
            {
                var empresa = this.view.SelecionaEmpresa();

                // A null result leaves the record and the form untouched.
                if (empresa == null)
                {
                    return;
                }

                this.contraparte.IdEmpresa = empresa.Id;

                this.contraparte.NomeDaEmpresa = empresa.Nome;

                this.contraparte.CnpjCpfDaEmpresa = empresa.CnpjCpf;

                // The free-typed identity is cleared so a linked record does not also carry its
                // own name, nature or documents; with IdEmpresa set, valida no longer asks for
                // Nome.
                this.contraparte.Nome = null;

                this.contraparte.Natureza = null;

                this.contraparte.Cnpj = null;

                this.contraparte.Cpf = null;

                // Only the empresa name and the four visibility flags are announced, because the
                // cleared fields are hidden by then.
                this.notify(nameof(this.NomeDaEmpresa));

                this.notify(nameof(this.IsNomeVisivel));

                this.notify(nameof(this.IsNaturezaVisivel));

                this.notify(nameof(this.IsCnpjVisivel));

                this.notify(nameof(this.IsCpfVisivel));
            }
            catch (Exception ex)
            {
                this.view.showMessage(ex);
            }
        }

        public void RemoveEmpresa()
        {
            try
            {
                this.contraparte.IdEmpresa = null;

                this.contraparte.NomeDaEmpresa = null;

                // Resetting Natureza to "FISICA" makes IsCpfVisivel true, so after unlinking the
                // form shows name, nature and CPF.
                this.contraparte.Natureza = "FISICA";

                this.notify(nameof(this.NomeDaEmpresa));

                this.notify(nameof(this.IsNomeVisivel));

                this.notify(nameof(this.IsNaturezaVisivel));

                this.notify(nameof(this.IsCnpjVisivel));

                this.notify(nameof(this.IsCpfVisivel));
            }
            catch (Exception ex)
            {
                this.view.showMessage(ex);
            }
        }

        /// <summary>
        /// Collects every failed rule into one message before throwing, so all problems are
        /// reported at once. Example: an unlinked record with an empty Nome and CodigoDoTipo 0
        /// throws one Exception whose text has two lines, while a linked record only needs a
        /// nonzero type.
        /// </summary>
        private void valida()
        {
            var erros = new StringBuilder();

            if (this.contraparte.IdEmpresa == null)
            {
                if (String.IsNullOrEmpty(this.contraparte.Nome))
                {
                    erros.AppendLine("Nome não informado!");
                }
            }

            if (this.contraparte.CodigoDoTipo == 0)
            {
                erros.AppendLine("Tipo não informado!");
            }

            if (erros.Length > 0)
            {
                throw new Exception(erros.ToString());
            }
        }
    }
}
