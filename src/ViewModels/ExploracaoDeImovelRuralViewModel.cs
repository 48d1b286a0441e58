/*
 * Binds an Exploracao record to an edit form and writes changes straight into the object passed
 * in. Dates are exposed as dd/MM/yyyy text, and an unset DataInicial (DateTime.MinValue) and a
 * null DataFinal both show as an empty string. SelecionaEmpresa copies the chosen empresa's id and
 * name into the record. Salva runs valida and asks the view to close with true only when every
 * rule passes, and errors from either action go to view.showMessage.
 */
using System.Text;
using System;
using System.Collections.Generic;
using DataTransfer.DTO;
using static DataTransfer.DTO.ImovelRuralDTO;
using GRBase.viewModel;
using MelreVo.Interfaces;
using Constants;
using Constants.VO;
using Infra.TypeExtension;
using GRBase.generico;

namespace MelreVo.ViewModels
{
    public class ExploracaoDeImovelRuralViewModel : VmBase
    {
        private readonly IView view;

        /// <summary>
        /// Shared with the caller and edited in place.
        /// </summary>
        private readonly Exploracao exploracao;

        public bool IsModoConsulta
        {
            get
            {
                return this.isModoConsulta;
            }
            set
            {
                if (this.isModoConsulta == value)
                {
                    return;
                }

                this.isModoConsulta = value;

                this.notify(nameof(this.IsModoConsulta));
            }
        }

        private bool isModoConsulta;

        public bool IsIdImovelVisivel
        {
            // Only a positive IdImovel shows the label built by IdImovel.
            get { return this.exploracao.IdImovel > 0; }
        }

        public string IdImovel
        {
            // A display label rather than an id value: it embeds the number in fixed text.
            get { return String.Format("Imóvel {0}", this.exploracao.IdImovel); }
        }

        public string NomeDaEmpresa
        {
            get { return this.exploracao.NomeDaEmpresa; }
        }

        public int CodigoDoTipoDeExploracao
        {
            get 
            { 
                return 
                    this.exploracao.CodigoDoTipoDeExploracao;
            }
            set
            {
                if (this.CodigoDoTipoDeExploracao == value)
                {
                    return;
                }

                this.exploracao.CodigoDoTipoDeExploracao = value;

                this.notify(nameof(this.CodigoDoTipoDeExploracao));
            }
        }

        public string DataInicial
        {
            get
            {
                // DateTime.MinValue means no date, since DataInicial is not nullable.
                return
                    this.exploracao.DataInicial == DateTime.MinValue ?
                        String.Empty :
                        this.exploracao.DataInicial.ToString("dd/MM/yyyy");
            }
            set
            {
                // Compares against the formatted text, so typing the date already shown writes
                // nothing and raises no notification.
                if (String.Equals(this.DataInicial, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.exploracao.DataInicial = value.FormatAndParse();

                this.notify(nameof(this.DataInicial));
            }
        }

        public string DataFinal
        {
            get 
            { 
                return
                    this.exploracao.DataFinal.HasValue ?
                        this.exploracao.DataFinal.Value.ToString("dd/MM/yyyy") :
                        String.Empty;
            }
            set
            {
                if (String.Equals(this.DataFinal, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.exploracao.DataFinal = value.ParseNull();

                this.notify(nameof(this.DataFinal));
            }
        }

        public decimal PercentagemDeParticipacao
        {
            get
            {
                return
                    this.exploracao.PercentagemDeParticipacao;
            }
            set
            {
                if (decimal.Equals(this.PercentagemDeParticipacao, value))
                {
                    return;
                }

                this.exploracao.PercentagemDeParticipacao = value;

                this.notify(nameof(this.PercentagemDeParticipacao));
            }
        }

        public List<TipoDeExploracaoDeImovelRuralVO> TiposDeExploracoes
        {
            get
            {
                return TipoDeExploracaoDeImovelRuralVO.Tipos();
            }
        }

        public ExploracaoDeImovelRuralViewModel(
            IView view,
            Exploracao exploracao,
            bool isModoConsulta)
        {
            this.view = view;

            this.exploracao = exploracao;

            // Goes through the property, so passing false onto the false default raises no
            // notification.
            this.IsModoConsulta = isModoConsulta;
        }

        public void Salva()
        {
            try
            {
                this.view.showWaitCursor();

                // valida throws on any failed rule, which skips Fecha(true).
                this.valida();

                this.view.Fecha(true);
            }
            catch (Exception ex)
            {
                this.view.showMessage(ex);
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }

        public void SelecionaEmpresa()
        {
            try
            {
                var empresa = this.view.SelecionaEmpresa();

                // A null result leaves the record unchanged.
                if (empresa == null)
                {
                    return;
                }

                this.exploracao.IdEmpresa = empresa.Id;

                this.exploracao.NomeDaEmpresa = empresa.Nome;

                // Only NomeDaEmpresa is announced, because IdEmpresa has no bound property here.
                this.notify(nameof(this.NomeDaEmpresa));
            }
            catch (Exception ex)
            {
                this.view.showMessage(ex);
            }

        }

        /// <summary>
        /// Collects every failed rule into one message and throws it as a single Exception, so all
        /// problems are reported together.
        /// </summary>
        private void valida()
        {
            var erros = new StringBuilder();

            // Valid years lie within 40 of the current year: with a current year Y, years from
            // Y-40 to Y+40 inclusive pass.
            var anoMinimo = DateTime.Today.Year - 40;

            var anoMaximo = DateTime.Today.Year + 40;

            // Zero is taken as no empresa chosen.
            if (this.exploracao.IdEmpresa == 0)
            {
                erros.AppendLine("Empresa não informada!");
            }

            if (this.exploracao.CodigoDoTipoDeExploracao == 0)
            {
                erros.AppendLine("Exploração não informada!");
            }

            // An unset DataInicial has year 1, which is below the minimum, so a missing start date
            // is reported as invalid.
            if (this.exploracao.DataInicial.Year < anoMinimo || this.exploracao.DataInicial.Year > anoMaximo)
            {
                erros.AppendLine("Data inicial inválida!");
            }

            // DataFinal is optional. The order check runs only when its year is in range, so one
            // bad end date yields one message, not two.
            if (this.exploracao.DataFinal.HasValue)
            {
                if (this.exploracao.DataFinal.Value.Year < anoMinimo || this.exploracao.DataFinal.Value.Year > anoMaximo)
                {
                    erros.AppendLine("Data final inválida!");
                }
                else
                {
                    // An end date equal to the start date is accepted.
                    if (this.exploracao.DataFinal.Value < this.exploracao.DataInicial)
                    {
                        erros.AppendLine("Período inválido!");
                    }
                }
            }

            // Only the upper bound is checked: 100 passes and 100.5 fails.
            if (this.exploracao.PercentagemDeParticipacao > 100)
            {
                erros.AppendLine("Participação acima do limite de 100%!");
            }

            if (erros.Length > 0)
            {
                throw new Exception(erros.ToString());
            }
        }
    }
}
