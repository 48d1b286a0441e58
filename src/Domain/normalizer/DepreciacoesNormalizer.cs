/*
 * Copies display data into each depreciation row by matching the row's account and cost-center ids
 * against the Contas and CentrosDeCusto lists carried in the same DTO. Each lookup scans its list
 * with FirstOrDefault, so the first entry with a duplicated id wins, and the rows are changed in
 * place.
 */
using System.Linq;
using DataTransfer.DTO;

namespace Domain.normalizer
{
    public static class DepreciacoesNormalizer
    {
        /// <summary>
        /// Fills in, for each row, the short code, classification and name of the three accounts and the
        /// cost center name from the accounts and cost centers that come with the list.
        /// </summary>
        public static DepreciacoesDTO Denormalize(this DepreciacoesDTO depreciacoes)
        {
            foreach (var item in depreciacoes.Itens)
            {
                var imobilizado = depreciacoes.Contas.FirstOrDefault(c => c.Id == item.IdContaContabilImobilizado);
                // An id with no matching account leaves code 0 and a null classification and name
                // instead of failing; the two lookups below behave the same way.
                item.CodigoReduzidoDaContaContabilImobilizado = imobilizado?.CodigoReduzido ?? 0;
                item.ClassificacaoDaContaContabilImobilizado = imobilizado?.Classificacao;
                item.NomeDaContaContabilImobilizado = imobilizado?.Nome;
                var credito = depreciacoes.Contas.FirstOrDefault(c => c.Id == item.IdContaCreditoDepreciacao);
                item.CodigoReduzidoDaContaCreditoDepreciacao = credito?.CodigoReduzido ?? 0;
                item.ClassificacaoDaContaCreditoDepreciacao = credito?.Classificacao;
                item.NomeDaContaCreditoDepreciacao = credito?.Nome;
                var debito = depreciacoes.Contas.FirstOrDefault(c => c.Id == item.IdContaContabilDepreciacao);
                item.CodigoReduzidoDaContaContabilDepreciacao = debito?.CodigoReduzido ?? 0;
                item.ClassificacaoDaContaContabilDepreciacao = debito?.Classificacao;
                item.NomeDaContaContabilDepreciacao = debito?.Nome;
                // An unknown cost center id leaves the name null.
                item.NomeDoCentroDeCustoDepreciacao = depreciacoes.CentrosDeCusto.FirstOrDefault(c => c.Id == item.IdCentroDeCustoDepreciacao)?.Nome;
            }
            // Returns the same instance it changed, so the call can be chained.
            return depreciacoes;
        }
    }
}
