/*
 * Declares what a depreciation view must offer: choosing a competence month and editing entries,
 * asset records, useful life and residual value rate.
 */
using System;
using DataTransfer.DTO;
using GRBase.generico;

namespace MelreVo.Interfaces
{
    public interface IDepreciacoesView : IView
    {
        DateTime? SelecionaMesDeCompetencia(DateTime mes);

        bool EditaLancamento(ContabilizacaoDeDepreciacoesDTO contabilizacao);

        bool EditaCadastroDoBem(ItemDeImobilizadoDTO bem);

        int? EditaVidaUtil(int? vidaUtil, string frequenciaDeDepreciacao);

        decimal? EditaTaxaDeValorResidual(decimal taxaDeValorResidual);
    }
}
